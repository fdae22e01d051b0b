/*
 * Sets up the delivery or return bill form from the first delivery configuration row and the
 * SoftEnvironment captions, and handles printing, previewing, blank bills, the base-info dialog
 * and keyboard shortcuts. LoadSetting drives startup: it calls InitColumns and SetDisplayColumn,
 * fills the binding sources through BllManager, wires binding events, filters bills by the sign of
 * EntireAmount, then either starts a new bill or moves to currentBillID. PrintReport and
 * PreviewReport both call IsSaved first, which saves any add or modify in progress through
 * manager.Save. They then use the default .frx template directly when it is configured and on
 * disk, and otherwise open the template selection dialog. ProcessDialogKey maps Enter and function
 * keys to toolbar handlers, and InvokeHandler runs each one only when its toolbar item is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BusinessLogicLayer;
using DataEntity;
using static DataEntity.DataCollect;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Rows;
using FastReport;
using MILELIA.Common;
using MILELIA.Properties;

namespace MILELIA.subForm
{
    public partial class DeliveryFrmEx : TemplateFrm
    {
        #region 程序初始化相关

        /// <summary>
        /// 设置gridViewColumn的列名与列显示属性
        /// </summary>
        private void SetDisplayColumn()
        {
            // Only the first delivery configuration row is read, so DelConfigs must hold at least
            // one row before this method runs.
            DataEntity.SysConfig.DeliveryConfigRow config = SoftEnvironment.DelConfigs[0];
            // Grid column visibility is handled by DisplayGridviewColumn. The rest of this method
            // sets captions, header field visibility, read-only state and number formats.
            DisplayGridviewColumn(config);

            // Replace swaps only the substring 客户 inside the designer text, so a caption such as
            // 客户名称 becomes the configured customer caption followed by 名称. Text without 客户 is left
            // unchanged.
            labCustName.Text = labCustName.Text.Replace("客户", SoftEnvironment.CustCaption);
            label5.Text = label5.Text.Replace("客户", SoftEnvironment.CustCaption);
            label2.Text = label2.Text.Replace("客户", SoftEnvironment.CustCaption);
            label7.Text = SoftEnvironment.SalesManCaption;
            label8.Text = SoftEnvironment.DelNoteCaption;
            // This overwrites the text produced by the 客户 replacement above, so label5
            // always shows the car number caption, not a customer caption.
            label5.Text = SoftEnvironment.DelCarNOCaption;

            // The same substring replacement is used for grid captions. colBaseContent instead has
            // its 送货车号 text replaced by the configured car number caption.
            colCustName.Caption = colCustName.Caption.Replace("客户", SoftEnvironment.CustCaption);
            colBaseContent.Caption = colBaseContent.Caption.Replace("送货车号", SoftEnvironment.DelCarNOCaption);

            colProdABC.Caption = SoftEnvironment.ProdABCCaption;
            // The product name caption is the configured product caption plus 名称. The lookup
            // editors below build the same text, so the grid column and the drop-down columns
            // match.
            colProdID.Caption = SoftEnvironment.ProdCaption + "名称";
            colProdSpec.Caption = SoftEnvironment.ProdSpecCaption;
            colProdPack.Caption = SoftEnvironment.PackCaption;
            colProdColor.Caption = SoftEnvironment.ProdColorCaption;
            colProdMaterials.Caption = SoftEnvironment.ProdMaterialsCaption;
            colUnitWeight.Caption = SoftEnvironment.ProdWeightCaption;
            colCustInfo1.Caption = SoftEnvironment.ProdCustInfo1Caption;
            colCustInfo2.Caption = SoftEnvironment.ProdCustInfo2Caption;
            colCustInfo3.Caption = SoftEnvironment.ProdCustInfo3Caption;
            colCustInfo4.Caption = SoftEnvironment.ProdCustInfo4Caption;
            colCustInfo5.Caption = SoftEnvironment.ProdCustInfo5Caption;
            colCustInfo6.Caption = SoftEnvironment.ProdCustInfo6Caption;
            colQuantity.Caption = SoftEnvironment.QuantityCaption;
            colQuantity2.Caption = SoftEnvironment.Quantity2Caption;
            colWeight.Caption = SoftEnvironment.WeightCaption;
            colWeight2.Caption = SoftEnvironment.Weight2Caption;
            colLength.Caption = SoftEnvironment.LengthCaption;
            colLength2.Caption = SoftEnvironment.Length2Caption;
            colDiscount.Caption = SoftEnvironment.DiscountCaption;
            colNote.Caption = SoftEnvironment.DetailNoteCaption;
            colNote2.Caption = SoftEnvironment.DetailNote2Caption;
            colNote3.Caption = SoftEnvironment.DetailNote3Caption;
            colCustString1.Caption = SoftEnvironment.DetailCustString1Caption;
            colCustString2.Caption = SoftEnvironment.DetailCustString2Caption;
            colCustNumber1.Caption = SoftEnvironment.DetailCustNumber1Caption;
            colCustNumber2.Caption = SoftEnvironment.DetailCustNumber2Caption;
            colCustBool1.Caption = SoftEnvironment.DetailCustBool1Caption;
            colCustBool2.Caption = SoftEnvironment.DetailCustBool2Caption;

            // Each chained assignment gives the label and its input the same flag, so a hidden
            // field never leaves its caption showing.
            label12.Visible = textBox1.Visible = config.DisplayDeliveryCustString1;
            label13.Visible = textBox2.Visible = config.DisplayDeliveryCustString2;
            label14.Visible = textBox3.Visible = config.DisplayDeliveryCustNumber1;
            label16.Visible = textBox5.Visible = config.DisplayDeliveryCustNumber2;
            checkEdit1.Visible = config.DisplayDeliveryCustBool1;
            checkEdit2.Visible = config.DisplayDeliveryCustBool2;
            // Captions are assigned even when the field is hidden, so they are already correct if
            // the flag is later turned on.
            label12.Text = SoftEnvironment.DeliveryCustString1Caption;
            label13.Text = SoftEnvironment.DeliveryCustString2Caption;
            label14.Text = SoftEnvironment.DeliveryCustNumber1Caption;
            label16.Text = SoftEnvironment.DeliveryCustNumber2Caption;
            checkEdit1.Text = SoftEnvironment.DeliveryCustBool1Caption;
            checkEdit2.Text = SoftEnvironment.DeliveryCustBool2Caption;

            // Lookup columns are found by field name, so each name used here must exist in that
            // editor's Columns collection.
            prodABCRepositoryLookUpEditor.Columns["ProdNO"].Caption
                             = SoftEnvironment.ProdNOCaption;
            prodABCRepositoryLookUpEditor.Columns["ProdABC"].Caption
                             = SoftEnvironment.ProdABCCaption;
            prodABCRepositoryLookUpEditor.Columns["ProdName"].Caption
                             = SoftEnvironment.ProdCaption + "名称";
            prodPackRepositoryLookUpEditor.Columns["BaseContent"].Caption
                             = SoftEnvironment.PackCaption;
            prodColorRepositoryLookUpEditor.Columns["BaseContent"].Caption
                             = SoftEnvironment.ProdColorCaption;
            prodMaterialsRepositoryLookUpEditor.Columns["BaseContent"].Caption
                             = SoftEnvironment.ProdMaterialsCaption;
            //gridLookUpEditProd gridView列名
            prodNameItemGridLookUpEdit1View.Columns["ProdNO"].Caption
                            = SoftEnvironment.ProdNOCaption;
            prodNameItemGridLookUpEdit1View.Columns["ProdABC"].Caption
                            = SoftEnvironment.ProdABCCaption;
            prodNameItemGridLookUpEdit1View.Columns["ProdName"].Caption
                            = SoftEnvironment.ProdCaption + "名称";
            prodNameItemGridLookUpEdit1View.Columns["ProdSpec"].Caption
                            = SoftEnvironment.ProdSpecCaption;
            prodNameItemGridLookUpEdit1View.Columns["Barcode"].Caption
                            = SoftEnvironment.ProdBarcodeCaption;
            // RetailPrice, CostPrice and ProdUnit get fixed captions. The other drop-down columns
            // follow configurable captions.
            prodNameItemGridLookUpEdit1View.Columns["RetailPrice"].Caption
                            = "售价";
            prodNameItemGridLookUpEdit1View.Columns["CostPrice"].Caption
                            = "成本单价";
            prodNameItemGridLookUpEdit1View.Columns["ProdColor"].Caption
                            = SoftEnvironment.ProdColorCaption;
            prodNameItemGridLookUpEdit1View.Columns["ProdPack"].Caption
                            = SoftEnvironment.PackCaption;
            prodNameItemGridLookUpEdit1View.Columns["ProdMaterials"].Caption
                            = SoftEnvironment.ProdMaterialsCaption;
            prodNameItemGridLookUpEdit1View.Columns["ProdUnit"].Caption
                            = "单位";
            prodNameItemGridLookUpEdit1View.Columns["ProdWeight"].Caption
                            = SoftEnvironment.ProdWeightCaption;

            // Header fields are shown or hidden in label and editor pairs, one config flag per
            // pair.
            label5.Visible = delCarNOLookUpEditor.Visible = config.DisplayCarNO;
            label9.Visible = paymentMethodLookUpEditor.Visible = config.DisplayPaymentMethod;
            label10.Visible = delMethodLookUpEditor.Visible = config.DisplayDelMethod;
            label8.Visible = txtDelNote.Visible = config.DisplayDelNote;
            label6.Visible = textBox4.Visible = config.DisplayOrderBillNO;
            label7.Visible = salesManLookUpEditor.Visible = config.DisplaySalesMan;

            // A column becomes read-only whenever its Enable flag is false. For example,
            // EnableInputUnitPrice false locks colUnitPrice against input.
            colUnitPrice.OptionsColumn.ReadOnly = !config.EnableInputUnitPrice;
            colAmount.OptionsColumn.ReadOnly = !config.EnableModifyAmount;
            colUnitWeight.OptionsColumn.ReadOnly = !config.EnableModifyUnitWeight;
            colWeight.OptionsColumn.ReadOnly = !config.EnableModifyWeight;
            colLength.OptionsColumn.ReadOnly = !config.EnableModifyLength;
            colProdUnit.OptionsColumn.ReadOnly = !config.EnableModifyUnit;
            colCostPrice.OptionsColumn.ReadOnly = !config.EnableModifyUnitCost;
            colCost.OptionsColumn.ReadOnly = !config.EnableModifyCost;

            // The window title always uses the delivery bill caption, even in return mode. Only
            // labTitle tells the two modes apart.
            this.Text = "管理" + SoftEnvironment.DelBillCaption;
            // The title treats Delivery as a delivery note and every other value as a return note.
            labTitle.Text = delType == DeliveryType.Delivery ? SoftEnvironment.DelBillCaption : SoftEnvironment.ReturnBillCaption;
            // This block runs after the config-based visibility settings, so on a return note
            // these header fields stay hidden whatever the configuration says. label11 and
            // dateTimePicker1 have no config flag in this method.
            if (delType == DeliveryType.Return)
            {
                //在退货界面时并且不进行单头设置时，不显示公共信息
                label5.Visible = label10.Visible = label9.Visible = label11.Visible = label6.Visible = false;
                delCarNOLookUpEditor.Visible = delMethodLookUpEditor.Visible =
                               paymentMethodLookUpEditor.Visible = dateTimePicker1.Visible =
                               textBox4.Visible = false;
            }

            // The saved detail layout is restored before the format settings, so within this
            // method the SysConfig formats below are applied last.
            GridViewLayout.RestoreLayout(gridView1, LayoutItem.Detail);
            colUnitPrice.DisplayFormat.FormatType = FormatType.Numeric;
            colAmount.DisplayFormat.FormatType = FormatType.Numeric;
            colCostPrice.DisplayFormat.FormatType = FormatType.Numeric;
            colCost.DisplayFormat.FormatType = FormatType.Numeric;
            colQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            colQuantity2.DisplayFormat.FormatType = FormatType.Numeric;
            colLength.DisplayFormat.FormatType = FormatType.Numeric;
            colLength2.DisplayFormat.FormatType = FormatType.Numeric;
            colWeight.DisplayFormat.FormatType = FormatType.Numeric;
            colWeight2.DisplayFormat.FormatType = FormatType.Numeric;
            colUnitWeight.DisplayFormat.FormatType = FormatType.Numeric;

            // Each amount and price column takes its format string from SysConfig. Columns that
            // share a format stay consistent: cost price with unit price, cost with money, and so
            // on.
            colUnitPrice.DisplayFormat.FormatString = SoftEnvironment.SysConfig.UnitPriceFormat;
            colAmount.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;
            colCostPrice.DisplayFormat.FormatString = SoftEnvironment.SysConfig.UnitPriceFormat;
            colCost.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;
            colQuantity.DisplayFormat.FormatString = SoftEnvironment.SysConfig.QuantityFormat;
            colQuantity2.DisplayFormat.FormatString = SoftEnvironment.SysConfig.QuantityFormat;
            colLength.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllLengthFormat;
            colLength2.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllLengthFormat;
            colWeight.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllWeightFormat;
            colWeight2.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllWeightFormat;
            colUnitWeight.DisplayFormat.FormatString = SoftEnvironment.SysConfig.UnitWeightFormat;
            // The custom number columns use the general "g" format, so no configured number of
            // decimals is forced on them.
            colCustNumber1.DisplayFormat.FormatString = "g";
            colCustNumber2.DisplayFormat.FormatString = "g";
            colCustNumber1.DisplayFormat.FormatType = FormatType.Numeric;
            colCustNumber2.DisplayFormat.FormatType = FormatType.Numeric;

            // The edit masks reuse the display format strings, so the precision a user can type
            // matches what is shown. The three editors use the quantity, unit price and money
            // formats in that order.
            repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit2.Mask.EditMask = SoftEnvironment.SysConfig.QuantityFormat;
            repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit3.Mask.EditMask = SoftEnvironment.SysConfig.UnitPriceFormat;
            repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit4.Mask.EditMask = SoftEnvironment.SysConfig.MoneyFormat;

            // The money format is wrapped into a composite format for the amount total. For
            // example, a MoneyFormat of n2 becomes {0:n2}, which shows a total of 1234.5 as
            // 1,234.50 in cultures that use these separators.
            colAmount.SummaryItem.DisplayFormat = "{0:" + SoftEnvironment.SysConfig.MoneyFormat + "}";

        }

        /// <summary>
        /// 根据DeliveryConfigRow来调整gridview的各个列是否显示
        /// </summary>
        /// <param name="config"></param>
        private void DisplayGridviewColumn(DataEntity.SysConfig.DeliveryConfigRow config)
        {
            // Each grid column's Visible follows exactly one config flag. colProdID follows
            // DisplayProdName, and colCost follows DisplayAllCost.
            colProdABC.Visible = config.DisplayProdABC;
            colProdID.Visible = config.DisplayProdName;
            colProdSpec.Visible = config.DisplayProdSpec;
            colProdUnit.Visible = config.DisplayProdUnit;
            colProdPack.Visible = config.DisplayPack;
            colProdMaterials.Visible = config.DisplayMaterials;
            colProdColor.Visible = config.DisplayColor;
            colUnitWeight.Visible = config.DisplayUnitWeight;
            colCustInfo1.Visible = config.DisplayProdCustInfo1;
            colCustInfo2.Visible = config.DisplayProdCustInfo2;
            colCustInfo3.Visible = config.DisplayProdCustInfo3;
            colCustInfo4.Visible = config.DisplayProdCustInfo4;
            colCustInfo5.Visible = config.DisplayProdCustInfo5;
            colCustInfo6.Visible = config.DisplayProdCustInfo6;
            colQuantity.Visible = config.DisplayQuantity;
            colQuantity2.Visible = config.DisplayQuantity2;
            colWeight.Visible = config.DisplayWeight;
            colWeight2.Visible = config.DisplayWeight2;
            colLength.Visible = config.DisplayLength;
            colLength2.Visible = config.DisplayLength2;
            colAmount.Visible = config.DispalyAmount;
            colUnitPrice.Visible = config.DisplayUnitPrice;
            colDiscount.Visible = config.DisplayDiscount;
            colCostPrice.Visible = config.DisplayUnitCost;
            colCost.Visible = config.DisplayAllCost;
            colNote.Visible = config.DisplayDetailNote;
            colNote2.Visible = config.DisplayDetailNote2;
            colNote3.Visible = config.DisplayDetailNote3;
            colSupplier.Visible = config.DisplaySupplier;
            colProdNO.Visible = config.DisplayProdNO;
            colProdBarcode.Visible = config.DisplayBarcode;
            colCustString1.Visible = config.DisplayDetailCustString1;
            colCustString2.Visible = config.DisplayDetailCustString2;
            colCustNumber1.Visible = config.DisplayDetailCustNumber1;
            colCustNumber2.Visible = config.DisplayDetailCustNumber2;
            colCustBool1.Visible = config.DisplayDetailCustBool1;
            colCustBool2.Visible = config.DisplayDetailCustBool2;
        }
        #endregion

        #region 打印、预览事件
        /// <summary>
        /// Shows a preview of the given bill, either directly through the default template or
        /// through the template selection dialog.
        /// </summary>
        private void PreviewReport(DeliveryRow deliveryRow)
        {
            // If the user declines to save, or the save fails, nothing is previewed. This keeps
            // unsaved edits out of the preview.
            if (!IsSaved())
                return;
            // The direct path is taken only when the template dialog is turned off and a default
            // template name is set.
            if (!SoftEnvironment.DelConfig.DisplayTemplateDlg
                && !SoftEnvironment.DelConfig.IsDefaultDelTemplateNull())//不显示预览模板选择对话框
            {
                // The path is built by plain concatenation of the template directory, the template
                // name and .frx. The directory value must therefore already end with a separator.
                string template = SoftEnvironment.deliveryTemplateDir + SoftEnvironment.DelConfig.DefaultDelTemplate + ".frx";
                if (System.IO.File.Exists(template) == true)
                {
                    // After the direct preview the method returns, so the selection dialog is not
                    // shown as well.
                    ReportPrint.PreviewWithOutDlg(deliveryRow.BillID, null, null, false, template,
                        true, true, SoftEnvironment.CurrentCompanyInfoID, 1, false);
                    return;
                }
            }
            // The dialog is the fallback when the dialog option is on, no default name is set, or
            // the template file is missing. Its second argument is true here and false in
            // PrintReport.
            SelectTemplateFrm selectTemplateFrm = new SelectTemplateFrm(deliveryRow.BillID, true,
                false, 1, false);
            selectTemplateFrm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly.
            selectTemplateFrm.Dispose();

        }

        /// <summary>
        /// Prints the given bill and marks it as printed when printing is reported as done, using
        /// the same template choice as PreviewReport.
        /// </summary>
        private void PrintReport(DeliveryRow deliveryRow)
        {
            if (!IsSaved())
                return;
            if (!SoftEnvironment.DelConfig.DisplayTemplateDlg
                && !SoftEnvironment.DelConfig.IsDefaultDelTemplateNull())//使用默认打印模板直接打印
            {
                string template = SoftEnvironment.deliveryTemplateDir + SoftEnvironment.DelConfig.DefaultDelTemplate + ".frx";
                if (System.IO.File.Exists(template) == true)
                {
                    bool result = ReportPrint.PrintWithOutDlg(deliveryRow.BillID, null, null, false, template,
                     true, true, SoftEnvironment.CurrentCompanyInfoID, 1, false);
                    // IsPrinted is set only when PrintWithOutDlg returns true. DelBLL.Update then
                    // persists the flag for this row.
                    if (result)
                    {
                        deliveryRow.IsPrinted = true;
                        BllManager.DelBLL.Update(deliveryRow);
                    }
                    // The method returns even when the direct print reports failure. In that case
                    // the bill stays unmarked and no selection dialog is offered.
                    return;
                }
            }
            SelectTemplateFrm selectTemplateFrm = new SelectTemplateFrm(deliveryRow.BillID, false,
                false, 1, false);
            // On the dialog path, a DialogResult of OK is what marks the bill as printed.
            if (selectTemplateFrm.ShowDialog() == DialogResult.OK)
            {
                deliveryRow.IsPrinted = true;
                BllManager.DelBLL.Update(deliveryRow);
            }
            selectTemplateFrm.Dispose();
        }
        #endregion

        /// <summary>
        /// 处理新增、修改状态时需要先保存再打印
        /// </summary>
        /// <returns></returns>
        private bool IsSaved()
        {
            // EditStatus.None means no add or modify is pending, so the bill can be reported as it
            // is.
            if (manager.CurrentStatus != EditStatus.None)
            {
                if (XtraMessageBox.Show("需要保存后才能打印，是否保存?", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    // manager.Save takes the preprocess, validate and save delegates plus their
                    // error handlers. Only a true result lets printing continue.
                    if (manager.Save(new object[14], SoftEnvironment.ErrMsg.GetRecorder(),
                        PreProcessData, ValidateParams, SaveData, PreProcessDataErrHandler, ValidateDataErrHandler))
                    {
                        // After a successful save, the current-changed handler is called directly,
                        // as when the current row changes, so the form reflects the saved row
                        // before the report runs.
                        delBindingSource_CurrentChanged(null, null);
                        return true;
                    }
                    else return false;
                }
                else return false;
            }
            // Returns true with no prompt when nothing is being edited. It returns false when the
            // user cancels the prompt or the save fails.
            return true;
        }

        /// <summary>
        /// Prints blank bills, which are not tied to any saved bill, so no IsSaved check is made.
        /// </summary>
        private void PrintEmptyReport()
        {
            SetEmptyBillFrm setEmptyBillFrm = new SetEmptyBillFrm();
            if (setEmptyBillFrm.ShowDialog() == DialogResult.OK)
            {
                // Guid.Empty is passed in place of a bill ID. The copy count and bill number come
                // from the values entered in SetEmptyBillFrm.
                SelectTemplateFrm selectTemplateFrm = new SelectTemplateFrm(Guid.Empty, true,
                                                                            true,
                                                                            setEmptyBillFrm.PrintBlankBillCopies,
                                                                            setEmptyBillFrm.PrintBlankBillNO);
                selectTemplateFrm.ShowDialog();
                selectTemplateFrm.Dispose();
            }
            // setEmptyBillFrm is disposed whether it was confirmed or cancelled.
            setEmptyBillFrm.Dispose();
        }

        #region 新增公司、产品等对话框
        /// <summary>
        /// Only the editor button at index 1 opens the base-info manager. Presses on any other
        /// button are ignored.
        /// </summary>
        private void AddNewBaseInfo(ButtonPressedEventArgs e, string importBaseInfoType, BindingSource bindingSource,
                                    LookUpEditBase lookUpEdit)
        {
            if (e.Button.Index == 1)
            {
                BaseInfoDetailManageFrm frm = new BaseInfoDetailManageFrm(bindingSource, 0, importBaseInfoType);
                frm.ShowDialog();
                // The lookup value changes only when the manager returns a selected ID. Closing it
                // without a selection leaves the editor value as it was.
                if (frm.CurrentSelectID.HasValue)
                {
                    lookUpEdit.EditValue = frm.CurrentSelectID;
                }

                frm.Dispose();
            }
        }

        #endregion

        #region 快捷键相关
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Shortcuts apply only while the grid is not the active control. Inside the grid,
            // Enter and the function keys go to base handling.
            if (ActiveControl != gridControl1)
            {
                // Enter in the delivery note box moves straight into the product column editor of
                // the grid, when that column is shown and its editor opens.
                if (splitContainer1.ActiveControl == txtDelNote && keyData == Keys.Return)
                {
                    gridView1.Focus();
                    gridView1.FocusedColumn = colProdID;
                    gridView1.ShowEditor();
                    (gridView1.ActiveEditor as DevExpress.XtraEditors.GridLookUpEdit)?.Focus();
                    return true;
                }
                // Elsewhere, Enter is turned into a Tab key press, which moves focus to the next
                // control.
                if (keyData == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    return true;
                }
                // Function keys map to toolbar actions: F1 save, F2 print, F3 preview, F4 modify,
                // F5 delete, F6 return, F7 add, F12 cancel. The key is consumed even when the
                // toolbar item is disabled and nothing runs.
                if (keyData == Keys.F1)
                {
                    InvokeHandler(tsbSave, SaveHandler);
                    return true;
                }
                if (keyData == Keys.F2)
                {
                    InvokeHandler(tsbPrint, PrintHandler);
                    return true;
                }
                if (keyData == Keys.F3)
                {
                    InvokeHandler(tsbPreview, PreviewHandler);
                    return true;
                }
                if (keyData == Keys.F4)
                {
                    InvokeHandler(tsbModify, ModifyHandler);
                    return true;
                }
                if (keyData == Keys.F5)
                {
                    InvokeHandler(tsbDel, DeleteHandler);
                    return true;
                }
                if (keyData == Keys.F6)
                {
                    InvokeHandler(tsbReturn, ReturnHandler);
                    return true;
                }
                if (keyData == Keys.F7)
                {
                    InvokeHandler(tsbAdd, AddHandler);
                    return true;
                }
                if (keyData == Keys.F12)
                {
                    InvokeHandler(tsbCancel, CancelHandler);
                    return true;
                }
            }
            // Any key not handled above, including every key pressed while the grid is active,
            // goes to default dialog key processing.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Styles the required-field label labCustName with the configured must-fill font style and
        /// colour.
        /// </summary>
        protected override void SetShortCutsMethod()
        {
            FontStyle fontStyle = FontStyle.Regular;
            // A style is added only when its setting is not null and is true. For example, bold
            // and underline on with italic null gives Bold|Underline.
            if (!SoftEnvironment.SysConfig.IsMustFillBoldNull() && SoftEnvironment.SysConfig.MustFillBold)
                fontStyle = fontStyle | FontStyle.Bold;
            if (!SoftEnvironment.SysConfig.IsMustFillItalicNull() && SoftEnvironment.SysConfig.MustFillItalic)
                fontStyle = fontStyle | FontStyle.Italic;
            if (!SoftEnvironment.SysConfig.IsMustFillUnderlineNull() && SoftEnvironment.SysConfig.MustFillUnderline)
                fontStyle = fontStyle | FontStyle.Underline;
            // A new Font is built from the label's current font, so family and size are kept and
            // only the style changes.
            labCustName.Font = new Font(this.labCustName.Font, fontStyle);
            labCustName.ForeColor = mustFillFontColor;
        }

        /// <summary>
        /// 检测工具栏某一项是否可用，可用则运行委托
        /// </summary>
        /// <param name="item"></param>
        /// <param name="handler"></param>
        private void InvokeHandler(ToolStripItem item, ShortCutDelegate handler)
        {
            // A disabled toolbar item blocks its shortcut, so keys follow the same enable rules as
            // the buttons.
            if (item.Enabled)
            {
                handler();
            }
        }
        #endregion

        protected override void LoadSetting()
        {
            

            this.Top = 50;

            // InitColumns runs before SetDisplayColumn, which then sets captions and visibility on
            // the columns.
            InitColumns();
            SetDisplayColumn();
            // The Format handler is attached on every load, including loads where IsLoadAssembly
            // is true and the data loading below is skipped.
            labMakeBillMan.DataBindings["Text"].Format += new ConvertEventHandler(labMakeBillMan_Format);
            // When IsLoadAssembly is true, as set by FirstOpenSubFrm, no data is loaded and no
            // binding events are wired.
            if (IsLoadAssembly == false)
            {
                custListBindingSource.DataSource = BllManager.CustBLL.GetCustomers();
                prodBindingSource.DataSource = BllManager.ProdBLL.GetProductInfos();
                empBindingSource.DataSource = BllManager.EmpBLL.GetEmployees();
                unitBindingSource.DataSource = BllManager.BaseBLL.GetUnitTable();
                colorBindingSource.DataSource = BllManager.BaseBLL.GetColorTable();
                materialsBindingSource.DataSource = BllManager.BaseBLL.GetMaterialTable();
                packBindingSource.DataSource = BllManager.BaseBLL.GetPackTable();
                carBindingSource.DataSource = BllManager.BaseBLL.GetDataByBaseInfoType("送货车号");
                paymentBindingSource.DataSource = BllManager.BaseBLL.GetDataByBaseInfoType("付款方式");
                deliveryMethodBindingSource.DataSource = BllManager.BaseBLL.GetDataByBaseInfoType("送货方式");
                // These handlers are attached before DataSource is assigned below, so they also
                // receive the changes that assignment causes.
                delBindingSource.CurrentChanged += new EventHandler(delBindingSource_CurrentChanged);
                delBindingSource.AddingNew += new AddingNewEventHandler(delBindingSource_AddingNew);
                delBindingSource.BindingComplete += new BindingCompleteEventHandler(delBindingSource_BindingComplete);
                //设置binding
                delBindingSource.Sort = "DeliveryDate ASC";
                // The filter splits bills by the sign of EntireAmount. A bill with amount 0 falls
                // under the delivery filter, not the return filter.
                if (delType == DeliveryType.Delivery)
                {
                    delBindingSource.Filter = "EntireAmount >= 0.00";
                }
                else
                {
                    delBindingSource.Filter = "EntireAmount < 0.00";
                }

                // With no table supplied, every delivery is fetched from DelBLL. Otherwise the
                // given table is shown as it is.
                if (delTable == null)
                {
                    delBindingSource.DataSource = BllManager.DelBLL.GetDeliveries();
                }
                else
                {
                    delBindingSource.DataSource = delTable;
                }
                supBindingSource.DataSource = BllManager.SupBLL.GetSuppliers();
                // The control-status delegate is set before any status change below, so those
                // calls can update the controls through SetControlStatus.
                manager.SetControlEditDelegate = SetControlStatus;
                // Without a bill ID, the form starts a new bill if the user has the Add right.
                // Otherwise it opens read-only.
                if (currentBillID == Guid.Empty)   //跳转进来的没有当前记账ID
                {
                    if (SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Add))
                    {
                        tsbAdd_ButtonClick(null, null);
                    }
                    else
                    {
                        manager.SetControlEidtStatus(EditStatus.None);
                    }
                }
                else
                {
                    // Find returns -1 when the bill is not in the filtered view, for example a
                    // return note whose amount is 0. The filter is then dropped so that this bill,
                    // and not the first one, is shown; the first one is not left in edit.
                    if (delBindingSource.Find("BillID", currentBillID) < 0)
                    {
                        delBindingSource.CancelEdit();
                        delBindingSource.Filter = null;
                    }
                    // Position is set from a second Find, made after the filter may have been
                    // dropped, so it points at the requested bill.
                    delBindingSource.Position = delBindingSource.Find("BillID", currentBillID);
                    // Only when activeType is 0 does the bill open for modify, and then only with
                    // the Modify right. Every other case opens read-only.
                    if (activeType == 0)     //findform进入
                    {
                        if (SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, delMain, delSub, RightType.Modify))
                        {
                            manager.Modify(delBindingSource, BllManager.DelBLL);
                        }
                        else
                        {
                            manager.SetControlEidtStatus(EditStatus.None);
                        }
                    }
                    else
                    {
                        manager.SetControlEidtStatus(EditStatus.None);
                    }

                }
                tsbBillNo.TextBox.GotFocus += new System.EventHandler(this.tsbBillNOTextBox_GotFocus);
                tsbBillNo.TextBox.LostFocus += new System.EventHandler(this.tsbBillNOTextBox_LostFocus);

                // Both custom number text boxes convert between the bound value and its text
                // through the shared bind_Format and bind_Parse handlers.
                textBox3.DataBindings[0].Format += new System.Windows.Forms.ConvertEventHandler(this.bind_Format);
                textBox3.DataBindings[0].Parse += new System.Windows.Forms.ConvertEventHandler(this.bind_Parse);
                textBox5.DataBindings[0].Format += new System.Windows.Forms.ConvertEventHandler(this.bind_Format);
                textBox5.DataBindings[0].Parse += new System.Windows.Forms.ConvertEventHandler(this.bind_Parse);
            }
            // Focus starts on the product column, and isLoad is set last to mark that loading has
            // finished.
            gridView1.FocusedColumn = colProdID;
            isLoad = true;
        }
        protected override void FirstOpenSubFrm()
        {
            // An empty setting means no forms to open. The setting holds class names of forms in
            // MILELIA.subForm separated by '|'.
            if (string.IsNullOrEmpty(Settings.Default.openBillShow) || Settings.Default.openBillShow.Length < 1)
                return;
            // Each segment between '|' characters is one form name. For example, A|B opens A and
            // then B, in that order.
            string[] moduleList = Settings.Default.openBillShow.Split(new char[] { '|' });
            for (int i = 0; i < moduleList.Length; i++)
            {
                // The name is resolved only inside the MILELIA.subForm namespace of this
                // assembly. Each type needs a public parameterless constructor and must derive
                // from TemplateFrm.
                Type newType = System.Reflection.Assembly.GetExecutingAssembly().GetType("MILELIA.subForm."+moduleList[i]);//获取命名空间中的name类成员信息
                System.Reflection.ConstructorInfo conInfo = newType.GetConstructor(Type.EmptyTypes);//获取无参构造函数
                // The cast requires each resolved type to be a TemplateFrm.
                TemplateFrm form = (TemplateFrm)conInfo.Invoke(null);//调用构造函数，返回实例化类的一个实例
                SetFormStartPosition(form);
                // IsLoadAssembly is set before Show, so the form's LoadSetting skips data loading
                // and binding setup.
                form.IsLoadAssembly = true;
                form.ShowInTaskbar = false;
                form.Show();
                form.Dispose();
            }
        }

    }
}
