/*
 * Asks how many blank bills to print and whether to print bill numbers. The two read-only
 * properties read the controls directly, so callers should read them after the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 打印空白单据前设置份数和是否打印单号
    /// </summary>
    public partial class SetEmptyBillFrm : TemplateFrm
    {
        public SetEmptyBillFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打印的份数
        /// </summary>
        public int PrintBlankBillCopies
        {
            // The designer limits the spinner to 1–999 whole numbers, so the cast to int always
            // fits.
            get { return (int)numCopies.Value; }
        }

        /// <summary>
        /// 是否打印单号
        /// </summary>
        public bool PrintBlankBillNO
        {
            get { return chkBillNO.Checked; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
