namespace MILELIA.subForm
{
    partial class SearchBillFrm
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
            cmbCust = new System.Windows.Forms.ComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            txtBillNO = new System.Windows.Forms.TextBox();
            dtpFrom = new System.Windows.Forms.DateTimePicker { ShowCheckBox = true, Format = System.Windows.Forms.DateTimePickerFormat.Short };
            dtpTo = new System.Windows.Forms.DateTimePicker { ShowCheckBox = true, Format = System.Windows.Forms.DateTimePickerFormat.Short };
            cmbProd = new System.Windows.Forms.ComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            string[] captions = { "客户", "单号", "送货日期从", "到", "产品" };
            System.Windows.Forms.Control[] editors = { cmbCust, txtBillNO, dtpFrom, dtpTo, cmbProd };
            for (int i = 0; i < editors.Length; i++)
            {
                Controls.Add(new System.Windows.Forms.Label { Text = captions[i], TextAlign = System.Drawing.ContentAlignment.MiddleRight, Bounds = new System.Drawing.Rectangle(8, 14 + i * 30, 80, 22) });
                editors[i].Bounds = new System.Drawing.Rectangle(94, 14 + i * 30, 200, 22);
                Controls.Add(editors[i]);
            }
            btnOK = new System.Windows.Forms.Button { Text = "查询", Bounds = new System.Drawing.Rectangle(124, 168, 80, 26) };
            btnCancel = new System.Windows.Forms.Button { Text = "取消", Bounds = new System.Drawing.Rectangle(214, 168, 80, 26) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new System.Windows.Forms.Control[] { btnOK, btnCancel });
            ClientSize = new System.Drawing.Size(310, 206);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "查询单据";
        }

        private System.Windows.Forms.ComboBox cmbCust, cmbProd;
        private System.Windows.Forms.TextBox txtBillNO;
        private System.Windows.Forms.DateTimePicker dtpFrom, dtpTo;
        private System.Windows.Forms.Button btnOK, btnCancel;
    }
}
