namespace MILELIA.subForm
{
    partial class SummaryFrm2
    {
        /// <summary>
        /// 控件都在 SummaryFrm 中
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "SummaryFrm2";
            this.ResumeLayout(false);
        }
    }
}
