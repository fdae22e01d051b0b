/*
 * Event handlers for the delivery form's product lookups and help link. The product lookup grid
 * shows each unit's BaseContent in place of its Guid. Text typed into the product lookup either
 * starts a new product row or renames the current line's product. Closing the lookup editor is
 * handed to the shared EditorClosed handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static DataEntity.DataCollect;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MILELIA.Common;
namespace MILELIA.subForm
{
    public partial class DeliveryFrmEx : TemplateFrm
    {
        private void prodNameItemGridLookUpEdit1View_CustomColumnDisplayText(object sender,
                                                                             DevExpress.XtraGrid.Views.Base.
                                                                                 CustomColumnDisplayTextEventArgs e)
        {
            // Only the ProdUnit column is translated; all other columns keep their default text.
            if (e.Column.FieldName == "ProdUnit")
            {
                // Returning early on null, DBNull or a non-Guid value keeps the Guid cast below
                // from throwing, and the cell shows its raw value.
                if (e.Value == null || DBNull.Value.Equals(e.Value) ||
                    !(e.Value is Guid))
                    return;
                BaseInfoDataTable info = unitBindingSource.DataSource as BaseInfoDataTable;
                BaseInfoRow unitrow = info.FindByBaseInfoID((Guid) e.Value);
                // FindByBaseInfoID returns null when no unit has that key, and the Guid text is
                // then left as is.
                if (unitrow != null)
                {
                    e.DisplayText = unitrow.BaseContent;
                }
            }
        }

        /// <summary>
        /// 超链接显示项目设置说明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The message tells the user where the system settings let them customize which items
            // the form displays.
            string strMsg = "";
            strMsg += @"本软件开单显示的项目是可以自定的，您可以关闭所有窗口回到主界面，点击“系统设置--》开单设置”，" +
                      Environment.NewLine + Environment.NewLine;
            strMsg += @"然后点击“项目显示”标签设置即可。另外还有很多自定义显示项目用于显示特殊字段，比如您可以自定义" +
                      Environment.NewLine + Environment.NewLine;
            strMsg += @"显示“税率”、“尺码”等项目，对于有购买意向的客户，如果您自己感觉设置有困难，请联系软件销售商" +
                      Environment.NewLine + Environment.NewLine;
            strMsg += @"咨询解决！";
            XtraMessageBox.Show(strMsg);
        }

        /// <summary>
        /// 编辑器被关闭，激活编辑按钮等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemLookUpEdit2_Closed(object sender, ClosedEventArgs e)
        {
            EditorClosed(sender, e);
        }

        /// <summary>
        /// 新建的产品需要在关闭前保存，保证新建时不紧紧转换页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemLookUpEdit2_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Empty typed text skips both branches, so e.Handled stays false.
            if (e.DisplayValue != null && e.DisplayValue.ToString().Length > 0)
            {
                ProductRow prodRow = null;
                DeliveryDetailRow currentDetailRow =
                    (delDetailBindingSource.Current as DataRowView).Row as DeliveryDetailRow;
                // The detail line has no product yet, so the typed text is kept in newProdNO and a
                // new product row is added. Setting Handled accepts the value.
                if (currentDetailRow.IsProdIDNull())
                {
                    //产品信息为空
                    newProdNO = e.DisplayValue.ToString();
                    prodBindingSource.AddNew();
                    e.Handled = true;
                    return;
                }
                //产品信息不为空
                prodRow = (prodBindingSource.DataSource as ProductDataTable).FindByProdID(currentDetailRow.ProdID);
                // The detail line already has a product, so the typed text overwrites that
                // product's ProdNO. Handled is not set on this path.
                prodRow.ProdNO = e.DisplayValue.ToString();
            }
        }

        private void txtDelNote_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
