// CustomerInfoManagerFrmEx 的设计器部分。
namespace MILELIA.subForm
{
    partial class CustomerInfoManagerFrmEx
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

        /// <summary>
        /// 一个标签加一个绑定到 field 的编辑框（null 时为文本框），两列排布（col 0/1，wide 占两列）
        /// </summary>
        private void AddField(DevExpress.XtraEditors.LabelControl label, string caption, DevExpress.XtraEditors.BaseEdit edit, string field, int col, int line, bool wide)
        {
            label = label ?? new DevExpress.XtraEditors.LabelControl();
            label.Location = new System.Drawing.Point(12 + col * 300, 15 + line * 28);
            label.Text = caption;
            edit = edit ?? new DevExpress.XtraEditors.TextEdit();
            edit.Name = "txt" + field;
            edit.Location = new System.Drawing.Point(80 + col * 300, 12 + line * 28);
            edit.Size = new System.Drawing.Size(wide ? 510 : 210, 21);
            edit.TabIndex = line * 2 + col;
            edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, field, true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Controls.Add(label);
            this.Controls.Add(edit);
        }

        private DevExpress.XtraEditors.LookUpEdit NewLookUp(string displayMember, string valueMember)
        {
            DevExpress.XtraEditors.LookUpEdit lookUp = new DevExpress.XtraEditors.LookUpEdit();
            lookUp.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            lookUp.Properties.DisplayMember = displayMember;
            lookUp.Properties.ValueMember = valueMember;
            lookUp.Properties.ShowHeader = false;
            lookUp.Properties.NullText = "";
            return lookUp;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labCustName = new DevExpress.XtraEditors.LabelControl();
            this.txtCustName = new DevExpress.XtraEditors.TextEdit();
            this.lkpCustType = this.NewLookUp("CustTypeName", "CustTypeID");
            this.lkpCustArea = this.NewLookUp("BaseContent", "BaseInfoID");
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(DataEntity.DataCollect.CustomerDataTable);
            // 
            // 编辑框
            // 
            this.AddField(null, "编    号", null, "CustNO", 0, 0, false);
            this.AddField(null, "助 记 码", null, "CustABC", 1, 0, false);
            this.AddField(this.labCustName, "单位名称", this.txtCustName, "CustName", 0, 1, false);
            this.AddField(null, "英文名称", null, "EnglishName", 1, 1, false);
            this.AddField(null, "分    类", this.lkpCustType, "CustTypeID", 0, 2, false);
            this.AddField(null, "地    区", this.lkpCustArea, "CustAreaID", 1, 2, false);
            this.AddField(null, "联 系 人", null, "CustLinkMan", 0, 3, false);
            this.AddField(null, "手    机", null, "CustMobile", 1, 3, false);
            this.AddField(null, "座    机", null, "CustPhone", 0, 4, false);
            this.AddField(null, "传    真", null, "CustFax", 1, 4, false);
            this.AddField(null, "邮    编", null, "CustPostCode", 0, 5, false);
            this.AddField(null, "邮    箱", null, "CustEmail", 1, 5, false);
            this.AddField(null, "网    址", null, "CustWebSite", 0, 6, false);
            this.AddField(null, "税    号", null, "CustTaxNo", 1, 6, false);
            this.AddField(null, "地    址", null, "CustAddress", 0, 7, true);
            this.AddField(null, "开户银行", null, "BankName", 0, 8, false);
            this.AddField(null, "开户名称", null, "BankOpenName", 1, 8, false);
            this.AddField(null, "银行账号", null, "BankAccount", 0, 9, false);
            this.AddField(null, "行    号", null, "BankNumber", 1, 9, false);
            this.AddField(null, "银行地址", null, "BankAddress", 0, 10, true);
            this.AddField(null, "自定义1", null, "CustField1", 0, 11, false);
            this.AddField(null, "自定义2", null, "CustField2", 1, 11, false);
            this.AddField(null, "自定义3", null, "CustField3", 0, 12, false);
            this.AddField(null, "自定义4", null, "CustField4", 1, 12, false);
            this.AddField(null, "自定义5", null, "CustField5", 0, 13, false);
            this.AddField(null, "自定义6", null, "CustField6", 1, 13, false);
            this.AddField(null, "备    注", null, "CustNote", 0, 14, true);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(420, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(79, 30);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "保存(&F1)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(510, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 30);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "放弃(&F11)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CustomerInfoManagerFrmEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 482);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerInfoManagerFrmEx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerInfoManagerFrmEx_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit txtCustName;
        private DevExpress.XtraEditors.LabelControl labCustName;
        private DevExpress.XtraEditors.LookUpEdit lkpCustType;
        private DevExpress.XtraEditors.LookUpEdit lkpCustArea;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
