namespace MILELIA.subForm
{
    partial class SelectTemplateFrm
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
            label1 = new System.Windows.Forms.Label { Text = "选择模板", Bounds = new System.Drawing.Rectangle(10, 10, 200, 20) };
            lstTemplates = new System.Windows.Forms.ListBox { Bounds = new System.Drawing.Rectangle(10, 32, 280, 200) };
            btnOK = new System.Windows.Forms.Button { Bounds = new System.Drawing.Rectangle(120, 242, 80, 26) };
            btnCancel = new System.Windows.Forms.Button { Text = "取消", Bounds = new System.Drawing.Rectangle(210, 242, 80, 26) };
            lstTemplates.DoubleClick += btnOK_Click;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            ClientSize = new System.Drawing.Size(300, 280);
            Controls.AddRange(new System.Windows.Forms.Control[] { label1, lstTemplates, btnOK, btnCancel });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "打印模板";
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstTemplates;
        private System.Windows.Forms.Button btnOK, btnCancel;
    }
}
