/*
 * Toolbar and context-menu handlers for the delivery bill form. They add, copy, save, modify,
 * delete and cancel bills, move between bills, and change a bill's returned, void and paid states.
 * They also search, preview and print. Nearly every handler first takes delBindingSource.Current
 * as a DeliveryRow, then passes the work to manager or BllManager.DelBLL, and shows errors through
 * SoftEnvironment.ErrMsg. The helpers at the end serve the detail grid's product columns: they
 * read product fields by reflection and write edited fields back, either into the product row or
 * into a cloned variant of it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MILELIA.Common;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using BusinessLogicLayer;
using DataEntity;
using static DataEntity.DataCollect;
using DevExpress.XtraEditors;
using NPOI.SS.UserModel;
using System.Reflection;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
namespace MILELIA.subForm
{
    public partial class DeliveryFrmEx : MILELIA.Common.TemplateFrm
    {
        #region 0.公共函数
        /// <summary>
        /// 0.复制并新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbCopyAdd_Click(object sender, EventArgs e)
        {
            // Current is null when the filtered list is empty, and it may not be a DataRowView; in
            // both cases there is no source bill to copy.
            if (delBindingSource.Current == null
                || !(delBindingSource.Current is DataRowView))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("不能复制空票据");
                return;
            }
            // The source header row and detail table are taken before the add runs, because the
            // add moves Current to the new bill.
            DeliveryRow delRow = ((delBindingSource.Current as DataRowView).Row) as DeliveryRow;
            DeliveryDetailDataTable detTable = delDetailBindingSource.DataSource as DeliveryDetailDataTable;
            //执行新增操作
            tsbAdd_ButtonClick(null, null);
            //复制旧票据的信息
            DeliveryRow newDelRow = ((delBindingSource.Current as DataRowView).Row) as DeliveryRow;
            // CloneRow copies the old header's values into the new header. The BillID that
            // newDelRow has after this call is the one the copied lines use below.
            SoftEnvironment.CloneRow(delRow, newDelRow);

            // The table is copied so that the source bill's own lines stay unchanged. Each copied
            // line gets a fresh ItemID and points at the new bill through BillID.
            DeliveryDetailDataTable newDetTbl = detTable.Copy() as DeliveryDetailDataTable;
            for (int i = 0; i < newDetTbl.Count; i++)
            {
                newDetTbl[i].ItemID = Guid.NewGuid();
                newDetTbl[i].BillID = newDelRow.BillID;
            }
            // DataRow.SetAdded only works on Unchanged rows, so AcceptChanges first makes every
            // copied row Unchanged. SetAdded then marks each row Added, so that saving inserts the
            // rows instead of updating the source bill's lines.
            newDetTbl.AcceptChanges();
            for (int i = 0; i < newDetTbl.Count; i++)
            {
                newDetTbl[i].SetAdded();
            }
            // The grid's pending edit is discarded and the header controls are refreshed to show
            // the cloned values. The detail source is then switched to the copied table, which
            // replaces the six blank lines the add inserted.
            gridView1.CancelUpdateCurrentRow();
            delBindingSource.ResetCurrentItem();
            delDetailBindingSource.DataSource = newDetTbl;

        }

        /// <summary>
        /// 0。查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbFind_Click(object sender, EventArgs e)
        {
            // An empty bill-number box does nothing. Otherwise Search looks up the typed text in
            // the BillNO column of delBindingSource.
            if (this.tsbBillNo.TextBox.Text != "")
                MILELIA.Common.SearchEntityCls.Search(delBindingSource, "BillNO", tsbBillNo.TextBox.Text);
        }
        #region 开单相关操作
        private void tsbAdd_ButtonClick(object sender, EventArgs e)
        {
            AddHandler();
        }
        /// <summary>
        /// 0。新增
        /// </summary>
        private void AddHandler()
        {
            // After the new bill is created, the list is sorted by DeliveryDate and filtered by
            // the sign of EntireAmount. A Delivery form keeps totals of 0.00 and above, and any
            // other delType keeps only negative totals.
            manager.Add(delBindingSource, custLookUpEditor);
            delBindingSource.Sort = "DeliveryDate ASC";
            if (delType == DeliveryType.Delivery)
                delBindingSource.Filter = "EntireAmount >= 0.00";
            else
                delBindingSource.Filter = "EntireAmount < 0.00";
            delBindingSource.Position = delBindingSource.Count - 1; // 新单在列表末尾：换了过滤后回到新单
            //往表格中插入六行新数据
            for (int i = 0; i < 6; ++i)
                delDetailBindingSource.AddNew();

            // The focus goes to the product column of the first detail line, so typing starts on
            // the new bill's first row.
            gridView1.FocusedColumn = colProdID;
            gridView1.FocusedRowHandle = 0;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            SaveHandler();
        }
        private void SaveHandler()
        {
            // Save receives a 14-slot object array, the error recorder, and callbacks for
            // preprocessing, validation, saving and two error handlers; manager decides the order
            // in which they run. isFinished is true only when the save completed.
            bool isFinished = manager.Save(new object[14], SoftEnvironment.ErrMsg.GetRecorder(),
                PreProcessData,ValidateParams,SaveData,PreProcessDataErrHandler,ValidateDataErrHandler);
            //把currentchanged挂在这里是因为，CurrentChanged在保存之前也会触发
            if (isFinished)
            {
                delBindingSource_CurrentChanged(null, null);
            }

            if (isFinished)
            {
                // SaveActive sets what happens after a successful save. 0 does nothing. 3 offers
                // to start a new bill, 1 offers a preview, and 2 offers to print. Any other value
                // also does nothing.
                if (delConfig.SaveActive == 0)
                    return;
                else if (delConfig.SaveActive == 3)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("保存成功，是否打印开具新票？", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                        tsbAdd_ButtonClick(null, null);
                }
                else if (delConfig.SaveActive == 1)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("保存成功，是否打印预览票据？", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                        tsbPreview_Click(null, null);
                }
                else if (delConfig.SaveActive == 2)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("保存成功，是否打印票据？", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                        tsbPrint_ButtonClick(null, null);
                }
            }
        }

        #endregion

        #region 导航相关操作
        /// <summary>
        /// 1。首张
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbFirst_Click(object sender, EventArgs e)
        {
            // Each navigation button moves the bill cursor and then puts the controls back into
            // the non-editing state (EditStatus.None).
            delBindingSource.MoveFirst();
            SetControlStatus(EditStatus.None);
        }

        /// <summary>
        /// 3。末张
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbLast_Click(object sender, EventArgs e)
        {
            delBindingSource.MoveLast();
            SetControlStatus(EditStatus.None);
        }
        /// <summary>
        /// 3。上一张
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPre_Click(object sender, EventArgs e)
        {
            // MovePrevious on the first bill, like MoveNext on the last, leaves the position
            // unchanged, but the status reset still runs.
            delBindingSource.MovePrevious();
            SetControlStatus(EditStatus.None);
        }
        /// <summary>
        /// 4。下一张
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbNext_Click(object sender, EventArgs e)
        {
            delBindingSource.MoveNext();
            SetControlStatus(EditStatus.None);
        }

        /// <summary>
        /// 6。修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbModify_Click(object sender, EventArgs e)
        {
            ModifyHandler();
        }

        private void ModifyHandler()
        {
            // With no bill selected there is nothing to modify.
            if (delBindingSource.Current == null || !(delBindingSource.Current is DataRowView)) return;
            // A returned bill can be edited only if AllowModifyAfterReturn is set, and a printed
            // bill only if AllowModifyAfterPrint is set. The returned check comes first, so a bill
            // that is both returned and printed reports the returned message.
            DeliveryRow delRow = (delBindingSource.Current as DataRowView).Row as DeliveryRow;
            //处于已签回状态
            if (delRow.IsReturned && !delConfig.AllowModifyAfterReturn)
            {
                XtraMessageBox.Show("编号为：" + delRow.BillNO.ToString() + "的送货单目前的状态是已签回,不能修改，只有在“反签回”操作后，才能修改！。\r\n"
                                                            + "如果想让送货单在签回状态下也可以修改，请在送货单设置中进行设置。");
                return;
            }
            if (delRow.IsPrinted && !delConfig.AllowModifyAfterPrint)
            {
                XtraMessageBox.Show("编号为：" + delRow.BillNO.ToString() + "的送货单目前的状态是已打印,不能修改！。\r\n"
                                                            + "如果想让送货单在打印后也可以修改，请在送货单设置中进行设置。");
                return;
            }
            // After edit mode starts, the detail grid is padded to at least six lines. For
            // example, 4 existing lines give delta 2 and two blank lines are added; 8 lines give a
            // negative delta and nothing is added.
            manager.Modify(delBindingSource,BllManager.DelBLL );
            int delta = 6 - this.gridView1.RowCount;
            if (delta > 0)
            {
                for (int i = 0; i < delta; i++)
                {
                    this.delDetailBindingSource.AddNew();
                }
            }
            gridView1.FocusedRowHandle = 0;
            gridView1.FocusedColumn = colProdID;
        }
        /// <summary>
        /// 8。关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 票据状态操作
        /// <summary>
        /// 1。删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            DeleteHandler();
        }
        private void DeleteHandler()
        {
            // The grid's uncommitted row edit is dropped first. The bill source is then passed to
            // manager.Delete together with the form's lookup and detail binding sources.
            this.gridView1.CancelUpdateCurrentRow();
            BindingSource[] bs = new BindingSource[] { custListBindingSource,paymentBindingSource,
            deliveryMethodBindingSource,carBindingSource,delDetailBindingSource,prodBindingSource,
            custBindingSource,unitBindingSource,colorBindingSource,packBindingSource,materialsBindingSource};
            manager.Delete(delBindingSource, BllManager.DelBLL,bs);

        }
        /// <summary>
        /// 2。签回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbReturn_Click(object sender, EventArgs e)
        {
            ReturnHandler();
        }
        private void ReturnHandler()
        {
           
            // Nothing happens without a selected bill row.
            if (delBindingSource.Current != null
               && delBindingSource.Current is DataRowView)
            {
                DeliveryRow delRow = 
                    ((delBindingSource.Current as DataRowView).Row) as DeliveryRow;
                // When NeedReturnRen is set, the return needs an operator chosen in
                // SetReturnerFrm. That dialog works on delBindingSource, and any result other than
                // OK aborts the return with a message.
                if (delConfig.NeedReturnRen == true)
                {
                    SetReturnerFrm returnFrm = new SetReturnerFrm(this.delBindingSource);
                    if (returnFrm.ShowDialog() != DialogResult.OK)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有选择签回操作员，签回失败"
                                                                    + "\r\n提示：如果不想启用签回操作必须有签回操作员，请在“系统设置--》开单设置”中进行设置即可！");
                        return;
                    }
                }
                // Errors from SetReturnStatus go into the shared recorder, and only the first
                // recorded message is shown.
                BllManager.DelBLL.SetReturnStatus(true, delRow, SoftEnvironment.ErrMsg.GetRecorder(), true);
                if (SoftEnvironment.ErrMsg.HasError())
                    SoftEnvironment.ErrMsg.ShowFirstMessage();
            }
        }
        private void tsbCancel_Click(object sender, EventArgs e)
        {
            CancelHandler();
        }
        /// <summary>
        /// 3。取消修改
        /// </summary>
        private void CancelHandler()
        {
            // Cancel passes the same binding sources as delete plus empBindingSource, after first
            // discarding the grid's pending row edit.
            this.gridView1.CancelUpdateCurrentRow();
            BindingSource[] bs = new BindingSource[] { custListBindingSource,paymentBindingSource,
            deliveryMethodBindingSource,carBindingSource,delDetailBindingSource,prodBindingSource,
            custBindingSource,unitBindingSource,colorBindingSource,packBindingSource,materialsBindingSource,empBindingSource};
            manager.CancelEdit(delBindingSource, bs);
        }

        /// <summary>
        /// 4。设为废单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbCanceled_Click(object sender, EventArgs e)
        {
            if (delBindingSource.Current != null
               && delBindingSource.Current is DataRowView)
            {
                // Only a bill whose status is null or Normal is set to Canceled; a bill in any
                // other status is left alone. A message appears only when SetBillStatus returns
                // false and the recorder holds an error.
                DataEntity.DataCollect.DeliveryRow delRow =
                    ((delBindingSource.Current as DataRowView).Row) as DataEntity.DataCollect.DeliveryRow;
                //如果不是作废状态
                if (delRow.IsBillStatusNull() || delRow.BillStatus == BllStatus.Normal)
                    //设置为作废状态
                    if (BllManager.DelBLL.SetBillStatus(BllStatus.Canceled, delRow, SoftEnvironment.ErrMsg.GetRecorder(), true)
                        == false)
                        if (SoftEnvironment.ErrMsg.HasError())
                            SoftEnvironment.ErrMsg.ShowFirstMessage();
            }
        }
        /// <summary>
        /// 5。反签回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbCancelReturn_Click(object sender, EventArgs e)
        {
            if (delBindingSource.Current != null
                && delBindingSource.Current is DataRowView)
            {
                DeliveryRow delRow = ((delBindingSource.Current as DataRowView).Row) as DeliveryRow;
                // Un-returning is tried only on a bill that is currently marked returned.
                if (delRow.IsReturned)
                {
                    BllManager.DelBLL.SetReturnStatus(false, delRow, SoftEnvironment.ErrMsg.GetRecorder(), true);
                    if (SoftEnvironment.ErrMsg.HasError())
                        SoftEnvironment.ErrMsg.ShowFirstMessage();
                }
            }
        }
        #endregion
        #region 查找单据相关
        /// <summary>
        /// 6。查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // The search dialog gets the product list, the customer list and delType as an int. On
            // OK, its Filter replaces delBindingSource.Filter, which also replaces the
            // EntireAmount sign filter that adding a bill sets.
            SearchBillFrm frm = new SearchBillFrm(prodBindingSource, custListBindingSource, (int)this.delType);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                delBindingSource.Filter = frm.Filter;
                // The count message appears only when at least one bill matched. Zero matches give
                // no message, but the control status is still reset.
                if (this.delBindingSource.Count > 0)
                    DevExpress.XtraEditors.XtraMessageBox.Show("共找到" + delBindingSource.Count.ToString()
                                                                                        + "条单据,请点击“上张”、“下张”按钮查看");
                SetControlStatus(EditStatus.None);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its Filter has been read.
            frm.Dispose();
        }
        #endregion
        #region 打印，预览，打印空白
        /// <summary>
        /// 1。打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPreview_Click(object sender, EventArgs e)
        {
            PreviewHandler();
           
        }
        private void PreviewHandler()
        {
            // Preview and print do nothing when no bill is selected.
            if (delBindingSource.Current == null || !(delBindingSource.Current is DataRowView)) return;
            // The selected header row is passed to PreviewReport. Like printing, preview returns
            // at once when no bill row is selected.
            PreviewReport((delBindingSource.Current as DataRowView).Row as DeliveryRow);
        }
        /// <summary>
        /// 1。打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPrint_ButtonClick(object sender, EventArgs e)
        {
            PrintHandler();
        }
        private void PrintHandler()
        {
            if (delBindingSource.Current == null || !(delBindingSource.Current is DataRowView)) return;
            PrintReport((delBindingSource.Current as DataRowView).Row as DeliveryRow);
        }

        /// <summary>
        /// 2。打印空白
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPrintBlank_Click(object sender, EventArgs e)
        {
            // Printing a blank form does not need a selected bill.
            PrintEmptyReport();
        }
        #endregion

        #endregion
        /// <summary>
        /// 0.收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbOver_Click(object sender, EventArgs e)
        {
            // Marking as paid applies only to a selected bill that is not yet marked paid. Unlike
            // the void and return handlers, there is no way back here.
            if (delBindingSource.Current != null
               && delBindingSource.Current is DataRowView)
            {
                DataEntity.DataCollect.DeliveryRow delRow =
                    ((delBindingSource.Current as DataRowView).Row) as DataEntity.DataCollect.DeliveryRow;
                //处于未收款状态,就设置为已收款
                if (!delRow.IsOver)
                {
                    // The current user's EmpID is passed when the user has one; otherwise null is
                    // passed to SetBillOver.
                    Guid? empID = null;
                    if (!SoftEnvironment.CurrentUser.IsEmpIDNull())
                        empID = SoftEnvironment.CurrentUser.EmpID;
                    BllManager.DelBLL.SetBillOver(true, delRow, SoftEnvironment.ErrMsg.GetRecorder(), true, empID);
                    if (SoftEnvironment.ErrMsg.HasError())
                        SoftEnvironment.ErrMsg.ShowFirstMessage();
                }
            }
        }

        private void tsmAddRow_Click(object sender, EventArgs e)
        {
            // These menu items run the same handlers as the add-row and delete-row picture
            // buttons, and only while those buttons are enabled, so both paths follow the same
            // edit state.
            if (picAddRow.Enabled)
                button1_Click(null, null);
        }

        private void tsmDeleteRow_Click(object sender, EventArgs e)
        {
            if (picDeleteRow.Enabled)
                btnDelRow_Click(null, null);
        }

        private void tsbIsImmediaPopup_Click(object sender, EventArgs e)
        {
            // Both lookups are set to the negation of the customer lookup's current value, so they
            // stay in step even if they differed before. The message reports the new mode, taken
            // from the old value.
            bool old = this.custLookUpEditor.Properties.ImmediatePopup;
            custLookUpEditor.Properties.ImmediatePopup = 
                prodNameItemGridLookUpEdit.ImmediatePopup = !old; 
            XtraMessageBox.Show("提示方式已经切换成" + (old ? "不提示" :"自动提示" ));
        }


        /// <summary>
        /// 绑定数据时将数据库空值在界面上用“”显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bind_Format(object sender, ConvertEventArgs e)
        {
            // Format runs when a bound value is shown, turning a database null into an empty
            // string.
            if (e.Value == DBNull.Value)
            {
                e.Value = "";
            }
        }

        /// <summary>
        /// 绑定数据前将界面上空值转成“”再存入数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bind_Parse(object sender, ConvertEventArgs e)
        {
            // Parse runs when a control writes back; an empty text is stored as a database null,
            // mirroring bind_Format.
            if (e.Value.ToString() == "")
            {
                e.Value = DBNull.Value;
            }
        }
        private static ProductRow NewProdRow(ProductRow prodRow)
        {
            // A new row in the same product table starts as a full copy of prodRow's values. It
            // then gets its own ProdID, the number from SoftEnvironment.CurrentProdNo, and a
            // ProdABC taken from its name. The row is added to the table before it is returned, so
            // the caller's later changes act on a row already in the table.
            ProductRow newProdRow = (prodRow.Table as ProductDataTable).NewProductRow();
            //首先复制上一条的数据
            object[] newRowData = new object[prodRow.ItemArray.Length];
            prodRow.ItemArray.CopyTo(newRowData, 0);
            newProdRow.ItemArray = newRowData;
            //在修改新数据首先产生一个新GUID
            newProdRow.ProdID = Guid.NewGuid();
            newProdRow.ProdNO = SoftEnvironment.CurrentProdNo;
            newProdRow.ProdABC = SoftEnvironment.GetChinaCapital(newProdRow.ProdName);
            prodRow.Table.Rows.Add(newProdRow);
            return newProdRow;
        }
        private void SetProdPropertyValue(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e, string newProdPropertyName)
        {
            // A detail line with no ProdID is ignored. Otherwise the current product is looked up
            // by ProdID in the prodABC lookup's data source.
            DeliveryDetailRow delItemRow = (e.Row as DataRowView).Row as DeliveryDetailRow;
            if (!delItemRow.IsProdIDNull())
            {
                DataRowView oldProdRowView = this.prodABCRepositoryLookUpEditor.GetDataSourceRowByKeyValue(delItemRow.ProdID)
                                                                                            as DataRowView;
                ProductRow oldProdRow = oldProdRowView.Row as ProductRow;
                // If ExistsProd finds a product that matches the old one with the edited value,
                // the focused line is pointed at that product's ProdID. Otherwise the edit is
                // applied through SetNewProperty.
                ProductRow newProdRow = ExistsProd(oldProdRow,
                                                            e.Value, newProdPropertyName);
                if (newProdRow != null)
                {
                    gridView1.SetFocusedRowCellValue(colProdID, newProdRow.ProdID);
                }
                else
                    SetNewProperty(e, delItemRow, oldProdRow, newProdPropertyName);

            }
        }
        /// <summary>
        /// 根据编辑的产品属性设置新产品属性的值。
        /// --如果在编辑单元格的时候发现单元格所在的记录的产品没有被
        /// 别的票据使用，就直接修改原产品记录，如果已经被别的票据使用，就产生新的
        /// 字段后修改
        /// </summary>
        private void SetNewProperty(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e,
                                                DeliveryDetailRow delItemRow, ProductRow prodRow,
                                                string propertyName)
        {
            // For the lookup properties below, a value placed into an empty field is written into
            // the product itself. Replacing or clearing a value that is already set creates a new
            // variant, so other lines that use the original keep their data.
            if (propertyName == "ProdUnit")
            {
                if (prodRow.IsProdUnitNull())
                {
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)                    
                        prodRow.SetProdUnitNull();
                    else
                        prodRow.ProdUnit = (System.Guid)e.Value;
                }
                else
                {
                    ProductRow newProdRow = NewProdRow(prodRow);
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                        newProdRow.SetProdUnitNull();
                    else
                        newProdRow.ProdUnit = (System.Guid)e.Value;
                    // The line now points at the new variant; the original product row is not
                    // changed.
                    delItemRow.ProdID = newProdRow.ProdID;
                }
            }
            else if (propertyName == "ProdColor")
            {
                if (prodRow.IsProdColorNull())
                {
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                        prodRow.SetProdColorNull();
                    else
                        prodRow.ProdColor = (System.Guid)e.Value;

                }
                else
                {
                    ProductRow newProdRow = NewProdRow(prodRow);
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                        newProdRow.SetProdColorNull();
                    else
                        newProdRow.ProdColor = (System.Guid)e.Value;
                    delItemRow.ProdID = newProdRow.ProdID;
                }
            }
            else if (propertyName == "ProdPack")
            {
                if (prodRow.IsProdPackNull())
                {
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                        prodRow.SetProdPackNull();
                    else
                        prodRow.ProdPack = (System.Guid)e.Value;
                }
                else
                {
                    ProductRow newProdRow = NewProdRow(prodRow);
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                        newProdRow.SetProdPackNull();
                    else
                        newProdRow.ProdPack = (System.Guid)e.Value;
                    delItemRow.ProdID = newProdRow.ProdID;
                }
            }
            else if (propertyName == "ProdMaterials")
            {
                if (prodRow.IsProdMaterialsNull())
                {
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                        prodRow.SetProdMaterialsNull();
                    else
                        prodRow.ProdMaterials = (System.Guid)e.Value;
                }
                else
                {
                    ProductRow newProdRow = NewProdRow(prodRow);
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                        newProdRow.SetProdMaterialsNull();
                    else
                        newProdRow.ProdMaterials = (System.Guid)e.Value;
                    delItemRow.ProdID = newProdRow.ProdID;
                }
            }
            else if (propertyName == "ProdSpec")
            {
                if (prodRow.IsProdSpecNull())
                {
                    // Spec is stored as text, while unit, color, pack and materials are stored as
                    // Guid keys.
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                        prodRow.SetProdSpecNull();
                    else
                        prodRow.ProdSpec = e.Value.ToString();
                }
                else
                {
                    ProductRow newProdRow = NewProdRow(prodRow);
                    if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                        newProdRow.SetProdSpecNull();
                    else
                        newProdRow.ProdSpec = e.Value.ToString();
                    delItemRow.ProdID = newProdRow.ProdID;
                }
            }
            else if (propertyName == "ProdWeight")
            {
                // Weight, the six custom fields and the barcode are always written into the
                // product row itself, so any other line using this product sees the change. Weight
                // is parsed from the value's text as a float.
                if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                    prodRow.SetProdWeightNull();
                else
                    prodRow.ProdWeight = float.Parse(e.Value.ToString());
            }
            else if (propertyName == "CustField1")
            {
                if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                    prodRow.SetCustField1Null();
                else
                    prodRow.CustField1 = e.Value.ToString();
            }
            else if (propertyName == "CustField2")
            {
                if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                    prodRow.SetCustField2Null();
                else
                    prodRow.CustField2 = e.Value.ToString();
            }
            else if (propertyName == "CustField3")
            {
                if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                    prodRow.SetCustField3Null();
                else
                    prodRow.CustField3 = e.Value.ToString();
            }
            else if (propertyName == "CustField4")
            {
                if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                    prodRow.SetCustField4Null();
                else
                    prodRow.CustField4 = e.Value.ToString();
            }
            else if (propertyName == "CustField5")
            {
                if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                    prodRow.SetCustField5Null();
                else
                    prodRow.CustField5 = e.Value.ToString();
            }
            else if (propertyName == "CustField6")
            {
                if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                    prodRow.SetCustField6Null();
                else
                    prodRow.CustField6 = e.Value.ToString();
            }
            else if (propertyName == "ProdNO")
            {
                // ProdNO is never cleared: a DBNull or null value leaves the existing number in
                // place.
                if (!System.DBNull.Value.Equals(e.Value))
                {
                    if (e.Value == null) return;
                    prodRow.ProdNO = e.Value.ToString();
                }
            }
            else if (propertyName == "Barcode")
            {
                // The barcode follows the custom-field rule: null clears it, and any other value
                // is stored as text.
                if (System.DBNull.Value.Equals(e.Value) || e.Value == null)
                    prodRow.SetBarcodeNull();
                else
                    prodRow.Barcode = e.Value.ToString();
            }

        }
        /// <summary>
        /// 根据产品ID从产品表中取得部分字段的值
        /// </summary>
        /// <param name="e"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private object GetProdPropertyValueByProdID(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e, string fieldName)
        {
            // The result is DBNull when the line has no ProdID, when the product is not in
            // prodBindingSource's list, or when the field is null. Find returns -1 when the
            // product is not in the current list.
            DataRowView currentRowView = e.Row as DataRowView;
            DeliveryDetailRow delItemRow = currentRowView.Row as DeliveryDetailRow;
            Guid delProdID = Guid.Empty;
            object value = System.DBNull.Value;
            if (!delItemRow.IsProdIDNull())
            {
                delProdID = delItemRow.ProdID;
                int index = this.prodBindingSource.Find("ProdID", delProdID);
                if (index > -1)
                {
                    DataRowView rowView = this.prodBindingSource.List[index] as DataRowView;
                    ProductRow prodRow = rowView.Row as ProductRow;
                    // The field is read by reflection. For fieldName "ProdSpec", the value comes
                    // from the ProdSpec property, and the null check calls IsProdSpecNull when
                    // such a method exists.
                    PropertyInfo prodProperty = typeof(ProductRow).GetProperty(fieldName);
                    MethodInfo prodMethodInfo = typeof(ProductRow).GetMethod("Is" + fieldName + "Null");
                    // A true result from the generated Is...Null method returns DBNull before the
                    // property getter runs, since reading a null field through a typed getter
                    // throws.
                    if (prodMethodInfo != null)
                    {
                        if ((bool)prodMethodInfo.Invoke(prodRow, null))
                            return System.DBNull.Value;
                    }
                    if (prodProperty != null)
                    {
                        // Reflection wraps a getter's exception in a TargetInvocationException, so
                        // the inner exception is checked; a StrongTypingException becomes DBNull.
                        try
                        {
                            value = prodProperty.GetValue(prodRow, null);
                        }
                        catch (Exception ex)
                        {
                            if (ex.InnerException.GetType() == typeof(System.Data.StrongTypingException))
                                value = System.DBNull.Value;
                            else
                                throw ex;
                        }

                    }
                }
            }
            // When fieldName matches no property, value is still DBNull here.
            return value;
        }
    }
}
