namespace MILELIA.subForm
{
    partial class SelectProdFrm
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
            label1 = new System.Windows.Forms.Label { Text = "查找", Bounds = new System.Drawing.Rectangle(10, 12, 40, 20) };
            txtSearch = new System.Windows.Forms.TextBox { Bounds = new System.Drawing.Rectangle(52, 9, 250, 22) };
            gridControl1 = new DevExpress.XtraGrid.GridControl { Bounds = new System.Drawing.Rectangle(10, 38, 620, 330) };
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            unitEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit { DisplayMember = "BaseContent", ValueMember = "BaseInfoID" };
            packEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit { DisplayMember = "BaseContent", ValueMember = "BaseInfoID" };
            btnOK = new System.Windows.Forms.Button { Text = "确定", Bounds = new System.Drawing.Rectangle(460, 378, 80, 26) };
            btnCancel = new System.Windows.Forms.Button { Text = "取消", Bounds = new System.Drawing.Rectangle(550, 378, 80, 26) };
            string[,] cols = { { "ProdNO", "产品编号" }, { "ProdName", "产品名称" }, { "ProdSpec", "规格" }, { "ProdUnit", "单位" }, { "ProdPack", "包装" }, { "RetailPrice", "售价" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], VisibleIndex = i, Width = i == 1 ? 160 : 80 });
            gridView1.Columns["ProdUnit"].ColumnEdit = unitEdit;
            gridView1.Columns["ProdPack"].ColumnEdit = packEdit;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.MainView = gridView1;
            txtSearch.TextChanged += txtSearch_TextChanged;
            gridView1.DoubleClick += btnOK_Click;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            ClientSize = new System.Drawing.Size(640, 414);
            Controls.AddRange(new System.Windows.Forms.Control[] { label1, txtSearch, gridControl1, btnOK, btnCancel });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "选择产品";
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unitEdit, packEdit;
        private System.Windows.Forms.Button btnOK, btnCancel;
    }
}
