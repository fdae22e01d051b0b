namespace MILELIA.subForm
{
    partial class EmpDetailManageFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label { Text = "姓名", TextAlign = System.Drawing.ContentAlignment.MiddleRight, Bounds = new System.Drawing.Rectangle(8, 18, 70, 22) };
            txtContent = new System.Windows.Forms.TextBox { Bounds = new System.Drawing.Rectangle(84, 18, 200, 22) };
            btnOK = new System.Windows.Forms.Button { Text = "保存", Bounds = new System.Drawing.Rectangle(114, 56, 80, 26) };
            btnCancel = new System.Windows.Forms.Button { Text = "取消", Bounds = new System.Drawing.Rectangle(204, 56, 80, 26) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            ClientSize = new System.Drawing.Size(300, 94);
            Controls.AddRange(new System.Windows.Forms.Control[] { label1, txtContent, btnOK, btnCancel });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Button btnOK, btnCancel;
    }
}
