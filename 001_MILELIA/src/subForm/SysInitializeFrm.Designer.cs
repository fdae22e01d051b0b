namespace MILELIA.subForm
{
    partial class SysInitializeFrm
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
            this.labWarn = new DevExpress.XtraEditors.LabelControl();
            this.rbBills = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labWarn
            // 
            this.labWarn.Location = new System.Drawing.Point(16, 16);
            this.labWarn.Name = "labWarn";
            this.labWarn.Text = "系统初始化将清除业务数据，系统设置和操作员保留。\r\n清除后不能恢复，请先做好数据备份！";
            // 
            // rbBills
            // 
            this.rbBills.AutoSize = true;
            this.rbBills.Checked = true;
            this.rbBills.Location = new System.Drawing.Point(24, 64);
            this.rbBills.Name = "rbBills";
            this.rbBills.TabIndex = 0;
            this.rbBills.TabStop = true;
            this.rbBills.Text = "只清除送货单和退货单（含明细）";
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(24, 92);
            this.rbAll.Name = "rbAll";
            this.rbAll.TabIndex = 1;
            this.rbAll.Text = "清除全部业务数据（单据、客户、供应商、产品、分类、仓库、字典、雇员）";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(290, 132);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "初始化";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(376, 132);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            // 
            // SysInitializeFrm
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(470, 172);
            this.Controls.Add(this.labWarn);
            this.Controls.Add(this.rbBills);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SysInitializeFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统初始化";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labWarn;
        private System.Windows.Forms.RadioButton rbBills;
        private System.Windows.Forms.RadioButton rbAll;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
