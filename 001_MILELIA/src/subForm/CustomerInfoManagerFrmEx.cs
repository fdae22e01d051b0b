// 新增、修改一个客户。
using System;
using System.Data;
using System.Windows.Forms;
using MILELIA.Common;
using BusinessLogicLayer;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 客户信息明细窗体：新增或修改一个客户（含分类、地区）
    /// </summary>
    public partial class CustomerInfoManagerFrmEx : TemplateFrm
    {
        /// <summary>
        /// custSource owns the table the customer row lives in; areaSource and cataSource only feed
        /// the two lookups and may be null.
        /// </summary>
        private BindingSource custSource, areaSource, cataSource;
        /// <summary>
        /// When false, a saved row stays in the caller's table with its changes, and nothing is
        /// written to the database.
        /// </summary>
        private bool canSave;
        /// <summary>
        /// Null means a new customer; LoadSetting then sets it to the new row's key so the rest of
        /// the form looks the row up the same way in both cases.
        /// </summary>
        private Guid? custID;
        private CustomerRow row;
        /// <summary>
        /// Filled only by a successful SaveAndCloseHandler, so they remain null after a cancel.
        /// </summary>
        private Guid? currentCataID, currentAreaID;

        /// <summary>
        /// 客户信息明细窗体
        /// </summary>
        /// <param name="cust">客户数据源，新客户加入它的表</param>
        /// <param name="area">地区数据源，null 时自取</param>
        /// <param name="other">调用方都传 null，不用</param>
        /// <param name="cata">分类数据源，null 时自取</param>
        /// <param name="canSave">保存时是否写入数据库</param>
        /// <param name="isSub">调用方都传 false，不用</param>
        /// <param name="openOnly">调用方都传 false，不用</param>
        /// <param name="isReadOnly">调用方都传 false，不用</param>
        /// <param name="id">要修改的客户ID，null 为新增</param>
        /// <param name="active">0：双击修改，1：新增，2：修改（新增与否只看 id）</param>
        public CustomerInfoManagerFrmEx(BindingSource cust, BindingSource area, BindingSource other, BindingSource cata,
            bool canSave, bool isSub, bool openOnly, bool isReadOnly, Guid? id, int active)
        {
            // Of the parameters, only cust, area, cata, canSave and id are kept.
            InitializeComponent();
            this.custSource = cust;
            this.areaSource = area;
            this.cataSource = cata;
            this.canSave = canSave;
            this.custID = id;
        }

        /// <summary>
        /// 保存后的客户分类ID，未保存时为 null
        /// </summary>
        public Guid? CurrentCustCataID { get { return currentCataID; } }

        /// <summary>
        /// 保存后的客户地区ID，未保存时为 null
        /// </summary>
        public Guid? CurrentCustAreaID { get { return currentAreaID; } }

        /// <summary>
        /// 组织类型（0:客户，1：供应商）
        /// </summary>
        protected virtual int OrganizationKind { get { return 0; } }

        /// <summary>
        /// 保存用的BLL
        /// </summary>
        protected virtual BLLBase Bll { get { return BllManager.CustBLL; } }

        protected override void LoadSetting()
        {
            this.lkpCustType.Properties.DataSource = cataSource != null ? cataSource.DataSource : BllManager.CustTypeBLL.GetCustTypes();
            this.lkpCustArea.Properties.DataSource = areaSource != null ? areaSource.DataSource : BllManager.BaseBLL.GetDataByBaseInfoType("地区");
            CustomerDataTable table = custSource.DataSource as CustomerDataTable;
            // 用单独的视图编辑，调用方表格的查找过滤不影响本窗体
            DataView view = new DataView(table);
            if (custID == null)
            {
                DataRowView newRow = view.AddNew();
                CustomerRow cust = newRow.Row as CustomerRow;
                cust.CustID = Guid.NewGuid();
                cust.OrganizationKind = OrganizationKind;
                cust.CustNO = SoftEnvironment.CurrentCustNo;
                // Guid.Empty rather than null: a new customer saved without a category or area
                // reports Guid.Empty, not null, through CurrentCustCataID and CurrentCustAreaID.
                cust.CustTypeID = Guid.Empty;
                cust.CustAreaID = Guid.Empty;
                // EndEdit commits the new row into the table, so FindByCustID below can find it.
                newRow.EndEdit();
                custID = cust.CustID;
            }
            row = table.FindByCustID(custID.Value);
            this.bindingSource1.DataSource = view;
            // The view may be sorted differently from the table, so the position is found by key.
            this.bindingSource1.Position = this.bindingSource1.Find("CustID", custID.Value);
            this.isLoad = true;
        }

        protected override void SetShortCutsMethod()
        {
            this.FocusedControl = this.txtCustName;
            this.SaveMethod = new ShortCutDelegate(SaveAndCloseHandler);
            this.CancelAndCloseMethod = new ShortCutDelegate(CancelAndCloseHandler);
            this.labCustName.ForeColor = mustFillFontColor;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveAndCloseHandler();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelAndCloseHandler();
        }

        /// <summary>
        /// 验证并保存，成功后关闭
        /// </summary>
        private void SaveAndCloseHandler()
        {
            // Pushes the editor values into the row before the CustABC check and validation read
            // it.
            this.bindingSource1.EndEdit();
            if (row.IsNull("CustABC") || row.CustABC.Length == 0)
            {
                // An empty CustABC is filled from the name, and it stays null when there is no
                // name.
                row.CustABC = row.IsCustNameNull() ? null : SoftEnvironment.GetChinaCapital(row.CustName);
            }
            // On failure the form stays open and the row keeps the user's edits.
            if (!Bll.Validate(row, SoftEnvironment.ErrMsg.GetRecorder()))
            {
                SoftEnvironment.ErrMsg.ShowFirstMessage();
                return;
            }
            if (canSave)
            {
                Bll.Update(row);
            }
            currentCataID = row.IsNull("CustTypeID") ? (Guid?)null : row.CustTypeID;
            currentAreaID = row.IsNull("CustAreaID") ? (Guid?)null : row.CustAreaID;
            this.DialogResult = DialogResult.OK;
        }

        private void CancelAndCloseHandler()
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void CustomerInfoManagerFrmEx_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 未保存就关闭时撤销本客户的改动（新客户被移除）
            if (this.DialogResult != DialogResult.OK && row != null)
            {
                // The pending edit is cancelled before the row's changes are rejected.
                this.bindingSource1.CancelEdit();
                row.RejectChanges();
            }
        }
    }
}
