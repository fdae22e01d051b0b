namespace MILELIA.subForm
{
    partial class DelConfigFrm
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabShow = new System.Windows.Forms.TabPage();
            this.flowShow = new System.Windows.Forms.FlowLayoutPanel();
            this.tabRule = new System.Windows.Forms.TabPage();
            this.tableRule = new System.Windows.Forms.TableLayoutPanel();
            this.tabCaption = new System.Windows.Forms.TabPage();
            this.gridCaption = new DevExpress.XtraGrid.GridControl();
            this.viewCaption = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCaptionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaptionText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1.SuspendLayout();
            this.tabShow.SuspendLayout();
            this.tabRule.SuspendLayout();
            this.tabCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCaption)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabShow);
            this.tabControl1.Controls.Add(this.tabRule);
            this.tabControl1.Controls.Add(this.tabCaption);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(620, 440);
            this.tabControl1.TabIndex = 0;
            // 
            // tabShow
            // 
            this.tabShow.Controls.Add(this.flowShow);
            this.tabShow.Name = "tabShow";
            this.tabShow.Padding = new System.Windows.Forms.Padding(3);
            this.tabShow.Text = "显示项目";
            // 
            // flowShow
            // 
            this.flowShow.AutoScroll = true;
            this.flowShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowShow.Name = "flowShow";
            // 
            // tabRule
            // 
            this.tabRule.Controls.Add(this.tableRule);
            this.tabRule.Name = "tabRule";
            this.tabRule.Padding = new System.Windows.Forms.Padding(3);
            this.tabRule.Text = "开单规则";
            // 
            // tableRule
            // 
            this.tableRule.AutoScroll = true;
            this.tableRule.ColumnCount = 2;
            this.tableRule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableRule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableRule.Name = "tableRule";
            // 
            // tabCaption
            // 
            this.tabCaption.Controls.Add(this.gridCaption);
            this.tabCaption.Name = "tabCaption";
            this.tabCaption.Padding = new System.Windows.Forms.Padding(3);
            this.tabCaption.Text = "自定义标题";
            // 
            // gridCaption
            // 
            this.gridCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCaption.MainView = this.viewCaption;
            this.gridCaption.Name = "gridCaption";
            this.gridCaption.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewCaption });
            // 
            // viewCaption
            // 
            this.viewCaption.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCaptionName, this.colCaptionText });
            this.viewCaption.GridControl = this.gridCaption;
            this.viewCaption.Name = "viewCaption";
            // 
            // colCaptionName
            // 
            this.colCaptionName.Caption = "字段";
            this.colCaptionName.FieldName = "CaptionName";
            this.colCaptionName.Name = "colCaptionName";
            this.colCaptionName.OptionsColumn.AllowEdit = false;
            this.colCaptionName.Visible = true;
            this.colCaptionName.VisibleIndex = 0;
            this.colCaptionName.Width = 220;
            // 
            // colCaptionText
            // 
            this.colCaptionText.Caption = "显示文字";
            this.colCaptionText.FieldName = "CaptionText";
            this.colCaptionText.Name = "colCaptionText";
            this.colCaptionText.Visible = true;
            this.colCaptionText.VisibleIndex = 1;
            this.colCaptionText.Width = 220;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(466, 462);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(552, 462);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            // 
            // DelConfigFrm
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(644, 501);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "DelConfigFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "开单设置";
            this.tabControl1.ResumeLayout(false);
            this.tabShow.ResumeLayout(false);
            this.tabRule.ResumeLayout(false);
            this.tabCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCaption)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabShow;
        private System.Windows.Forms.FlowLayoutPanel flowShow;
        private System.Windows.Forms.TabPage tabRule;
        private System.Windows.Forms.TableLayoutPanel tableRule;
        private System.Windows.Forms.TabPage tabCaption;
        private DevExpress.XtraGrid.GridControl gridCaption;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colCaptionName;
        private DevExpress.XtraGrid.Columns.GridColumn colCaptionText;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
