namespace MILELIA.subForm
{
    partial class SetReturnerFrm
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
            label1 = new System.Windows.Forms.Label { Text = "签回人", TextAlign = System.Drawing.ContentAlignment.MiddleRight, Bounds = new System.Drawing.Rectangle(8, 18, 70, 22) };
            cmbReturner = new System.Windows.Forms.ComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Bounds = new System.Drawing.Rectangle(84, 18, 200, 22) };
            btnOK = new System.Windows.Forms.Button { Text = "确定", Bounds = new System.Drawing.Rectangle(114, 56, 80, 26) };
            btnCancel = new System.Windows.Forms.Button { Text = "取消", Bounds = new System.Drawing.Rectangle(204, 56, 80, 26) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            ClientSize = new System.Drawing.Size(300, 94);
            Controls.AddRange(new System.Windows.Forms.Control[] { label1, cmbReturner, btnOK, btnCancel });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "签回";
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbReturner;
        private System.Windows.Forms.Button btnOK, btnCancel;
    }
}
