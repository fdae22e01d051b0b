/*
 * Runs the product-detail grid of the delivery form and the customer text boxes above it. Unbound
 * grid columns read and write product fields through GetProdPropertyValueByProdID and
 * SetProdPropertyValue, keyed by the detail row's product ID. CustomColumnDisplayText turns the
 * stored keys, which are lookup keys, supplier GUIDs and product GUIDs, into readable text. When a
 * cell changes, CellValueChanged copies the edit onto the shared ProductRow and then calls
 * SoftEnvironment.SetDeliveryDetailRow to recompute the detail row and the current delivery
 * header, passing flags built from the delConfig switches. The remaining handlers add or reset
 * detail rows, number the rows, show the context menu, and create or update the customer record as
 * its address, link-man and phone boxes are validated.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MILELIA.Common;
using BusinessLogicLayer;
using DataEntity;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 送货主窗口
    /// </summary>
    public partial class DeliveryFrmEx : MILELIA.Common.TemplateFrm
    {
        #region ==========自定义列填充方法===========
        /// <summary>
        /// 自定义列显示值
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The first seven branches return once they match, and the later ones do not. A column
            // can equal only one field, though, so at most one branch sets DisplayText. A null or
            // DBNull value is shown as blank text and never reaches a lookup.
            if (e.Column == colProdUnit)
            {
                if (e.Value == null || e.Value == DBNull.Value)
                {
                    e.DisplayText = "";
                    return;
                }
                // Unit, pack, colour and materials cells hold keys into BaseInfo rows. The text
                // shown is the BaseContent of the row that the matching lookup editor's data
                // source holds for that key.
                e.DisplayText =
                    ((prodUnitRepositoryLookUpEditor.GetDataSourceRowByKeyValue(e.Value)
                    as DataRowView).Row as BaseInfoRow).BaseContent;
                return;
            }
            if (e.Column == colProdPack)
            {
                if (e.Value == null || e.Value == DBNull.Value)
                {
                    e.DisplayText = "";
                    return;
                }
                e.DisplayText =
                    ((prodPackRepositoryLookUpEditor.GetDataSourceRowByKeyValue(e.Value)
                    as DataRowView).Row as BaseInfoRow).BaseContent;
                return;
            }

            if (e.Column == colProdColor)
            {
                if (e.Value == null || e.Value == DBNull.Value)
                {
                    e.DisplayText = "";
                    return;
                }
                e.DisplayText =
                    ((prodColorRepositoryLookUpEditor.GetDataSourceRowByKeyValue(e.Value)
                    as DataRowView).Row as BaseInfoRow).BaseContent;
                return;
            }
            if (e.Column == colProdMaterials)
            {
                if (e.Value == null || e.Value == DBNull.Value)
                {
                    e.DisplayText = "";
                    return;
                }
                e.DisplayText =
                    ((prodMaterialsRepositoryLookUpEditor.GetDataSourceRowByKeyValue(e.Value)
                    as DataRowView).Row as BaseInfoRow).BaseContent;
                return;
            }
            // Spec and unit weight are shown as the raw value's string form, with no number
            // formatting applied.
            if (e.Column == colProdSpec)
            {
                if (e.Value == null || e.Value == DBNull.Value)
                {
                    e.DisplayText = "";
                    return;
                }
                e.DisplayText = e.Value.ToString();
                return;
            }
            if (e.Column == colUnitWeight)
            {
                if (e.Value == null || e.Value == DBNull.Value)
                {
                    e.DisplayText = "";
                    return;
                }
                e.DisplayText = e.Value.ToString();
                return;
            }
            if (e.Column == colSupplier)
            {
                if (e.Value == null || e.Value == DBNull.Value)
                {
                    e.DisplayText = "";
                    return;
                }
                // The supplier cell holds a CustID Guid, which the unbound-data handler fills from
                // the product's SupplierID. The name comes from the supplier binding source's
                // CustomerDataTable, and an unknown ID or a null CustName shows as blank.
                CustomerDataTable dt = supBindingSource.DataSource as CustomerDataTable;
                CustomerRow row = dt.FindByCustID((Guid)e.Value);
                if (row != null && !row.IsCustNameNull())
                {
                    e.DisplayText = row.CustName;
                }
                else
                {
                    e.DisplayText = "";
                }
                return;
            }
            // 最终金额
            if (e.Column == colDiscountAmountEx)
            {
                // A missing final amount shows as 0.00. Otherwise the "c2" format prints the
                // decimal as currency with two decimals in the current culture, so 12.5 becomes
                // the culture's currency symbol with 12.50.
                if (e.Value == null || DBNull.Value.Equals(e.Value))
                {
                    e.DisplayText = "0.00";
                }
                else
                {
                    e.DisplayText = ((decimal)e.Value).ToString("c2");
                }
            }

            // 产品编码列
            if (e.Column == colProdNO)
            {
                // The product-number cell's underlying value is the ProdID Guid, because the
                // unbound handler reads the "ProdID" property. The product row is therefore
                // fetched by that Guid, and its ProdNO is shown in place of the Guid.
                if (e.Value == null || DBNull.Value.Equals(e.Value))
                {
                    e.DisplayText = "";
                }
                else
                {
                    // val stays null when the product has no ProdNO, which produces a blank cell.
                    object val = null;
                    ProductRow prodRow = (prodBindingSource.DataSource as ProductDataTable).FindByProdID((Guid)e.Value);
                    if (!prodRow.IsProdNONull())
                    {
                        val = prodRow.ProdNO;
                    }
                    if (val == null || DBNull.Value.Equals(val))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = val.ToString();
                    }
                }
            }
            // 条码
            if (e.Column == colProdBarcode)
            {
                // The barcode cell already holds the Barcode text, so its string form is shown
                // directly.
                if (e.Value == null || DBNull.Value.Equals(e.Value))
                {
                    e.DisplayText = "";
                }
                else
                {
                    if (e.Value == null || e.Value == DBNull.Value)
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = e.Value.ToString();
                    }
                }
            }
        }
        #endregion
        #region ==========自定义列数据填充方法===========
        /// <summary>
        /// 自定义列数据填充
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Serves the unbound columns in both directions. When IsGetData is true the grid is
            // asking for a value, and GetProdPropertyValueByProdID supplies the named product
            // property for that row. Otherwise the grid is pushing an edited value, and
            // SetProdPropertyValue receives it together with the property name.
            if (e.Column == colProdUnit)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "ProdUnit");
                    return;
                }
                else
                {
                    this.SetProdPropertyValue(e, "ProdUnit");
                    return;
                }
            }
            if (e.Column == colProdColor)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "ProdColor");
                    return;
                }
                else
                {
                    this.SetProdPropertyValue(e, "ProdColor");
                    return;
                }
            }
            if (e.Column == colProdPack)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "ProdPack");
                    return;
                }
                else
                {
                    this.SetProdPropertyValue(e, "ProdPack");
                    return;
                }
            }
            if (e.Column == colProdMaterials)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "ProdMaterials");
                    return;
                }
                else
                {
                    this.SetProdPropertyValue(e, "ProdMaterials");
                    return;
                }
            }
            // From spec onward, a write is passed on only when the detail row already has a
            // ProdID, so editing these columns on a row without a product changes nothing. Unit,
            // colour, pack and materials pass their writes on without this check.
            if (e.Column == colProdSpec)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "ProdSpec");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "ProdSpec");
                    }
                    return;
                }
            }
            if (e.Column == colUnitWeight)
            {
                if (e.IsGetData)
                {
                    // The unit-weight column maps to the product's ProdWeight property, not to the
                    // detail row's Weight.
                    e.Value = this.GetProdPropertyValueByProdID(e, "ProdWeight");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "ProdWeight");
                    }
                    return;
                }
            }
            // Cost price reads and writes the product's CostPrice. CellValueChanged also handles
            // this column separately.
            if (e.Column == colCostPrice)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "CostPrice");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "CostPrice");
                    }
                    return;
                }
            }
            // The six custom-info columns map one-to-one to the product's CustField1 through
            // CustField6.
            if (e.Column == colCustInfo1)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "CustField1");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "CustField1");
                    }
                    return;
                }
            }
            if (e.Column == colCustInfo2)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "CustField2");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "CustField2");
                    }
                    return;
                }
            }
            if (e.Column == colCustInfo3)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "CustField3");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "CustField3");
                    }
                    return;
                }
            }
            if (e.Column == colCustInfo4)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "CustField4");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "CustField4");
                    }
                    return;
                }
            }
            if (e.Column == colCustInfo5)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "CustField5");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "CustField5");
                    }
                    return;
                }
            }
            if (e.Column == colCustInfo6)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "CustField6");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "CustField6");
                    }
                    return;
                }
            }
            // Supplier is read from the product's SupplierID. Writes to this column are dropped
            // here, so the grid cannot change a product's supplier.
            if (e.Column == colSupplier)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "SupplierID");
                    return;
                }
                else
                {
                    return;
                }
            }
            if (e.Column == colProdNO)
            {
                if (e.IsGetData)
                {
                    // Reading the product-number column yields ProdID, not ProdNO. The
                    // display-text handler then turns that Guid back into ProdNO.
                    e.Value = this.GetProdPropertyValueByProdID(e, "ProdID");
                    return;
                }
                else
                {
                    // On write, a row that already has a product forwards the value to the
                    // product's ProdNO property. A row without a product takes the value as its
                    // own ProdID when it is a Guid, which links the row to that product. Any other
                    // value on a row without a product is ignored.
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "ProdNO");
                    }
                    else if (e.Value is Guid)
                        dr.ProdID = (Guid)e.Value;   // 没有产品的行：取按编号找到（或新建）的产品
                    return;
                }
            }
            if (e.Column == colProdBarcode)
            {
                if (e.IsGetData)
                {
                    e.Value = this.GetProdPropertyValueByProdID(e, "Barcode");
                    return;
                }
                else
                {
                    DeliveryDetailRow dr = (e.Row as System.Data.DataRowView).Row as DeliveryDetailRow;
                    if (!dr.IsProdIDNull())
                    {
                        SetProdPropertyValue(e, "Barcode");
                    }
                    return;
                }
            }
        }
        #endregion
        #region ==========表格改变事件===========
        /// <summary>
        /// 表格值改变事件
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs only while the delivery binding source points at a DataRowView. That current
            // DeliveryRow is the header passed to SetDeliveryDetailRow together with the edited
            // detail row.
            if (delBindingSource.Current == null || !(delBindingSource.Current is DataRowView)) return;
            DeliveryRow drDelivery = (delBindingSource.Current as DataRowView).Row as DeliveryRow;
            DeliveryDetailRow drDelDetail = null;
            DataRow dr = gridView1.GetDataRow(e.RowHandle);
            if (dr == null)
            {
                return;
            }
            drDelDetail = dr as DeliveryDetailRow;

            ProductRow drProduct = null;
            // The product is found through the row's ProdID cell, searched in the product binding
            // source's ProductDataTable. With no ProdID, drProduct stays null, so every
            // product-field branch below is skipped, and only the weight branch and the final
            // recalculation run.
            object val = gridView1.GetRowCellValue(e.RowHandle, colProdID);
            if (val == null || DBNull.Value.Equals(val))
            {
                drProduct = null;
            }
            else
            {
                drProduct = (prodBindingSource.DataSource as ProductDataTable).FindByProdID((Guid)val);
            }

            // Each flag is true only when the edited column is that field and delConfig allows
            // editing it. For example, editing colAmount with EnableModifyAmount off gives
            // isModifyAmount false. The flags are passed to GetDetailRowAmount, GetDetailRowCost
            // and SetDeliveryDetailRow.
            bool isModifyAmount = e.Column == colAmount;
            bool isModifyCost = e.Column == colCost;
            bool isModifyWeight = e.Column == colWeight;
            if (!delConfig.EnableModifyAmount)
                isModifyAmount = false;
            if (!delConfig.EnableModifyCost)
                isModifyCost = false;
            if (!delConfig.EnableModifyWeight)
                isModifyWeight = false;
            // =========单价=============
            if (e.Column == colUnitPrice
                && drProduct != null
                )
            {
                if (e.Value != null && !DBNull.Value.Equals(e.Value))
                {
                    // The entered price becomes the product's RetailPrice only when the product
                    // has none or it is zero, so an existing non-zero retail price is kept. The
                    // detail row's UnitPrice is set from the entry only when EnableInputUnitPrice
                    // is on. Clearing the cell clears the product's RetailPrice.
                    if (
                        drProduct.IsRetailPriceNull()
                        || drProduct.RetailPrice.Equals(0m)
                        )
                        drProduct.RetailPrice = (decimal)e.Value;
                    if (SoftEnvironment.DelConfig.EnableInputUnitPrice)
                        drDelDetail.UnitPrice = (decimal)e.Value;
                }
                else
                    drProduct.SetRetailPriceNull();
            }
            // =========重量(单重)=============
            if (e.Column == colUnitWeight
                && drProduct != null
                )
            {
                if (e.Value != null && !DBNull.Value.Equals(e.Value))
                {
                    // (float)e.Value is an unboxing cast, so the cell value must arrive boxed as a
                    // float. A boxed double or decimal would throw InvalidCastException.
                    drProduct.ProdWeight = (float)e.Value;
                }
                else
                    drProduct.SetProdWeightNull();
            }
            // =========进价=============
            if (e.Column == colCostPrice
              && drProduct != null
              && drProduct.IsProdWeightNull()
              )
            {
                // Cost price is copied to the product only when the product has no ProdWeight. For
                // a product with a weight, the edit is not stored on the product here.
                if (e.Value != null && !DBNull.Value.Equals(e.Value))
                {
                    drProduct.CostPrice = (decimal)e.Value;
                }
                else
                    drProduct.SetCostPriceNull();
            }
            // =========自定义列1=============
            if (e.Column == colCustInfo1
              && drProduct != null
              )
            {
                // Custom-field edits are stored on the product as strings and cleared on null.
                // Each of these branches calls SetDeliveryDetailRow, and the call at the end of
                // the method then runs it a second time for the same edit.
                if (e.Value != null && !DBNull.Value.Equals(e.Value))
                {
                    drProduct.CustField1 = e.Value.ToString();
                }
                else
                    drProduct.SetCustField1Null();
                SoftEnvironment.SetDeliveryDetailRow(drDelivery, drDelDetail, drProduct, isModifyWeight, isModifyAmount, isModifyCost,
                    this.delType == DeliveryType.Return);
            }
            // =========自定义列2=============
            if (e.Column == colCustInfo2
           && drProduct != null
           )
            {
                if (e.Value != null && !DBNull.Value.Equals(e.Value))
                {
                    drProduct.CustField2 = e.Value.ToString();
                }
                else
                    drProduct.SetCustField2Null();
                SoftEnvironment.SetDeliveryDetailRow(drDelivery, drDelDetail, drProduct, isModifyWeight, isModifyAmount, isModifyCost,
                      this.delType == DeliveryType.Return);
            }
            // =========自定义列3=============
            if (e.Column == colCustInfo3
           && drProduct != null
           )
            {
                if (e.Value != null && !DBNull.Value.Equals(e.Value))
                {
                    drProduct.CustField3 = e.Value.ToString();
                }
                else
                    drProduct.SetCustField3Null();
                SoftEnvironment.SetDeliveryDetailRow(drDelivery, drDelDetail, drProduct, isModifyWeight, isModifyAmount, isModifyCost,
                      this.delType == DeliveryType.Return);
            }

            // =========自定义列4=============
            if (e.Column == colCustInfo4
           && drProduct != null
           )
            {
                if (e.Value != null && !DBNull.Value.Equals(e.Value))
                {
                    drProduct.CustField4 = e.Value.ToString();
                }
                else
                    drProduct.SetCustField4Null();
                SoftEnvironment.SetDeliveryDetailRow(drDelivery, drDelDetail, drProduct, isModifyWeight, isModifyAmount, isModifyCost,
                      this.delType == DeliveryType.Return);
            }
            // =========自定义列5=============
            if (e.Column == colCustInfo5
           && drProduct != null
           )
            {
                if (e.Value != null && !DBNull.Value.Equals(e.Value))
                {
                    drProduct.CustField5 = e.Value.ToString();
                }
                else
                    drProduct.SetCustField5Null();
                SoftEnvironment.SetDeliveryDetailRow(drDelivery, drDelDetail, drProduct, isModifyWeight, isModifyAmount, isModifyCost,
                      this.delType == DeliveryType.Return);
            }


            // =========自定义列6=============
            if (e.Column == colCustInfo6
            && drProduct != null
            )
            {
                if (e.Value != null && !DBNull.Value.Equals(e.Value))
                {
                    drProduct.CustField6 = e.Value.ToString();
                }
                else
                    drProduct.SetCustField6Null();
                SoftEnvironment.SetDeliveryDetailRow(drDelivery, drDelDetail, drProduct, isModifyWeight, isModifyAmount, isModifyCost,
                      this.delType == DeliveryType.Return);
            }

            // =========重量=============
            if (e.Column == colWeight)
            {
                // A weight edit recomputes the detail row's Amount and Cost from the detail and
                // product rows. A null result clears the field instead of writing zero. This runs
                // even when drProduct is null.
                decimal? amount = SoftEnvironment.GetDetailRowAmount(drDelDetail, drProduct, isModifyAmount);
                if (amount == null)
                    drDelDetail.SetAmountNull();
                else
                    drDelDetail.Amount = amount.Value;

                decimal? cost =
                    SoftEnvironment.GetDetailRowCost(drDelDetail, drProduct, isModifyCost);
                if (cost == null)
                    drDelDetail.SetCostNull();
                else
                    drDelDetail.Cost = cost.Value;
            }

            // Every column except the final discounted amount ends with SetDeliveryDetailRow, so
            // the row and header are recalculated after any other edit. Editing
            // colDiscountAmountEx skips this call, so this handler does not recompute over the
            // entered figure.
            if (e.Column != colDiscountAmountEx)
                SoftEnvironment.SetDeliveryDetailRow(drDelivery, drDelDetail, drProduct, isModifyWeight, isModifyAmount, isModifyCost,
                      this.delType == DeliveryType.Return);
        }
        #endregion
        #region ===========快捷键=============

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing the Down arrow on the last visible row adds a new row,
            // but only while the note is being added or edited. Focus then moves to the first
            // visible column.
            if (e.KeyCode == Keys.Down)
            {
                // GetNextVisibleRow returns a negative index when the focused row is the last
                // visible one. New rows are added through button1_Click, so the line limit and row
                // validation still apply.
                int visibleIndex = this.gridView1.GetVisibleIndex(this.gridView1.FocusedRowHandle);
                int nextVisibleRow = this.gridView1.GetNextVisibleRow(visibleIndex);
                if (nextVisibleRow < 0)
                {
                    if (manager.CurrentStatus == EditStatus.AddNew
                        || manager.CurrentStatus == EditStatus.Editing
                        )
                        button1_Click(null, null);
                }
                // Returning here means base.OnKeyDown is not called for the Down key. All other
                // keys are passed on to it.
                gridView1.FocusedColumn = gridView1.GetVisibleColumn(0);
                return;
            }
            base.OnKeyDown(e);
        }
        #endregion
        #region ==========行数据操作==============
        /// <summary>
        /// 弹出菜单事件
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu is offered only while picAddRow is enabled. Right-clicking a row focuses it
            // first, so Delete acts on the row under the cursor. Right-clicking empty grid space
            // enables only Add.
            if (!picAddRow.Enabled)
                return;
            if (e.HitInfo.InRow)
            {
                this.gridView1.FocusedRowHandle = e.HitInfo.RowHandle;
                tsmAddRow.Enabled = true;
                tsmDeleteRow.Enabled = true;
                contextMenuStrip1.Show(this.gridControl1, e.Point);
            }
            else
            {
                tsmAddRow.Enabled = true;
                tsmDeleteRow.Enabled = false;
                contextMenuStrip1.Show(this.gridControl1, e.Point);
            }
        }
        #endregion
        /// <summary>
        /// 行号绘制
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The top-left indicator cell shows the column title. Each data row shows its visible
            // index plus one, so the numbers follow the current sort and filter; the third visible
            // row shows 3.
            if (e.Info.IsTopMost)
            {
                e.Info.DisplayText = "序号";
                return;
            }
            e.Info.DisplayText =
                (gridView1.GetVisibleIndex(e.RowHandle) + 1).ToString();
        }
     
        #region ==========客户操作==========
        // 客户地址验证事件
        private void txtCustAddress_Validated(object sender, EventArgs e)
        {
            // When no customer is selected (EditValue is DBNull) and the box has text, a new
            // CustomerRow is added through custListBindingSource. It is filled from all three
            // boxes, with empty boxes set to null, and given CustTypeID Guid.Empty. When a
            // customer is selected, only that row's address is updated or cleared.
            if (this.custLookUpEditor.EditValue == DBNull.Value)
            {
                if (txtCustAddress.Text == null || txtCustAddress.Text == "")
                {
                    return;
                }
                else
                {
                    // Text in the other boxes is copied too, so one validation captures everything
                    // typed so far.
                    object item = custListBindingSource.AddNew();
                    if (txtCustPhone.Text != null && txtCustPhone.Text != "")
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).CustPhone = txtCustPhone.Text;
                    }
                    else
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).SetCustPhoneNull();
                    }
                    if (txtCustLinkMan.Text != null && txtCustLinkMan.Text != "")
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).CustLinkMan = txtCustLinkMan.Text;
                    }
                    else
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).SetCustLinkManNull();

                    }
                    if (txtCustAddress.Text == null || txtCustAddress.Text == "")
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).SetCustAddressNull();

                    }
                    else
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).CustAddress = txtCustAddress.Text;
                    }
                    (((item as System.Data.DataRowView).Row) as CustomerRow).CustTypeID = Guid.Empty;
                    // Selecting the new row's CustID in the lookup means the next validation of
                    // any of the three boxes finds a selected customer. That validation then
                    // updates this row instead of adding another.
                    this.custLookUpEditor.EditValue = (((item as System.Data.DataRowView).Row) as CustomerRow).CustID;
                }
            }
            else
            {
                // An emptied box sets the selected customer's address to null rather than to an
                // empty string.
                if ((txtCustAddress.Text == null) || (txtCustAddress.Text == ""))
                {
                    (((this.custLookUpEditor.GetSelectedDataRow() as System.Data.DataRowView).Row) as CustomerRow).SetCustAddressNull();
                }
                else
                {
                    (((this.custLookUpEditor.GetSelectedDataRow() as System.Data.DataRowView).Row) as CustomerRow).CustAddress = txtCustAddress.Text;
                }
            }

        }
        // 客户联系人验证事件
        private void txtCustLinkMan_Validated(object sender, EventArgs e)
        {
            // Follows the same pattern as the address handler, but for an existing customer it
            // changes only CustLinkMan.
            if (this.custLookUpEditor.EditValue == DBNull.Value)
            {
                if (txtCustLinkMan.Text == null || txtCustLinkMan.Text == "")
                {
                    return;
                }
                else
                {
                    object item = custListBindingSource.AddNew();
                    if (txtCustPhone.Text != null && txtCustPhone.Text != "")
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).CustPhone = txtCustPhone.Text;
                    }
                    else
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).SetCustPhoneNull();
                    }
                    if (txtCustLinkMan.Text != null && txtCustLinkMan.Text != "")
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).CustLinkMan = txtCustLinkMan.Text;
                    }
                    else
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).SetCustLinkManNull();

                    }
                    if (txtCustAddress.Text == null || txtCustAddress.Text == "")
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).SetCustAddressNull();

                    }
                    else
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).CustAddress = txtCustAddress.Text;
                    }
                    (((item as System.Data.DataRowView).Row) as CustomerRow).CustTypeID = Guid.Empty;
                    this.custLookUpEditor.EditValue = (((item as System.Data.DataRowView).Row) as CustomerRow).CustID;
                }
            }
            else
            {
                if ((txtCustLinkMan.Text == null) || (txtCustLinkMan.Text == ""))
                {
                    (((this.custLookUpEditor.GetSelectedDataRow() as System.Data.DataRowView).Row) as CustomerRow).SetCustLinkManNull();
                }
                else
                {
                    (((this.custLookUpEditor.GetSelectedDataRow() as System.Data.DataRowView).Row) as CustomerRow).CustLinkMan = txtCustLinkMan.Text;
                }
            }
        }
        // 客户电话验证事件
        private void txtCustPhone_Validated(object sender, EventArgs e)
        {
            // Follows the same pattern again, and for an existing customer it changes only
            // CustPhone.
            if (this.custLookUpEditor.EditValue == DBNull.Value)
            {
                if (txtCustPhone.Text == null || txtCustPhone.Text == "")
                {
                    return;
                }
                else
                {
                    object item = custListBindingSource.AddNew();
                    if (txtCustPhone.Text != null && txtCustPhone.Text != "")
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).CustPhone = txtCustPhone.Text;
                    }
                    else
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).SetCustPhoneNull();
                    }
                    if (txtCustLinkMan.Text != null && txtCustLinkMan.Text != "")
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).CustLinkMan = txtCustLinkMan.Text;
                    }
                    else
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).SetCustLinkManNull();

                    }
                    if (txtCustAddress.Text == null || txtCustAddress.Text == "")
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).SetCustAddressNull();

                    }
                    else
                    {
                        (((item as System.Data.DataRowView).Row) as CustomerRow).CustAddress = txtCustAddress.Text;
                    }
                    (((item as System.Data.DataRowView).Row) as CustomerRow).CustTypeID = Guid.Empty;
                    this.custLookUpEditor.EditValue = (((item as System.Data.DataRowView).Row) as CustomerRow).CustID;
                }
            }
            else
            {
                if ((txtCustPhone.Text == null) || (txtCustPhone.Text == ""))
                {
                    (((this.custLookUpEditor.GetSelectedDataRow() as System.Data.DataRowView).Row) as CustomerRow).SetCustPhoneNull();
                }
                else
                {
                    (((this.custLookUpEditor.GetSelectedDataRow() as System.Data.DataRowView).Row) as CustomerRow).CustPhone = txtCustPhone.Text;
                }
            }
        }
        #endregion
        #region ==========表格添加行及删除行=============

        private void button1_Click(object sender, EventArgs e)
        {
            // Refuses a new line when the grid already holds MaxProdLine rows. A MaxProdLine of
            // zero or less means no limit; with MaxProdLine 20, the twentieth row blocks further
            // adds and shows the message.
            if (this.gridView1.RowCount >= MILELIA.Common.SoftEnvironment.DelConfig.MaxProdLine
               && MILELIA.Common.SoftEnvironment.DelConfig.MaxProdLine > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("产品行数已经到达最大值!,您可以在系统设置-->开单设置中重设此最大值");
                return;
            }
            // ValidateRow is given the recorder from SoftEnvironment.ErrMsg. On failure, only the
            // first recorded message is shown and no row is added. On success, the product column
            // is focused before AddNewRow, so entry starts at the product.
            if (this.ValidateRow(SoftEnvironment.ErrMsg.GetRecorder(), false))
            {
                gridView1.FocusedColumn = this.colProdID;
                gridView1.AddNewRow();
            }
            else
            {
                SoftEnvironment.ErrMsg.ShowFirstMessage();
            }
        }

        private void btnDelRow_Click(object sender, EventArgs e)
        {
            // Pending edits on the focused row are committed first. If the commit fails they are
            // discarded, so the row is not deleted or reset while half-edited.
            if (!this.gridView1.UpdateCurrentRow())
            {
                this.gridView1.CancelUpdateCurrentRow();
            }
            // With more than one row, the focused row is deleted. The last remaining row is kept
            // and reset instead: its product is cleared, both quantities are set to 1, and price,
            // weights, lengths and amount are set to zero, so this button never empties the grid.
            if (gridView1.RowCount > 1)
            {
                gridView1.DeleteRow(gridView1.FocusedRowHandle);

            }
            else
            {
                object dr = gridView1.GetRow(gridView1.FocusedRowHandle);
                if (null != dr)
                {
                    DeliveryDetailRow ddr = ((dr as System.Data.DataRowView).Row as DeliveryDetailRow);
                    ddr.SetProdIDNull();
                    ddr.Quantity = 1;
                    ddr.Quantity2 = 1;
                    ddr.UnitPrice = 0;
                    ddr.Weight = 0.00;
                    ddr.Weight2 = 0.00;
                    ddr.Length = 0;
                    ddr.Length2 = 0;
                    ddr.Amount = 0;
                }
            }

        }
        #endregion
    }
}
