// 客户分类的新增与修改窗体的设计器部分。
namespace MILELIA.subForm
{
    partial class CustCataDetailManageFrm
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
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colCataName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCataID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colParentCataID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "分类名称";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "所属父类";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CustTypeName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit1.Location = new System.Drawing.Point(67, 21);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(163, 21);
            this.textEdit1.TabIndex = 1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(DataEntity.DataCollect.CustomerTypeDataTable);
            this.bindingSource1.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bindingSource1_AddingNew);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.treeList1);
            this.popupContainerControl1.Location = new System.Drawing.Point(67, 119);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(164, 172);
            this.popupContainerControl1.TabIndex = 45;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCataName,
            this.colCataID,
            this.colParentCataID});
            this.treeList1.DataSource = this.bindingSource2;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "CustTypeID";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.ParentFieldName = "ParentCustTypeID";
            this.treeList1.Size = new System.Drawing.Size(164, 172);
            this.treeList1.TabIndex = 0;
            this.treeList1.Click += new System.EventHandler(this.treeList1_Click);
            // 
            // colCataName
            // 
            this.colCataName.Caption = "分类名称";
            this.colCataName.FieldName = "CustTypeName";
            this.colCataName.Name = "colCataName";
            this.colCataName.OptionsColumn.AllowEdit = false;
            this.colCataName.OptionsColumn.ReadOnly = true;
            this.colCataName.Visible = true;
            this.colCataName.VisibleIndex = 0;
            this.colCataName.Width = 146;
            // 
            // colCataID
            // 
            this.colCataID.Caption = "treeListColumn1";
            this.colCataID.FieldName = "CustTypeID";
            this.colCataID.Name = "colCataID";
            // 
            // colParentCataID
            // 
            this.colParentCataID.Caption = "treeListColumn2";
            this.colParentCataID.FieldName = "ParentCustTypeID";
            this.colParentCataID.Name = "colParentCataID";
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = typeof(DataEntity.DataCollect.CustomerTypeDataTable);
            // 
            // popupContainerEdit1
            // 
            this.popupContainerEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ParentCustTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.popupContainerEdit1.Location = new System.Drawing.Point(66, 52);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit1.Size = new System.Drawing.Size(164, 21);
            this.popupContainerEdit1.TabIndex = 44;
            this.popupContainerEdit1.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.popupContainerEdit1_QueryDisplayText);
            this.popupContainerEdit1.Popup += new System.EventHandler(this.popupContainerEdit1_Popup);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(67, 79);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(79, 34);
            this.simpleButton1.TabIndex = 46;
            this.simpleButton1.Text = "保存(&F1)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(152, 79);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(78, 34);
            this.simpleButton2.TabIndex = 46;
            this.simpleButton2.Text = "放弃(&F11)";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // CustCataDetailManageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 118);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.popupContainerEdit1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustCataDetailManageFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户分类";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustCataDetailManageFrm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCataName;
        private System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCataID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParentCataID;
    }
}
