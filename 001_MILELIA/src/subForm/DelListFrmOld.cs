/*
 * Shows delivery bills in a filterable grid and runs single-bill and batch status changes,
 * printing, list reports and Excel export against them. LoadSetting loads customers, products,
 * deliveries, salesmen and cars, and inserts an all or any row at the top of each lookup. It then
 * resets the filter controls and applies the first filter, and only afterward hooks the customer
 * and status change handlers, so setup does not start repeated searches. GetFilter turns the
 * control values into a DataView row-filter string on delBindingSource, and every search, reset
 * and date pick goes through it. Actions read the focused row or the bound list, call
 * BllManager.DelBLL with the recorder from SoftEnvironment.ErrMsg, and show the first recorded
 * error if any. Toolbar items are trimmed by SoftEnvironment.GetRight at load, while context-menu
 * items are set from the clicked bill's state on each right-click and then trimmed by the same
 * rights.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using static DataEntity.DataCollect;
using static DataEntity.SysConfig;
using BusinessLogicLayer;
using MILELIA.Common;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using System.IO;
namespace MILELIA.subForm
{
    /// <summary>
    /// 送货单列表
    /// </summary>
    public class DelListFrmOld : TemplateFrm
    {
        /// <summary>
        /// Module and function names handed to SoftEnvironment.GetRight with the current user's id.
        /// Nearly every action is checked against delMain plus delSub, and only the list-printing
        /// items (tsbPrintList, tsmPrintList) are checked against delSearch. A user can therefore
        /// be allowed to print lists without being allowed to print single bills, or the reverse.
        /// </summary>
        readonly string delMain = "送货管理";
        readonly  string delSub = "送货开单";
        readonly string delSearch = "送货查询";
        /// <summary>
        /// Row handle of the bill under the last right-click, or of the last double-clicked row,
        /// and -1 until either happens. gridView1_PopupMenuShowing writes it from the hit test, and
        /// tsmPrinted_Click reads it, so that context-menu action follows the clicked row. A value
        /// of -1 or lower, such as empty space or a group row, counts as no row.
        /// </summary>
        int currentSelectedRowHandle = -1;
        /// <summary>
        /// Id of the placeholder customer row that LoadSetting inserts at the top of the customer
        /// table with a freshly generated Guid. GetFilter adds no customer clause when lkCustName2
        /// holds this id. It stays Guid.Empty until LoadSetting runs, so DefaultFilter and
        /// GetFilter need to come after that call.
        /// </summary>
        Guid defaultCustID = Guid.Empty;
        /// <summary>
        /// Same role for the product lookup: the id of the placeholder product row inserted in
        /// LoadSetting, which means the product filter is off.
        /// </summary>
        Guid defaultProdID = Guid.Empty;
        /// <summary>
        /// Employee table used only to turn employee ids into names in
        /// gridView1_CustomColumnDisplayText. It is fetched for the first cell that needs it and
        /// then kept for the life of the form, because no code in this class reloads it. It is a
        /// separate table from the one bound to cmbSalesMan, so the all row added there is not in
        /// it.
        /// </summary>
        private EmployeeDataTable emps;
        /// <summary>
        /// Base-info cache for the payment-method, delivery-method and car columns. It is filled on
        /// first use in gridView1_CustomColumnDisplayText and kept afterward.
        /// </summary>
        BaseInfoDataTable baseInfos;
        /// <summary>
        /// User cache for the operator column. The name shown there comes from the user's linked
        /// employee row in emps, so that column needs both caches.
        /// </summary>
        UsersDataTable users;

        /// <summary>
        /// Only builds the controls. The data, lookups, first filter and rights checks are set up
        /// in LoadSetting.
        /// </summary>
        public DelListFrmOld()
        {
            InitializeComponent();
        }

        #region frm

        private void DelListFrm_Load(object sender, EventArgs e)
        {
            if (!IsLoadAssembly)
                return;
        }

        /// <summary>
        /// Swaps the fixed words in labels, a column caption and null texts for the captions
        /// configured in SoftEnvironment. It then restores the saved grid layout and applies
        /// formats and custom-field column visibility. Each Replace keeps the rest of the text:
        /// with a customer caption X, the column caption 客户名称 becomes X名称.
        /// </summary>
        private void SetCaption()
        {
            //客户           客户名称
            this.labelControl1.Text = this.labelControl1.Text.Replace("客户", SoftEnvironment. CustCaption);
            colCustID.Caption = colCustID.Caption.Replace("客户", SoftEnvironment.CustCaption);
            lkCustName2.Properties.NullText = lkCustName2.Properties.NullText.Replace("客户", SoftEnvironment.CustCaption);
            //产品包含
            this.labelControl4.Text = this.labelControl4.Text.Replace("产品", SoftEnvironment.ProdCaption);

            //送货单号
            this.labelControl5.Text = this.labelControl5.Text.Replace("送货单", SoftEnvironment.DelBillCaption);
            //业务员
            this.labelControl11.Text = this.labelControl11.Text.Replace("业 务 员", SoftEnvironment.SalesManCaption);
            //送货车号
            this.labelControl12.Text = this.labelControl12.Text.Replace("送货车号", SoftEnvironment.DelCarNOCaption);

            //产品包含
            this.lkProdName.Properties.NullText =this.lkProdName.Properties.NullText.Replace("产品", SoftEnvironment.ProdCaption);
            
            // Restores the column layout that DelListFrmOld_FormClosing saved under
            // LayoutItem.DelListView. The format and visibility lines below run after it, so their
            // settings take precedence over whatever the restored layout held.
            GridViewLayout. RestoreLayout(this.gridView1,LayoutItem.DelListView );
            // Date and money formats come from system settings. LoadSetting sets these two columns
            // again, together with the other date and amount columns.
            colDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDeliveryDate.DisplayFormat.FormatString =SoftEnvironment .SysConfig . DateFormat ;
            colEntireAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEntireAmount.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;

            // Each of the six custom-field columns is shown or hidden from the delivery settings,
            // after the layout restore, so this setting decides their visibility.
            colCustString1.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustString1;
            colCustString2.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustString2;
            colCustNumber1.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustNumber1;
            colCustNumber2.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustNumber2;
            colCustBool1.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustBool1;
            colCustBool2.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustBool2;
        }

        /// <summary>
        /// Puts every filter control back to its all value without applying the filter; callers
        /// follow with GetFilter. The salesman and car lookups take Guid.Empty because LoadSetting
        /// gives their inserted all rows that id. Index 0 is the all item in each status combo, the
        /// customer and product lookups take the placeholder ids, and the date button takes the
        /// configured default. Once LoadSetting has attached the change handlers, the customer
        /// assignment here can start a search by itself.
        /// </summary>
        void DefaultFilter()
        {
            cmbDelCarNo.EditValue =Guid.Empty;
            cmbSalesMan.EditValue = Guid.Empty;
            cmbBillStatus.SelectedIndex = 0;
            cmbPaymentStatus.SelectedIndex = 0;
            cmbPrintStatus.SelectedIndex = 0;
            cmbReturnStatus.SelectedIndex = 0;
            lkProdName.EditValue = defaultProdID;
            lkCustName2.EditValue = defaultCustID;
            // The button's text is the state of the date filter. GetFilter matches this text
            // against the date captions, so the default period has to come back as one of those
            // captions.
            this.dropDownButton1.Text = GetDefaultDeliveryDate();
            // Empty bill-number boxes mean GetFilter adds no BillNO clause.
            this.txtBillNo1.Text = "";
            this.txtBillNo2.Text = "";
        }

        /// <summary>
        /// 得到默认送货日期
        /// </summary>
        /// <returns></returns>
        string GetDefaultDeliveryDate()
        {
            //0 全部时间, 1 今天, 2 昨天, 3 前天, 4 本周, 5 上周, 6 本月, 7 上月, 8 本年度)
            if (SoftEnvironment.DelConfig.DefaultListDayNum == 0)
            {
                // DefaultListDayNum picks one of the date buttons, and the method returns that
                // button's own caption, so the text matches a case in GetFilter's switch. For
                // example, 6 returns btnThisMonth.Caption, which GetFilter turns into
                // AllThisMonthFilter on DeliveryDate.
                return this.btnAllDate.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum==3)
            {
                return this.btnBeforeYesterday.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum==7)
            {
                return this.btnLastMonth.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum==5)
            {
                return this.btnLastWeek.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum==6)
            {
                return this.btnThisMonth.Caption;
            }
            else if(SoftEnvironment.DelConfig.DefaultListDayNum==4)
            {
                return this.btnThisWeek.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum==8)
            {
                return this.btnYear.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum==1)
            {
                return this.btnToday.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum==2)
            {
                return this.btnYesterday.Caption;
            }
            // Any other setting falls back to the all-time text. That text contains the word
            // GetFilter checks for all time, so no date clause is added.
            return "全部时间";
             
        }

        #endregion frm

        #region filter

        /// <summary>
        /// Shared by cmbSalesMan and cmbDelCarNo, which are both wired to it in
        /// InitializeComponent. Typed text that is null, DBNull or empty is turned into
        /// DBNull.Value, which GetFilter's null and DBNull checks treat as no selection for these
        /// lookups.
        /// </summary>
        private void cmbSalesMan_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue == null || (System.DBNull.Value.Equals(e.DisplayValue)) || e.DisplayValue.ToString() == "")
            {
                e.DisplayValue = DBNull.Value;
            }
        }
         

        /// <summary>
        /// Builds a DataView row-filter expression for delBindingSource from all filter controls,
        /// in a fixed order: customer, delivery date, bill number, product, bill status, payment,
        /// salesman, car, sign-back, printed. Each step checks whether text already exists to
        /// decide whether to prefix AND, and appending to a null string in C# gives just the
        /// appended text. It returns null when no control narrows the list. For example, a chosen
        /// customer, this month and bills A01 to A09 give CustID = CONVERT('&lt;id&gt;' ,
        /// 'System.Guid') AND &lt;this-month expression&gt; AND (BillNO &gt;='A01' AND BillNO
        /// &lt;='A09').
        /// </summary>
        private string GetFilter()
        {
            string filter = null;
            //客户
            if (this.lkCustName2.EditValue != null && !System.DBNull.Value.Equals(this.lkCustName2.EditValue)) 
            {
                // The edit value is unboxed as a Guid, matching the lookup's CustID value member.
                // Choosing the placeholder row adds no clause.
                if ((Guid)this.lkCustName2.EditValue != this.defaultCustID)
                {
                    Guid custId = (Guid)this.lkCustName2.EditValue;
                    // CONVERT turns the quoted text into a Guid inside the expression, so it can
                    // be compared with the Guid column.
                    filter = "CustID = CONVERT('" + custId.ToString() + "' , 'System.Guid')";
                }
            }

            //送货日期
            if (!this.dropDownButton1.Text.Contains("全部"))
            {
                if (filter != null && filter != "")
                {
                    // FilterByDate builds the period expression over the DeliveryDate column. This
                    // branch joins it with AND because a customer clause is already present.
                    switch (this.dropDownButton1.Text)
                    {
                        case "今天":
                            filter += " AND " + FilterByDate.TodayFilter("DeliveryDate");
                            break;
                        case "昨天":
                            filter += " AND " + FilterByDate.YesterdayFilter("DeliveryDate");
                            break;
                        case "前天":
                            filter += " AND " + FilterByDate.BeforeYesterdayFilter("DeliveryDate");
                            break;
                        case "本周":
                            filter += " AND " + FilterByDate.AllThisWeekFilter("DeliveryDate");
                            break;
                        case "上周":
                            filter += " AND " + FilterByDate.AllLastWeekFilter("DeliveryDate");
                            break;
                        case "本月":
                            filter += " AND " + FilterByDate.AllThisMonthFilter("DeliveryDate");
                            break;
                        case "上月":
                            filter += " AND " + FilterByDate.AllLastMonthFilter("DeliveryDate");
                            break;
                        case "本年度":
                            filter += " AND " + FilterByDate.AllThisYearFilter("DeliveryDate");
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // There is no earlier clause here, so filter is null and += yields the date
                    // expression alone.
                    switch (this.dropDownButton1.Text)
                    {
                        case "今天":
                            filter += FilterByDate.TodayFilter("DeliveryDate");
                            break;
                        case "昨天":
                            filter += FilterByDate.YesterdayFilter("DeliveryDate");
                            break;
                        case "前天":
                            filter += FilterByDate.BeforeYesterdayFilter("DeliveryDate");
                            break;
                        case "本周":
                            filter += FilterByDate.AllThisWeekFilter("DeliveryDate");
                            break;
                        case "上周":
                            filter += FilterByDate.AllLastWeekFilter("DeliveryDate");
                            break;
                        case "本月":
                            filter += FilterByDate.AllThisMonthFilter("DeliveryDate");
                            break;
                        case "上月":
                            filter += FilterByDate.AllLastMonthFilter("DeliveryDate");
                            break;
                        case "本年度":
                            filter += FilterByDate.AllThisYearFilter("DeliveryDate");
                            break;
                        default:
                            break;
                    }
                }
            }

            //单号开始
            string beginNo = this.txtBillNo1.Text.Replace("'", "''");
            //单号结束
            string endNo = this.txtBillNo2.Text.Replace("'", "''");
            if (filter!=null && filter!="")
            {
                // With both boxes filled the clause is an inclusive range from the first number to
                // the second. With only one box filled it is an exact match on that number, not an
                // open-ended range.
                if (beginNo != "" && endNo != "")
                {
                    filter = filter + " AND (BillNO >='" + beginNo + "' AND BillNO <='" + endNo + "') ";
                }
                else if (beginNo != "" && endNo == "")
                {
                    filter = filter + " AND (BillNO ='"+beginNo+"' ) ";
                }
                else if (endNo != "" && beginNo == "")
                {
                    filter = filter + " AND (BillNO ='" + endNo + "' ) ";
                }
            }
            else if (beginNo != "" && endNo != "")
            {
                filter += "(BillNO >='" + beginNo + "' AND BillNO <='" + endNo + "') ";
            }
            else if (beginNo != "" && endNo == "")
            {
                filter += "(BillNO ='" + beginNo + "' ) ";
            }
            else if (endNo != "" && beginNo == "")
            {
                filter += "(BillNO ='" + endNo + "' ) ";
            }

            //包含产品
            if (this.lkProdName.EditValue != null && !System.DBNull.Value.Equals(this.lkProdName.EditValue))
            {
                if ((Guid)this.lkProdName.EditValue != defaultProdID)
                {
                    Guid prodID = (Guid)this.lkProdName.EditValue;
                    DeliveryDetailDataTable itemsTable = BllManager.DelDetailBLL.GetBillItemsByProdID(prodID);
                    if (itemsTable != null && itemsTable.Count > 0)
                    {
                        // guids keeps each bill once, since a bill with several lines of the
                        // product returns several detail rows. For example, details for bills B1,
                        // B1 and B2 give BillID IN (CONVERT('B1', 'System.Guid'),CONVERT('B2',
                        // 'System.Guid')).
                        List<Guid> guids = new List<Guid>();
                        //拼凑结果过滤
                        string inClause = "BillID IN (";
                        for (int i = 0; i < itemsTable.Count; i++)
                        {
                            if (!guids.Contains(itemsTable[i].BillID))
                            {
                                guids.Add(itemsTable[i].BillID);
                                inClause = inClause + "CONVERT('" + itemsTable[i].BillID.ToString() + "', 'System.Guid')";
                                inClause += ",";
                            }
                        }
                        // Removes the trailing comma. Count is above zero here, so at least one id
                        // was added and the IN list is never empty.
                        inClause = inClause.Substring(0, inClause.Length - 1);
                        inClause += ")";
                        if (filter != null && filter != "")
                        {
                            filter = filter + " AND (" + inClause + ") ";
                        }
                        else
                        {
                            filter = filter + "(" + inClause + ") ";
                        }
                    }
                    else
                    {
                        // No bill contains the product, so the filter becomes an expression no row
                        // satisfies. Later clauses are added with AND, so the list stays empty
                        // whatever else is selected.
                        filter = "1 = 2";
                    }

                }
            }

            //单据状态
            if (filter != null && filter != "")
            {
                // cmbBillStatus items are all, normal and canceled, so index 1 keeps normal bills
                // and index 2 canceled ones. The BllStatus value is put in quotes through string
                // concatenation, so BillStatus is compared with that value's text form.
                if (this.cmbBillStatus.SelectedIndex != 0)
                {
                    if (this.cmbBillStatus.SelectedIndex == 2)
                    {
                        filter = filter + " AND (BillStatus = '" + BllStatus.Canceled + "') ";
                    }
                    else if (this.cmbBillStatus.SelectedIndex == 1)
                    {
                        filter = filter + " AND (BillStatus = '" + BllStatus.Normal + "') ";
                    }
                }
            }
            else
            {
                if (this.cmbBillStatus.SelectedIndex != 0)
                {
                    if (this.cmbBillStatus.SelectedIndex == 2)
                    {
                        filter = filter + "(BillStatus = '" + BllStatus.Canceled + "') ";
                    }
                    else if (this.cmbBillStatus.SelectedIndex == 1)
                    {
                        filter = filter + "(BillStatus = '" + BllStatus.Normal + "') ";
                    }
                }
            }

            //是否已付
            if (filter != null && filter != "")
            {
                // cmbPaymentStatus items are all, settled and unsettled. Index 1 keeps bills with
                // IsOver true, and index 2 keeps those with IsOver false.
                if (this.cmbPaymentStatus.SelectedIndex != 0)
                {
                    if (this.cmbPaymentStatus.SelectedIndex == 1)
                    {
                        filter += " AND (IsOver = true) ";
                    }
                    else if (this.cmbPaymentStatus.SelectedIndex == 2)
                    {
                        filter += " AND (IsOver = false) ";
                    }
                }
            }
            else
            {
                if (this.cmbPaymentStatus.SelectedIndex != 0)
                {
                    if (this.cmbPaymentStatus.SelectedIndex == 1)
                    {
                        // The leading space in these first-clause strings does not change how the
                        // expression is parsed.
                        filter += " (IsOver = true) ";
                    }
                    else if (this.cmbPaymentStatus.SelectedIndex == 2)
                    {
                        filter += " (IsOver = false) ";
                    }
                }
            }

            //业务员
            if (this.cmbSalesMan.EditValue != null && !System.DBNull.Value.Equals(this.cmbSalesMan.EditValue) && (Guid)this.cmbSalesMan.EditValue != Guid.Empty)
            {
                Guid salesManID = (Guid)this.cmbSalesMan.EditValue;
                if (filter != null && filter != "")
                {
                    if (this.cmbSalesMan.EditValue != null && !System.DBNull.Value.Equals(this.cmbSalesMan.EditValue))
                    {
                        filter = filter + " AND (SalesManID = CONVERT('" + salesManID.ToString() + "','System.Guid')) ";
                    }
                }
                else
                {
                    if (this.cmbSalesMan.EditValue != null && !System.DBNull.Value.Equals(this.cmbSalesMan.EditValue))
                    {
                        filter = filter + "(SalesManID = CONVERT('" + salesManID.ToString() + "','System.Guid')) ";
                    }
                }
            }

            //送货车号
            if (this.cmbDelCarNo.EditValue != null && !System.DBNull.Value.Equals(this.cmbDelCarNo.EditValue) && (Guid)this.cmbDelCarNo.EditValue != Guid.Empty)
            {
                Guid carid = (Guid)this.cmbDelCarNo.EditValue;
                if (filter != null && filter != "")
                {
                    if (this.cmbDelCarNo.EditValue != null && !System.DBNull.Value.Equals(this.cmbDelCarNo.EditValue))
                    {
                        filter = filter + " AND (CarID = CONVERT('" + carid.ToString() + "','System.Guid')) ";
                    }
                }
                else
                {
                    if (this.cmbDelCarNo.EditValue != null && !System.DBNull.Value.Equals(this.cmbDelCarNo.EditValue))
                    {
                        filter = filter + "(CarID = CONVERT('" + carid.ToString() + "','System.Guid')) ";
                    }
                }
            }

            //是否签回
            if (this.cmbReturnStatus.SelectedIndex != 0)
            {
                if (filter != null && filter != "")
                {
                    if (this.cmbReturnStatus.SelectedIndex == 1)
                    {
                        filter += " AND (IsReturned = true)";
                    }
                    else
                    {
                        filter += " AND (IsReturned = false)";
                    }
                }
                else
                {
                    if (this.cmbReturnStatus.SelectedIndex == 1)
                    {
                        filter += " (IsReturned = true)";
                    }
                    else
                    {
                        filter += " (IsReturned = false)";
                    }

                }
            }

            //是否已打印
            if (this.cmbPrintStatus.SelectedIndex != 0)
            {
                if (filter != null && filter != "")
                {
                    if (this.cmbPrintStatus.SelectedIndex == 1)
                    {
                        filter += " AND (IsPrinted = true)";
                    }
                    else
                    {
                        filter += " AND (IsPrinted = false)";
                    }
                }
                else
                {
                    if (this.cmbPrintStatus.SelectedIndex == 1)
                    {
                        filter += " (IsPrinted = true)";
                    }
                    else
                    {
                        filter += " (IsPrinted = false)";
                    }

                }
            }
            // null here means no filter, and btnSearch_Click then clears delBindingSource.Filter.
            return filter;
        }

        #endregion

        #region tsb和tsm 事件
        /// <summary>
        /// Opens the focused bill in DeliveryFrmEx. activeType 0 comes from the modify actions and
        /// is first checked with DelBLL.CanModify; when editing is refused, the first recorded
        /// error is shown and nothing opens. activeType 2 comes from the look action and skips that
        /// check.
        /// </summary>
        void ModifyOrLook(int activeType)
        {
            int rowHandle = this.gridView1.FocusedRowHandle;
            object orow = this.gridView1.GetDataRow(rowHandle );
            // With no focused data row, for example in an empty list, there is nothing to open.
            if (orow == null)
                return;
            DeliveryRow row = orow as DeliveryRow;
                     
            if (activeType == 0)
            {
                if (!BllManager.DelBLL.CanModify(row, SoftEnvironment.ErrMsg.GetRecorder()))
                {
                    SoftEnvironment.ErrMsg.ShowFirstMessage();
                    return;
                }
            }
            if (row != null)
            {
                // The current filter text is kept while the dialog runs and written back
                // afterward. Assigning Filter evaluates it again, so the list reflects changes the
                // dialog made to the shared DeliveryDataTable.
                string filter = this.delBindingSource.Filter;
                DeliveryType deliveryType = DeliveryType.Delivery;
                // DelType 0 is a delivery bill and any other value a return bill, matching the
                // colours in gridView1_RowStyle and the type captions in
                // gridView1_CustomColumnDisplayText.
                if(row.DelType ==0)
                {
                    deliveryType=DeliveryType.Delivery;
                }
                else
                {
                    deliveryType=DeliveryType.Return;
                }
                DeliveryFrmEx frm = new DeliveryFrmEx((row.Table as DeliveryDataTable), row.BillID, activeType, deliveryType);

                // ShowDialog blocks until the editor closes. A form shown modally is not disposed
                // when it closes, so it is disposed here.
                frm.ShowDialog();
                frm.Dispose();
                this.delBindingSource.Filter = filter;
                // ResetCurrentItem makes bound controls read the current item again, so edited
                // values show in the grid.
                this.delBindingSource.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Deletes the focused bill after confirmation and a DelBLL.CanDelete check. The grid row
        /// is removed and the edit ended before DelBLL.Delete receives the same DataRow, which was
        /// captured before removal. When CanDelete refuses and an error was recorded, the first
        /// message is shown.
        /// </summary>
        private void tsbDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);

            if (row != null && XtraMessageBox.Show("要删除所选项目吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) ==DialogResult.OK)
            {
                if (BllManager.DelBLL.CanDelete(row, SoftEnvironment.ErrMsg.GetRecorder()))
                {
                    this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                    this.delBindingSource.EndEdit();
                    BllManager.DelBLL.Delete(row);
                }
                else
                {
                    if (SoftEnvironment.ErrMsg.HasError() == true)
                    {
                        SoftEnvironment.ErrMsg.ShowFirstMessage();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the grid as currently filtered and laid out to an .xls file through the
        /// DevExpress export, then asks MainFrm.OpenAddress to open it. A failure to open only
        /// shows a message, because the file has already been written.
        /// </summary>
        private void tsbExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog sfDlg = new SaveFileDialog();
            sfDlg.Filter = "*.xls|*.xls";
            sfDlg.AddExtension = true;
            if (sfDlg.ShowDialog() == DialogResult.OK)
            {
                this.gridView1.Export(DevExpress.XtraPrinting.ExportTarget.Xls, sfDlg.FileName);
                try
                {
                    MainFrm.OpenAddress(sfDlg.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Marks the current bill of delBindingSource as signed back. When the settings require a
        /// sign-back operator, SetReturnerFrm must end with OK first; otherwise the action stops
        /// with an explanation and nothing is changed.
        /// </summary>
        private void tsbReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.delBindingSource.Current != null && this.delBindingSource.Current is  DataRowView)
            {
                // The row comes from the binding source's current item, while the other
                // single-bill actions read gridView1's focused row handle.
                DeliveryRow row = (this.delBindingSource.Current as DataRowView).Row as DeliveryRow;
                if (SoftEnvironment.DelConfig.NeedReturnRen == true)
                {
                    SetReturnerFrm dlg = new SetReturnerFrm(this.delBindingSource);
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有选择签回操作员，签回失败\r\n" +
                            "提示：如果不想启用签回操作必须有签回操作员，请在“系统设置--》开单设置”中进行设置即可！");
                        return;
                    }
                   
                }
                // Errors are collected through the recorder from SoftEnvironment.ErrMsg. HasError
                // after the call decides whether a message is shown, a pattern the other status
                // actions share.
                BllManager.DelBLL.SetReturnStatus(true, row, SoftEnvironment.ErrMsg.GetRecorder(), true);

                if (SoftEnvironment.ErrMsg.HasError() == true)
                {
                    SoftEnvironment.ErrMsg.ShowFirstMessage();
                }
              
            }

        }

        /// <summary>
        /// Cancels the focused bill after confirmation. The current user's employee id is passed
        /// when the user has one, otherwise null.
        /// </summary>
        private void tsbCanceled_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);

            if (row != null && XtraMessageBox.Show("要作废所选项目吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {

                Guid? empID = null;
                if (!SoftEnvironment.CurrentUser.IsEmpIDNull())
                {
                    empID = SoftEnvironment.CurrentUser.EmpID;
                }
                BllManager.DelBLL.SetBillStatus(BllStatus.Canceled, row, SoftEnvironment.ErrMsg.GetRecorder(), true, empID);

                if (SoftEnvironment.ErrMsg.HasError() == true)
                {
                    SoftEnvironment.ErrMsg.ShowFirstMessage();
                }
            }

        }

        /// <summary>
        /// Marks the focused bill as settled without a confirmation prompt, passing the current
        /// user's employee id when one is set.
        /// </summary>
        private void tsbOver_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);

            if (row != null)
            {
                Guid? empID = null;
                if (!SoftEnvironment.CurrentUser.IsEmpIDNull())
                {
                    empID = SoftEnvironment.CurrentUser.EmpID;
                }
                BllManager.DelBLL.SetBillOver(true, row, SoftEnvironment.ErrMsg.GetRecorder(), true, empID);

                if (SoftEnvironment.ErrMsg.HasError() == true)
                {
                    SoftEnvironment.ErrMsg.ShowFirstMessage();
                }
            }

        }

        /// <summary>
        /// Clears the signed-back flag of the focused bill, with no prompt and no operator dialog.
        /// </summary>
        private void tsbNoReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);

            if (row != null)
            {
                BllManager.DelBLL.SetReturnStatus(false, row, SoftEnvironment.ErrMsg.GetRecorder(), true);

                if (SoftEnvironment.ErrMsg.HasError() == true)
                {
                    SoftEnvironment.ErrMsg.ShowFirstMessage();
                }
              
            }

        }

        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
           
            // There is nothing to preview when the filtered list is empty.
            if (this.delBindingSource.Count < 1)
            {
                return;
            }
            DeliveryRow row = this.gridView1.GetFocusedDataRow() as DeliveryRow;
            // The preview opens directly only when the template dialog is switched off, a default
            // template is named and its file exists. For a default template named T, the path is
            // deliveryTemplateDir + T + .frx. In every other case the template selection dialog is
            // used.
            if (SoftEnvironment.DelConfig.DisplayTemplateDlg == false)
            {
                if (SoftEnvironment.DelConfig.IsDefaultDelTemplateNull() == false)
                {
                    string  templatePath = SoftEnvironment.deliveryTemplateDir + SoftEnvironment.DelConfig.DefaultDelTemplate + ".frx";
                    if (File.Exists(templatePath))
                    {
                        ReportPrint.PreviewWithOutDlg(row.BillID, null, null, false,
                            templatePath,
                            true, true, SoftEnvironment.CurrentCompanyInfoID, 1, false);
                        return;
                    }
                }
            }

            // The selection dialog gets the same arguments as in tsbPrint_ItemClick, except the
            // second one, which is true here.
            SelectTemplateFrm dlg = new SelectTemplateFrm(row.BillID, true, false, 1, false);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Chooses the template the same way as the preview does. In addition, the bill's
            // IsPrinted flag is set and saved through DelBLL.Update once printing reports success.
            if (this.delBindingSource.Count < 1)
            {
                return;
            }
             
            DeliveryRow row = this.gridView1.GetFocusedDataRow() as DeliveryRow;
            if (SoftEnvironment.DelConfig.DisplayTemplateDlg == false)
            {
                if (SoftEnvironment.DelConfig.IsDefaultDelTemplateNull() == false)
                {
                    String templatePath= SoftEnvironment.deliveryTemplateDir + SoftEnvironment.DelConfig.DefaultDelTemplate + ".frx";
                    if (File.Exists(templatePath))
                    {
                        bool printed=  ReportPrint.PrintWithOutDlg(row.BillID, null, null, false,
                            templatePath,
                            true, true, SoftEnvironment.CurrentCompanyInfoID, 1, false);
                        if (printed)
                        {
                            row.IsPrinted = true;
                            BllManager.DelBLL.Update(row);
                        }
                        return;
                    }
                }
            }
            SelectTemplateFrm dlg = new SelectTemplateFrm(row.BillID, false, false, 1, false);
            // With the selection dialog, an OK result counts as printed.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                row.IsPrinted = true;
                BllManager.DelBLL.Update(row);
            }
           
            dlg.Dispose();
        }

        /// <summary>
        /// 添加一张送货单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // New bills are added through DeliveryFrmEx with the list's own DeliveryDataTable,
            // Guid.Empty as the bill id and mode 2. The filter is kept and set again after the
            // dialog, so a new bill shows when it matches.
            string filter = this.delBindingSource.Filter;
            DeliveryFrmEx frm = new DeliveryFrmEx(delBindingSource.DataSource as DeliveryDataTable, Guid.Empty, 2, DeliveryType.Delivery );

            frm.ShowDialog();
            frm.Dispose();
            this.delBindingSource.Filter = filter;
        }

        private void tsbModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Mode 0 means modify, which ModifyOrLook checks with CanModify.
            int activeType = 0;
            ModifyOrLook(activeType);
        }

        private void tsmLook_Click(object sender, EventArgs e)
        {
            // Mode 2 opens the bill without the CanModify check.
            int activeType = 2;
            ModifyOrLook(activeType);
        }

        private void tsmAdd_Click(object sender, EventArgs e)
        {
            // Context-menu items reuse the toolbar handlers. Those handlers ignore sender and e,
            // so null is passed.
            tsbAdd_ItemClick(null, null);
        }

        private void tsmModify_Click(object sender, EventArgs e)
        {
            tsbModify_ItemClick(null, null);
        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            tsbDelete_ItemClick(null, null);
        }

        private void tsmReturned_Click(object sender, EventArgs e)
        {

            // gridView1_PopupMenuShowing sets this caption from the bill's state, and only the
            // mark-as-signed-back caption contains 已. The caption text therefore decides which
            // action runs.
            if (this.tsmReturned.Text.Contains("已"))
            {
                tsbReturn_ItemClick(null, null);
            }
            else
            {
                tsbNoReturn_ItemClick(null, null);
            }
        }
        //打印
        private void tsmPrinted_Click(object sender, EventArgs e)
        {

            // As in tsmReturned_Click, the caption set on right-click picks the status to store.
            // The row comes from currentSelectedRowHandle, not from the focused row.
            if (this.tsmPrinted.Text.Contains("已"))
            {
                DeliveryRow row =this.gridView1.GetDataRow(currentSelectedRowHandle ) as DeliveryRow ;

                row.IsPrinted = true;
                if (!BllManager.DelBLL.SetPrintStatus(true, row, SoftEnvironment.ErrMsg.GetRecorder(), true))
                {
                    if (SoftEnvironment.ErrMsg.HasError() == true)
                    {
                        SoftEnvironment.ErrMsg.ShowFirstMessage();
                    }
                }
            }
            else
            {
                DeliveryRow row = this.gridView1.GetDataRow(currentSelectedRowHandle) as DeliveryRow;

                row.IsPrinted = true;
                if (!BllManager.DelBLL.SetPrintStatus(false, row, SoftEnvironment.ErrMsg.GetRecorder(), true))
                {
                    if (SoftEnvironment.ErrMsg.HasError() == true)
                    {
                        SoftEnvironment.ErrMsg.ShowFirstMessage();
                    }
                }
            }
        }
        //作废
        private void tsmCanceled_Click(object sender, EventArgs e)
        {
            tsbCanceled_ItemClick(null, null);
        }
        //导出
        private void tsmExport_Click(object sender, EventArgs e)
        {
            tsbExport_ItemClick(null, null);
        }
        //打印单据
        private void tsmPrint_Click(object sender, EventArgs e)
        {
            tsbPrint_ItemClick(null, null);
        }

        private void tsmOver_Click(object sender, EventArgs e)
        {
            tsbOver_ItemClick(null, null);
        }


        #endregion

        #region cmb 事件
        private void cmbBillStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired in LoadSetting after the first filter is set, so from then on a change to the
        /// sign-back combo refilters the list at once.
        /// </summary>
        private void cmbReturnStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.delBindingSource.Filter = GetFilter();
        }

        private void cmbPrintStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
         
        private void cmbPaymentStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.delBindingSource.Filter = GetFilter();
        }
        #endregion 

        /// <summary>
        /// Runs on each right-click in the grid: it records the hit row, prepares the context menu
        /// and shows it. A data row turns every item on and sets the print and sign-back captions
        /// from the bill. Empty space turns the row actions off and leaves export and list printing
        /// on only when the grid has rows. Every item still on is then checked against the user's
        /// rights, so an item ends enabled only when both the bill's state and the right allow it.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            this.currentSelectedRowHandle = e.HitInfo.RowHandle;
            if (currentSelectedRowHandle > -1)
            {
                tsmPrintList.Enabled = true;
                tsmPrinted.Enabled = true;
                tsmReturned.Enabled = true;
                tsmCanceled.Enabled = true;
                tsmDelete.Enabled = true;
                tsmModify.Enabled = true;
                tsmPrint.Enabled = true;
                tsmExport.Enabled = true;
                tsmLook.Enabled = true;
                tsmOver.Enabled = true;
                toolStripSeparator1.Enabled = true;
                toolStripSeparator2.Enabled = true;
                toolStripSeparator3.Enabled = true;

                DeliveryRow row = this.gridView1.GetDataRow(currentSelectedRowHandle) as DeliveryRow;

                // Each caption offers the opposite of the current state. tsmPrinted_Click and
                // tsmReturned_Click read these captions back to choose what to store.
                if (row.IsPrinted == true)
                {
                    this.tsmPrinted.Text = "设为未打印";
                }
                else
                {
                    this.tsmPrinted.Text = "设为已打印";
                }

                if (row.IsReturned == true)
                {
                    this.tsmReturned.Text = "设为未签回";
                }
                else
                {
                    this.tsmReturned.Text = "设为已签回";
                }

                // Cancelling is offered only for a bill that is not yet signed back and not
                // already canceled. Settling is turned off for canceled bills.
                if (row.IsReturned == false)
                {
                    if (row.BillStatus == BllStatus.Canceled)
                    {
                        tsmCanceled.Enabled = false;
                    }
                    else
                    {
                        tsmCanceled.Enabled = true;
                    }
                }
                else
                {
                    tsmCanceled.Enabled = false;
                }

                if (row.BillStatus == BllStatus.Canceled)
                {
                    tsmOver.Enabled = false;
                }
                else
                {
                    tsmOver.Enabled = true;
                }

            }
            else
            {
                toolStripSeparator1.Enabled = false;
                toolStripSeparator2.Enabled = false;
                toolStripSeparator3.Enabled = false;

                tsmPrinted.Enabled = false;
                tsmReturned.Enabled = false;
                tsmCanceled.Enabled = false;
                tsmDelete.Enabled = false;
                tsmModify.Enabled = false;
                tsmPrint.Enabled = false;
                tsmLook.Enabled = false;
                tsmOver.Enabled = false;

                tsmExport.Enabled = this.gridView1.RowCount > 0;
                tsmPrintList.Enabled = this.gridView1.RowCount > 0;
            }

            // The state checks above do not touch tsmAdd, so only the Add right decides it. Once
            // turned off, it stays off for later right-clicks.
            if (tsmAdd.Enabled)
            {
                tsmAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Add);
            }
            if (tsmModify.Enabled)
            {
                tsmModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Modify);
            }
            if (tsmDelete.Enabled)
            {
                tsmDelete.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID,  delMain, this.delSub, RightType.Delete);
            }
            if (tsmReturned.Enabled)
            {
                tsmReturned.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Accounting);
            }
            if (tsmOver.Enabled)
            {
                tsmOver.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Check );
            }
            if (tsmCanceled.Enabled)
            {
                tsmCanceled.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Canceled);
            }
            if (tsmPrintList.Enabled)
            {
                // List printing is checked against delSearch, not delSub.
                tsmPrintList.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSearch, RightType.Print);
            }
            if (tsmPrint.Enabled)
            {
                tsmPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Print);
            }
            if (tsmLook.Enabled)
            {
                tsmLook.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Browse);
            }
            // The mark-as-printed item follows the print item, replacing the state-based value set
            // above.
            this.tsmPrinted.Enabled = this.tsmPrint.Enabled;
            // The strip is opened at the click point, relative to gridControl1.
            this.contextMenuStrip1.Show(this.gridControl1, e.Point);
        }
        //不同状态的订单显示不同颜色
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Colours are applied in sequence, so a later rule wins: a return bill is blue,
            // otherwise a settled bill is green, otherwise a canceled bill is red. For example, a
            // canceled return bill shows blue, and a canceled settled delivery bill shows green.
            DataRow row = this.gridView1.GetDataRow(e.RowHandle);
            DeliveryRow dRow = row as DeliveryRow;
            if (row != null)
            {
                if ((dRow.BillStatus == BllStatus.Canceled))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                if (dRow.IsOver == true)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                }
                if (dRow.DelType == 1)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A null or empty expression clears the filter so every loaded bill shows. Any other
            // expression replaces the filter outright.
            string filter = GetFilter();
            if (filter != null && filter.Length > 0)
            {
                this.delBindingSource.Filter = filter;
            }

            else
            {
                this.delBindingSource.Filter = null;
            }



        }

        /// <summary>
        /// Marks every bill currently visible through the filter as signed back, from the end of the
        /// list, so that a bill leaving the filtered view does not shift the ones still to come. It
        /// stops at the first bill that fails with a recorded error and focuses that row, so bills
        /// after it stay changed and bills before it are left untouched.
        /// </summary>
        private void tsbBatchReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = this.delBindingSource.Count - 1; i >= 0; i--)
            {
                if (!BllManager.DelBLL.SetReturnStatus(true, (this.delBindingSource[i] as DataRowView).Row, SoftEnvironment.ErrMsg.GetRecorder(), true))
                {
                    if (SoftEnvironment.ErrMsg.HasError() == true)
                    {
                        SoftEnvironment.ErrMsg.ShowFirstMessage();
                        // GetRowHandle maps list index i to the grid's handle for that row before
                        // the row is focused and selected.
                        this.gridView1.FocusedRowHandle = this.gridView1.GetRowHandle(i);
                        this.gridView1 .SelectRow(this.gridView1.FocusedRowHandle);
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Uses the same backward walk and stop-at-first-error handling as
        /// tsbBatchReturn_ItemClick, but clears the signed-back flag of each visible bill.
        /// </summary>
        private void tsbBatchNoReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = this.delBindingSource.Count - 1; i >= 0; i--)
            {
                if (!BllManager.DelBLL.SetReturnStatus(false, (this.delBindingSource[i] as DataRowView).Row, SoftEnvironment.ErrMsg.GetRecorder(), true))
                {
                    if (SoftEnvironment.ErrMsg.HasError() == true)
                    {
                        SoftEnvironment.ErrMsg.ShowFirstMessage();
                        this.gridView1.FocusedRowHandle = this.gridView1.GetRowHandle(i);
                        this.gridView1.SelectRow(this.gridView1.FocusedRowHandle);
                        return;
                    }
                }
                   
            }
        }

        /// <summary>
        /// Settles every visible bill with the same backward walk, stopping at the first recorded
        /// error. The employee id is read once, before the loop.
        /// </summary>
        private void tsbBatchOver_ItemClick(object sender, ItemClickEventArgs e)
        {
            Guid? empID = null;
            if (!SoftEnvironment.CurrentUser.IsEmpIDNull())
            {
                empID = SoftEnvironment.CurrentUser.EmpID;
            }
            for (int i = this.delBindingSource.Count - 1; i >= 0; i--)
            {
                if (!BllManager.DelBLL.SetBillOver(true, (this.delBindingSource[i] as DataRowView).Row, SoftEnvironment.ErrMsg.GetRecorder(), true,empID))
                {
                    if (SoftEnvironment.ErrMsg.HasError() == true)
                    {
                        SoftEnvironment.ErrMsg.ShowFirstMessage();
                        this.gridView1.FocusedRowHandle = this.gridView1.GetRowHandle(i);
                        this.gridView1.SelectRow(this.gridView1.FocusedRowHandle);
                        return;
                    }
                }
                  
            }
        }

        /// <summary>
        /// Cancels every visible bill after a single confirmation, walking backward and stopping at
        /// the first recorded error like the other batch actions.
        /// </summary>
        private void tsbBatchCanceled_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("要作废所选项目吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                for (int i = this.delBindingSource.Count - 1; i >= 0; i--)
                {

                    Guid? empID = null;
                    if (!SoftEnvironment.CurrentUser.IsEmpIDNull())
                    {
                        empID = SoftEnvironment.CurrentUser.EmpID;
                    }

                    if (!BllManager.DelBLL.SetBillStatus(BllStatus.Canceled, (this.delBindingSource[i] as DataRowView).Row,
                        SoftEnvironment.ErrMsg.GetRecorder(), true, empID))
                    {
                        if (SoftEnvironment.ErrMsg.HasError() == true)
                        {
                            SoftEnvironment.ErrMsg.ShowFirstMessage();
                            this.gridView1.FocusedRowHandle = this.gridView1.GetRowHandle(i);
                            this.gridView1.SelectRow(this.gridView1.FocusedRowHandle);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 重置过滤条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelFilter_Click(object sender, EventArgs e)
        {
            // Resets the controls and applies the resulting filter. The list is still filtered by
            // the default date period: with DefaultListDayNum 6, only this month's bills remain
            // after the reset.
            this.DefaultFilter();
            this.delBindingSource.Filter = this.GetFilter();
        }

        /// <summary>
        /// A double left-click opens the bill read-only through tsmLook_Click when the user has the
        /// Browse right. Single clicks do nothing here.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Browse))
            {
                if (e.Button == MouseButtons.Left && e.Clicks > 1)
                {
                    currentSelectedRowHandle = e.RowHandle;
                    tsmLook_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Replaces stored ids with readable text in the grid. Type values 0 and 1 get the
        /// configured delivery and return captions. Employee, base-info and user columns look the
        /// id up in caches loaded on first use, and show an empty cell when the value is null,
        /// DBNull or not found. Other columns keep the grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colDelType)
            {
                if ((int)e.Value == 0)
                {
                    e.DisplayText = SoftEnvironment.DelBillCaption;
                    return;
                }
                if ((int)e.Value == 1)
                {
                    e.DisplayText = SoftEnvironment.ReturnBillCaption;
                    return;
                }
            }
            else if (e.Column == colSalesManID || e.Column == colCancelEmpID ||
                e.Column == colBillMakerEmpID ||
                e.Column == colBillReturnEmpID || e.Column == colReceiveManEmpID)
            {
                // Loaded for the first employee cell and reused for every later cell, including
                // the operator column.
                if (emps == null)
                {
                    emps = BllManager.EmpBLL.GetEmployees();
                }
                if (e.Value != null && !System.DBNull.Value.Equals(e.Value))
                {
                    EmployeeRow row = emps.FindByEmpID((Guid)e.Value);
                    if (row != null)
                    {
                        e.DisplayText = row.EmpName;
                        return;
                    }
                    else
                    {
                        e.DisplayText = "";
                        return;
                    }
                }
                else
                {
                    e.DisplayText = "";
                    return;
                }


            }
            else if (e.Column == colPaymentMethodID ||e.Column == colDeliveryMehtodID  ||e.Column == colCarID)
            {
                // Loaded once for the payment-method, delivery-method and car columns.
                // FindByBaseInfoID then resolves each cell by its key.
                if (baseInfos == null)
                {
                    baseInfos = BllManager.BaseBLL.GetData();
                }
                if (e.Value != null && !System.DBNull.Value.Equals(e.Value))
                {
                    BaseInfoRow row = baseInfos.FindByBaseInfoID((Guid)e.Value);
                    if (row != null)
                    {
                        e.DisplayText = row.BaseContent;
                        return;
                    }
                    else
                    {
                        e.DisplayText = "";
                        return;
                    }
                }
                else
                {
                    e.DisplayText = "";
                    return;
                }


            }
            else if (e.Column == colUserID)
            {
                if (users == null)
                {
                    users = SysConfigManager.UsersBLL.GetUsers();
                }
                if (e.Value != null && !System.DBNull.Value.Equals(e.Value))
                {

                    // The operator column stores a user id, and the name comes from that user's
                    // employee row. A user without an employee, or with an employee not in emps,
                    // shows an empty cell.
                    UsersRow row = users.FindByUserID((Guid)e.Value);
                    if (row != null && row.IsEmpIDNull() == false)
                    {
                        if (emps == null)
                        {
                            emps = BllManager.EmpBLL.GetEmployees();
                        }

                        EmployeeRow emp = emps.FindByEmpID (row.EmpID );
                        if (emp != null)
                        {
                            e.DisplayText=emp.EmpName ;
                            return;
                        }
                        else
                        {
                            e.DisplayText = "";
                            return;
                        }
                    }
                    else
                    {
                        e.DisplayText = "";
                        return;
                    }
                }
                else
                {
                    e.DisplayText = "";
                    return;
                }
            }
        }

        /// <summary>
        /// 快速过滤日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToday_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shared handler of all nine date buttons in popupMenu1. The clicked caption becomes
            // the button text, which GetFilter matches. Captions and the switch cases in GetFilter
            // must stay identical, because a renamed button would add no date clause.
            this.dropDownButton1.Text = e.Item.Caption;
            this.btnSearch_Click(null, null);
        }


        /// <summary>
        /// 重置客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkCustName_EditValueChanged(object sender, EventArgs e)
        {
            this.btnSearch_Click(null, null);
        }

        private void dropDownButton1_Click(object sender, EventArgs e)
        {
            // A click on the button body also opens the list of date periods.
            this.dropDownButton1.ShowDropDown();
        }

        /// <summary>
        /// 重置客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkCustName2_EditValueChanged(object sender, EventArgs e)
        {
            // Attached in LoadSetting, so picking a customer refilters the list straight away.
            this.btnSearch_Click(null, null);
        }

        private void tsbPrintList_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void tsbBaseStyle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each list-print item passes its own template file name, which PreviewList looks up
            // in templateDir.
            PreviewList("送货单列表（基本型）.frx");
            

        }

        //预览
        void PreviewList(string templateName)
        {
            FastReport.Report report = new FastReport.Report();
            DataSet ds = null;
            try
            {
                DataView view = this.delBindingSource.List as DataView;
                DataTable table = view.ToTable();
                DeliveryDataTable dTable = new DeliveryDataTable();
                dTable.Merge(table);
                ds = BusinessLogicLayer.ReportDataManager.ReportDataBll.GetDeliveryListDatas(
                    (dTable),
                    (this.customerDataTableBindingSource.DataSource as
                    DataTable).Copy() as CustomerDataTable, null,
                    null);

                report.Load(SoftEnvironment.templateDir + templateName);
                report.RegisterData(ds);
                report.Prepare();
                // true asks FastReport for a modal preview, so the finally block runs only after
                // the preview window closes.
                report.ShowPrepared(true);
                report.Refresh();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // The report and its data set are released after the preview, also when it fails.
                report.Dispose();
                if (ds != null) ds.Dispose();
            }
        }

        private void tsbProfession_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreviewList("送货单列表（专业型）.frx");

        }

        private void tsbProfessionByCust_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreviewList("送货单列表（专业型按客户分页）.frx");
        }

        private void tsmProfessionByCust_Click(object sender, EventArgs e)
        {
            tsbProfessionByCust_ItemClick(null, null);
        }

        private void tsmProfession_Click(object sender, EventArgs e)
        {
            tsbProfession_ItemClick(null, null);
        }

        private void tsmBaseStyle_Click(object sender, EventArgs e)
        {
            tsbBaseStyle_ItemClick(null, null);
        }

        private void tsbShowHideItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog changes gridView1's columns directly. The result is kept through the
            // layout saved when the form closes.
            DisplayOrHideDeliveryListColumnFrm dlg = new DisplayOrHideDeliveryListColumnFrm(this.gridView1);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void DelListFrmOld_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the layout under the same key SetCaption restores from, so column changes
            // carry over to the next opening.
            GridViewLayout.SaveLayout(this.gridView1, LayoutItem.DelListView);
        }
        #region 刷新

        private void cmbPaymentStatus_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Takes the same path as the search button.
            btnSearch_Click(null, null);
        }


        /// <summary>
        /// Loads and wires the list, and the order matters. SetCaption restores the layout first.
        /// The data tables are loaded and placeholder rows inserted before DefaultFilter reads
        /// their ids. The first filter is applied before the change handlers are attached, so setup
        /// starts no extra searches. The rights checks then turn off items the user may not use.
        /// </summary>
        protected override void LoadSetting()
        {
            SetCaption();
            // The customer table feeds lkCustName2, the grid's customer column and PreviewList.
            customerDataTableBindingSource.DataSource = BllManager.CustBLL.GetCustomers();
            delBindingSource.DataSource = BllManager.DelBLL.GetDeliveries();
            // Mono 的 BindingSource 只对能排序的列表设置排序，故在装入数据后设置
            delBindingSource.Sort = "DeliveryDate DESC";
            prodBindingSource.DataSource = BllManager.ProdBLL.GetProductInfos();
            CustomerDataTable cTable = customerDataTableBindingSource.DataSource as CustomerDataTable;
            // Inserts a placeholder customer row at index 0 with a freshly generated Guid. Its id
            // becomes defaultCustID, by which GetFilter recognises the any-customer choice.
            CustomerRow row = cTable.NewCustomerRow();
            row.CustID = Guid.NewGuid();
            row.CustName = "不限";
            cTable.Rows.InsertAt(row, 0);
            defaultCustID = row.CustID;

            // The product placeholder works the same way and sets defaultProdID.
            ProductDataTable pTable = prodBindingSource.DataSource as ProductDataTable;
            ProductRow pRow = pTable.NewProductRow();
            pRow.ProdID = Guid.NewGuid();
            pRow.ProdName = "不限";
            pTable.Rows.InsertAt (pRow, 0);
            defaultProdID = pRow.ProdID;


            // The salesman list gets its own employee table with an all row whose id is
            // Guid.Empty, and GetFilter skips the salesman clause for that id. Only EmpName is
            // shown, while EmpID stays hidden as the value member.
            EmployeeDataTable eTable = BllManager.EmpBLL.GetEmployees();
            EmployeeRow eRow = eTable.NewEmployeeRow();
            eRow.EmpID = System.Guid.Empty;
            eRow.EmpName = "全部";
            eTable.Rows.InsertAt(eRow, 0);
            this.cmbSalesMan.Properties.DataSource = eTable;
            this.cmbSalesMan.Properties.DisplayMember = "EmpName";
            this.cmbSalesMan.Properties.ValueMember = "EmpID";
            LookUpColumnInfo empIDColumn = new LookUpColumnInfo("EmpID"); empIDColumn.Visible = false;

            LookUpColumnInfo empNameColumn = new LookUpColumnInfo("EmpName"); empNameColumn.Visible = true;
            cmbSalesMan.Properties.Columns.AddRange(new LookUpColumnInfo[] { empIDColumn, empNameColumn });
            this.cmbSalesMan.Properties.ShowHeader = false;


            // Cars are base-info rows of the car-number type. The inserted all row uses
            // Guid.Empty, like the salesman list.
            BaseInfoDataTable bTable = BllManager.BaseBLL.GetDataByBaseInfoType("送货车号");
            BaseInfoRow bRow = bTable.NewBaseInfoRow();
            bRow.BaseInfoID = Guid.Empty;
            bRow.BaseContent = "全部";
            bTable.Rows.InsertAt(bRow, 0);
            this.cmbDelCarNo.Properties.DataSource = bTable;
            this.cmbDelCarNo.Properties.DisplayMember = "BaseContent";
            this.cmbDelCarNo.Properties.ValueMember = "BaseInfoID";
            LookUpColumnInfo carIDColumn = new LookUpColumnInfo("BaseInfoID"); carIDColumn.Visible = false;

            LookUpColumnInfo carNameColumn = new LookUpColumnInfo("BaseContent"); carNameColumn.Visible = true;
            cmbDelCarNo.Properties.Columns.AddRange(new LookUpColumnInfo[] { carIDColumn, carNameColumn });
            this.cmbDelCarNo.Properties.ShowHeader = false;

            // Runs after the placeholder ids exist, and the resulting filter is applied once.
            DefaultFilter();

            delBindingSource.Filter = GetFilter();



            // Each toolbar item keeps its design-time state and is turned off when GetRight
            // refuses. Sign-back items use the Accounting right, settling uses Check, cancelling
            // uses Canceled, and list printing is checked against delSearch.
            if (tsbAdd.Enabled)
            {
                tsbAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Add);
            }
            if (tsbModify.Enabled)
            {
                tsbModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Modify);
            }
            if (tsbDelete.Enabled)
            {
                tsbDelete.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Delete);
            }
            if (tsbReturn.Enabled)
            {
                tsbReturn.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Accounting);
            }
            if (tsbNoReturn.Enabled)
            {
                tsbNoReturn.Enabled = SoftEnvironment.GetRight (SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Accounting);
            }
            if (tsbOver.Enabled)
            {
                tsbOver.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Check);
            }
            if (tsbCanceled.Enabled)
            {
                tsbCanceled.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Canceled);
            }

            if (tsbPrintList.Enabled)
            {
                tsbPrintList.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSearch, RightType.Print);
            }

            if (tsbPrint.Enabled)
            {
                tsbPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Print);
            }


            if (this.tsbBatchReturn.Enabled)
            {
                tsbBatchReturn.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Accounting);
            }
            if (this.tsbBatchNoReturn.Enabled)
            {
                tsbBatchNoReturn.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Accounting);
            }
            if (this.tsbBatchOver.Enabled)
            {
                tsbBatchOver.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Check);
            }
            if (this.tsbBatchCanceled.Enabled)
            {
                tsbBatchCanceled.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, this.delSub, RightType.Canceled);
            }
            
            // Preview needs the same right as printing, and marking as printed follows it as well.
            tsbPreview.Enabled = tsbPrint.Enabled;
            this.tsmPrinted.Enabled = this.tsbPrint.Enabled;
            if (tsmAdd.Enabled)
            {
                tsmAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Add);
            }
            if (tsmModify.Enabled)
            {
                tsmModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Modify);
            }
            if (tsmDelete.Enabled)
            {
                tsmDelete.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Delete);
            }
            if (tsmReturned.Enabled)
            {
                tsmReturned.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Accounting);
            }
            if (tsmOver.Enabled)
            {
                tsmOver.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Check);
            }
            if (tsmCanceled.Enabled)
            {
                tsmCanceled.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Canceled);
            }
            if (tsmPrintList.Enabled)
            {
                tsmPrintList.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID,
                    delMain, delSearch, RightType.Print);
            }
            if (tsmPrint.Enabled)
            {
                tsmPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID,
                    delMain, delSub, RightType.Print);
            }

            isLoad = true;

                // Attached only now, so the DefaultFilter call above started no searches. Later
                // resets through btnCancelFilter_Click do trigger them.
                this.lkCustName2.EditValueChanged += new System.EventHandler(this.lkCustName2_EditValueChanged);
                this.cmbPaymentStatus.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentStatus_SelectedIndexChanged);
                this.cmbReturnStatus.SelectedIndexChanged += new System.EventHandler(this.cmbReturnStatus_SelectedIndexChanged);
                colCustNumber2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colCustNumber2.DisplayFormat.FormatString = "g";
                colCustNumber2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colCustNumber2.DisplayFormat.FormatString = "g";
                colCancelDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                colCancelDate.DisplayFormat.FormatString = SoftEnvironment.SysConfig.DateFormat;
                colReceiveDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                colReceiveDate.DisplayFormat.FormatString = SoftEnvironment.SysConfig.DateFormat;
                colReturnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                colReturnDate.DisplayFormat.FormatString = SoftEnvironment.SysConfig.DateFormat;
                colMakeBillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                colMakeBillDate.DisplayFormat.FormatString = SoftEnvironment.SysConfig.DateFormat;
                colDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                colDeliveryDate.DisplayFormat.FormatString = SoftEnvironment.SysConfig.DateFormat;
                colRealAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colRealAmount.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;
                colEntireAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colEntireAmount.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;
                colEntirePreferential.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colEntirePreferential.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;
                // Footer sums use the money format. For example, MoneyFormat c2 gives 合计:{0:c2},
                // the same text set at design time.
                colRealAmount.SummaryItem.DisplayFormat = "合计:{0:" + SoftEnvironment.SysConfig.MoneyFormat + "}";
                colEntireAmount.SummaryItem.DisplayFormat = "合计:{0:" + SoftEnvironment.SysConfig.MoneyFormat + "}";
                colEntirePreferential.SummaryItem.DisplayFormat = "合计:{0:" + SoftEnvironment.SysConfig.MoneyFormat + "}";
        }

        /// <summary>
        /// Creates the template selection dialog with IsLoadAssembly set and positions it. It is
        /// shown without a modal loop and disposed straight away, so it does not stay open.
        /// </summary>
        protected override void FirstOpenSubFrm()
        {
            SelectTemplateFrm dlg = new SelectTemplateFrm(null, null, true, false, 1, false);
            dlg.IsLoadAssembly = true;
            SetFormStartPosition(dlg);
            dlg.ShowInTaskbar = false;
            dlg.Show();
            dlg.Dispose();
        }

        #endregion 刷新

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the design-time managers, binding sources, image collection and
            // menus, which are released together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DelListFrmOld));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tsbAdd = new DevExpress.XtraBars.BarButtonItem();
            this.tsbModify = new DevExpress.XtraBars.BarButtonItem();
            this.tsbDelete = new DevExpress.XtraBars.BarButtonItem();
            this.tsbBillState = new DevExpress.XtraBars.BarSubItem();
            this.tsbReturn = new DevExpress.XtraBars.BarButtonItem();
            this.tsbNoReturn = new DevExpress.XtraBars.BarButtonItem();
            this.tsbOver = new DevExpress.XtraBars.BarButtonItem();
            this.tsbCanceled = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.tsbBatchReturn = new DevExpress.XtraBars.BarButtonItem();
            this.tsbBatchNoReturn = new DevExpress.XtraBars.BarButtonItem();
            this.tsbBatchOver = new DevExpress.XtraBars.BarButtonItem();
            this.tsbBatchCanceled = new DevExpress.XtraBars.BarButtonItem();
            this.tsbExport = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.tsbPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tsbPrint = new DevExpress.XtraBars.BarButtonItem();
            this.tsbBaseStyle = new DevExpress.XtraBars.BarButtonItem();
            this.tsbProfession = new DevExpress.XtraBars.BarButtonItem();
            this.tsbProfessionByCust = new DevExpress.XtraBars.BarButtonItem();
            this.tsbShowHideItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lkProdName = new DevExpress.XtraEditors.LookUpEdit();
            this.prodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancelFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cmbDelCarNo = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbSalesMan = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbReturnStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBillNo2 = new DevExpress.XtraEditors.TextEdit();
            this.cmbBillStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBillNo1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnToday = new DevExpress.XtraBars.BarButtonItem();
            this.btnYesterday = new DevExpress.XtraBars.BarButtonItem();
            this.btnThisWeek = new DevExpress.XtraBars.BarButtonItem();
            this.btnLastWeek = new DevExpress.XtraBars.BarButtonItem();
            this.btnThisMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnLastMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnYear = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllDate = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeforeYesterday = new DevExpress.XtraBars.BarButtonItem();
            this.tsbPrintList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cmbPaymentStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.customerDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem7 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem8 = new DevExpress.XtraBars.BarEditItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.delBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCarID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesManID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentMethodID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryMehtodID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelEmpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillMakerEmpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillReturnEmpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveManEmpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakeBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntirePreferential = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntireAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReturned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustBool1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustBool2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustString1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustString2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmLook = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmReturned = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrinted = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOver = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCanceled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBaseStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProfession = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProfessionByCust = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.lkCustName2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustLinkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustABC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkProdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelCarNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkCustName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tsbAdd,
            this.tsbModify,
            this.tsbDelete,
            this.tsbExport,
            this.tsbPreview,
            this.tsbPrint,
            this.tsbBillState,
            this.tsbReturn,
            this.tsbNoReturn,
            this.tsbOver,
            this.tsbCanceled,
            this.barButtonItem4,
            this.barSubItem1,
            this.tsbBatchReturn,
            this.tsbBatchNoReturn,
            this.tsbBatchOver,
            this.tsbBatchCanceled,
            this.btnToday,
            this.btnYesterday,
            this.btnThisWeek,
            this.btnLastWeek,
            this.btnThisMonth,
            this.btnLastMonth,
            this.btnYear,
            this.btnAllDate,
            this.btnBeforeYesterday,
            this.tsbPrintList,
            this.barButtonItem5,
            this.barSubItem2,
            this.tsbBaseStyle,
            this.tsbProfession,
            this.tsbProfessionByCust,
            this.tsbShowHideItem});
            this.barManager1.MaxItemId = 70;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemSearchLookUpEdit1,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemRadioGroup1,
            this.repositoryItemCheckEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarItemHorzIndent = 5;
            this.bar1.BarItemVertIndent = 5;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbBillState, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbShowHideItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Caption = "开单(&F7)";
            this.tsbAdd.Id = 38;
            this.tsbAdd.ImageIndex = 8;
            this.tsbAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbAdd_ItemClick);
            // 
            // tsbModify
            // 
            this.tsbModify.Caption = "修改(&F4)";
            this.tsbModify.Id = 23;
            this.tsbModify.ImageIndex = 7;
            this.tsbModify.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.tsbModify.Name = "tsbModify";
            this.tsbModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbModify_ItemClick);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Caption = "删除(&F5)";
            this.tsbDelete.Id = 39;
            this.tsbDelete.ImageIndex = 4;
            this.tsbDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbDelete_ItemClick);
            // 
            // tsbBillState
            // 
            this.tsbBillState.Caption = "单据状态";
            this.tsbBillState.Id = 41;
            this.tsbBillState.ImageIndex = 1;
            this.tsbBillState.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbNoReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbOver),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbCanceled)});
            this.tsbBillState.Name = "tsbBillState";
            // 
            // tsbReturn
            // 
            this.tsbReturn.Caption = "设为已签回(&F6)";
            this.tsbReturn.Id = 42;
            this.tsbReturn.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbReturn_ItemClick);
            // 
            // tsbNoReturn
            // 
            this.tsbNoReturn.Caption = "设为未签回";
            this.tsbNoReturn.Id = 43;
            this.tsbNoReturn.Name = "tsbNoReturn";
            this.tsbNoReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbNoReturn_ItemClick);
            // 
            // tsbOver
            // 
            this.tsbOver.Caption = "设为已过账";
            this.tsbOver.Id = 44;
            this.tsbOver.Name = "tsbOver";
            this.tsbOver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbOver_ItemClick);
            // 
            // tsbCanceled
            // 
            this.tsbCanceled.Caption = "设为已作废";
            this.tsbCanceled.Id = 47;
            this.tsbCanceled.Name = "tsbCanceled";
            this.tsbCanceled.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbCanceled_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "批量处理";
            this.barSubItem1.Id = 49;
            this.barSubItem1.ImageIndex = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbBatchReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbBatchNoReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbBatchOver),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbBatchCanceled)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // tsbBatchReturn
            // 
            this.tsbBatchReturn.Caption = "设为已签回";
            this.tsbBatchReturn.Id = 50;
            this.tsbBatchReturn.Name = "tsbBatchReturn";
            this.tsbBatchReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbBatchReturn_ItemClick);
            // 
            // tsbBatchNoReturn
            // 
            this.tsbBatchNoReturn.Caption = "设为未签回";
            this.tsbBatchNoReturn.Id = 51;
            this.tsbBatchNoReturn.Name = "tsbBatchNoReturn";
            this.tsbBatchNoReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbBatchNoReturn_ItemClick);
            // 
            // tsbBatchOver
            // 
            this.tsbBatchOver.Caption = "设为已结账";
            this.tsbBatchOver.Id = 52;
            this.tsbBatchOver.Name = "tsbBatchOver";
            this.tsbBatchOver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbBatchOver_ItemClick);
            // 
            // tsbBatchCanceled
            // 
            this.tsbBatchCanceled.Caption = "设为已作废";
            this.tsbBatchCanceled.Id = 53;
            this.tsbBatchCanceled.Name = "tsbBatchCanceled";
            this.tsbBatchCanceled.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbBatchCanceled_ItemClick);
            // 
            // tsbExport
            // 
            this.tsbExport.Caption = "导出";
            this.tsbExport.Id = 28;
            this.tsbExport.ImageIndex = 6;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbExport_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "打印";
            this.barSubItem2.Id = 65;
            this.barSubItem2.ImageIndex = 13;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbBaseStyle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbProfession),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbProfessionByCust)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // tsbPreview
            // 
            this.tsbPreview.Caption = "送货单打印预览(&F3)";
            this.tsbPreview.Id = 35;
            this.tsbPreview.ImageIndex = 9;
            this.tsbPreview.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbPreview_ItemClick);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Caption = "打印送货单(&F2)";
            this.tsbPrint.Id = 36;
            this.tsbPrint.ImageIndex = 10;
            this.tsbPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbPrint_ItemClick);
            // 
            // tsbBaseStyle
            // 
            this.tsbBaseStyle.Caption = "打印列表(基本型)";
            this.tsbBaseStyle.Id = 66;
            this.tsbBaseStyle.Name = "tsbBaseStyle";
            this.tsbBaseStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbBaseStyle_ItemClick);
            // 
            // tsbProfession
            // 
            this.tsbProfession.Caption = "打印列表(专业型)";
            this.tsbProfession.Id = 67;
            this.tsbProfession.Name = "tsbProfession";
            this.tsbProfession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbProfession_ItemClick);
            // 
            // tsbProfessionByCust
            // 
            this.tsbProfessionByCust.Caption = "打印列表(专业型按客户分页）";
            this.tsbProfessionByCust.Id = 68;
            this.tsbProfessionByCust.Name = "tsbProfessionByCust";
            this.tsbProfessionByCust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbProfessionByCust_ItemClick);
            // 
            // tsbShowHideItem
            // 
            this.tsbShowHideItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsbShowHideItem.Caption = "显示/隐藏项目";
            this.tsbShowHideItem.Id = 69;
            this.tsbShowHideItem.ImageIndex = 9;
            this.tsbShowHideItem.Name = "tsbShowHideItem";
            this.tsbShowHideItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbShowHideItem_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(934, 37);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Size = new System.Drawing.Size(934, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 37);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 452);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(934, 37);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 452);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerLeft.Controls.Add(this.dockPanel1);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 37);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(20, 452);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("605609b8-038e-4b15-b6aa-ed4982300446");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(192, 200);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(192, 452);
            this.dockPanel1.Text = "更多过滤选项";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lkProdName);
            this.dockPanel1_Container.Controls.Add(this.btnCancelFilter);
            this.dockPanel1_Container.Controls.Add(this.btnSearch);
            this.dockPanel1_Container.Controls.Add(this.cmbDelCarNo);
            this.dockPanel1_Container.Controls.Add(this.cmbSalesMan);
            this.dockPanel1_Container.Controls.Add(this.cmbReturnStatus);
            this.dockPanel1_Container.Controls.Add(this.cmbPrintStatus);
            this.dockPanel1_Container.Controls.Add(this.txtBillNo2);
            this.dockPanel1_Container.Controls.Add(this.cmbBillStatus);
            this.dockPanel1_Container.Controls.Add(this.txtBillNo1);
            this.dockPanel1_Container.Controls.Add(this.labelControl9);
            this.dockPanel1_Container.Controls.Add(this.labelControl10);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.labelControl12);
            this.dockPanel1_Container.Controls.Add(this.labelControl11);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(184, 425);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lkProdName
            // 
            this.lkProdName.Location = new System.Drawing.Point(63, 13);
            this.lkProdName.Name = "lkProdName";
            this.lkProdName.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lkProdName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkProdName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdID", "Prod ID", 64, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdNO", "编号", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdABC", "助记码", 61, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdName", "产品名称", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SimpleProdUnit", "单位", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdSpec", "规格"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Barcode", "Barcode", 54, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lkProdName.Properties.DataSource = this.prodBindingSource;
            this.lkProdName.Properties.DisplayMember = "ProdName";
            this.lkProdName.Properties.ImmediatePopup = true;
            this.lkProdName.Properties.NullText = "请选择或键入产品名称或首字母";
            this.lkProdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkProdName.Properties.ValueMember = "ProdID";
            this.lkProdName.Size = new System.Drawing.Size(116, 21);
            this.lkProdName.TabIndex = 11;
            // 
            // prodBindingSource
            // 
            this.prodBindingSource.DataSource = typeof(DataEntity.DataCollect.SimpleProductDataTable);
            // 
            // btnCancelFilter
            // 
            this.btnCancelFilter.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCancelFilter.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnCancelFilter.Appearance.Options.UseFont = true;
            this.btnCancelFilter.Appearance.Options.UseForeColor = true;
            this.btnCancelFilter.Location = new System.Drawing.Point(95, 235);
            this.btnCancelFilter.Name = "btnCancelFilter";
            this.btnCancelFilter.Size = new System.Drawing.Size(88, 36);
            this.btnCancelFilter.TabIndex = 5;
            this.btnCancelFilter.Text = "取消过滤";
            this.btnCancelFilter.Click += new System.EventHandler(this.btnCancelFilter_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Appearance.Options.UseForeColor = true;
            this.btnSearch.Location = new System.Drawing.Point(11, 235);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(78, 36);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "过滤单据";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbDelCarNo
            // 
            this.cmbDelCarNo.Location = new System.Drawing.Point(64, 124);
            this.cmbDelCarNo.Name = "cmbDelCarNo";
            this.cmbDelCarNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDelCarNo.Properties.NullText = "";
            this.cmbDelCarNo.Size = new System.Drawing.Size(115, 21);
            this.cmbDelCarNo.TabIndex = 3;
            this.cmbDelCarNo.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.cmbSalesMan_ProcessNewValue);
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.Location = new System.Drawing.Point(64, 96);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSalesMan.Properties.NullText = "";
            this.cmbSalesMan.Size = new System.Drawing.Size(115, 21);
            this.cmbSalesMan.TabIndex = 3;
            this.cmbSalesMan.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.cmbSalesMan_ProcessNewValue);
            // 
            // cmbReturnStatus
            // 
            this.cmbReturnStatus.Location = new System.Drawing.Point(63, 180);
            this.cmbReturnStatus.Name = "cmbReturnStatus";
            this.cmbReturnStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReturnStatus.Properties.Items.AddRange(new object[] {
            "全部",
            "已签回",
            "未签回"});
            this.cmbReturnStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReturnStatus.Size = new System.Drawing.Size(116, 21);
            this.cmbReturnStatus.TabIndex = 4;
            // 
            // cmbPrintStatus
            // 
            this.cmbPrintStatus.Location = new System.Drawing.Point(64, 208);
            this.cmbPrintStatus.Name = "cmbPrintStatus";
            this.cmbPrintStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrintStatus.Properties.Items.AddRange(new object[] {
            "全部",
            "已打印",
            "未打印"});
            this.cmbPrintStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrintStatus.Size = new System.Drawing.Size(115, 21);
            this.cmbPrintStatus.TabIndex = 4;
            // 
            // txtBillNo2
            // 
            this.txtBillNo2.Location = new System.Drawing.Point(64, 68);
            this.txtBillNo2.Name = "txtBillNo2";
            this.txtBillNo2.Size = new System.Drawing.Size(115, 21);
            this.txtBillNo2.TabIndex = 1;
            // 
            // cmbBillStatus
            // 
            this.cmbBillStatus.Location = new System.Drawing.Point(64, 152);
            this.cmbBillStatus.MenuManager = this.barManager1;
            this.cmbBillStatus.Name = "cmbBillStatus";
            this.cmbBillStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBillStatus.Properties.Items.AddRange(new object[] {
            "全部",
            "正常",
            "已作废"});
            this.cmbBillStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBillStatus.Size = new System.Drawing.Size(115, 21);
            this.cmbBillStatus.TabIndex = 4;
            // 
            // txtBillNo1
            // 
            this.txtBillNo1.Location = new System.Drawing.Point(64, 40);
            this.txtBillNo1.Name = "txtBillNo1";
            this.txtBillNo1.Size = new System.Drawing.Size(115, 21);
            this.txtBillNo1.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 211);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "打印状态";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 183);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "签回状态";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 155);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "单据状态";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(45, 71);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "到";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(9, 127);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "送货车号";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 99);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(44, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "业 务 员";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "送货单号";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "产品包含";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "515074.png");
            this.imageCollection1.Images.SetKeyName(1, "515090.png");
            this.imageCollection1.Images.SetKeyName(2, "cancel.png");
            this.imageCollection1.Images.SetKeyName(3, "close.png");
            this.imageCollection1.Images.SetKeyName(4, "delete.png");
            this.imageCollection1.Images.SetKeyName(5, "export.png");
            this.imageCollection1.Images.SetKeyName(6, "import.png");
            this.imageCollection1.Images.SetKeyName(7, "modify.png");
            this.imageCollection1.Images.SetKeyName(8, "new.png");
            this.imageCollection1.Images.SetKeyName(9, "preview.png");
            this.imageCollection1.Images.SetKeyName(10, "print.png");
            this.imageCollection1.Images.SetKeyName(11, "save.png");
            this.imageCollection1.Images.SetKeyName(12, "search.png");
            this.imageCollection1.Images.SetKeyName(13, "515031.png");
            this.imageCollection1.Images.SetKeyName(14, "cancel.png");
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "批量设置";
            this.barButtonItem4.Id = 48;
            this.barButtonItem4.ImageIndex = 0;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // btnToday
            // 
            this.btnToday.Caption = "今天";
            this.btnToday.Id = 54;
            this.btnToday.Name = "btnToday";
            this.btnToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // btnYesterday
            // 
            this.btnYesterday.Caption = "昨天";
            this.btnYesterday.Id = 55;
            this.btnYesterday.Name = "btnYesterday";
            this.btnYesterday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // btnThisWeek
            // 
            this.btnThisWeek.Caption = "本周";
            this.btnThisWeek.Id = 56;
            this.btnThisWeek.Name = "btnThisWeek";
            this.btnThisWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // btnLastWeek
            // 
            this.btnLastWeek.Caption = "上周";
            this.btnLastWeek.Id = 57;
            this.btnLastWeek.Name = "btnLastWeek";
            this.btnLastWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // btnThisMonth
            // 
            this.btnThisMonth.Caption = "本月";
            this.btnThisMonth.Id = 58;
            this.btnThisMonth.Name = "btnThisMonth";
            this.btnThisMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // btnLastMonth
            // 
            this.btnLastMonth.Caption = "上月";
            this.btnLastMonth.Id = 59;
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // btnYear
            // 
            this.btnYear.Caption = "本年度";
            this.btnYear.Id = 60;
            this.btnYear.Name = "btnYear";
            this.btnYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // btnAllDate
            // 
            this.btnAllDate.Caption = "全部时间";
            this.btnAllDate.Id = 61;
            this.btnAllDate.Name = "btnAllDate";
            this.btnAllDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // btnBeforeYesterday
            // 
            this.btnBeforeYesterday.Caption = "前天";
            this.btnBeforeYesterday.Id = 62;
            this.btnBeforeYesterday.Name = "btnBeforeYesterday";
            this.btnBeforeYesterday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToday_ItemClick);
            // 
            // tsbPrintList
            // 
            this.tsbPrintList.Caption = "打印列表";
            this.tsbPrintList.Id = 63;
            this.tsbPrintList.ImageIndex = 13;
            this.tsbPrintList.Name = "tsbPrintList";
            this.tsbPrintList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbPrintList_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 64;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.View = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // cmbPaymentStatus
            // 
            this.cmbPaymentStatus.Location = new System.Drawing.Point(376, 13);
            this.cmbPaymentStatus.Name = "cmbPaymentStatus";
            this.cmbPaymentStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaymentStatus.Properties.Items.AddRange(new object[] {
            "全部",
            "已结账",
            "未结账"});
            this.cmbPaymentStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPaymentStatus.Size = new System.Drawing.Size(115, 21);
            this.cmbPaymentStatus.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(321, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "是否结账";
            // 
            // customerDataTableBindingSource
            // 
            this.customerDataTableBindingSource.DataSource = typeof(DataEntity.DataCollect.CustomerDataTable);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "客户";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemPopupContainerEdit2;
            this.barEditItem2.Id = 3;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "送货客户";
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.LeftIndent = 10;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "barEditItem3";
            this.barEditItem3.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem3.Id = 7;
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem3.Width = 100;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem2.Caption = "开单时间";
            this.barStaticItem2.Id = 8;
            this.barStaticItem2.LeftIndent = 15;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem4
            // 
            this.barEditItem4.Caption = "barEditItem4";
            this.barEditItem4.Edit = this.repositoryItemDateEdit1;
            this.barEditItem4.Id = 9;
            this.barEditItem4.Name = "barEditItem4";
            this.barEditItem4.Width = 100;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem3.Caption = "到";
            this.barStaticItem3.Id = 10;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem5
            // 
            this.barEditItem5.Caption = "barEditItem5";
            this.barEditItem5.Edit = this.repositoryItemDateEdit2;
            this.barEditItem5.Id = 11;
            this.barEditItem5.Name = "barEditItem5";
            this.barEditItem5.Width = 100;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem4.Caption = "包含产品";
            this.barStaticItem4.Id = 12;
            this.barStaticItem4.LeftIndent = 10;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem6
            // 
            this.barEditItem6.Caption = "barEditItem6";
            this.barEditItem6.Edit = this.repositoryItemLookUpEdit2;
            this.barEditItem6.Id = 13;
            this.barEditItem6.Name = "barEditItem6";
            this.barEditItem6.Width = 100;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 14;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barEditItem7
            // 
            this.barEditItem7.Caption = "是否打印";
            this.barEditItem7.Edit = this.repositoryItemRadioGroup1;
            this.barEditItem7.Id = 15;
            this.barEditItem7.Name = "barEditItem7";
            // 
            // barEditItem8
            // 
            this.barEditItem8.Caption = "已打印";
            this.barEditItem8.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem8.Id = 16;
            this.barEditItem8.Name = "barEditItem8";
            this.barEditItem8.Width = 10;
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "已签回";
            this.barCheckItem1.Id = 17;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.delBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit3});
            this.gridControl1.Size = new System.Drawing.Size(914, 403);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // delBindingSource
            // 
            this.delBindingSource.DataSource = typeof(DataEntity.DataCollect.DeliveryDataTable);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillID,
            this.colBillNO,
            this.colBillStatus,
            this.colCustID,
            this.colCarID,
            this.colSalesManID,
            this.colAgreementNO,
            this.colNote,
            this.colPaymentMethodID,
            this.colDeliveryMehtodID,
            this.colCancelEmpID,
            this.colBillMakerEmpID,
            this.colBillReturnEmpID,
            this.colReceiveManEmpID,
            this.colDeliveryDate,
            this.colMakeBillDate,
            this.colReturnDate,
            this.colReceiveDate,
            this.colCancelDate,
            this.colEntirePreferential,
            this.colEntireAmount,
            this.colRealAmount,
            this.colUserID,
            this.colAutoID,
            this.colIsPrinted,
            this.colIsReturned,
            this.colIsOver,
            this.colDelType,
            this.colCustBool1,
            this.colCustBool2,
            this.colCustNumber1,
            this.colCustNumber2,
            this.colCustString1,
            this.colCustString2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // colBillID
            // 
            this.colBillID.FieldName = "BillID";
            this.colBillID.Name = "colBillID";
            this.colBillID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colBillNO
            // 
            this.colBillNO.Caption = "单号";
            this.colBillNO.FieldName = "BillNO";
            this.colBillNO.Name = "colBillNO";
            this.colBillNO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillNO.OptionsColumn.FixedWidth = true;
            this.colBillNO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BillNO", "总单数:{0:g}")});
            this.colBillNO.Visible = true;
            this.colBillNO.VisibleIndex = 1;
            this.colBillNO.Width = 117;
            // 
            // colBillStatus
            // 
            this.colBillStatus.Caption = "状态";
            this.colBillStatus.FieldName = "BillStatus";
            this.colBillStatus.Name = "colBillStatus";
            this.colBillStatus.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillStatus.OptionsColumn.FixedWidth = true;
            this.colBillStatus.Visible = true;
            this.colBillStatus.VisibleIndex = 4;
            this.colBillStatus.Width = 64;
            // 
            // colCustID
            // 
            this.colCustID.Caption = "客户名称";
            this.colCustID.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.colCustID.FieldName = "CustID";
            this.colCustID.Name = "colCustID";
            this.colCustID.OptionsColumn.AllowEdit = false;
            this.colCustID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCustID.OptionsColumn.FixedWidth = true;
            this.colCustID.Visible = true;
            this.colCustID.VisibleIndex = 0;
            this.colCustID.Width = 127;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustID", "Cust ID", 63, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustName", "Cust Name", 69, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.repositoryItemLookUpEdit3.DataSource = this.customerDataTableBindingSource;
            this.repositoryItemLookUpEdit3.DisplayMember = "CustName";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            this.repositoryItemLookUpEdit3.ValueMember = "CustID";
            // 
            // colCarID
            // 
            this.colCarID.Caption = "送货车号";
            this.colCarID.FieldName = "CarID";
            this.colCarID.Name = "colCarID";
            this.colCarID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSalesManID
            // 
            this.colSalesManID.Caption = "业务员";
            this.colSalesManID.FieldName = "SalesManID";
            this.colSalesManID.Name = "colSalesManID";
            this.colSalesManID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSalesManID.Width = 69;
            // 
            // colAgreementNO
            // 
            this.colAgreementNO.Caption = "合同编号";
            this.colAgreementNO.FieldName = "AgreementNO";
            this.colAgreementNO.Name = "colAgreementNO";
            this.colAgreementNO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAgreementNO.Width = 92;
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPaymentMethodID
            // 
            this.colPaymentMethodID.Caption = "付款方式";
            this.colPaymentMethodID.FieldName = "PaymentMethodID";
            this.colPaymentMethodID.Name = "colPaymentMethodID";
            this.colPaymentMethodID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPaymentMethodID.Width = 97;
            // 
            // colDeliveryMehtodID
            // 
            this.colDeliveryMehtodID.Caption = "送货方式";
            this.colDeliveryMehtodID.FieldName = "DeliveryMehtodID";
            this.colDeliveryMehtodID.Name = "colDeliveryMehtodID";
            this.colDeliveryMehtodID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDeliveryMehtodID.Width = 113;
            // 
            // colCancelEmpID
            // 
            this.colCancelEmpID.Caption = "作废人";
            this.colCancelEmpID.FieldName = "CancelEmpID";
            this.colCancelEmpID.Name = "colCancelEmpID";
            this.colCancelEmpID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCancelEmpID.Width = 88;
            // 
            // colBillMakerEmpID
            // 
            this.colBillMakerEmpID.Caption = "制单人";
            this.colBillMakerEmpID.FieldName = "BillMakerEmpID";
            this.colBillMakerEmpID.Name = "colBillMakerEmpID";
            this.colBillMakerEmpID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillMakerEmpID.Width = 102;
            // 
            // colBillReturnEmpID
            // 
            this.colBillReturnEmpID.Caption = "签回人";
            this.colBillReturnEmpID.FieldName = "BillReturnEmpID";
            this.colBillReturnEmpID.Name = "colBillReturnEmpID";
            this.colBillReturnEmpID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillReturnEmpID.Width = 107;
            // 
            // colReceiveManEmpID
            // 
            this.colReceiveManEmpID.Caption = "过账人";
            this.colReceiveManEmpID.FieldName = "ReceiveManEmpID";
            this.colReceiveManEmpID.Name = "colReceiveManEmpID";
            this.colReceiveManEmpID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colReceiveManEmpID.Width = 121;
            // 
            // colDeliveryDate
            // 
            this.colDeliveryDate.Caption = "送货时间";
            this.colDeliveryDate.DisplayFormat.FormatString = "d";
            this.colDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDeliveryDate.FieldName = "DeliveryDate";
            this.colDeliveryDate.Name = "colDeliveryDate";
            this.colDeliveryDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDeliveryDate.Visible = true;
            this.colDeliveryDate.VisibleIndex = 3;
            this.colDeliveryDate.Width = 78;
            // 
            // colMakeBillDate
            // 
            this.colMakeBillDate.Caption = "制单时间";
            this.colMakeBillDate.FieldName = "MakeBillDate";
            this.colMakeBillDate.Name = "colMakeBillDate";
            this.colMakeBillDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMakeBillDate.Width = 84;
            // 
            // colReturnDate
            // 
            this.colReturnDate.Caption = "签回时间";
            this.colReturnDate.FieldName = "ReturnDate";
            this.colReturnDate.Name = "colReturnDate";
            this.colReturnDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colReturnDate.Width = 76;
            // 
            // colReceiveDate
            // 
            this.colReceiveDate.Caption = "过账时间";
            this.colReceiveDate.FieldName = "ReceiveDate";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colReceiveDate.Width = 81;
            // 
            // colCancelDate
            // 
            this.colCancelDate.Caption = "作废时间";
            this.colCancelDate.FieldName = "CancelDate";
            this.colCancelDate.Name = "colCancelDate";
            this.colCancelDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colEntirePreferential
            // 
            this.colEntirePreferential.Caption = "优惠额";
            this.colEntirePreferential.DisplayFormat.FormatString = "c2";
            this.colEntirePreferential.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEntirePreferential.FieldName = "EntirePreferential";
            this.colEntirePreferential.Name = "colEntirePreferential";
            this.colEntirePreferential.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colEntirePreferential.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EntirePreferential", "合计:{0:c2}")});
            this.colEntirePreferential.Width = 65;
            // 
            // colEntireAmount
            // 
            this.colEntireAmount.Caption = "金额";
            this.colEntireAmount.DisplayFormat.FormatString = "c2";
            this.colEntireAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEntireAmount.FieldName = "EntireAmount";
            this.colEntireAmount.Name = "colEntireAmount";
            this.colEntireAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colEntireAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EntireAmount", "合计:{0:c2}")});
            this.colEntireAmount.Visible = true;
            this.colEntireAmount.VisibleIndex = 2;
            this.colEntireAmount.Width = 103;
            // 
            // colRealAmount
            // 
            this.colRealAmount.Caption = "已付";
            this.colRealAmount.DisplayFormat.FormatString = "c2";
            this.colRealAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealAmount.FieldName = "RealAmount";
            this.colRealAmount.Name = "colRealAmount";
            this.colRealAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRealAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealAmount", "合计:{0:c2}")});
            this.colRealAmount.Width = 93;
            // 
            // colUserID
            // 
            this.colUserID.Caption = "操作员";
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            this.colUserID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colAutoID
            // 
            this.colAutoID.FieldName = "AutoID";
            this.colAutoID.Name = "colAutoID";
            this.colAutoID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colIsPrinted
            // 
            this.colIsPrinted.Caption = "是否已打印";
            this.colIsPrinted.FieldName = "IsPrinted";
            this.colIsPrinted.Name = "colIsPrinted";
            this.colIsPrinted.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIsPrinted.Visible = true;
            this.colIsPrinted.VisibleIndex = 6;
            this.colIsPrinted.Width = 58;
            // 
            // colIsReturned
            // 
            this.colIsReturned.Caption = "是否签回";
            this.colIsReturned.FieldName = "IsReturned";
            this.colIsReturned.Name = "colIsReturned";
            this.colIsReturned.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIsReturned.OptionsColumn.FixedWidth = true;
            this.colIsReturned.Visible = true;
            this.colIsReturned.VisibleIndex = 5;
            this.colIsReturned.Width = 60;
            // 
            // colIsOver
            // 
            this.colIsOver.Caption = "是否过账";
            this.colIsOver.FieldName = "IsOver";
            this.colIsOver.Name = "colIsOver";
            this.colIsOver.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIsOver.Visible = true;
            this.colIsOver.VisibleIndex = 7;
            // 
            // colDelType
            // 
            this.colDelType.Caption = "单据类型";
            this.colDelType.FieldName = "DelType";
            this.colDelType.Name = "colDelType";
            this.colDelType.Visible = true;
            this.colDelType.VisibleIndex = 8;
            // 
            // colCustBool1
            // 
            this.colCustBool1.Caption = "自定义是否1";
            this.colCustBool1.FieldName = "CustBool1";
            this.colCustBool1.Name = "colCustBool1";
            // 
            // colCustBool2
            // 
            this.colCustBool2.Caption = "自定义是否2";
            this.colCustBool2.FieldName = "CustBool2";
            this.colCustBool2.Name = "colCustBool2";
            // 
            // colCustNumber1
            // 
            this.colCustNumber1.Caption = "自定义数字1";
            this.colCustNumber1.FieldName = "CustNumber1";
            this.colCustNumber1.Name = "colCustNumber1";
            // 
            // colCustNumber2
            // 
            this.colCustNumber2.Caption = "自定义数字2";
            this.colCustNumber2.FieldName = "CustNumber2";
            this.colCustNumber2.Name = "colCustNumber2";
            // 
            // colCustString1
            // 
            this.colCustString1.Caption = "自定义文本1";
            this.colCustString1.FieldName = "CustString1";
            this.colCustString1.Name = "colCustString1";
            // 
            // colCustString2
            // 
            this.colCustString2.Caption = "自定义文本2";
            this.colCustString2.FieldName = "CustString2";
            this.colCustString2.Name = "colCustString2";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLook,
            this.tsmAdd,
            this.tsmModify,
            this.tsmDelete,
            this.toolStripSeparator1,
            this.tsmReturned,
            this.tsmPrinted,
            this.tsmOver,
            this.tsmCanceled,
            this.toolStripSeparator3,
            this.tsmExport,
            this.toolStripSeparator2,
            this.tsmPrint,
            this.tsmPrintList});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 264);
            // 
            // tsmLook
            // 
            this.tsmLook.Image = global::MILELIA.Properties.Resources.preview;
            this.tsmLook.Name = "tsmLook";
            this.tsmLook.Size = new System.Drawing.Size(136, 22);
            this.tsmLook.Text = "查看";
            this.tsmLook.Click += new System.EventHandler(this.tsmLook_Click);
            // 
            // tsmAdd
            // 
            this.tsmAdd.Image = global::MILELIA.Properties.Resources._new;
            this.tsmAdd.Name = "tsmAdd";
            this.tsmAdd.Size = new System.Drawing.Size(136, 22);
            this.tsmAdd.Text = "开单";
            this.tsmAdd.Click += new System.EventHandler(this.tsmAdd_Click);
            // 
            // tsmModify
            // 
            this.tsmModify.Image = global::MILELIA.Properties.Resources.modify;
            this.tsmModify.Name = "tsmModify";
            this.tsmModify.Size = new System.Drawing.Size(136, 22);
            this.tsmModify.Text = "修改";
            this.tsmModify.Click += new System.EventHandler(this.tsmModify_Click);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Image = global::MILELIA.Properties.Resources.delete;
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(136, 22);
            this.tsmDelete.Text = "删除";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // tsmReturned
            // 
            this.tsmReturned.Image = global::MILELIA.Properties.Resources._512114;
            this.tsmReturned.Name = "tsmReturned";
            this.tsmReturned.Size = new System.Drawing.Size(136, 22);
            this.tsmReturned.Text = "设为已签回";
            this.tsmReturned.Click += new System.EventHandler(this.tsmReturned_Click);
            // 
            // tsmPrinted
            // 
            this.tsmPrinted.Image = global::MILELIA.Properties.Resources._515022;
            this.tsmPrinted.Name = "tsmPrinted";
            this.tsmPrinted.Size = new System.Drawing.Size(136, 22);
            this.tsmPrinted.Text = "设为已打印";
            this.tsmPrinted.Click += new System.EventHandler(this.tsmPrinted_Click);
            // 
            // tsmOver
            // 
            this.tsmOver.Image = global::MILELIA.Properties.Resources._515093;
            this.tsmOver.Name = "tsmOver";
            this.tsmOver.Size = new System.Drawing.Size(136, 22);
            this.tsmOver.Text = "设为已过账";
            this.tsmOver.Click += new System.EventHandler(this.tsmOver_Click);
            // 
            // tsmCanceled
            // 
            this.tsmCanceled.Image = global::MILELIA.Properties.Resources._514932;
            this.tsmCanceled.Name = "tsmCanceled";
            this.tsmCanceled.Size = new System.Drawing.Size(136, 22);
            this.tsmCanceled.Text = "作废单据";
            this.tsmCanceled.Click += new System.EventHandler(this.tsmCanceled_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(133, 6);
            // 
            // tsmExport
            // 
            this.tsmExport.Image = global::MILELIA.Properties.Resources.import;
            this.tsmExport.Name = "tsmExport";
            this.tsmExport.Size = new System.Drawing.Size(136, 22);
            this.tsmExport.Text = "导出EXCEL";
            this.tsmExport.Click += new System.EventHandler(this.tsmExport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // tsmPrint
            // 
            this.tsmPrint.Image = global::MILELIA.Properties.Resources.print;
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Size = new System.Drawing.Size(136, 22);
            this.tsmPrint.Text = "打印单据";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            // 
            // tsmPrintList
            // 
            this.tsmPrintList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBaseStyle,
            this.tsmProfession,
            this.tsmProfessionByCust});
            this.tsmPrintList.Name = "tsmPrintList";
            this.tsmPrintList.Size = new System.Drawing.Size(136, 22);
            this.tsmPrintList.Text = "打印列表";
            // 
            // tsmBaseStyle
            // 
            this.tsmBaseStyle.Name = "tsmBaseStyle";
            this.tsmBaseStyle.Size = new System.Drawing.Size(196, 22);
            this.tsmBaseStyle.Text = "基本型";
            this.tsmBaseStyle.Click += new System.EventHandler(this.tsmBaseStyle_Click);
            // 
            // tsmProfession
            // 
            this.tsmProfession.Name = "tsmProfession";
            this.tsmProfession.Size = new System.Drawing.Size(196, 22);
            this.tsmProfession.Text = "专业型";
            this.tsmProfession.Click += new System.EventHandler(this.tsmProfession_Click);
            // 
            // tsmProfessionByCust
            // 
            this.tsmProfessionByCust.Name = "tsmProfessionByCust";
            this.tsmProfessionByCust.Size = new System.Drawing.Size(196, 22);
            this.tsmProfessionByCust.Text = "专业型（按客户分页）";
            this.tsmProfessionByCust.Click += new System.EventHandler(this.tsmProfessionByCust_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(20, 37);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.lkCustName2);
            this.splitContainerControl1.Panel1.Controls.Add(this.dropDownButton1);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.cmbPaymentStatus);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl8);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(914, 452);
            this.splitContainerControl1.SplitterPosition = 44;
            this.splitContainerControl1.TabIndex = 11;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // lkCustName2
            // 
            this.lkCustName2.Location = new System.Drawing.Point(49, 12);
            this.lkCustName2.MenuManager = this.barManager1;
            this.lkCustName2.Name = "lkCustName2";
            this.lkCustName2.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lkCustName2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkCustName2.Properties.DataSource = this.customerDataTableBindingSource;
            this.lkCustName2.Properties.DisplayMember = "CustName";
            this.lkCustName2.Properties.ImmediatePopup = true;
            this.lkCustName2.Properties.NullText = "全部客户";
            this.lkCustName2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkCustName2.Properties.ValueMember = "CustID";
            this.lkCustName2.Properties.View = this.gridLookUpEdit1View;
            this.lkCustName2.Size = new System.Drawing.Size(148, 21);
            this.lkCustName2.TabIndex = 13;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustID1,
            this.colCustNO,
            this.colCustName,
            this.colCustAddress,
            this.colCustLinkMan,
            this.colCustPhone,
            this.colCustMobile,
            this.colCustABC});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCustID1
            // 
            this.colCustID1.FieldName = "CustID";
            this.colCustID1.Name = "colCustID1";
            // 
            // colCustNO
            // 
            this.colCustNO.Caption = "编号";
            this.colCustNO.FieldName = "CustNO";
            this.colCustNO.Name = "colCustNO";
            this.colCustNO.Visible = true;
            this.colCustNO.VisibleIndex = 2;
            // 
            // colCustName
            // 
            this.colCustName.Caption = "客户名称";
            this.colCustName.FieldName = "CustName";
            this.colCustName.Name = "colCustName";
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 0;
            // 
            // colCustAddress
            // 
            this.colCustAddress.Caption = "地址";
            this.colCustAddress.FieldName = "CustAddress";
            this.colCustAddress.Name = "colCustAddress";
            this.colCustAddress.Visible = true;
            this.colCustAddress.VisibleIndex = 3;
            // 
            // colCustLinkMan
            // 
            this.colCustLinkMan.Caption = "联系人";
            this.colCustLinkMan.FieldName = "CustLinkMan";
            this.colCustLinkMan.Name = "colCustLinkMan";
            this.colCustLinkMan.Visible = true;
            this.colCustLinkMan.VisibleIndex = 4;
            // 
            // colCustPhone
            // 
            this.colCustPhone.Caption = "电话";
            this.colCustPhone.FieldName = "CustPhone";
            this.colCustPhone.Name = "colCustPhone";
            this.colCustPhone.Visible = true;
            this.colCustPhone.VisibleIndex = 5;
            // 
            // colCustMobile
            // 
            this.colCustMobile.Caption = "手机";
            this.colCustMobile.FieldName = "CustMobile";
            this.colCustMobile.Name = "colCustMobile";
            this.colCustMobile.Visible = true;
            this.colCustMobile.VisibleIndex = 6;
            // 
            // colCustABC
            // 
            this.colCustABC.Caption = "助记码";
            this.colCustABC.FieldName = "CustABC";
            this.colCustABC.Name = "colCustABC";
            this.colCustABC.Visible = true;
            this.colCustABC.VisibleIndex = 1;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownControl = this.popupMenu1;
            this.dropDownButton1.Location = new System.Drawing.Point(203, 11);
            this.dropDownButton1.MenuManager = this.barManager1;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(106, 23);
            this.dropDownButton1.TabIndex = 12;
            this.dropDownButton1.Text = "本月";
            this.dropDownButton1.Click += new System.EventHandler(this.dropDownButton1_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnToday),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYesterday),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBeforeYesterday),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnThisWeek, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLastWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnThisMonth, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLastMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAllDate, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // DelListFrmOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 512);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DelListFrmOld";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "送货单列表";
            this.Load += new System.EventHandler(this.DelListFrm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DelListFrmOld_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkProdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelCarNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkCustName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container handed to the bar and dock managers, binding sources, image collection and
        /// menus. Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarEditItem barEditItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Auto-hide panel holding the product, bill number, salesman, car and status filters, plus
        /// the search and reset buttons.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtBillNo2;
        private DevExpress.XtraEditors.TextEdit txtBillNo1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Items are all, normal and canceled. GetFilter reads SelectedIndex, so the item order is
        /// part of the filter logic.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbBillStatus;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Items are all, settled and unsettled, mapped by index to IsOver in GetFilter. A change
        /// refilters the list at once through the handler attached in LoadSetting.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbPaymentStatus;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintStatus;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReturnStatus;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Bound in LoadSetting to an employee table whose first row is the all entry with id
        /// Guid.Empty.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbSalesMan;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        /// <summary>
        /// Bound in LoadSetting to car-number base-info rows, with a Guid.Empty all entry first.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbDelCarNo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Main view of the list. Cell editing is off, and bills change only through the action
        /// handlers and their DelBLL calls.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNO;
        private DevExpress.XtraGrid.Columns.GridColumn colBillStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCustID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colCarID;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesManID;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNO;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethodID;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryMehtodID;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelEmpID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillMakerEmpID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillReturnEmpID;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveManEmpID;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMakeBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEntirePreferential;
        private DevExpress.XtraGrid.Columns.GridColumn colEntireAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRealAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrinted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReturned;
        /// <summary>
        /// Binds gridControl1 to the delivery table. Its Filter holds the current list selection,
        /// and its Sort, set in LoadSetting, orders by delivery date, newest first. The batch
        /// actions and PreviewList work on its visible rows.
        /// </summary>
        private System.Windows.Forms.BindingSource delBindingSource;
        /// <summary>
        /// Shared by lkCustName2, the grid's customer column and PreviewList. It holds the
        /// placeholder customer row at index 0.
        /// </summary>
        private System.Windows.Forms.BindingSource customerDataTableBindingSource;
        private DevExpress.XtraBars.BarButtonItem tsbModify;
        private DevExpress.XtraBars.BarButtonItem tsbExport;
        private DevExpress.XtraBars.BarButtonItem tsbPreview;
        private DevExpress.XtraBars.BarButtonItem tsbPrint;
        private DevExpress.XtraBars.BarButtonItem tsbAdd;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem tsbDelete;
        /// <summary>
        /// Opened by gridView1_PopupMenuShowing after its items have been set up for the clicked
        /// row.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmLook;
        private System.Windows.Forms.ToolStripMenuItem tsmAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmModify;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Its caption, set on each right-click, decides which sign-back action tsmReturned_Click
        /// runs.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmReturned;
        /// <summary>
        /// Its caption picks the printed state that tsmPrinted_Click stores, and its Enabled
        /// follows the print item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmPrinted;
        private System.Windows.Forms.ToolStripMenuItem tsmCanceled;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private DevExpress.XtraBars.BarSubItem tsbBillState;
        private DevExpress.XtraBars.BarButtonItem tsbReturn;
        private DevExpress.XtraBars.BarButtonItem tsbNoReturn;
        private DevExpress.XtraBars.BarButtonItem tsbOver;
        private DevExpress.XtraBars.BarButtonItem tsbCanceled;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOver;
        private System.Windows.Forms.ToolStripMenuItem tsmOver;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem tsbBatchReturn;
        private DevExpress.XtraBars.BarButtonItem tsbBatchNoReturn;
        private DevExpress.XtraBars.BarButtonItem tsbBatchOver;
        private DevExpress.XtraBars.BarButtonItem tsbBatchCanceled;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        /// <summary>
        /// Data source of lkProdName, holding the placeholder product row at index 0.
        /// </summary>
        private System.Windows.Forms.BindingSource prodBindingSource;
        private DevExpress.XtraEditors.LookUpEdit lkProdName;
        private DevExpress.XtraEditors.SimpleButton btnCancelFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colDelType;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Its Text holds the chosen date period that GetFilter reads.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        /// <summary>
        /// Lists the nine date buttons, which all share btnToday_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnToday;
        private DevExpress.XtraBars.BarButtonItem btnYesterday;
        private DevExpress.XtraBars.BarButtonItem btnBeforeYesterday;
        private DevExpress.XtraBars.BarButtonItem btnThisWeek;
        private DevExpress.XtraBars.BarButtonItem btnLastWeek;
        private DevExpress.XtraBars.BarButtonItem btnThisMonth;
        private DevExpress.XtraBars.BarButtonItem btnLastMonth;
        private DevExpress.XtraBars.BarButtonItem btnYear;
        private DevExpress.XtraBars.BarButtonItem btnAllDate;
        /// <summary>
        /// Customer lookup. Selecting the placeholder row means every customer.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lkCustName2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCustID1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustNO;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colCustLinkMan;
        private DevExpress.XtraGrid.Columns.GridColumn colCustPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCustMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colCustABC;
        private DevExpress.XtraBars.BarButtonItem tsbPrintList;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintList;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem tsbBaseStyle;
        private DevExpress.XtraBars.BarButtonItem tsbProfession;
        private DevExpress.XtraBars.BarButtonItem tsbProfessionByCust;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private System.Windows.Forms.ToolStripMenuItem tsmBaseStyle;
        private System.Windows.Forms.ToolStripMenuItem tsmProfession;
        private System.Windows.Forms.ToolStripMenuItem tsmProfessionByCust;
        private DevExpress.XtraGrid.Columns.GridColumn colCustBool1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustBool2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustString1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustString2;
        private DevExpress.XtraBars.BarButtonItem tsbShowHideItem;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
    }
}
