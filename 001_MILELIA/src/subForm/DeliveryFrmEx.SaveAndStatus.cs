/*
 * Handles the save path and the screen state of the delivery-bill form, a DevExpress grid form
 * that edits a DeliveryRow header with its DeliveryDetailRow lines. PreProcessData commits pending
 * edits, works out header totals, stamps the current user and packs every row and table into a
 * fourteen-slot object array. ValidateParams and SaveData unpack that same slot layout: the first
 * runs the business-layer checks in turn, and the second hands everything to
 * BllManager.DelBLL.Update. The two error handlers show the first recorded message.
 * SetControlStatus switches toolbar buttons and inputs between browse and edit mode, then narrows
 * them by user rights, and the key handlers map F1–F7 and F12 to the toolbar commands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using BusinessLogicLayer;
using static DataEntity.DataCollect;
using MILELIA.Common;


namespace MILELIA.subForm
{
    public partial class DeliveryFrmEx : TemplateFrm
    {
        /// <summary>
        /// Gets the bill ready for saving and fills needParams, which must have at least fourteen
        /// slots. It returns false, with a record in errMsg, when no customer is chosen or when
        /// ValidateRow rejects the grid; in that case needParams is left unfilled. The method
        /// assumes delBindingSource.Current is a DataRowView wrapping a DeliveryRow.
        /// </summary>
        private bool PreProcessData(object[] needParams, ValidateOperResult errMsg)
        {

            // DoValidate runs first on each lookup editor, so text typed into an editor is
            // committed to EditValue before the null checks below read it.
            this.custLookUpEditor.DoValidate();
            this.delCarNOLookUpEditor.DoValidate();
            this.salesManLookUpEditor.DoValidate();
            this.delMethodLookUpEditor.DoValidate();
            this.paymentMethodLookUpEditor.DoValidate();

            DeliveryRow delRow = ((delBindingSource.Current as DataRowView).Row as DeliveryRow);

            #region 预处理当前单据
            // The customer is the only required header choice. The error is keyed "CustID", which
            // is the key PreProcessDataErrHandler looks for when it moves focus back to the
            // customer editor.
            if (this.custLookUpEditor.EditValue == System.DBNull.Value || this.custLookUpEditor.EditValue == null)
            {
                errMsg.AddRecord(null, "还没有选择客户", "CustID");
                return false;
            }

            CustomerRow custRow = (this.custLookUpEditor.GetSelectedDataRow() as DataRowView).Row as CustomerRow;

            BaseInfoRow CarRow = null;
            // Both DBNull and null are treated as empty here, as for the customer.
            if (this.delCarNOLookUpEditor.EditValue != System.DBNull.Value && this.delCarNOLookUpEditor.EditValue != null)
            {
                CarRow = (this.delCarNOLookUpEditor.GetSelectedDataRow() as DataRowView).Row as BaseInfoRow;
            }

            // The salesman row is read from empBindingSource.Current, not from the editor's
            // GetSelectedDataRow. It therefore depends on that binding source being positioned on
            // the chosen employee.
            EmployeeRow salesEmpRow = (this.salesManLookUpEditor.EditValue == System.DBNull.Value || this.salesManLookUpEditor.EditValue == null) ? null : (this.empBindingSource.Current as DataRowView).Row as EmployeeRow;

            BaseInfoRow DelMethodRow = (this.delMethodLookUpEditor.EditValue == System.DBNull.Value || this.delMethodLookUpEditor.EditValue == null) ? null : (this.delMethodLookUpEditor.GetSelectedDataRow() as DataRowView).Row as BaseInfoRow;

            BaseInfoRow PaymentMethodRow = (this.paymentMethodLookUpEditor.EditValue == System.DBNull.Value || this.paymentMethodLookUpEditor.EditValue == null) ? null : (this.paymentMethodLookUpEditor.GetSelectedDataRow() as DataRowView).Row as BaseInfoRow;

            // These four lookup tables are passed through unchanged, so the business layer can
            // save any entries added to them during this edit.
            DataTable unitTable = unitBindingSource.DataSource as DataTable;
            DataTable colorTable = colorBindingSource.DataSource as DataTable;
            DataTable packTable = packBindingSource.DataSource as DataTable;
            DataTable materialsTable = materialsBindingSource.DataSource as DataTable;
            #endregion
            // CloseEditor and UpdateCurrentRow push the value of the grid cell being edited into
            // the detail table. Without them, ValidateRow and the totals below would miss the last
            // change typed.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            // Moves focus forward out of the grid control, so the grid leaves its editing state
            // before the rows are validated.
            SelectNextControl(gridControl1, true, false, false, true);
            if (!ValidateRow(errMsg, true))
            {
                return false;
            }

            DeliveryDetailDataTable detailTable = delDetailBindingSource.DataSource == null ? null : (delDetailBindingSource.DataSource as DeliveryDetailDataTable);
            ProductDataTable prodTable = prodBindingSource.DataSource as ProductDataTable;
            // The grid summaries are refreshed before the header totals are set, so the grid
            // footer and the stored header figures agree.
            this.gridView1.UpdateSummary();
            delRow.EntirePreferential = GetDiscountAmount();
            delRow.CostAmount = GetCostAmount(detailTable);
            delRow.EntireAmount = GetAmount(detailTable);

            // The bill is stamped with the logged-in user. BillMakerEmpID is only set when that
            // user is linked to an employee; otherwise it keeps its earlier value.
            if (SoftEnvironment.CurrentUser != null)
            {
                delRow.UserID = SoftEnvironment.CurrentUser.UserID;
                if (!SoftEnvironment.CurrentUser.IsEmpIDNull())
                    delRow.BillMakerEmpID = SoftEnvironment.CurrentUser.EmpID;
            }
            // EndEdit commits the totals and user fields to delRow. SaveData later reads
            // delRow.RowState to decide whether anything needs saving.
            this.delBindingSource.EndEdit();


            // Products first added during this edit (RowState Added) take the line's unit price as
            // RetailPrice. If a new product appears on several lines, the last line in table order
            // sets the price. Deleted and detached lines are skipped, because reading their fields
            // would throw.
            foreach (DeliveryDetailRow deliRow in detailTable.Rows)
            {
                if (deliRow.RowState != DataRowState.Deleted && deliRow.RowState != DataRowState.Detached)
                {
                        Guid prodID = deliRow.ProdID;
                        ProductRow originProdRow = prodTable.FindByProdID(prodID);
                      
                        if (originProdRow.RowState == DataRowState.Added)
                        {
                            //原始产品，如果是一开始就添而不是产品修改异动添加的
                            originProdRow.RetailPrice = deliRow.UnitPrice; //这个RetailPrice项将成为以后修改匹配新的产品用的价格
                            
                            // A missing or empty ProdABC is built from the product name through
                            // SoftEnvironment.GetChinaCapital. Codes that already exist are kept.
                            if (originProdRow.IsProdABCNull() || originProdRow.ProdABC == "")
                            {
                                originProdRow.ProdABC = SoftEnvironment.GetChinaCapital(originProdRow.ProdName);
                            }
                            originProdRow.EndEdit();
                        }
                }
            }

            // Slot layout shared with ValidateParams and SaveData: 0 header, 1 customer, 2 car, 3
            // salesman, 4 delivery method, 5 payment method, 6 detail table, 7 product table, 8–11
            // unit, color, pack and materials tables, 12–13 user and operator rows. Slots 2–5 may
            // be null when nothing is chosen.
            needParams[0] = delRow;
            needParams[1] = custRow;
            needParams[2] = CarRow;
            needParams[3] = salesEmpRow;
            needParams[4] = DelMethodRow;
            needParams[5] = PaymentMethodRow;
            needParams[6] = detailTable;
            needParams[7] = prodTable;
            needParams[8] = unitTable;
            needParams[9] = colorTable;
            needParams[10] = packTable;
            needParams[11] = materialsTable;
            needParams[12] = null;
            needParams[13] = null;

            return true;
        }

        /// <summary>
        /// Adds up Cost over the live detail lines, skipping deleted or detached rows and null
        /// costs. For example, costs 10.00, null and 4.50 on live rows plus a deleted row of 99
        /// give 14.50.
        /// </summary>
        private decimal GetCostAmount(DeliveryDetailDataTable detailTable)
        {
            decimal cost = 0;
            for (int i = 0; i < detailTable.Count; i++)
            {
                if (detailTable[i].RowState != DataRowState.Deleted && detailTable[i].RowState != DataRowState.Detached)
                {
                    if (!detailTable[i].IsCostNull())
                    {
                        cost += detailTable[i].Cost;
                    }
                }
            }
            return cost;
        }

        /// <summary>
        /// Same summing rule as GetCostAmount, but over the Amount column. An empty table gives 0.
        /// </summary>
        private decimal GetAmount(DeliveryDetailDataTable detailTable)
        {
            decimal amount = 0;
            for (int i = 0; i < detailTable.Count; i++)
            {
                if (detailTable[i].RowState != DataRowState.Deleted && detailTable[i].RowState != DataRowState.Detached)
                {
                    if (!detailTable[i].IsAmountNull())
                    {
                        amount += detailTable[i].Amount;
                    }
                }
            }
            return amount;
        }

        /// <summary>
        /// Sums the discount column over the grid view's rows rather than over the detail table, so
        /// the total follows what the view holds. Null or DBNull cells count as zero; for example
        /// 2.50, empty and 1.00 give 3.50. The unboxing cast needs the cell value to be a decimal.
        /// </summary>
        private decimal GetDiscountAmount()
        {
            decimal amount = 0;
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                object discount = this.gridView1.GetRowCellValue(i, this.colDiscountAmountEx);

                if (discount == null || System.DBNull.Value.Equals(discount))
                {
                    continue;
                }

                amount = amount + (decimal)discount;
            }

            return amount;
        }

        /// <summary>
        /// For each product in needModifyProdTable that also exists in tempProdTable, it copies the
        /// new CostPrice across. Every detail line for that product then gets its Cost recomputed
        /// through SoftEnvironment.GetDetailRowCost. When that call returns no value, the line's
        /// Cost is set to 0 instead of left unchanged.
        /// </summary>
        private void RecomputeCost(DeliveryRow delRow, DeliveryDetailDataTable detailTable, ProductDataTable needModifyProdTable, ProductDataTable tempProdTable)
        {
            for (int i = 0; i < needModifyProdTable.Count; i++)
            {
                ProductRow tempProdRow = tempProdTable.FindByProdID(needModifyProdTable[i].ProdID);
                if (tempProdRow != null)
                {
                    tempProdRow.CostPrice = needModifyProdTable[i].CostPrice;
                    for (int j = 0; j < detailTable.Count; j++)
                    {
                        if (detailTable[j].ProdID == tempProdRow.ProdID)
                        {
                            decimal? productCost = SoftEnvironment.GetDetailRowCost(detailTable[j], tempProdRow, false);
                            if (productCost.HasValue)
                            {
                                detailTable[j].Cost = productCost.Value;
                            }
                            else
                            {
                                detailTable[j].Cost = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports new products that still lack a usable cost price. It copies the Added rows and
        /// drops those whose CostPrice is set and above zero. If any rows remain, they are returned
        /// through resultTable and the result is true. Example: three new products priced 5, null
        /// and 0 leave two rows, so the result is true. A null table, or one with no added rows,
        /// gives false and leaves resultTable as it was.
        /// </summary>
        private bool CheckCostPrice(DataTable tempProdTable, ref ProductDataTable resultTable)
        {
            if (tempProdTable == null)
            {
                return false;
            }
            // GetChanges returns a separate table, so the Delete and AcceptChanges calls below
            // change only this copy and never the form's product table.
            DataTable addTable = tempProdTable.GetChanges(DataRowState.Added);
            List<Guid> pricedProdIDs = new List<Guid>();
            if (addTable != null)
            {
                ProductDataTable addedProducts = addTable as ProductDataTable;
                for (int j = 0; j < addTable.Rows.Count; j++)
                {
                    if (!(addTable.Rows[j] as ProductRow).IsCostPriceNull() && ((addTable.Rows[j] as ProductRow).CostPrice > 0))
                    {
                        pricedProdIDs.Add((addTable.Rows[j] as ProductRow).ProdID);
                    }
                }
                // The IDs are collected first and the rows deleted in a second loop, so the row
                // collection is not changed while the first loop still indexes into it.
                for (int k = 0; k < pricedProdIDs.Count; k++)
                {
                    DataRow pricedRow = addedProducts.FindByProdID(pricedProdIDs[k]);
                    pricedRow.Delete();
                }
                // The copied rows are all in the Added state, so Delete detaches them at once.
                // AcceptChanges then marks the remaining rows Unchanged, and Count holds only the
                // rows without a price.
                addedProducts.AcceptChanges();
                if (addedProducts.Count > 0)
                {
                    resultTable = addedProducts;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the business-layer Validate or ValidateTable check for each slot in turn and stops
        /// at the first failure. errMsg therefore holds the errors from one check at most. The
        /// order of the checks decides which problem the user sees first.
        /// </summary>
        private bool ValidateParams(object[] needParams, ValidateOperResult errMsg)
        {
            DeliveryRow delRow = needParams[0] as DeliveryRow;
            CustomerRow custRow = needParams[1] as CustomerRow;
            BaseInfoRow carRow = needParams[2] as BaseInfoRow;
            EmployeeRow salesEmpRow = needParams[3] as EmployeeRow;
            BaseInfoRow DelMethRow = needParams[4] as BaseInfoRow;
            BaseInfoRow PaymentMethodRow = needParams[5] as BaseInfoRow;
            // Slot 6 holds the DeliveryDetailDataTable, whose lines are checked by ValidateTable.
            DeliveryDetailDataTable deliveryTable = needParams[6] as DeliveryDetailDataTable;
            ProductDataTable prodTable = needParams[7] as ProductDataTable;
            BaseInfoDataTable unitTable = needParams[8] as BaseInfoDataTable;
            BaseInfoDataTable colorTable = needParams[9] as BaseInfoDataTable;
            BaseInfoDataTable packTable = needParams[10] as BaseInfoDataTable;
            BaseInfoDataTable materialsTable = needParams[11] as BaseInfoDataTable;
            // The user and operator rows are validated as null locals here, matching the empty
            // slots 12 and 13 that PreProcessData leaves.
            EmployeeRow userRow = null;
            EmployeeRow operRow = null;


            //验证delRow是否符合消息要求
            if (!BllManager.DelBLL.Validate(delRow,errMsg.GetRecorder()))
            {
                return false;
            }

            //验证custRow是否符合消息要求
            if (!BllManager.CustBLL.Validate(custRow, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.BaseBLL.Validate(carRow, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.EmpBLL.Validate(salesEmpRow, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.BaseBLL.Validate(DelMethRow, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.BaseBLL.Validate(PaymentMethodRow, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.DelDetailBLL.ValidateTable(deliveryTable, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.ProdBLL.ValidateTable(prodTable, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.BaseBLL.ValidateTable(unitTable, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.BaseBLL.ValidateTable(colorTable, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.BaseBLL.ValidateTable(packTable, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.BaseBLL.ValidateTable(materialsTable, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.EmpBLL.Validate(userRow, errMsg.GetRecorder()))
            {
                return false;
            }

            if (!BllManager.EmpBLL.Validate(operRow, errMsg.GetRecorder()))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unpacks the same fourteen slots and saves them in a single BllManager.DelBLL.Update
        /// call. The result of that call becomes the method's result.
        /// </summary>
        private bool SaveData(object[] needParams)
        {
            DeliveryRow delRow = needParams[0] as DeliveryRow;
            CustomerRow custRow = needParams[1] as CustomerRow;
            BaseInfoRow carRow = needParams[2] as BaseInfoRow;
            EmployeeRow salesEmpRow = needParams[3] as EmployeeRow;
            BaseInfoRow delMethRow = needParams[4] as BaseInfoRow;
            BaseInfoRow paymentMethRow = needParams[5] as BaseInfoRow;
            DeliveryDetailDataTable detailTable = needParams[6] as DeliveryDetailDataTable;
            ProductDataTable prodTable = needParams[7] as ProductDataTable;
            BaseInfoDataTable unitTable = needParams[8] as BaseInfoDataTable;
            BaseInfoDataTable colorTable = needParams[9] as BaseInfoDataTable;
            BaseInfoDataTable packTable = needParams[10] as BaseInfoDataTable;
            BaseInfoDataTable materialsTable = needParams[11] as BaseInfoDataTable;

            EmployeeRow userRow = needParams[12] as EmployeeRow;
            EmployeeRow operRow = needParams[13] as EmployeeRow;

            // Skips the update and reports success when the header is absent or Unchanged and the
            // product table is absent or has no changes. Pending changes only in the detail or
            // lookup tables do not count toward this test.
            if ((delRow == null || delRow.RowState == DataRowState.Unchanged) && (prodTable == null || prodTable.GetChanges() == null))
            {
                //如果派生行没改动过，同时产品表也没有改动
                return true;
            }
            else
            {
                return BllManager.DelBLL.Update(delRow, custRow, carRow, salesEmpRow, delMethRow, paymentMethRow, detailTable, prodTable, unitTable, colorTable, packTable, materialsTable, userRow, operRow);
            }
        }

        /// <summary>
        /// Shows the first recorded error. When that first error is keyed "CustID", focus returns
        /// to the customer editor with its text selected, so the user can choose a customer
        /// straight away.
        /// </summary>
        private void PreProcessDataErrHandler(ValidateOperResult errMsg)
        {
            if (errMsg.HasError())
            {
                errMsg.ShowFirstMessage();
            }
            if (errMsg.HasError() && errMsg.ValidateRecord[0].ErrPropertyName == "CustID")
            {
                this.custLookUpEditor.Focus();
                custLookUpEditor.SelectAll();
            }

        }

        /// <summary>
        /// Shows only the first recorded error. Focus is left where it is.
        /// </summary>
        private void ValidateDataErrHandler(ValidateOperResult errMsg)
        {
            if (errMsg.HasError())
            {
                errMsg.ShowFirstMessage();
            }
        }


        /// <summary>
        /// EditStatus.None is browse mode; any other status is edit mode. Buttons are first set by
        /// mode, and the rights checks at the end can then only turn an enabled button off, never
        /// on.
        /// </summary>
        private void SetControlStatus(EditStatus curStatus)
        {
            if (curStatus == EditStatus.None)
            {
                tsbAdd.Enabled = true;
                picAddRow.Enabled = false;
                picDeleteRow.Enabled = false;
                // In browse mode, the commands that act on a bill are only available when a
                // current bill row exists. Print-blank and search stay available without one.
                if (delBindingSource.Current != null && delBindingSource.Current is DataRowView)
                {
                    this.tsbModify.Enabled = true;
                    this.tsbDel.Enabled = true;
                    this.tsbCopyAdd.Enabled = true;
                    this.tsbStatus.Enabled = true;
                    this.tsbCanceled.Enabled = true;
                    this.tsbPreview.Enabled = true;
                    this.tsbPrint.Enabled = true;
                    this.tsbPrintBlank.Enabled = true;
                    this.tsbSearch.Enabled = true;
                    this.tsbBillNo.Enabled = this.tsbFind.Enabled = true;
                }
                else
                {
                    this.tsbModify.Enabled = false;
                    this.tsbDel.Enabled = false;
                    this.tsbCopyAdd.Enabled = false;
                    this.tsbStatus.Enabled = false;
                    this.tsbCanceled.Enabled = false;
                    this.tsbPreview.Enabled = false;
                    this.tsbPrint.Enabled = false;
                    this.tsbPrintBlank.Enabled = true;
                    this.tsbSearch.Enabled = true;
                    this.tsbBillNo.Enabled = this.tsbFind.Enabled = false;
                }
                this.tsbSave.Enabled = false;
                this.tsbCancel.Enabled = false;
                // Navigation follows Position within Count. With 5 bills at Position 0, First and
                // Previous are off and Next and Last are on; at Position 4 it is the reverse. With
                // no bills these four buttons are not set here and keep their earlier state.
                if (delBindingSource.Count > 0)
                {
                    if (delBindingSource.Position > 0)
                    {
                        this.tsbFirst.Enabled = true;
                        this.tsbPre.Enabled = true;
                    }
                    else
                    {
                        this.tsbFirst.Enabled = false;
                        this.tsbPre.Enabled = false;
                    }
                    if (delBindingSource.Position < delBindingSource.Count - 1)
                    {
                        this.tsbNext.Enabled = true;
                        this.tsbLast.Enabled = true;
                    }
                    else
                    {
                        this.tsbNext.Enabled = false;
                        this.tsbLast.Enabled = false;
                    }
                }

                // Browse mode locks every header input and the grid. Edit mode below unlocks the
                // same set, so any new input needs a line in both branches.
                this.custLookUpEditor.Enabled = false;
                this.delCarNOLookUpEditor.Enabled = false;
                this.salesManLookUpEditor.Enabled = false;
                this.delMethodLookUpEditor.Enabled = false;
                this.paymentMethodLookUpEditor.Enabled = false;
                this.dtpMakeBill.Enabled=this.dateTimePicker1.Enabled = false;
                this.txtCustAddress.ReadOnly = true;
                this.txtCustLinkMan.ReadOnly = true;
                this.txtCustPhone.ReadOnly = true;
                this.textBox4.ReadOnly = true;
                this.txtDelNote.ReadOnly = true;
                gridView1.OptionsBehavior.Editable = false;
                this.textBox1.ReadOnly = this.textBox2.ReadOnly = this.textBox3.ReadOnly = this.textBox5.ReadOnly = true;
                this.checkEdit1.Enabled = false;
                this.checkEdit2.Enabled = false;
            }
            else
            {
                // Edit mode disables navigation, search and find, so the user cannot move to
                // another bill while one is unsaved. Save, Cancel and the add-row and delete-row
                // pictures become available.
                this.tsbBillNo.Enabled = this.tsbFind.Enabled = false;

                tsbAdd.Enabled = false;
                picAddRow.Enabled = true;
                picDeleteRow.Enabled = true;
                this.tsbModify.Enabled = false;
                this.tsbDel.Enabled = true;
                this.tsbCopyAdd.Enabled = false;
                this.tsbStatus.Enabled = false;
                this.tsbCanceled.Enabled = false;
                this.tsbPrintBlank.Enabled = false;
                this.tsbSearch.Enabled = false;
                this.tsbSave.Enabled = true;
                this.tsbCancel.Enabled = true;
                this.tsbFirst.Enabled = false;
                this.tsbPre.Enabled = false;
                this.tsbNext.Enabled = false;
                this.tsbLast.Enabled = false;

                this.custLookUpEditor.Enabled = true;
                this.delCarNOLookUpEditor.Enabled = true;
                this.salesManLookUpEditor.Enabled = true;
                this.delMethodLookUpEditor.Enabled = true;
                this.paymentMethodLookUpEditor.Enabled = true;
                this.dtpMakeBill.Enabled=this.dateTimePicker1.Enabled = true;
                this.txtCustAddress.ReadOnly = false;
                this.txtCustLinkMan.ReadOnly = false;
                this.txtCustPhone.ReadOnly = false;
                this.textBox4.ReadOnly = false;
                this.txtDelNote.ReadOnly = false;
                gridView1.OptionsBehavior.Editable = true;
                this.textBox1.ReadOnly = this.textBox2.ReadOnly = this.textBox3.ReadOnly = this.textBox5.ReadOnly = false;
                this.checkEdit1.Enabled = true;
                this.checkEdit2.Enabled = true;
            }

            // The rights checks need SoftEnvironment.CurrentUser to be set. Return, cancel-return
            // and over are not set by mode in this method, so they are only narrowed here from
            // whatever state they already had.
            if (tsbAdd.Enabled)
            {
                tsbAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Allot);
            }
            if (tsbModify.Enabled)
            {
                tsbModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Modify);
            }
            if (tsbDel.Enabled)
            {
                tsbDel.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Del);
            }
            if (tsbReturn.Enabled)
            {
                tsbReturn.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Return);
            }
            if (tsbCancelReturn.Enabled)
            {
                tsbCancelReturn.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Return);
            }
            if (tsbOver.Enabled)
            {
                tsbOver.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Over);
            }
            if (tsbCanceled.Enabled)
            {
                tsbCanceled.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Canced);
            }
            if (tsbPrint.Enabled)
            {
                tsbPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Print);
            }
            if (tsbPrintBlank.Enabled)
            {
                tsbPrintBlank.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Print);
            }
            // Buttons[1] is the second button on each lookup editor. It is gated by the Allot
            // right on main with empSub for the salesman, and on main with sub for the other three
            // editors.
            if (this.salesManLookUpEditor.Properties.Buttons[1].Enabled)
            {
                this.salesManLookUpEditor.Properties.Buttons[1].Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, empSub, RightType.Allot);
            }
            if (this.delMethodLookUpEditor.Properties.Buttons[1].Enabled)
            {
                this.delMethodLookUpEditor.Properties.Buttons[1].Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, sub, RightType.Allot);
            }
            if (this.paymentMethodLookUpEditor.Properties.Buttons[1].Enabled)
            {
                this.paymentMethodLookUpEditor.Properties.Buttons[1].Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, sub, RightType.Allot);
            }
            if (this.delCarNOLookUpEditor.Properties.Buttons[1].Enabled)
            {
                this.delCarNOLookUpEditor.Properties.Buttons[1].Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, sub, RightType.Allot);
            }

            // Preview copies Print's final state, after Print's own rights check.
            this.tsbPreview.Enabled = this.tsbPrint.Enabled;
        }

        /// <summary>
        /// When focus moves to another column, an empty cell opens its editor through
        /// ShowEditorByMouse. A filled cell opens its editor with the whole value selected, so
        /// typing replaces the value instead of adding to it.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            object cellValue = gridView1.GetFocusedRowCellValue(e.FocusedColumn);
            if (cellValue == null || System.DBNull.Value.Equals(cellValue))
            {
                gridView1.ShowEditorByMouse();
            }
            else
            {
                gridView1.ShowEditor();
                if (gridView1.ActiveEditor != null)
                {
                    // For text editors the selection is set as a length over the full text plus a
                    // start of 0. Other editors use SelectAll.
                    if ( gridView1.ActiveEditor is DevExpress.XtraEditors.TextEdit )
                    {
                        (gridView1.ActiveEditor as DevExpress.XtraEditors.TextEdit).SelectionLength = (gridView1.ActiveEditor as DevExpress.XtraEditors.TextEdit).Text.Length;
                        (gridView1.ActiveEditor as DevExpress.XtraEditors.TextEdit).SelectionStart = 0;
                    }
                    else
                    {
                        gridView1.ActiveEditor.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Function-key shortcuts while the grid has focus: F1 save, F2 print, F3 preview, F4
        /// modify, F5 delete, F6 return, F7 add, F12 cancel. Each handler is passed to
        /// InvokeHandler together with its toolbar button. F8–F11 do nothing here.
        /// </summary>
        private void gridControl1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                InvokeHandler(tsbSave, new ShortCutDelegate(SaveHandler));
            }
            else if (e.KeyData == Keys.F2)
            {
                InvokeHandler(tsbPrint, new ShortCutDelegate(PrintHandler));
            }
            else if (e.KeyData == Keys.F3)
            {
                InvokeHandler(tsbPreview, new ShortCutDelegate(PreviewHandler));
            }
            else if (e.KeyData == Keys.F4)
            {
                InvokeHandler(tsbModify, new ShortCutDelegate(ModifyHandler));
            }
            else if (e.KeyData == Keys.F5)
            {
                InvokeHandler(tsbDel, new ShortCutDelegate(DeleteHandler));
            }
            else if (e.KeyData == Keys.F6)
            {
                InvokeHandler(tsbReturn, new ShortCutDelegate(ReturnHandler));
            }           
            else if (e.KeyData == Keys.F7)
            {
                InvokeHandler(tsbAdd, new ShortCutDelegate(AddHandler));
            }
            else if (e.KeyData == Keys.F12)
            {
                InvokeHandler(tsbCancel, new ShortCutDelegate(CancelHandler));
            }
        }

        /// <summary>
        /// Uses the same key map as gridControl1_PreviewKeyDown, but on the grid's own key
        /// processing.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // The range Keys.F1 through Keys.F12 holds only the unmodified function keys. A key
            // with Shift, Ctrl or Alt held falls outside it and passes through to the grid.
            if (e.KeyData >= Keys.F1 && e.KeyData <= Keys.F12)
            {
                if (e.KeyData == Keys.F1)
                {
                    InvokeHandler(tsbSave, new ShortCutDelegate(SaveHandler));
                }
                else if (e.KeyData == Keys.F2)
                {
                    InvokeHandler(tsbPrint, new ShortCutDelegate(PrintHandler));
                }
                else if (e.KeyData == Keys.F3)
                {
                    InvokeHandler(tsbPreview, new ShortCutDelegate(PreviewHandler));
                }
                else if (e.KeyData == Keys.F4)
                {
                    InvokeHandler(tsbModify, new ShortCutDelegate(ModifyHandler));
                }
                else if (e.KeyData == Keys.F5)
                {
                    InvokeHandler(tsbDel, new ShortCutDelegate(DeleteHandler));
                }
                else if (e.KeyData == Keys.F6)
                {
                    InvokeHandler(tsbReturn, new ShortCutDelegate(ReturnHandler));
                }
                else if (e.KeyData == Keys.F7)
                {
                    InvokeHandler(tsbAdd, new ShortCutDelegate(AddHandler));
                }
                else if (e.KeyData == Keys.F12)
                {
                    InvokeHandler(tsbCancel, new ShortCutDelegate(CancelHandler));
                }
                // Every unmodified F1–F12 is marked handled, including F8–F11, which have no
                // command. The grid therefore never acts on these keys itself.
                e.Handled = true;
            }
        }
    }
}
