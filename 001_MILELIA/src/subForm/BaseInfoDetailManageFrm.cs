/*
 * Adds one dictionary entry of the type given by the caller. The constructor keeps the caller's
 * binding source and type and shows the type as both the window title and the field label. On
 * save, a new row with a fresh Guid and the trimmed text is validated first. If it passes, the row
 * is added to the caller's table and written through the BLL, and its ID is exposed through
 * CurrentSelectID before the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 新增一条字典信息，如送货车号、送货方式、付款方式；保存后返回它的ID
    /// </summary>
    public partial class BaseInfoDetailManageFrm : TemplateFrm
    {
        private readonly BindingSource source;
        private readonly string baseInfoType;

        /// <param name="source">调用者的字典信息数据源，新的一条加到它的表中</param>
        /// <param name="active">0 为新增（调用者只用新增）</param>
        /// <param name="baseInfoType">字典信息的类型</param>
        public BaseInfoDetailManageFrm(BindingSource source, int active, string baseInfoType)
        {
            InitializeComponent();
            this.source = source;
            this.baseInfoType = baseInfoType;
            Text = "新增" + baseInfoType;
            label1.Text = baseInfoType;
        }

        /// <summary>
        /// 保存的字典信息ID；没有保存时为 null
        /// </summary>
        public Guid? CurrentSelectID { get; private set; }

        protected override void SetShortCutsMethod()
        {
            FocusedControl = txtContent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The caller's binding source must have a BaseInfoDataTable itself as its DataSource;
            // any other object makes this cast throw.
            BaseInfoDataTable table = (BaseInfoDataTable)source.DataSource;
            BaseInfoRow row = table.NewBaseInfoRow();
            row.BaseInfoID = Guid.NewGuid();
            row.BaseInfoType = baseInfoType;
            row.BaseContent = txtContent.Text.Trim();
            // Validation runs before AddBaseInfoRow, so a rejected entry never reaches the
            // caller's table and the dialog stays open for correction.
            if (!BllManager.BaseBLL.Validate(row, SoftEnvironment.ErrMsg.GetRecorder()))
            {
                SoftEnvironment.ErrMsg.ShowFirstMessage();
                return;
            }
            table.AddBaseInfoRow(row);
            BllManager.BaseBLL.Update(row);
            // Set only after Update returns, so a cancelled or failed dialog leaves
            // CurrentSelectID null.
            CurrentSelectID = row.BaseInfoID;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
