namespace MILELIA.subForm {
    partial class ImportCustomerFrm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing && workbook != null) {
                workbook.Close();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportCustomerFrm));
            this.txtXlsPath = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbCustEmail = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbCustNote = new System.Windows.Forms.ComboBox();
            this.cmbCustFax = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbCustAddress = new System.Windows.Forms.ComboBox();
            this.cmbCustPhone = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbCustWebSite = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCustMobile = new System.Windows.Forms.ComboBox();
            this.cmbCustName = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbCustLinkMan = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbSheets = new System.Windows.Forms.ComboBox();
            this.txtStartNum = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCustArea = new System.Windows.Forms.ComboBox();
            this.cmbCustType = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtXlsPath
            // 
            this.txtXlsPath.Location = new System.Drawing.Point(151, 14);
            this.txtXlsPath.Name = "txtXlsPath";
            this.txtXlsPath.Size = new System.Drawing.Size(264, 22);
            this.txtXlsPath.TabIndex = 0;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(421, 11);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(90, 27);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "打开EXCEL...";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(16, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "第一步:打开EXCEL文件";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(14, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(594, 137);
            this.dataGridView1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbCustEmail);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.cmbCustNote);
            this.panel1.Controls.Add(this.cmbCustFax);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cmbCustAddress);
            this.panel1.Controls.Add(this.cmbCustPhone);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbCustWebSite);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cmbCustMobile);
            this.panel1.Controls.Add(this.cmbCustName);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cmbCustLinkMan);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbCustArea);
            this.panel1.Controls.Add(this.cmbCustType);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Location = new System.Drawing.Point(16, 218);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(587, 125);
            this.panel1.TabIndex = 6;
            // 
            // cmbCustEmail
            // 
            this.cmbCustEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustEmail.FormattingEnabled = true;
            this.cmbCustEmail.Location = new System.Drawing.Point(271, 63);
            this.cmbCustEmail.Name = "cmbCustEmail";
            this.cmbCustEmail.Size = new System.Drawing.Size(119, 22);
            this.cmbCustEmail.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(210, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = "电子邮箱";
            // 
            // cmbCustNote
            // 
            this.cmbCustNote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustNote.FormattingEnabled = true;
            this.cmbCustNote.Location = new System.Drawing.Point(465, 64);
            this.cmbCustNote.Name = "cmbCustNote";
            this.cmbCustNote.Size = new System.Drawing.Size(119, 22);
            this.cmbCustNote.TabIndex = 1;
            // 
            // cmbCustFax
            // 
            this.cmbCustFax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustFax.FormattingEnabled = true;
            this.cmbCustFax.Location = new System.Drawing.Point(465, 33);
            this.cmbCustFax.Name = "cmbCustFax";
            this.cmbCustFax.Size = new System.Drawing.Size(119, 22);
            this.cmbCustFax.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(404, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "联系传真";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "单位网址";
            // 
            // cmbCustAddress
            // 
            this.cmbCustAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustAddress.FormattingEnabled = true;
            this.cmbCustAddress.Location = new System.Drawing.Point(271, 3);
            this.cmbCustAddress.Name = "cmbCustAddress";
            this.cmbCustAddress.Size = new System.Drawing.Size(119, 22);
            this.cmbCustAddress.TabIndex = 1;
            // 
            // cmbCustPhone
            // 
            this.cmbCustPhone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustPhone.FormattingEnabled = true;
            this.cmbCustPhone.Location = new System.Drawing.Point(73, 35);
            this.cmbCustPhone.Name = "cmbCustPhone";
            this.cmbCustPhone.Size = new System.Drawing.Size(119, 22);
            this.cmbCustPhone.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "单位地址";
            // 
            // cmbCustWebSite
            // 
            this.cmbCustWebSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustWebSite.FormattingEnabled = true;
            this.cmbCustWebSite.Location = new System.Drawing.Point(73, 66);
            this.cmbCustWebSite.Name = "cmbCustWebSite";
            this.cmbCustWebSite.Size = new System.Drawing.Size(119, 22);
            this.cmbCustWebSite.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "联系电话";
            // 
            // cmbCustMobile
            // 
            this.cmbCustMobile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustMobile.FormattingEnabled = true;
            this.cmbCustMobile.Location = new System.Drawing.Point(271, 33);
            this.cmbCustMobile.Name = "cmbCustMobile";
            this.cmbCustMobile.Size = new System.Drawing.Size(119, 22);
            this.cmbCustMobile.TabIndex = 1;
            // 
            // cmbCustName
            // 
            this.cmbCustName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustName.FormattingEnabled = true;
            this.cmbCustName.Location = new System.Drawing.Point(73, 4);
            this.cmbCustName.Name = "cmbCustName";
            this.cmbCustName.Size = new System.Drawing.Size(119, 22);
            this.cmbCustName.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(404, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "备注信息";
            // 
            // cmbCustLinkMan
            // 
            this.cmbCustLinkMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustLinkMan.FormattingEnabled = true;
            this.cmbCustLinkMan.Location = new System.Drawing.Point(465, 3);
            this.cmbCustLinkMan.Name = "cmbCustLinkMan";
            this.cmbCustLinkMan.Size = new System.Drawing.Size(119, 22);
            this.cmbCustLinkMan.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(210, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "联系手机";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("黑体", 9F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(5, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "单位名称";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(404, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "联 系 人";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(450, 385);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(527, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbSheets
            // 
            this.cmbSheets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSheets.FormattingEnabled = true;
            this.cmbSheets.Location = new System.Drawing.Point(517, 14);
            this.cmbSheets.Name = "cmbSheets";
            this.cmbSheets.Size = new System.Drawing.Size(90, 22);
            this.cmbSheets.TabIndex = 1;
            this.cmbSheets.SelectedIndexChanged += new System.EventHandler(this.cmbSheets_SelectedIndexChanged);
            // 
            // txtStartNum
            // 
            this.txtStartNum.Location = new System.Drawing.Point(128, 353);
            this.txtStartNum.Name = "txtStartNum";
            this.txtStartNum.Size = new System.Drawing.Size(64, 22);
            this.txtStartNum.TabIndex = 7;
            this.txtStartNum.Text = "2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(15, 356);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 17);
            this.label14.TabIndex = 2;
            this.label14.Text = "第三步:设定起始行";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(198, 356);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 14);
            this.label15.TabIndex = 2;
            this.label15.Text = "（指从第几行导入）";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl1.Location = new System.Drawing.Point(19, 188);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(327, 17);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "第二步:请在下面设置导入的EXCEL文件的列和软件中对应关系";
            // 
            // cmbCustArea、cmbCustType：地区、客户分类列（找不到的名称导入时新增）
            // 
            this.cmbCustArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustArea.Location = new System.Drawing.Point(73, 93);
            this.cmbCustArea.Name = "cmbCustArea";
            this.cmbCustArea.Size = new System.Drawing.Size(119, 22);
            this.cmbCustType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustType.Location = new System.Drawing.Point(271, 93);
            this.cmbCustType.Name = "cmbCustType";
            this.cmbCustType.Size = new System.Drawing.Size(119, 22);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 97);
            this.label16.Text = "所属地区";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(210, 97);
            this.label17.Text = "客户分类";
            // 
            // ImportCustomerFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 429);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtStartNum);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.txtXlsPath);
            this.Controls.Add(this.cmbSheets);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportCustomerFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "从Excel导入往来单位资料";
            this.Load += new System.EventHandler(this.ImportExcelFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtXlsPath;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbCustName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCustEmail;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbCustNote;
        private System.Windows.Forms.ComboBox cmbCustFax;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbCustAddress;
        private System.Windows.Forms.ComboBox cmbCustPhone;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbCustWebSite;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbCustMobile;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbCustLinkMan;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbSheets;
        private System.Windows.Forms.TextBox txtStartNum;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox cmbCustArea;
        private System.Windows.Forms.ComboBox cmbCustType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
    }
}
