namespace MILELIA.subForm
{
    partial class UserInfoManageFrmEx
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
            this.panelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelUser = new System.Windows.Forms.Panel();
            this.gridUsers = new DevExpress.XtraGrid.GridControl();
            this.usersSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryEmp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tableUser = new System.Windows.Forms.TableLayoutPanel();
            this.labUserName = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.labEmp = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEmp = new DevExpress.XtraEditors.LookUpEdit();
            this.gridRights = new DevExpress.XtraGrid.GridControl();
            this.viewRights = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModuleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunctionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop.SuspendLayout();
            this.panelUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEmp)).BeginInit();
            this.tableUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEmp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRights)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnAdd);
            this.panelTop.Controls.Add(this.btnDelete);
            this.panelTop.Controls.Add(this.btnSave);
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 36;
            this.panelTop.Name = "panelTop";
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 27);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 27);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 27);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelUser
            // 
            this.panelUser.Controls.Add(this.gridUsers);
            this.panelUser.Controls.Add(this.tableUser);
            this.panelUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelUser.Name = "panelUser";
            this.panelUser.Width = 280;
            // 
            // gridUsers
            // 
            this.gridUsers.DataSource = this.usersSource;
            this.gridUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUsers.MainView = this.viewUsers;
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryEmp });
            this.gridUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewUsers });
            // 
            // usersSource
            // 
            this.usersSource.CurrentChanged += new System.EventHandler(this.usersSource_CurrentChanged);
            // 
            // viewUsers
            // 
            this.viewUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colUserName, this.colEmpID });
            this.viewUsers.GridControl = this.gridUsers;
            this.viewUsers.Name = "viewUsers";
            this.viewUsers.OptionsBehavior.Editable = false;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "用户名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            this.colUserName.Width = 120;
            // 
            // colEmpID
            // 
            this.colEmpID.Caption = "雇员";
            this.colEmpID.ColumnEdit = this.repositoryEmp;
            this.colEmpID.FieldName = "EmpID";
            this.colEmpID.Name = "colEmpID";
            this.colEmpID.Visible = true;
            this.colEmpID.VisibleIndex = 1;
            this.colEmpID.Width = 120;
            // 
            // repositoryEmp
            // 
            this.repositoryEmp.DisplayMember = "EmpName";
            this.repositoryEmp.Name = "repositoryEmp";
            this.repositoryEmp.ValueMember = "EmpID";
            // 
            // tableUser
            // 
            this.tableUser.ColumnCount = 2;
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableUser.Controls.Add(this.labUserName, 0, 0);
            this.tableUser.Controls.Add(this.txtUserName, 1, 0);
            this.tableUser.Controls.Add(this.labPassword, 0, 1);
            this.tableUser.Controls.Add(this.txtPassword, 1, 1);
            this.tableUser.Controls.Add(this.labEmp, 0, 2);
            this.tableUser.Controls.Add(this.lookUpEmp, 1, 2);
            this.tableUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUser.Height = 96;
            this.tableUser.Name = "tableUser";
            this.tableUser.RowCount = 3;
            // 
            // labUserName
            // 
            this.labUserName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labUserName.Name = "labUserName";
            this.labUserName.Text = "用户名";
            // 
            // txtUserName
            // 
            this.txtUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserName.Name = "txtUserName";
            // 
            // labPassword
            // 
            this.labPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labPassword.Name = "labPassword";
            this.labPassword.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            // 
            // labEmp
            // 
            this.labEmp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labEmp.Name = "labEmp";
            this.labEmp.Text = "雇员";
            // 
            // lookUpEmp
            // 
            this.lookUpEmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEmp.Name = "lookUpEmp";
            this.lookUpEmp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEmp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmpName", "雇员")});
            this.lookUpEmp.Properties.DisplayMember = "EmpName";
            this.lookUpEmp.Properties.NullText = "";
            this.lookUpEmp.Properties.ValueMember = "EmpID";
            // 
            // gridRights
            // 
            this.gridRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRights.MainView = this.viewRights;
            this.gridRights.Name = "gridRights";
            this.gridRights.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewRights });
            // 
            // viewRights
            // 
            this.viewRights.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colModuleName, this.colFunctionName });
            this.viewRights.GridControl = this.gridRights;
            this.viewRights.Name = "viewRights";
            // 
            // colModuleName
            // 
            this.colModuleName.Caption = "模块";
            this.colModuleName.FieldName = "ModuleName";
            this.colModuleName.Name = "colModuleName";
            this.colModuleName.OptionsColumn.AllowEdit = false;
            this.colModuleName.Visible = true;
            this.colModuleName.VisibleIndex = 0;
            this.colModuleName.Width = 70;
            // 
            // colFunctionName
            // 
            this.colFunctionName.Caption = "功能";
            this.colFunctionName.FieldName = "FunctionName";
            this.colFunctionName.Name = "colFunctionName";
            this.colFunctionName.OptionsColumn.AllowEdit = false;
            this.colFunctionName.Visible = true;
            this.colFunctionName.VisibleIndex = 1;
            this.colFunctionName.Width = 190;
            // 
            // UserInfoManageFrmEx
            // 
            this.ClientSize = new System.Drawing.Size(940, 560);
            this.Controls.Add(this.gridRights);
            this.Controls.Add(this.panelUser);
            this.Controls.Add(this.panelTop);
            this.Name = "UserInfoManageFrmEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "操作员与权限";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserInfoManageFrmEx_FormClosing);
            this.panelTop.ResumeLayout(false);
            this.panelUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEmp)).EndInit();
            this.tableUser.ResumeLayout(false);
            this.tableUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEmp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRights)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel panelTop;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Panel panelUser;
        private DevExpress.XtraGrid.GridControl gridUsers;
        private System.Windows.Forms.BindingSource usersSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryEmp;
        private System.Windows.Forms.TableLayoutPanel tableUser;
        private DevExpress.XtraEditors.LabelControl labUserName;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private DevExpress.XtraEditors.LabelControl labEmp;
        private DevExpress.XtraEditors.LookUpEdit lookUpEmp;
        private DevExpress.XtraGrid.GridControl gridRights;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRights;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleName;
        private DevExpress.XtraGrid.Columns.GridColumn colFunctionName;
    }
}
