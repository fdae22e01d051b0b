// SupplierInfoManagerFrm 的设计器部分（控件都在 CustomerInfoManagerFrmEx 中）。
namespace MILELIA.subForm
{
    partial class SupplierInfoManagerFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SupplierInfoManagerFrm
            // 
            this.Name = "SupplierInfoManagerFrm";
            this.Text = "供应商信息";
            this.ResumeLayout(false);
        }
    }
}
