namespace MILELIA.subForm
{
    partial class SetEmptyBillFrm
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
            label1 = new System.Windows.Forms.Label { Text = "打印份数", TextAlign = System.Drawing.ContentAlignment.MiddleRight, Bounds = new System.Drawing.Rectangle(8, 18, 70, 22) };
            numCopies = new System.Windows.Forms.NumericUpDown { Minimum = 1, Maximum = 999, Value = 1, Bounds = new System.Drawing.Rectangle(84, 18, 80, 22) };
            chkBillNO = new System.Windows.Forms.CheckBox { Text = "打印单号", Bounds = new System.Drawing.Rectangle(84, 48, 120, 22) };
            btnOK = new System.Windows.Forms.Button { Text = "确定", Bounds = new System.Drawing.Rectangle(114, 82, 80, 26) };
            btnCancel = new System.Windows.Forms.Button { Text = "取消", Bounds = new System.Drawing.Rectangle(204, 82, 80, 26) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            ClientSize = new System.Drawing.Size(300, 120);
            Controls.AddRange(new System.Windows.Forms.Control[] { label1, numCopies, chkBillNO, btnOK, btnCancel });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "打印空白单据";
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numCopies;
        private System.Windows.Forms.CheckBox chkBillNO;
        private System.Windows.Forms.Button btnOK, btnCancel;
    }
}
