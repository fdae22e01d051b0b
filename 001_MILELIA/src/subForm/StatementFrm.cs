/*
 * Statement window that lists merged delivery-note detail rows from BllManager.MergeDels and
 * narrows them with a DataView row filter built from the top bar and the auto-hide filter panel.
 * LoadSetting is the entry point. It applies configured captions and formats, binds the detail and
 * lookup tables, and inserts a "不限" row at the top of each lookup. It then resets the filter
 * controls through DefaultFilter and runs btnFilter_Click once, before wiring the customer and
 * posting-status change handlers. Every filter control, date menu item and the cancel button
 * funnels into btnFilter_Click, which rebuilds the whole expression and assigns it to
 * delDetailBingingSource.Filter. Export, FastReport printing and the column dialog work from
 * mainView or the filtered binding list, so they see only the rows the current filter keeps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MILELIA.Common;
using static DataEntity.DataCollect;
using DataEntity;
using BusinessLogicLayer;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using FastReport;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
namespace MILELIA.subForm
{
    public partial class StatementFrm : TemplateFrm
    {
        #region --构造函数---
        /// <summary>
        /// Module and form names passed with the current user to SoftEnvironment.GetRight to decide
        /// whether printing is allowed from this window.
        /// </summary>
        readonly string main = "送货管理";
        readonly string sub = "对 账 单";
        /// <summary>
        /// Row handle recorded when the context menu opens or a row is double-clicked; the initial
        /// -1 means no data row has been hit.
        /// </summary>
        private int currentSelectedRowHandle = -1;
        

        public StatementFrm()
        {
            InitializeComponent();
        }
        #endregion

        #region ---事件 ---
        private void StatementFrm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Puts every filter control back to its neutral value. "不限" matches the placeholder rows
        /// LoadSetting inserts into the lookup tables. btnFilter_Click skips any lookup whose value
        /// is "不限", empty or DBNull, so these controls add no clause.
        /// </summary>
        private void DefaultFilter()
        {
            // lkProdName uses ProdName as its ValueMember, so this text selects the placeholder
            // product row by name.
            lkProdName.EditValue = "不限";
            cmbCarNO.EditValue = "不限";
            cmbSalesMan.EditValue = "不限";
            // Index 1 is the second cmbOver item, so the default view keeps only rows whose IsOver
            // is false; index 0 would drop the posting clause altogether.
            cmbOver.SelectedIndex = 1;
            // The button text is what btnFilter_Click switches on, so the initial date range comes
            // from the configured day number.
            dropDownButton1.Text = GetDefaultDeliveryDate();
            txtAugreementNO.Text = "";
            txtBillNO1.Text = "";
            txtBillNO2.Text = "";
            lkCustName2.EditValue = "不限";
        }

        /// <summary>
        /// Maps DelConfig.DefaultListDayNum to the caption of the matching date menu item. For
        /// example, 6 returns btnThisMonth's caption "本月", which btnFilter_Click turns into the
        /// this-month clause. A number not listed, such as 9, falls through to the literal "全部时间",
        /// and 0 returns btnAllDate's caption with the same text; both contain "全部", so no date
        /// clause is built.
        /// </summary>
        private string GetDefaultDeliveryDate()
        {
            if (SoftEnvironment.DelConfig.DefaultListDayNum == 0)
            {
                return btnAllDate.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum == 3)
            {
                return btnBeforeYesterday.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum == 7)
            {
                // The checks are not in numeric order: 7 selects the last-month item and 5 the
                // last-week item, so each number has to be read against its own branch.
                return btnLastMonth.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum == 5)
            {
                return btnLastWeek.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum == 6)
            {
                return btnThisMonth.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum == 4)
            {
                return btnThisWeek.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum == 8)
            {
                return btnYear.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum == 1)
            {
                return btnToday.Caption;
            }
            else if (SoftEnvironment.DelConfig.DefaultListDayNum == 2)
            {
                return btnYesterday.Caption;
            }
            else
            {
                return "全部时间";
            }
        }

        /// <summary>
        /// 通过设置
        /// </summary>
        private void SetCaption()
        {
            // Only the "客户" and "产品" substrings of the designer texts are replaced, so the rest of
            // the wording is kept. For example, with ProdCaption set to "商品" the product hint
            // becomes "请选择或键入商品名称或首字母".
            lkCustName2.Properties.NullText = lkCustName2.Properties.NullText.Replace("客户", SoftEnvironment.CustCaption);
            lkProdName.Properties.NullText = lkProdName.Properties.NullText.Replace("产品", SoftEnvironment.ProdCaption);
            colCustName.Caption = colCustName.Caption.Replace("客户", SoftEnvironment.CustCaption);
            colCarNO.Caption = SoftEnvironment.DelCarNOCaption;

            // The date column and the numeric columns below take their display formats from
            // SysConfig instead of designer defaults.
            colDeliveryDate.DisplayFormat.FormatType = FormatType.DateTime;
            colDeliveryDate.DisplayFormat.FormatString = SoftEnvironment.SysConfig.DateFormat;
            colSalesMan.Caption = SoftEnvironment.SalesManCaption;
            colProdName.Caption = colProdName.Caption.Replace("产品", SoftEnvironment.ProdCaption);
            colProdSpec.Caption = SoftEnvironment.ProdSpecCaption;

            colQuantity.Caption = SoftEnvironment.QuantityCaption;
            colQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            colQuantity.DisplayFormat.FormatString = SoftEnvironment.SysConfig.QuantityFormat;

            // Unit price gets MoneyFormat here, but LoadSetting reassigns it to UnitPriceFormat
            // after this method returns, and that later value is the one that stays.
            colUnitPrice.DisplayFormat.FormatType = FormatType.Numeric;
            colUnitPrice.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;

            colAmount.DisplayFormat.FormatType = FormatType.Numeric;
            colAmount.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;
            colNote.Caption = SoftEnvironment.DelNoteCaption;

            (this.colQuantity.Summary[0] as GridSummaryItem).DisplayFormat = "{0:" + SoftEnvironment.SysConfig.QuantityFormat + "}";
            (this.colAmount.Summary[0] as GridSummaryItem).DisplayFormat = "{0:" + SoftEnvironment.SysConfig.MoneyFormat + "}";
            (colBillNO.Summary[0] as GridSummaryItem).DisplayFormat = "{0:g}";

            //-------------------------------------------------------------
            colProdPack.Caption = SoftEnvironment.PackCaption;
            colProdColor.Caption = SoftEnvironment.ProdColorCaption;
            colProdMaterials.Caption = SoftEnvironment.ProdMaterialsCaption;
            colQuantity2.DisplayFormat.FormatType = FormatType.Numeric;
            colQuantity2.DisplayFormat.FormatString = SoftEnvironment.SysConfig.QuantityFormat;
            colQuantity2.Caption = SoftEnvironment.Quantity2Caption;
            colWeight.DisplayFormat.FormatType = FormatType.Numeric;
            colWeight.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllWeightFormat;
            colWeight.Caption = SoftEnvironment.WeightCaption;
            colWeight2.DisplayFormat.FormatType = FormatType.Numeric;
            colWeight2.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllWeightFormat;
            colWeight2.Caption = SoftEnvironment.Weight2Caption;
            colLength.DisplayFormat.FormatType = FormatType.Numeric;
            colLength.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllLengthFormat;
            colLength.Caption = SoftEnvironment.LengthCaption;
            colLength2.DisplayFormat.FormatType = FormatType.Numeric;
            colLength2.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllLengthFormat;
            colLength2.Caption = SoftEnvironment.Length2Caption;
            colCustField1.Caption = SoftEnvironment.ProdCustInfo1Caption;
            colCustField2.Caption = SoftEnvironment.ProdCustInfo2Caption;
            colCustField3.Caption = SoftEnvironment.ProdCustInfo3Caption;
            colCustField4.Caption = SoftEnvironment.ProdCustInfo4Caption;
            colCustField5.Caption = SoftEnvironment.ProdCustInfo5Caption;
            colCustField6.Caption = SoftEnvironment.ProdCustInfo6Caption;

            colCustString1.Caption = SoftEnvironment.DetailCustString1Caption;
            colCustString2.Caption = SoftEnvironment.DetailCustString2Caption;
            colCustNumber1.Caption = SoftEnvironment.DetailCustNumber1Caption;
            colCustNumber2.Caption = SoftEnvironment.DetailCustNumber2Caption;
            colCustBool1.Caption = SoftEnvironment.DetailCustBool1Caption;
            colCustBool2.Caption = SoftEnvironment.DetailCustBool2Caption;

            colDelCustString1.Caption = SoftEnvironment.DeliveryCustString1Caption;
            colDelCustString2.Caption = SoftEnvironment.DeliveryCustString2Caption;
            colDelCustNumber1.Caption = SoftEnvironment.DeliveryCustNumber1Caption;
            colDelCustNumber2.Caption = SoftEnvironment.DeliveryCustNumber2Caption;
            colDelCustBool1.Caption = SoftEnvironment.DeliveryCustBool1Caption;
            colDelCustBool2.Caption = SoftEnvironment.DeliveryCustBool2Caption;

            // Each optional product, detail and delivery custom column is shown only when its
            // DelConfig display flag is set.
            colCustField1.Visible = SoftEnvironment.DelConfig.DisplayProdCustInfo1;
            colCustField2.Visible = SoftEnvironment.DelConfig.DisplayProdCustInfo2;
            colCustField3.Visible = SoftEnvironment.DelConfig.DisplayProdCustInfo3;
            colCustField4.Visible = SoftEnvironment.DelConfig.DisplayProdCustInfo4;
            colCustField5.Visible = SoftEnvironment.DelConfig.DisplayProdCustInfo5;
            colCustField6.Visible = SoftEnvironment.DelConfig.DisplayProdCustInfo6;
            colCustString1.Visible = SoftEnvironment.DelConfig.DisplayDetailCustString1;
            colCustString2.Visible = SoftEnvironment.DelConfig.DisplayDetailCustString2;
            colCustNumber1.Visible = SoftEnvironment.DelConfig.DisplayDetailCustNumber1;
            colCustNumber2.Visible = SoftEnvironment.DelConfig.DisplayDetailCustNumber2;
            colCustBool1.Visible = SoftEnvironment.DelConfig.DisplayDetailCustBool1;
            colCustBool2.Visible = SoftEnvironment.DelConfig.DisplayDetailCustBool2;
            colDelCustString1.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustString1;
            colDelCustString2.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustString2;
            colDelCustNumber1.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustNumber1;
            colDelCustNumber2.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustNumber2;
            colDelCustBool1.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustBool1;
            colDelCustBool2.Visible = SoftEnvironment.DelConfig.DisplayDeliveryCustBool2;

            // Runs after the configured captions and visibility flags, so anything the saved
            // StatementFrm_mainView layout sets is applied last. StatementFrm_FormClosing writes
            // that layout back under the same key.
            GridViewLayout.RestoreLayout(mainView, LayoutItem.StatementFrm_mainView);

            // Lookup columns are found by field name, so these names must match the
            // LookUpColumnInfo entries the designer adds to lkProdName.
            lkProdName.Properties.Columns["ProdNO"].Caption = SoftEnvironment.ProdNOCaption;
            lkProdName.Properties.Columns["ProdABC"].Caption = SoftEnvironment.ProdABCCaption;
            lkProdName.Properties.Columns["ProdName"].Caption = SoftEnvironment.ProdCaption + "名称";
            lkProdName.Properties.Columns["Barcode"].Caption = SoftEnvironment.ProdBarcodeCaption;
            lkProdName.Properties.Columns["ProdSpec"].Caption = SoftEnvironment.ProdSpecCaption;

        }

        /// <summary>
        /// //根据分组字段分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainView_CustomColumnGroup(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Sets the event's grouping column to colCustName, whichever column raised the event.
            e.Column = this.colCustName;
        }

        /// <summary>
        /// Shared by lkProdName, cmbCarNO and cmbSalesMan for typed text that is not in the list.
        /// When the typed text is empty, the editor value becomes DBNull, which btnFilter_Click
        /// treats like "不限" and leaves out of the filter. Non-empty unknown text is left to the
        /// editor's own handling.
        /// </summary>
        private void lkCustName_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            ///如果为空则清空选择
            if (e.DisplayValue.ToString() == "")
            {
                (sender as DevExpress.XtraEditors.LookUpEdit).EditValue = System.DBNull.Value;
            }
        } 
        #endregion

        /// <summary>
        /// 显示或隐藏记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDisplayHideColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog receives mainView itself, so column changes made there act on the live
            // grid; it is shown modally and disposed once it closes.
            DisplayOrHideStatementColumnFrm frm = new DisplayOrHideStatementColumnFrm(this.mainView);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the grid view, as currently filtered and laid out, to an .xls file. The
            // dialog is disposed whether or not the user confirmed.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel 2003文件|*.xls";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                mainView.ExportToXls(saveFileDialog1.FileName);

            }
            saveFileDialog1.Dispose();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing raises FormClosing, which saves the grid layout.
            this.Close();
        }

        #region ---过滤---
        /// <summary>
        /// 过滤条件中的值转义单引号
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted RowFilter literal, e.g.
            // O'Neil becomes O''Neil; null passes through unchanged as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// LIKE 条件中的值：转义单引号，并把 *、%、方括号放进方括号，按原字符匹配
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Applies the quote escaping first, then wraps each '[', ']', '*' or '%' in brackets
            // so the LIKE pattern matches it literally, e.g. 5*8% becomes 5[*]8[%]. Both callers
            // pass non-null text.
            return System.Text.RegularExpressions.Regex.Replace(EscapeFilterValue(value), @"[\[\]*%]", "[$0]");
        }

        /// <summary>
        /// 设置过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Rebuilds the expression from scratch on every call, so nothing from an earlier run
            // survives. filterString starts null, and each block checks whether a clause is
            // already present to decide whether to prefix " AND ".
            string filterString = null;
            string escapedValue;
            //---客户
            if (lkCustName2.EditValue != System.DBNull.Value && lkCustName2.EditValue != null && lkCustName2.EditValue.ToString() != "" && lkCustName2.EditValue.ToString() != "不限")
            {
                // Customer is an exact match on the name, which is the lookup's ValueMember.
                escapedValue = EscapeFilterValue(lkCustName2.EditValue.ToString());
                filterString = "(CustName = '" + escapedValue + "')";
            }

            //---日期
            if (!dropDownButton1.Text.Contains("全部"))
            {
                // The two switches differ only in the " AND " join. A caption not listed in the
                // cases adds nothing, and any text containing "全部" skips this block entirely. Each
                // FilterByDate helper builds its clause for the DeliveryDate column.
                if (filterString != null && filterString != "")
                {
                    switch (dropDownButton1.Text)
                    {
                        case "今天":
                            filterString += " AND " + FilterByDate.TodayFilter("DeliveryDate");
                            break;
                        case "昨天":
                            filterString += " AND " + FilterByDate.YesterdayFilter("DeliveryDate");
                            break;
                        case "前天":
                            filterString += " AND " + FilterByDate.BeforeYesterdayFilter("DeliveryDate");
                            break;
                        case "本周":
                            filterString += " AND " + FilterByDate.AllThisWeekFilter("DeliveryDate");
                            break;
                        case "上周":
                            filterString += " AND " + FilterByDate.AllLastWeekFilter("DeliveryDate");
                            break;
                        case "本月":
                            filterString += " AND " + FilterByDate.AllThisMonthFilter("DeliveryDate");
                            break;
                        case "上月":
                            filterString += " AND " + FilterByDate.AllLastMonthFilter("DeliveryDate");
                            break;
                        case "本年度":
                            filterString += " AND " + FilterByDate.AllThisYearFilter("DeliveryDate");
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // When the date clause comes first, += on a null string yields just the clause
                    // text.
                    switch (dropDownButton1.Text)
                    {
                        case "今天":
                            filterString += FilterByDate.TodayFilter("DeliveryDate");
                            break;
                        case "昨天":
                            filterString += FilterByDate.YesterdayFilter("DeliveryDate");
                            break;
                        case "前天":
                            filterString += FilterByDate.BeforeYesterdayFilter("DeliveryDate");
                            break;
                        case "本周":
                            filterString += FilterByDate.AllThisWeekFilter("DeliveryDate");
                            break;
                        case "上周":
                            filterString += FilterByDate.AllLastWeekFilter("DeliveryDate");
                            break;
                        case "本月":
                            filterString += FilterByDate.AllThisMonthFilter("DeliveryDate");
                            break;
                        case "上月":
                            filterString += FilterByDate.AllLastMonthFilter("DeliveryDate");
                            break;
                        case "本年度":
                            filterString += FilterByDate.AllThisYearFilter("DeliveryDate");
                            break;
                        default:
                            break;
                    }
                }
            }
            //---单号
            if (txtBillNO1.Text != "" || txtBillNO2.Text != "")
            {
                // Both ends are inclusive, and either may be left empty for an open range. For
                // example, begin D001 with no end gives (BillNO >='D001'). The values are quoted,
                // so the comparison follows the BillNO column's type.
                string beginNo = EscapeFilterValue(txtBillNO1.Text);
                string endNo = EscapeFilterValue(txtBillNO2.Text);
                if (filterString != null && filterString != "")
                {
                    if (beginNo != "" && endNo != "")
                    {
                        filterString = filterString + " AND (BillNO >='" + beginNo + "' AND BillNO <='" + endNo + "') ";
                    }
                    else if (beginNo != "" && endNo == "")
                    {
                        filterString = filterString + " AND (BillNO >='" + beginNo + "' ) ";
                    }
                    else if (endNo != "" && beginNo == "")
                    {
                        filterString = filterString + " AND (BillNO <='" + endNo + "' ) ";
                    }
                }
                else
                {
                    if (beginNo != "" && endNo != "")
                    {
                        filterString = filterString + "  (BillNO >='" + beginNo + "' AND BillNO <='" + endNo + "') ";
                    }
                    else if (beginNo != "" && endNo == "")
                    {
                        filterString = filterString + "  (BillNO >='" + beginNo + "' ) ";
                    }
                    else if (endNo != "" && beginNo == "")
                    {
                        filterString = filterString + "  (BillNO <='" + endNo + "' ) ";
                    }
                }

            }

            //------产品
            if (lkProdName.EditValue != System.DBNull.Value && lkProdName.EditValue != null && lkProdName.EditValue.ToString() != "" && lkProdName.EditValue.ToString() != "不限")
            {
                // Product name is a substring match: the escaped text is wrapped in '*' wildcards
                // on both sides.
                escapedValue = EscapeLikeValue(lkProdName.EditValue.ToString());
                if (filterString != null && filterString != "")
                {
                    filterString = filterString + " AND (ProdName LIKE '*" + escapedValue + "*')";
                }
                else
                {
                    filterString = filterString + "  (ProdName LIKE '*" + escapedValue + "*')";
                }
            }


            //---状态
            if (filterString != null && filterString != "")
            {
                // The status clause is appended on every run, so from here on filterString is
                // never empty and each later block takes its AND branch.
                filterString = filterString + " AND (BillStatus = '" + BllStatus.Normal + "') ";
            }
            else
            {
                filterString = filterString + "(BillStatus = '" + BllStatus.Normal + "') ";
            }

            //---是否结清
            if (filterString != null && filterString != "")
            {
                // cmbOver index 0 adds no posting clause, index 1 requires IsOver = false, and any
                // other index requires IsOver = true.
                if (cmbOver.SelectedIndex != 0)
                {
                    if (cmbOver.SelectedIndex == 1)
                    {
                        filterString = filterString + " AND (IsOver = false) ";
                    }
                    else
                    {
                        filterString = filterString + " AND (IsOver = true) ";
                    }
                }
            }
            else
            {
                if (cmbOver.SelectedIndex != 0)
                {
                    if (cmbOver.SelectedIndex == 1)
                    {
                        filterString = filterString + " (IsOver = false) ";
                    }
                    else
                    {
                        filterString = filterString + " (IsOver = true) ";
                    }
                }
            }


            //-----业务员
            if (System.DBNull.Value != cmbSalesMan.EditValue && cmbSalesMan.EditValue != null && cmbSalesMan.EditValue.ToString() != "" && cmbSalesMan.EditValue.ToString() != "不限")
            {
                // Salesman is an exact match on the employee name, the lookup's ValueMember.
                escapedValue = EscapeFilterValue(cmbSalesMan.EditValue.ToString());
                if (filterString != null && filterString != "")
                {
                    filterString = filterString + " AND (SalesMan = '" + escapedValue + "')";
                }
                else
                {
                    filterString = filterString + " (SalesMan = '" + escapedValue + "')";
                }
            }
            //------送货车号
            if (System.DBNull.Value != cmbCarNO.EditValue && cmbCarNO.EditValue != null && cmbCarNO.EditValue.ToString() != "" && cmbCarNO.EditValue.ToString() != "不限")
            {
                // Car number is an exact match on the base-info content text.
                escapedValue = EscapeFilterValue(cmbCarNO.EditValue.ToString());
                if (filterString != null && filterString != "")
                {
                    filterString = filterString + " AND (CarNO = '" + escapedValue + "')";
                }
                else
                {
                    filterString = filterString + "  (CarNO = '" + escapedValue + "')";
                }
            }
            //-----合同号
            if (txtAugreementNO.Text != null && txtAugreementNO.Text != "")
            {
                // Agreement number is free text, so it goes through EscapeLikeValue and is matched
                // as a substring like the product name.
                escapedValue = EscapeLikeValue(txtAugreementNO.Text);

                if (filterString != null && filterString != "")
                {
                    filterString = filterString + " AND (AgreementNO LIKE '*" + escapedValue + "*')";
                }
                else
                {
                    filterString = filterString + "  (AgreementNO LIKE '*" + escapedValue + "*')";
                }
            }

            // The composed string is a DataView RowFilter expression, so single quotes inside
            // values must stay doubled by EscapeFilterValue and LIKE wildcards are written as '*'; a
            // '*', '%' or bracket typed into a LIKE value is put in brackets by EscapeLikeValue.
            // Every clause is wrapped in parentheses and joined with AND, so the order in which
            // filters are appended does not change the result.
            this.delDetailBingingSource.Filter = filterString;

        }
        #endregion

        /// <summary>
        /// Reruns the whole filter with whatever the controls now hold.
        /// </summary>
        private void lkCustName_EditValueChanged(object sender, EventArgs e)
        {
            btnFilter_Click(null, null);
        }

        /// <summary>
        /// Attached in LoadSetting after the first filter run, so the initial DefaultFilter call
        /// does not trigger it.
        /// </summary>
        private void cmbOver_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnFilter_Click(null, null);
        }

        /// <summary>
        /// DefaultFilter changes controls whose change handlers also call btnFilter_Click, so the
        /// filter may be built more than once here. The final explicit call runs with every control
        /// at its default.
        /// </summary>
        private void btnCancelFilter_Click(object sender, EventArgs e)
        {
            DefaultFilter();
            btnFilter_Click(null, null);
        }

        /// <summary>
        /// Paid-off rows are drawn green and cancelled bills red. The cancelled check runs second,
        /// so a row that is both ends up red. Group rows have no data row, so GetDataRow returns
        /// null and they keep the default style.
        /// </summary>
        private void mainView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DataRow dr = mainView.GetDataRow(e.RowHandle);
            if (dr != null)
            {
                //已结清的单据变色
                if ((dr as MergeDelDetailRow).IsOver == true)
                {
                    e.Appearance.ForeColor = Color.Green;
                }
                //已作废的单据变色
                if ((dr as MergeDelDetailRow).BillStatus == BllStatus.Canceled)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Shows contextMenuStrip1 at the click point. A handle above -1 means a data row was hit,
        /// which enables viewing, export and printing. Otherwise viewing is off, and export and
        /// print depend on the view having any rows. Print is then narrowed to the user's print
        /// right for this form.
        /// </summary>
        private void mainView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            currentSelectedRowHandle = e.HitInfo.RowHandle;
            if (currentSelectedRowHandle > -1)
            {
                tsmPrint.Enabled = true;
                tsmExport.Enabled = true;
                tsmLook.Enabled = true;
                toolStripSeparator1.Enabled = true;
                //添加权限到前台的显示
                if (tsmPrint.Enabled == true)
                    tsmPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, sub, RightType.Print);
            }
            else
            {
                toolStripSeparator1.Enabled = false;
                tsmLook.Enabled = false;
                tsmExport.Enabled = (mainView.RowCount > 0);
                tsmPrint.Enabled = (mainView.RowCount > 0);
                //创建权限到前台的显示
                if (tsmPrint.Enabled == true)
                    tsmPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, sub, RightType.Print);
            }
            // The point comes from the grid event, so the menu is positioned relative to
            // gridControl1.
            contextMenuStrip1.Show(this.gridControl1, e.Point);
        }

        /// <summary>
        /// 查看
        /// </summary>
        private void ModifyOrLook(int activeType)
        {
            // Works from the focused row rather than currentSelectedRowHandle; a handle with no
            // data row ends the method at once.
            int rowHandle;
            rowHandle = mainView.FocusedRowHandle;
            object dataRow;
            dataRow = mainView.GetDataRow(rowHandle);
            if (dataRow == null)
            {
                return;
            }

            MergeDelDetailRow detailRow;
            detailRow = dataRow as MergeDelDetailRow;

            // Rows that are not MergeDelDetailRow are skipped without opening anything.
            if (detailRow != null)
            {
                DeliveryType deliveryType = DeliveryType.Delivery;
                // A DelType of 0 opens the note as a delivery note; any other value opens it as a
                // return note.
                if (detailRow.DelType == 0)
                {
                    deliveryType = DeliveryType.Delivery;
                }
                else
                {
                    deliveryType = DeliveryType.Return;
                }
                // Passes null as the first argument, plus the row's BillID, the requested mode and
                // the chosen note type. The form is shown modally and disposed after it closes.
                DeliveryFrmEx frm = new DeliveryFrmEx(null, detailRow.BillID, activeType, deliveryType);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void tsmLook_Click(object sender, EventArgs e)
        {
            // Mode 1 is the value this form passes for the view item.
            ModifyOrLook(1);
        }

        private void tsmExport_Click(object sender, EventArgs e)
        {
            // Context-menu items reuse the toolbar handlers with null arguments, which those
            // handlers never read.
            tsbExport_ItemClick(null, null);
        }

        private void tsmPrint_Click(object sender, EventArgs e)
        {
            tsbPrint_ItemClick(null, null);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void tsbPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// A left-button double click (Clicks &gt; 1) on a row opens the same view as the context
        /// menu's look item.
        /// </summary>
        private void mainView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks > 1)
            {
                currentSelectedRowHandle = e.RowHandle;
                tsmLook_Click(null, null);
            }
        }

        /// <summary>
        /// Shared by all nine date items in popupMenu1. The item caption becomes the button text,
        /// and btnFilter_Click switches on that text, so captions must match its case labels
        /// exactly.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dropDownButton1.Text = e.Item.Caption;
            this.btnFilter_Click(null, null);
        }

        private void dropDownButton1_Click(object sender, EventArgs e)
        {
            // Opens popupMenu1 on a click on the button body as well as on its arrow.
            dropDownButton1.ShowDropDown();
        }

        private void lkCustName2_EditValueChanged(object sender, EventArgs e)
        {
            btnFilter_Click(null, null);
        }

        private void tsbBaseStyle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Template file names are appended to SoftEnvironment.templateDir in PreviewList.
            PreviewList("对账单（基本型）.frx");
        }

        /// <summary>
        /// 预览送货明细
        /// </summary>
        /// <param name="templateName">打印模板的名称</param>
        private void PreviewList(string templateName)
        {
            // Builds a one-table DataSet from the binding source's DataView. ToTable copies only
            // the rows that pass the current Filter, in the current Sort order, so the report
            // prints what the grid's filter keeps rather than the whole merged table.
            Report report = new Report();
            try
            {
                DataSet ds;
                //送货表

                DataTable detailTable;
                DataView dv = this.delDetailBingingSource.List as DataView;

                detailTable = dv.ToTable();

                ds = new DataSet();
                ds.Tables.Add(detailTable);
                // Load the template, register the data, prepare, then show the preview modally.
                // Any exception on this path is shown in a message box, and the report is disposed
                // in finally either way.
                report.Load(SoftEnvironment.templateDir + templateName);
                report.RegisterData(ds);
                report.Prepare();
                report.ShowPrepared(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                report.Dispose();
            }
        }
        private void tsbProfession1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreviewList("对账单（专业型1）.frx");
        }

        private void tsbProfession2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreviewList("对账单（专业型2）.frx");
        }

        private void tsmProfession2_Click(object sender, EventArgs e)
        {
            tsbProfession2_ItemClick(null, null);
        }

        private void tsmProfession1_Click(object sender, EventArgs e)
        {
            tsbProfession1_ItemClick(null, null);
        }

        private void tsmBaseStyle_Click(object sender, EventArgs e)
        {
            tsbBaseStyle_ItemClick(null, null);
        }

        private void StatementFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the column layout under the same key SetCaption restores from, so column
            // choices carry over to the next opening.
            GridViewLayout.SaveLayout(mainView, LayoutItem.StatementFrm_mainView);
        }

        /// <summary>
        /// Loading order matters: captions and layout come first, then data, lookup placeholders,
        /// filter defaults and the first filter run, and the change handlers are wired last.
        /// </summary>
        protected override void LoadSetting()
        {
            SetCaption();
            // The row filter and sort set afterwards act on the DataView over this table.
            delDetailBingingSource.DataSource = BllManager.MergeDels.GetMergeDels();
            // Mono 的 BindingSource 只对能排序的列表设置排序，故在装入数据后设置
            this.delDetailBingingSource.Sort = "CustName ASC,DeliveryDate Desc,BillNO DESC";
            prodBindingSource.DataSource = BllManager.SimpleProdBLL.GetSimpleProducts();
            custBindingSource.DataSource = BllManager.CustBLL.GetCustomers();
            salesBindingSource.DataSource = BllManager.EmpBLL.GetEmployees();
            carBindingSource.DataSource = BllManager.BaseBLL.GetDataByBaseInfoType("送货车号");

            // Each lookup gets a "不限" row at index 0 with a fresh Guid key. DefaultFilter selects
            // that value by name, so these rows must exist before it runs.
            EmployeeRow er = (salesBindingSource.DataSource as EmployeeDataTable).NewEmployeeRow();
            er.EmpID = Guid.NewGuid();
            er.EmpName = "不限";
            (salesBindingSource.DataSource as EmployeeDataTable).Rows.InsertAt(er, 0);

            BaseInfoDataTable bdt = (carBindingSource.DataSource as BaseInfoDataTable);
            BaseInfoRow dr = bdt.NewBaseInfoRow();
            dr.BaseInfoID = Guid.NewGuid();
            dr.BaseContent = "不限";
            bdt.Rows.InsertAt(dr, 0);

            CustomerDataTable cdt = (custBindingSource.DataSource as CustomerDataTable);
            CustomerRow cr = cdt.NewCustomerRow();
            cr.CustID = Guid.NewGuid();
            cr.CustName = "不限";
            cdt.Rows.InsertAt(cr, 0);


            SimpleProductDataTable spdt = (prodBindingSource.DataSource as SimpleProductDataTable);
            SimpleProductRow spr = spdt.NewSimpleProductRow();
            spr.ProdID = Guid.NewGuid();
            spr.ProdName = "不限";
            spdt.Rows.InsertAt(spr, 0);

            // The first filter run happens before the change handlers below are attached.
            DefaultFilter();
            btnFilter_Click(null, null);

            // Column widths are fitted to the rows the first filter kept.
            mainView.BestFitColumns();
            
            // Toolbar and context-menu print both start from the user's print right for this
            // module and form.
            tsbPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, sub, RightType.Print);
            tsmPrint.Enabled = tsbPrint.Enabled;
            isLoad = true;
            // Attached only after the first filter, so setting defaults during load does not rerun
            // it.
            lkCustName2.EditValueChanged += new EventHandler(lkCustName2_EditValueChanged);
            cmbOver.SelectedIndexChanged += new EventHandler(cmbOver_SelectedIndexChanged);
            // Column formats are set again here, after SetCaption and the layout restore. Unit
            // price now uses UnitPriceFormat, and the custom number columns use the general "g"
            // format.
            this.colDeliveryDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.colQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            this.colQuantity2.DisplayFormat.FormatType = FormatType.Numeric;
            this.colWeight.DisplayFormat.FormatType = FormatType.Numeric;
            this.colWeight2.DisplayFormat.FormatType = FormatType.Numeric;
            this.colLength.DisplayFormat.FormatType = FormatType.Numeric;
            this.colLength2.DisplayFormat.FormatType = FormatType.Numeric;
            this.colUnitPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colDelCustNumber1.DisplayFormat.FormatType = FormatType.Numeric;
            this.colDelCustNumber2.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCustNumber1.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCustNumber2.DisplayFormat.FormatType = FormatType.Numeric;

            this.colDeliveryDate.DisplayFormat.FormatString = SoftEnvironment.SysConfig.DateFormat;
            this.colQuantity.DisplayFormat.FormatString = SoftEnvironment.SysConfig.QuantityFormat;
            this.colQuantity2.DisplayFormat.FormatString = SoftEnvironment.SysConfig.QuantityFormat;
            this.colWeight.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllWeightFormat;
            this.colWeight2.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllWeightFormat;
            this.colLength.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllLengthFormat;
            this.colLength2.DisplayFormat.FormatString = SoftEnvironment.SysConfig.AllLengthFormat;
            this.colUnitPrice.DisplayFormat.FormatString = SoftEnvironment.SysConfig.UnitPriceFormat;
            this.colAmount.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;
            this.colDelCustNumber1.DisplayFormat.FormatString = "g";
            this.colDelCustNumber2.DisplayFormat.FormatString = "g";
            this.colCustNumber1.DisplayFormat.FormatString = "g";
            this.colCustNumber2.DisplayFormat.FormatString = "g";

            // SummaryItem is the same first summary item SetCaption already formatted; it is set
            // again here with the same formats.
            this.colQuantity.SummaryItem.DisplayFormat = "{0:" + SoftEnvironment.SysConfig.QuantityFormat + "}";
            this.colAmount.SummaryItem.DisplayFormat = "{0:" + SoftEnvironment.SysConfig.MoneyFormat + "}";
        }
        protected override void FirstOpenSubFrm()
        {
            base.FirstOpenSubFrm();
        }
    }
}
