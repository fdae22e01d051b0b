/*
 * Helpers for the delivery form's detail grid (gridView1) and its header labels. ExistsProd finds
 * a product row whose name, spec, colour, pack, unit and materials all match a product after one
 * of those attributes is changed. EditorClosed moves grid focus after a popup closes, as chosen by
 * delConfig.DefaultCursor. The label Format handlers turn bound values into display text.
 * ValidateRow checks every visible detail row against the document type in delType and can then
 * delete rows with no product. FilterLookupEx and SetFilterField give lookup popups a substring
 * search over several fields, and InitColumns adds the product lookup's columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DataEntity;
using BusinessLogicLayer;
using static DataEntity.DataCollect;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Filtering;
using System.Reflection;
using MILELIA.Common;

namespace MILELIA.subForm
{
    public partial class DeliveryFrmEx : TemplateFrm
    {
        /// <summary>
        /// Returns the first product in prod's table that matches prod on name, spec, colour, pack,
        /// unit and materials, after propertyName's new value is applied to one of those
        /// attributes. Returns null if no row matches. For some other properties, such as Barcode
        /// or the CustField columns, the new value is written onto the matched existing row.
        /// Example: prod has colour A and the user picks colour B. The candidate then carries B,
        /// and a row with the same other attributes and colour B is returned if one exists.
        /// </summary>
        private DataEntity.DataCollect.ProductRow ExistsProd(DataEntity.DataCollect.ProductRow prod, object propertyValue, string propertyName)
        {
            // NewProductRow creates a detached row that is not added to the table, so the
            // candidate can hold the edited value while the table itself stays unchanged.
            ProductDataTable table = prod.Table as ProductDataTable;
            ProductRow candidate = table.NewProductRow();
            // Copies prod's values through a separate array so that changes to the candidate do
            // not touch prod.
            object[] arr = new object[prod.ItemArray.Length];
            prod.ItemArray.CopyTo(arr, 0);
            candidate.ItemArray = arr;
            // Only these five attributes change the candidate, and with it the row the search
            // looks for. null and DBNull both clear the attribute, so the search then asks for IS
            // NULL.
            if (propertyName == "ProdPack")
                if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                    candidate.SetProdPackNull();
                else candidate.ProdPack = (Guid)propertyValue;
            else if (propertyName == "ProdUnit")
                if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                    candidate.SetProdUnitNull();
                else candidate.ProdUnit = (Guid)propertyValue;
            else if (propertyName == "ProdColor")
                if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                    candidate.SetProdColorNull();
                else candidate.ProdColor = (Guid)propertyValue;
            else if (propertyName == "ProdMaterials")
                if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                    candidate.SetProdMaterialsNull();
                else candidate.ProdMaterials = (Guid)propertyValue;
            else if (propertyName == "ProdSpec")
                if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                    candidate.SetProdSpecNull();
                else candidate.ProdSpec = propertyValue.ToString();
            // Builds a DataTable.Select expression that covers all six attributes. A null
            // attribute must also be null in the match.
            string filter = "";
            if (!candidate.IsProdNameNull())
                filter += "ProdName = '" + candidate.ProdName.Replace("'", "''") + "'";
            else filter += "ProdName IS NULL";
            if (!candidate.IsProdSpecNull())
                if (filter != "")
                    filter += " AND ProdSpec = '" + candidate.ProdSpec.Replace("'", "''") + "'";
                else
                    filter += " ProdSpec = '" + candidate.ProdSpec.Replace("'", "''") + "'";
            else if (filter != "")
                filter += " AND ProdSpec IS NULL";
            else filter += " ProdSpec IS NULL";
            // Guid columns are compared through CONVERT(..., 'System.Guid') so that the literal
            // string is turned into a Guid before the equality test.
            if (!candidate.IsProdColorNull())
                if (filter != "")
                    filter += " AND ProdColor = CONVERT('" + candidate.ProdColor.ToString() + "' , 'System.Guid')";
                else
                    filter += " ProdColor = CONVERT('" + candidate.ProdColor.ToString() + "' , 'System.Guid')";
            else if (filter != "")
                filter += " AND ProdColor IS NULL";
            else filter += " ProdColor IS NULL";
            if (!candidate.IsProdPackNull())
                if (filter != "")
                    filter += " AND ProdPack = CONVERT('" + candidate.ProdPack.ToString() + "' , 'System.Guid')";
                else
                    filter += " ProdPack = CONVERT('" + candidate.ProdPack.ToString() + "' , 'System.Guid')";
            else if (filter != "")
                filter += " AND ProdPack IS NULL";
            else filter += " ProdPack IS NULL";
            if (!candidate.IsProdUnitNull())
                if (filter != "")
                    filter += " AND ProdUnit = CONVERT('" + candidate.ProdUnit.ToString() + "' , 'System.Guid')";
                else
                    filter += " ProdUnit = CONVERT('" + candidate.ProdUnit.ToString() + "' , 'System.Guid')";
            else if (filter != "")
                filter += " AND ProdUnit IS NULL";
            else filter += " ProdUnit IS NULL";
            if (!candidate.IsProdMaterialsNull())
                if (filter != "")
                    filter += " AND ProdMaterials = CONVERT('" + candidate.ProdMaterials.ToString() + "' , 'System.Guid')";
                else
                    filter += " ProdMaterials = CONVERT('" + candidate.ProdMaterials.ToString() + "' , 'System.Guid')";
            else if (filter != "")
                filter += " AND ProdMaterials IS NULL";
            else filter += " ProdMaterials IS NULL";
            // If several rows match, only the first row returned by Select is used.
            DataRow[] foundRows = table.Select(filter);
            if (foundRows != null && foundRows.Length > 0)
            {
                ProductRow match = foundRows[0] as ProductRow;
                // These properties are written onto the matched table row, not onto the candidate.
                // A caller that changes them gets back a row that already holds the new value.
                if (propertyName == "Barcode")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetBarcodeNull();
                    else match.Barcode = propertyValue.ToString();
                else if (propertyName == "CustField1")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetCustField1Null();
                    else match.CustField1 = propertyValue.ToString();
                else if (propertyName == "CustField2")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetCustField2Null();
                    else match.CustField2 = propertyValue.ToString();
                else if (propertyName == "CustField3")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetCustField3Null();
                    else match.CustField3 = propertyValue.ToString();
                else if (propertyName == "CustField4")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetCustField4Null();
                    else match.CustField4 = propertyValue.ToString();
                else if (propertyName == "CustField5")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetCustField5Null();
                    else match.CustField5 = propertyValue.ToString();
                else if (propertyName == "CustField6")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetCustField6Null();
                    else match.CustField6 = propertyValue.ToString();
                else if (propertyName == "Note")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetNoteNull();
                    else match.Note = propertyValue.ToString();
                else if (propertyName == "ProdImgNO")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetProdImgNONull();
                    else match.ProdImgNO = propertyValue.ToString();
                else if (propertyName == "ProdTypeID")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetProdTypeIDNull();
                    else match.ProdTypeID = (Guid)propertyValue;
                else if (propertyName == "ProdWareHouseID")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetProdWareHouseIDNull();
                    else match.ProdWareHouseID = (Guid)propertyValue;
                else if (propertyName == "ProdWeight")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetProdWeightNull();
                    else
                    {
                        // If the text does not parse as a float, the exception is swallowed and
                        // the match keeps its previous weight.
                        try
                        {
                            match.ProdWeight = float.Parse(propertyValue.ToString());
                        }
                        catch
                        {
                        }
                    }
                else if (propertyName == "SupplierID")
                    if (propertyValue == null || DBNull.Value.Equals(propertyValue))
                        match.SetSupplierIDNull();
                    else match.SupplierID = (Guid)propertyValue;
                return match;
            }
            return null;
        }

        private void ProdValueChanged(object sender)
        {
            
        }

        /// <summary>
        /// Runs when a grid editor popup closes. Focus moves only when the popup closed normally,
        /// so a cancelled popup leaves the cursor where it is.
        /// </summary>
        private void EditorClosed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal)
            {
                // Mode 0 moves to the next visible column to the right, on the same row, whose
                // cell is still empty. If every later cell has a value, focus stays put.
                if (delConfig.DefaultCursor == 0)
                {
                    int rowHndl = gridView1.FocusedRowHandle;
                    int columnCount = gridView1.VisibleColumns.Count;
                    // The scan starts one position past the focused column's visible index, so the
                    // current column is never chosen again.
                    for (int i = gridView1.FocusedColumn.VisibleIndex + 1; i < columnCount; i++)
                    {
                        object cellValue = gridView1.GetRowCellValue(rowHndl, gridView1.VisibleColumns[i]);
                        if (cellValue == null || cellValue == DBNull.Value)
                        {
                            gridView1.FocusedColumn = gridView1.VisibleColumns[i];
                            break;
                        }
                    }
                }
                else if (delConfig.DefaultCursor == 8)
                {
                    // Every other mode jumps to one fixed column, but only if that column is
                    // visible. A hidden target leaves focus unchanged.
                    if (this.colAmount.Visible) gridView1.FocusedColumn = this.colAmount;
                }
                else if (delConfig.DefaultCursor == 5)
                {
                    if (this.colProdColor.Visible) gridView1.FocusedColumn = this.colProdColor;
                }
                else if (delConfig.DefaultCursor == 9)
                {
                    if (this.colDiscount.Visible) gridView1.FocusedColumn = this.colDiscount;
                }
                else if (delConfig.DefaultCursor == 7)
                {
                    if (this.colProdMaterials.Visible) gridView1.FocusedColumn = this.colProdMaterials;
                }
                else if (delConfig.DefaultCursor == 6)
                {
                    if (this.colProdPack.Visible) gridView1.FocusedColumn = this.colProdPack;
                }
                else if (delConfig.DefaultCursor == 1)
                {
                    if (this.colQuantity.Visible) gridView1.FocusedColumn = this.colQuantity;
                }
                else if (delConfig.DefaultCursor == 3)
                {
                    if (this.colProdSpec.Visible) gridView1.FocusedColumn = this.colProdSpec;
                }
                else if (delConfig.DefaultCursor == 2)
                {
                    if (this.colProdUnit.Visible) gridView1.FocusedColumn = this.colProdUnit;
                }
                else if (delConfig.DefaultCursor == 4)
                {
                    if (this.colUnitPrice.Visible) gridView1.FocusedColumn = this.colUnitPrice;
                }
                else if (delConfig.DefaultCursor == 11)
                {
                    if (this.colLength.Visible) gridView1.FocusedColumn = this.colLength;
                }
                else if (delConfig.DefaultCursor == 10)
                {
                    if (this.colWeight.Visible) gridView1.FocusedColumn = this.colWeight;
                }
                else if (delConfig.DefaultCursor == 12)
                    if (this.colUnitWeight.Visible) gridView1.FocusedColumn = this.colUnitWeight;
            }
        }

        /// <summary>
        /// Shows the signed-back flag as text: "已签回" when the value is true, and "未签回" when it is
        /// false, null or DBNull. Other target types are left alone.
        /// </summary>
        private void labReturned_Format(object sender, System.Windows.Forms.ConvertEventArgs e)
        {
            if (e.DesiredType != typeof(string)) return;
            if (e.Value != null && !DBNull.Value.Equals(e.Value) && (bool)e.Value)
                e.Value = "已签回";
            else e.Value = "未签回";
        }

        /// <summary>
        /// Works out the payment status from the current Delivery row behind the binding, not from
        /// e.Value. Null amounts count as 0, and paid equals preferential plus real amount.
        /// Example: entire 100, real 60, preferential 10 gives paid 70, which shows "部分收款". Real 90
        /// with preferential 10 gives "已结清".
        /// </summary>
        private void labPaymentStatus_Format(object sender, System.Windows.Forms.ConvertEventArgs e)
        {
            DeliveryRow curRow = (((sender as System.Windows.Forms.Binding).DataSource as BindingSource).Current as System.Data.DataRowView).Row as DeliveryRow;
            decimal entireAmount = curRow.IsEntireAmountNull() ? 0M : curRow.EntireAmount;
            decimal realAmount = curRow.IsRealAmountNull() ? 0M : curRow.RealAmount;
            decimal entirePreferential = curRow.IsEntirePreferentialNull() ? 0M : curRow.EntirePreferential;
            decimal paidAmount = entirePreferential + realAmount;
            // If paid exceeds the entire amount, or the entire amount is 0 while something was
            // paid, no branch matches and e.Value is left unchanged.
            if (paidAmount > 0M && paidAmount < entireAmount)
                e.Value = "部分收款";
            else if (realAmount + entirePreferential == entireAmount && entireAmount > 0M)
                e.Value = "已结清";
            else if (paidAmount == 0M)
                e.Value = "未收款";
        }
        /// <summary>
        /// Turns the bound employee Guid into a name through EmpBLL, and shows an empty string when
        /// the value is null or DBNull.
        /// </summary>
        private void labMakeBillMan_Format(object sender, System.Windows.Forms.ConvertEventArgs e)
        {
            if (e.DesiredType != typeof(string)) return;
            if (e.Value != null && ! DBNull.Value.Equals(e.Value))
            {
                e.Value = BusinessLogicLayer.BllManager.EmpBLL.GetEmpNameByID((Guid)e.Value);
            }
            else e.Value = "";
        }

        /// <summary>
        /// Checks the visible detail rows in grid order and stops at the first bad row. It focuses
        /// that row, records the message and field in errMsg, and returns false. When every row
        /// passes and delEmptyRow is set, rows with no product are deleted before it returns true.
        /// </summary>
        private bool ValidateRow(ValidateOperResult errMsg, bool delEmptyRow)
        {
            // Commits the cell being edited, so the checks below see its value.
            gridView1.UpdateCurrentRow();
            int rowStart = 0;
            int rowCount = gridView1.RowCount;
            if (rowCount > 0)
            {
                for (int i = rowStart; i < rowCount; i++)
                {
                    // Loop indexes are visible positions, so each one is turned into a row handle
                    // before the row is read.
                    int rowHandle = gridView1.GetVisibleRowHandle(i);
                    DataRowView currRowDetailView = (DataRowView)gridView1.GetRow(rowHandle);
                    DeliveryDetailRow drow = (currRowDetailView.Row as DeliveryDetailRow);
                    if (drow.IsProdIDNull())
                    {
                        // A row with no product passes if it is blank. It fails only if a
                        // quantity, price, amount or weight was already entered.
                        if (!drow.IsQuantityNull() || !drow.IsUnitPriceNull() || !drow.IsAmountNull() || !drow.IsWeightNull())
                        {
                            gridControl1.Focus();
                            gridView1.FocusedRowHandle = rowHandle;
                            gridView1.FocusedColumn = this.colProdID;
                            errMsg.AddRecord(drow, "产品名称不能为空", "ProdID");
                            return false;
                        }
                    }
                    else
                    {
                        // A row with a product must have a computed Amount. Focus goes to the
                        // Amount column only when delConfig shows amounts.
                        if (drow.IsAmountNull())
                        {
                            XtraMessageBox.Show("未能正确计算货款，请将信息填写完整！");
                            gridControl1.Focus();
                            gridView1.FocusedRowHandle = rowHandle;
                            if (delConfig.DispalyAmount)
                                gridView1.FocusedColumn = colAmount;
                            errMsg.AddRecord(drow, "金额不正确", "Amount");
                            return false;
                        }
                        // The sign check uses Amount, even though the message asks about quantity.
                        // A return document rejects positive amounts and a delivery document
                        // rejects negative ones. An amount of 0 passes both checks.
                        if (drow.Amount > 0 && delType == DeliveryType.Return)
                        {
                            gridView1.FocusedRowHandle = rowHandle;
                            if (colQuantity.Visible)
                                gridView1.FocusedColumn = colQuantity;
                            errMsg.AddRecord(drow, "产品数量不正确。请注意，退货单产品数量请填写小于0的数值。", "Quantity");
                            return false;
                        }
                        if (drow.Amount < 0 && delType == DeliveryType.Delivery)
                        {
                            gridView1.FocusedRowHandle = rowHandle;
                            if (colQuantity.Visible)
                                gridView1.FocusedColumn = colQuantity;
                            errMsg.AddRecord(drow, "产品数量不正确。请注意，" + SoftEnvironment.DelBillCaption + "产品数量请填写大于0的数量值。", "Quantity");
                            return false;
                        }
                    }
                }
            }
            if (delEmptyRow)
            {
                // Multi-select is switched on only so that all rows without a product can be
                // selected and removed with one DeleteSelectedRows call. It is then switched off
                // again.
                this.gridView1.OptionsSelection.MultiSelect = true;
                this.gridView1.ClearSelection();
                // Visible indexes are mapped to row handles, as in the loop above.
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    int rowHandle = this.gridView1.GetVisibleRowHandle(i);
                    // Rows are only selected inside this loop, and the deleting happens
                    // afterwards, so the visible indexes do not shift while the loop is running.
                    if (this.gridView1.GetRowCellValue(rowHandle, colProdID) == null || DBNull.Value.Equals(this.gridView1.GetRowCellValue(rowHandle, colProdID)))
                        this.gridView1.SelectRow(rowHandle);
                }
                this.gridView1.DeleteSelectedRows();
                this.gridView1.OptionsSelection.MultiSelect = false;
            }
            return true;
        }

        /// <summary>
        /// Builds a criteria string that OR-combines a LIKE '%text%' on CustName and CustABC, using
        /// the editor's AutoSearchText. Through reflection, it stores that string in the lookup
        /// view's non-public extraFilter field and then calls the view's non-public
        /// ApplyColumnsFilterEx method.
        /// </summary>
        void FilterLookup(object sender)
        {
            GridLookUpEdit lookupEdit = sender as GridLookUpEdit;
            GridView view = lookupEdit.Properties.View;
            FieldInfo fi = view.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);
            BinaryOperator be1 = new BinaryOperator("CustName", "%" + lookupEdit.AutoSearchText + "%", BinaryOperatorType.Like);
            BinaryOperator be2 = new BinaryOperator("CustABC", "%" + lookupEdit.AutoSearchText + "%", BinaryOperatorType.Like);

            string filter = new GroupOperator(GroupOperatorType.Or, be1, be2).ToString();
            fi.SetValue(view, filter);
            MethodInfo mi = view.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(view, null);
        }

        /// <summary>
        /// Same as FilterLookup, but the field list is passed in. sender must be an object array
        /// that holds the GridLookUpEdit first and a List&lt;string&gt; of field names second, as
        /// SetFilterField builds it.
        /// </summary>
        void FilterLookupEx(object sender)
        {
            GridLookUpEdit lookupEdit = (sender as object[])[0] as GridLookUpEdit;
            List<string> filterFields = (sender as object[])[1] as List<string>;
            GridView view = lookupEdit.Properties.View;
            FieldInfo fi = view.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);
            // Each field gets its own LIKE operand. A row is kept if the search text appears
            // anywhere in any of the listed fields.
            DevExpress.Data.Filtering.CriteriaOperator[] operands = new BinaryOperator[filterFields.Count];
            for (int i = 0; i < filterFields.Count; i++)
            {
                operands[i] = new BinaryOperator(filterFields[i], "%" + lookupEdit.AutoSearchText + "%", BinaryOperatorType.Like);
            }
            string filter = new GroupOperator(GroupOperatorType.Or, operands).ToString();
            fi.SetValue(view, filter);
            MethodInfo mi = view.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(view, null);
        }

        //客户名称自动搜索
        private void lkpProductID_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // While the customer lookup's text changes, it searches across customer name, ABC
            // code, number, contact and phone.
            string[] filterFields = new string[] { "CustName", "CustABC", "CustNO", "CustLinkMan", "CustPhone" };
            SetFilterField(sender, filterFields);
        }

        /// <summary>
        /// Packs the editor and its field list into the array layout that FilterLookupEx expects.
        /// BeginInvoke queues the filtering on the UI thread, so it runs after the current
        /// EditValueChanging handler has returned.
        /// </summary>
        private void SetFilterField(object sender, string[] fields)
        {
            object[] lstParams = new object[2];
            lstParams[0] = sender;
            lstParams[1] = new List<string>(fields);
            this.BeginInvoke(new MethodInvoker(() => { FilterLookupEx(lstParams); }));
        }

        /// <summary>
        /// Sets up the product lookup grid. AddVisible columns appear in the dropdown with the
        /// captions given. AddField columns stay hidden but are still part of the view, for things
        /// like prices, attributes, weight and type.
        /// </summary>
        private void InitColumns()
        {
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdID");
            prodNameItemGridLookUpEdit1View.Columns.AddVisible("ProdNO", "产品编号");
            prodNameItemGridLookUpEdit1View.Columns.AddVisible("ProdABC", "拼音码");
            prodNameItemGridLookUpEdit1View.Columns.AddVisible("ProdName", "产品名称");
            prodNameItemGridLookUpEdit1View.Columns.AddVisible("ProdSpec", "型号");
            prodNameItemGridLookUpEdit1View.Columns.AddVisible("ProdUnit", "单位");
            prodNameItemGridLookUpEdit1View.Columns.AddVisible("Barcode", "条码");
            prodNameItemGridLookUpEdit1View.Columns.AddField("RetailPrice");
            prodNameItemGridLookUpEdit1View.Columns.AddField("CostPrice");
            
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdColor");
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdPack");
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdMaterials");
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdColor");
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdPack");
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdMaterials");
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdUnit");
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdWeight");
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdPaymentExp");
            prodNameItemGridLookUpEdit1View.Columns.AddField("ProdTypeID");

        }
    }
}
