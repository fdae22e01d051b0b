/*
 * Imports customer or supplier records from an Excel sheet into a bound table and hands them to
 * the business layer. Load prepares the binding source and the area and customer-type tables.
 * btnOpen_Click opens the workbook with NPOI and lists its sheets, and choosing a sheet fills the
 * grid through ExcelToDataTable and loads the column letters into every mapping combo box. On OK,
 * GetMapping pairs table fields with grid columns, and ConvertTable appends one new row per grid
 * row from the start row on. The business layer then validates the whole table, and only after
 * that is the import saved with ImportCustomerWithTrans. The workbook, binding source and both
 * lookup tables are form fields shared by these steps, so Load and a sheet choice must come before
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLogicLayer;
using static DataEntity.DataCollect;
using DevExpress.XtraEditors;
using NPOI.SS.UserModel;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 从EXCEL文件导入往来单位资料-窗体类
    /// </summary>
    public partial class ImportCustomerFrm : TemplateFrm
    {
        /// <summary>
        /// Set by btnOpen_Click and read when a sheet is chosen; it is closed when another file
        /// replaces it and when the form is disposed.
        /// </summary>
        private IWorkbook workbook;//EXCEL工作簿对象
        /// <summary>
        /// Picks the list Load fetches (0 for customers, any other value for suppliers) and is
        /// written to OrganizationKind on every imported row.
        /// </summary>
        private int organizeType = 0;//导入的资料类型 0为客户，1为供应商
        /// <summary>
        /// When a caller passes one in, imported rows go straight into that caller's table;
        /// otherwise Load builds one. Its List must be a DataView, because ConvertTable adds rows
        /// through it.
        /// </summary>
        private BindingSource custBindingSource;//客户绑定源
        /// <summary>
        /// Searched by SetBaseInfoValue, which also appends any area name it cannot find; the table
        /// is then passed along with the import.
        /// </summary>
        private BaseInfoDataTable areaTable;//区域辅助资料
        /// <summary>
        /// Plays the same role for customer types, searched and extended by SetCustTypeValue.
        /// </summary>
        private CustomerTypeDataTable custTypeTable;//客户类型辅助资料

        /// <summary>
        /// 构造函数
        /// </summary>
        public ImportCustomerFrm(int organizationType)
        {
            InitializeComponent();
            this.organizeType = organizationType;
        }

        /// <summary>
        /// Lets a caller share its own binding source, so rows added here appear in that caller's
        /// table without a reload.
        /// </summary>
        public ImportCustomerFrm(BindingSource bs, int organizationType)
        {
            InitializeComponent();
            this.custBindingSource = bs;
            this.organizeType = organizationType;
        }


        private void ImportExcelFrm_Load(object sender, EventArgs e)
        {
            SetCaption();
            // Only a form built without a binding source fetches its own list; a supplied one is
            // kept as it is.
            if (custBindingSource == null)
            {
                custBindingSource = new BindingSource();//实例化一个绑定源对象
                if (organizeType == 0)
                {
                    custBindingSource.DataSource = BllManager.CustBLL.GetCustomers();
                }
                else
                {
                    custBindingSource.DataSource = BllManager.SupBLL.GetSuppliers();
                }
            }
            // Both lookup tables are fetched fresh on every load, and names added during
            // conversion go into these in-memory copies.
            this.areaTable = BllManager.BaseBLL.GetAreaTable();//取得区域基本资料
            this.custTypeTable = BllManager.CustTypeBLL.GetCustTypes();//取得客户类型基本资料
        }

        /// <summary>
        /// 打开一个EXCEL文件，并以DataTable方式打开
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            string excelFilePath = null;
            // The dialog is disposed on both the cancel path and the chosen-file path.
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Filter = "Excel 2003(*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";
            if (openDlg.ShowDialog() == DialogResult.Cancel)//如果单击了Cancel按钮则退出
            {
                openDlg.Dispose();
                return;
            }
            excelFilePath = openDlg.FileName;
            openDlg.Dispose();
            this.txtXlsPath.Text = excelFilePath;
            try
            {
                // WorkbookFactory picks the .xls or .xlsx format from the file content. Any load
                // error is shown to the user and the old sheet list stays in place; once the new
                // file is open, the one opened before is closed.
                IWorkbook opened = WorkbookFactory.Create(excelFilePath);
                if (workbook != null) workbook.Close();
                workbook = opened;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "提示");
                return;
            }
            //到EXCEL文件下面的SHEETS集合，列出所有SHEET的名字至下拉菜单框中
            DataTable dtSheets = new DataTable();
            DataColumn SheetNameColumn = new DataColumn();
            SheetNameColumn.ColumnName = "sheetName";
            SheetNameColumn.DataType = typeof(string);
            dtSheets.Columns.Add(SheetNameColumn);
            DataColumn SheetIndexColumn = new DataColumn();
            SheetIndexColumn.ColumnName = "sheetIndex";
            SheetIndexColumn.DataType = typeof(int);
            dtSheets.Columns.Add(SheetIndexColumn);
            DataColumn isActiveColumn = new DataColumn();
            isActiveColumn.DataType = typeof(bool);
            isActiveColumn.ColumnName = "isActive";
            dtSheets.Columns.Add(isActiveColumn);
            DataRow dr;
            // Enumerating an IWorkbook yields its sheets.
            foreach (ISheet item in workbook)
            {
                dr = dtSheets.NewRow();
                dr["sheetName"] = item.SheetName;
                dr["sheetIndex"] = workbook.GetSheetIndex(item);
                dr["isActive"] = item.IsActive;
                dtSheets.Rows.Add(dr);
            }
            // The combo box shows sheet names and its value member is the active flag; the sheet
            // is later looked up by the displayed name, not by this value.
            cmbSheets.DisplayMember = "sheetName";
            cmbSheets.ValueMember = "isActive";
            cmbSheets.DataSource = dtSheets;
        }

        /// <summary>
        /// Swaps the word 客户 for SoftEnvironment.CustCaption in the form title and in labels inside
        /// panel1; labels outside the panel and message texts keep the original word.
        /// </summary>
        private void SetCaption()
        {
            this.Text = this.Text.Replace("客户", SoftEnvironment.CustCaption);
            foreach (Control c in panel1.Controls)
            {
                if (c is Label && c.Text.Contains("客户"))
                {
                    c.Text = c.Text.Replace("客户", SoftEnvironment.CustCaption);
                }
            }
        }



        /// <summary>
        /// 切换SHEET时触发的事件！
        /// </summary>
        private void cmbSheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSheets.SelectedItem == null)
            {
                return;
            }
            // The sheet is found by its name as shown in the combo box.
            string sheetName = cmbSheets.Text;
            ISheet sheet = workbook.GetSheet(sheetName);
            if (sheet == null)
            {
                return;
            }
            DataTable dtTarget = this.ExcelToDataTable(sheet);
            // The grid is bound even when the result is null, which clears it for a sheet with no
            // first row; in that case the mapping lists are left as they were.
            this.dataGridView1.DataSource = dtTarget;
            if (dtTarget == null)
            {
                return;
            }
            // Every combo box in panel1 gets the new column letters with no selection, so no
            // mapping carries over from another sheet; cmbSheets sits outside the panel and is not
            // touched.
            foreach (Control c in panel1.Controls)
            {
                if (c is ComboBox)
                {
                    ComboBox cmbField = (ComboBox)c;
                    cmbField.Items.Clear();
                    for (int i = 0; i < dtTarget.Columns.Count; i++)
                    {
                        cmbField.Items.Add(dtTarget.Columns[i].ColumnName);
                    }
                    cmbField.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// 确定导入EXCEL文件中的资料
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The grid holds a DataTable only after a sheet has been read.
            if (dataGridView1.DataSource == null || !(dataGridView1.DataSource is DataTable))
            {
                XtraMessageBox.Show("请先打开需要导入的EXCEL文件", "提示");
                return;
            }
            Dictionary<string, string> colMapping = GetMapping();
            // The name column is the only required mapping.
            if (!colMapping.ContainsKey("CustName"))
            {
                XtraMessageBox.Show("客户名称列必须有对应项!");
                return;
            }
            //检查起始行数是否有效
            int startRowNum = -1;
            // Rejects text, zero and negative values; a start of 1 and a start of 2 both begin at
            // the first data row, as ConvertTable explains.
            if (!int.TryParse(this.txtStartNum.Text, out startRowNum) || startRowNum < 1)
            {
                XtraMessageBox.Show("起始行数必须是大于0的数字");
                return;
            }
            try
            {
                // Rows are appended to the bound table before validation, which is why every
                // failure path below calls RejectChanges.
                int result = ConvertTable(dataGridView1.DataSource as DataTable, startRowNum, colMapping);//转换导入的TABLE为客户表
                bool validateResult = true;//验证结果：正常是true,表示验证通过！错误是false，表示验证不通过

                //在这里做数据验证！
                if (!BllManager.CustBLL.ValidateTable(custBindingSource.DataSource as DataTable, SoftEnvironment.ErrMsg.GetRecorder()))//如果验证有错误
                {
                    validateResult = false;
                    if (SoftEnvironment.ErrMsg.HasError())
                    {
                        validateResult = false;
                        // Only the first recorded error is reported; when it belongs to a row,
                        // that row is found by CustID so the message can name it by customer name.
                        if (SoftEnvironment.ErrMsg.ValidateRecord[0].Row != null)//如果出错的原因是由于行
                        {
                            CustomerDataTable customers = custBindingSource.DataSource as CustomerDataTable;

                            CustomerRow row = customers.FindByCustID((SoftEnvironment.ErrMsg.ValidateRecord[0].Row as CustomerRow).CustID);
                            if (!row.IsCustNameNull())
                            {
                                XtraMessageBox.Show("客户名称为:“" + row.CustName + "”的行有错误.错误原因:" + SoftEnvironment.ErrMsg.ValidateRecord[0].Message);
                            }
                            else
                            {
                                SoftEnvironment.ErrMsg.ShowFirstMessage();
                            }
                        }
                        else
                        {
                            SoftEnvironment.ErrMsg.ShowFirstMessage();
                        }
                    }
                    (custBindingSource.DataSource as DataTable).RejectChanges();
                    return;
                }
                // With no converted rows, nothing is saved or shown and the form stays open.
                if (result > 0) //如果成功转换了一行以上
                {
                    if (validateResult)//如果没有数据错误
                    {
                        // Both lookup tables are passed along because conversion may have added
                        // area and type rows to them.
                        BllManager.CustBLL.ImportCustomerWithTrans(custBindingSource.DataSource as CustomerDataTable, areaTable, custTypeTable);
                        XtraMessageBox.Show("导入了" + result.ToString() + "条数据！");
                        // Setting DialogResult closes the modal form with OK.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex) 
            {
                // The rows already added to the bound table are taken out again, as on a failed check.
                (custBindingSource.DataSource as DataTable).RejectChanges();
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form with Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 把SHEET中的数据读取为DataTable，列名按EXCEL列字母命名，第一行不读入
        /// </summary>
        private DataTable ExcelToDataTable(ISheet sheet)
        {
            // The sheet's first row decides the columns: its first and last cell positions set the
            // range, and cells outside that range in later rows are not read.
            IRow headerRow = sheet.GetRow(sheet.FirstRowNum);
            if (headerRow == null)
            {
                return null;
            }
            short firstCellNum = headerRow.FirstCellNum;
            short lastCellNum = headerRow.LastCellNum;
            char startLetter = 'A';
            DataTable table = new DataTable();
            for (short i = firstCellNum; i < lastCellNum; i++)
            {
                DataColumn column = new DataColumn();
                string prefix = "";
                // Column names follow Excel letters from the absolute cell index: 0 gives A and 25
                // gives Z, while 26 gives prefix A plus A, so AA, and 27 gives AB.
                if (i / 26 > 0)
                {
                    prefix = ((char)(startLetter + i / 26 - 1)).ToString();
                }
                column.ColumnName = prefix + ((char)(startLetter + i % 26)).ToString();
                column.DataType = typeof(string);
                table.Columns.Add(column);
            }
            int lastRowNum = sheet.LastRowNum;
            // Data starts one row below the first row. A missing sheet row still adds an all-null
            // row, so row positions in the table keep step with the sheet.
            for (int r = sheet.FirstRowNum + 1; r <= lastRowNum; r++)
            {
                DataRow dataRow = table.NewRow();
                for (int j = firstCellNum; j < lastCellNum; j++)
                {
                    IRow sheetRow = sheet.GetRow(r);
                    ICell cell = sheetRow == null ? null : sheetRow.GetCell(j);
                    if (cell != null)
                    {
                        object value = GetValue(cell);
                        if (value != null)
                        {
                            // Cell index minus the first cell index gives the table column, so a
                            // first row starting at column C fills table column 0, which is named
                            // C.
                            dataRow[j - firstCellNum] = value.ToString();
                        }
                        else
                        {
                            dataRow[j - firstCellNum] = null;
                        }
                    }
                    else
                    {
                        dataRow[j - firstCellNum] = null;
                    }
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>
        /// 按列对应关系把导入的数据转换为往来单位记录，返回转换的行数
        /// </summary>
        private int ConvertTable(DataTable source, int startRow, Dictionary<string, string> colMapping)
        {
            int count = 0;
            // The start number counts the sheet's rows, and the DataTable already omits the sheet's
            // first row. With the default of 2, import begins at DataTable row 0, and a start of 1
            // does the same. A start beyond the row count gives zero rows.
            for (int i = Math.Max(startRow - 2, 0); i < source.Rows.Count; i++)
            {
                // AddNew on the view creates a row in the bound table; the row is committed by
                // EndEdit at the end of the loop.
                DataRowView rowView = (custBindingSource.List as DataView).AddNew();
                object value;
                foreach (string field in colMapping.Keys)
                {
                    // Each mapped field is converted to its column type; a value that cannot be
                    // converted becomes DBNull instead of failing the row.
                    value = SetDBValue(field, rowView.Row.Table.Columns[field].DataType, source.Rows[i][colMapping[field]]);
                    rowView[field] = value == null ? DBNull.Value : value;
                }
                // Key, type, area, number and kind are set after the mapped fields, so they
                // overwrite any mapped value with the same name. Type and area are looked up from
                // their mapped columns, else Guid.Empty.
                rowView["CustID"] = Guid.NewGuid();
                rowView["CustTypeID"] = colMapping.ContainsKey("CustTypeID") ? SetCustTypeValue(source.Rows[i][colMapping["CustTypeID"]]) : Guid.Empty;
                rowView["CustAreaID"] = colMapping.ContainsKey("CustAreaID") ? SetBaseInfoValue(source.Rows[i][colMapping["CustAreaID"]], "地区") : Guid.Empty;
                rowView["CustNO"] = SoftEnvironment.CurrentCustNo;
                rowView["OrganizationKind"] = organizeType;
                // CustABC is computed from the name only when a name is present.
                if (!(rowView.Row as CustomerRow).IsCustNameNull())
                {
                    rowView["CustABC"] = SoftEnvironment.GetChinaCapital(rowView["CustName"].ToString());
                }
                else
                {
                    rowView["CustABC"] = null;
                }
                // Every row from the start index counts, blank ones included; empty names are left
                // for validation to catch.
                count++;
                rowView.EndEdit();
            }
            return count;
        }

        /// <summary>
        /// 取得单元格的值
        /// </summary>
        private object GetValue(ICell cell)
        {
            // Cell kinds map to plain values for the grid, which stores each one as a string.
            switch (cell.CellType)
            {
                case CellType.Blank:
                    return null;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Numeric:
                    // Numbers are returned as NPOI's text form of the cell, not as a double.
                    return cell.ToString();
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Error:
                    return cell.ErrorCellValue;
                // Formula cells and any other kind return the formula text prefixed with =, not
                // its computed result.
                default:
                    return "=" + cell.CellFormula;
            }
        }

        /// <summary>
        /// Returns null for null or DBNull and for any value Convert.ChangeType rejects; for
        /// example, the text abc for an integer column gives null, which ConvertTable writes as
        /// DBNull.
        /// </summary>
        private object SetDBValue(Type type, object value)
        {
            try
            {
                if (value == null || DBNull.Value.Equals(value))
                {
                    return null;
                }
                return Convert.ChangeType(value, type);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The field name is not used; the call goes straight to the two-argument overload.
        /// </summary>
        private object SetDBValue(string fieldName, Type type, object value)
        {
            return SetDBValue(type, value);
        }

        /// <summary>
        /// 取得辅助资料的ID，不存在时新增一条
        /// </summary>
        private object SetBaseInfoValue(object baseInfoContent, string baseInfoType)
        {
            // Empty or missing text gives DBNull, not Guid.Empty.
            if (baseInfoContent == null || baseInfoContent.ToString().Length < 1)
            {
                return DBNull.Value;
            }
            // Single quotes are doubled for the Select filter, so a'b becomes a''b; a match needs
            // both the content and the info type to agree.
            DataRow[] foundRows = areaTable.Select("BaseContent = '" + baseInfoContent.ToString().Replace("'", "''") + "' AND BaseInfoType = '" + (baseInfoType ?? "").Replace("'", "''") + "'");
            if (foundRows != null && foundRows.Length > 0)
            {
                return (Guid)foundRows[0]["BaseInfoID"];
            }
            // An unknown name becomes a new row with a fresh ID in areaTable, so later rows with
            // the same name find it and share that ID.
            BaseInfoRow row = areaTable.NewBaseInfoRow();
            row.BaseInfoID = Guid.NewGuid();
            row.BaseInfoType = baseInfoType;
            row.BaseContent = baseInfoContent.ToString();
            areaTable.AddBaseInfoRow(row);
            return row.BaseInfoID;
        }

        /// <summary>
        /// Works like SetBaseInfoValue but matches on the type name only.
        /// </summary>
        private object SetCustTypeValue(object custTypeName)
        {
            if (custTypeName == null || custTypeName.ToString().Length < 1)
            {
                return DBNull.Value;
            }
            DataRow[] foundRows = custTypeTable.Select("CustTypeName = '" + custTypeName.ToString().Replace("'", "''") + "'");
            if (foundRows != null && foundRows.Length > 0)
            {
                return (Guid)foundRows[0]["CustTypeID"];
            }
            CustomerTypeRow row = custTypeTable.NewCustomerTypeRow();
            row.CustTypeID = Guid.NewGuid();
            row.CustTypeName = custTypeName.ToString();
            custTypeTable.AddCustomerTypeRow(row);
            return row.CustTypeID;
        }

        /// <summary>
        /// Keys are field names of the bound table and values are the grid column letters; an
        /// unselected combo box leaves its field out, and two fields may point at the same column.
        /// </summary>
        private Dictionary<string, string> GetMapping()
        {
            Dictionary<string, string> dicMapping = new Dictionary<string, string>();
            if (this.cmbCustAddress.SelectedIndex != -1)
            {
                dicMapping["CustAddress"] = this.cmbCustAddress.Text;
            }
            if (this.cmbCustName.SelectedIndex != -1)
            {
                dicMapping["CustName"] = this.cmbCustName.Text;
            }
            if (this.cmbCustLinkMan.SelectedIndex != -1)
            {
                dicMapping["CustLinkMan"] = this.cmbCustLinkMan.Text;
            }
            if (this.cmbCustPhone.SelectedIndex != -1)
            {
                dicMapping["CustPhone"] = this.cmbCustPhone.Text;
            }
            if (this.cmbCustFax.SelectedIndex != -1)
            {
                dicMapping["CustFax"] = this.cmbCustFax.Text;
            }
            if (this.cmbCustMobile.SelectedIndex != -1)
            {
                dicMapping["CustMobile"] = this.cmbCustMobile.Text;
            }
            if (this.cmbCustNote.SelectedIndex != -1)
            {
                dicMapping["CustNote"] = this.cmbCustNote.Text;
            }
            if (this.cmbCustWebSite.SelectedIndex != -1)
            {
                dicMapping["CustWebSite"] = this.cmbCustWebSite.Text;
            }
            if (this.cmbCustEmail.SelectedIndex != -1)
            {
                dicMapping["CustEmail"] = this.cmbCustEmail.Text;
            }
            // The area and type keys carry names, not IDs; ConvertTable turns them into IDs
            // through the lookup helpers.
            if (this.cmbCustArea.SelectedIndex != -1)
            {
                dicMapping["CustAreaID"] = this.cmbCustArea.Text;
            }
            if (this.cmbCustType.SelectedIndex != -1)
            {
                dicMapping["CustTypeID"] = this.cmbCustType.Text;
            }
            return dicMapping;
        }
    }
}
