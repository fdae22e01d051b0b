using System;

namespace MILELIA.subForm {
    /// <summary>
    /// 产品显示列窗口
    /// </summary>
    public partial class DisplayOrHideProdColumnFrm : MILELIA.Common.TemplateFrm {
        private DevExpress.XtraGrid.Views.Grid.GridView mainView;

        public DisplayOrHideProdColumnFrm(DevExpress.XtraGrid.Views.Grid.GridView view) {
            InitializeComponent();
            this.mainView = view;
        }

        private void DisplayOrHideProdColumnFrm_Load(object sender, EventArgs e) {
            if (IsLoadAssembly) return;
            SetCaption();
            this.chk1.DataBindings.Add("Checked", this.mainView.Columns["ProdName"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk2.DataBindings.Add("Checked", this.mainView.Columns["ProdNO"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk3.DataBindings.Add("Checked", this.mainView.Columns["Barcode"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk4.DataBindings.Add("Checked", this.mainView.Columns["SupplierID"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk5.DataBindings.Add("Checked", this.mainView.Columns["Note"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk6.DataBindings.Add("Checked", this.mainView.Columns["CostPrice"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk7.DataBindings.Add("Checked", this.mainView.Columns["RetailPrice"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk8.DataBindings.Add("Checked", this.mainView.Columns["ProdSpec"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk9.DataBindings.Add("Checked", this.mainView.Columns["ProdUnit"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.checkBox10.DataBindings.Add("Checked", this.mainView.Columns["ProdColor"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk13.DataBindings.Add("Checked", this.mainView.Columns["ProdPack"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk10.DataBindings.Add("Checked", this.mainView.Columns["ProdMaterials"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk11.DataBindings.Add("Checked", this.mainView.Columns["ProdWeight"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk12.DataBindings.Add("Checked", this.mainView.Columns["Status"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk14.DataBindings.Add("Checked", this.mainView.Columns["ProdABC"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk15.DataBindings.Add("Checked", this.mainView.Columns["ProdWareHouseID"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk16.DataBindings.Add("Checked", this.mainView.Columns["CustField1"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk17.DataBindings.Add("Checked", this.mainView.Columns["CustField2"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk18.DataBindings.Add("Checked", this.mainView.Columns["CustField3"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk19.DataBindings.Add("Checked", this.mainView.Columns["CustField4"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk20.DataBindings.Add("Checked", this.mainView.Columns["CustField5"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.chk21.DataBindings.Add("Checked", this.mainView.Columns["CustField6"], "Visible", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }
        private void SetCaption() {
            this.chk1.Text = this.chk1.Text.Replace("产品", Common.SoftEnvironment.ProdCaption);
            this.chk2.Text = Common.SoftEnvironment.ProdNOCaption;
            this.chk3.Text = Common.SoftEnvironment.ProdBarcodeCaption;
            this.chk8.Text = Common.SoftEnvironment.ProdSpecCaption;
            this.checkBox10.Text = Common.SoftEnvironment.ProdColorCaption;
            this.chk13.Text = Common.SoftEnvironment.PackCaption;
            this.chk10.Text = Common.SoftEnvironment.ProdMaterialsCaption;
            this.chk11.Text = Common.SoftEnvironment.ProdWeightCaption;
            this.chk14.Text = Common.SoftEnvironment.ProdABCCaption;
            this.chk16.Text = Common.SoftEnvironment.ProdCustInfo1Caption;
            this.chk17.Text = Common.SoftEnvironment.ProdCustInfo2Caption;
            this.chk18.Text = Common.SoftEnvironment.ProdCustInfo3Caption;
            this.chk19.Text = Common.SoftEnvironment.ProdCustInfo4Caption;
            this.chk20.Text = Common.SoftEnvironment.ProdCustInfo5Caption;
            this.chk21.Text = Common.SoftEnvironment.ProdCustInfo6Caption;
        }
        private void simpleButton1_Click(object sender, EventArgs e) {
            this.mainView.BestFitColumns();
            this.Close();
        }
    }
}
