/*
 * Lets the user show or hide columns of a delivery-list grid view that the caller passes in. The
 * constructor stores the view, and the Load handler binds each checkbox's Checked property two-way
 * to one column's Visible property. Because the bindings push every click straight to the column,
 * the caller's grid changes while the dialog is still open. The confirm button then best-fits the
 * columns and closes the form, and nothing is reverted on close.
 */
namespace MILELIA.subForm
{
    using BusinessLogicLayer;
    using DataEntity;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Windows.Forms;

    public class DisplayOrHideDeliveryListColumnFrm : MILELIA.Common.TemplateFrm
    {
        private CheckBox chk1;
        private CheckBox chk10;
        private CheckBox chk11;
        private CheckBox chk12;
        private CheckBox chk14;
        private CheckBox chk15;
        private CheckBox chk16;
        private CheckBox chk17;
        private CheckBox chk18;
        private CheckBox chk19;
        private CheckBox chk2;
        private CheckBox chk20;
        private CheckBox chk21;
        private CheckBox chk22;
        private CheckBox chk23;
        private CheckBox chk24;
        private CheckBox chk25;
        private CheckBox chk26;
        private CheckBox chk27;
        private CheckBox chk28;
        private CheckBox chk29;
        private CheckBox chk3;
        private CheckBox chk30;
        private CheckBox chk4;
        private CheckBox chk5;
        private CheckBox chk6;
        private CheckBox chk7;
        private CheckBox chk8;
        private CheckBox chk9;
        /// <summary>
        /// Designer container; it can stay null, which is why Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label6;
        /// <summary>
        /// Grid view owned by the caller; this form changes its columns' Visible flags and widths
        /// but never disposes it.
        /// </summary>
        private GridView mainView;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        /// <summary>
        /// InitializeComponent must run first so the checkbox fields exist; the view is only read
        /// later in the Load handler, which InitializeComponent wires up.
        /// </summary>
        public DisplayOrHideDeliveryListColumnFrm(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            this.InitializeComponent();
            this.mainView = view;
        }

        /// <summary>
        /// Nothing is captioned or bound while base.IsLoadAssembly is true, so the checkboxes keep
        /// their designer text and affect no column.
        /// </summary>
        private void DisplayOrHideDeliveryListColumnFrm_Load(object sender, EventArgs e)
        {
            if (!base.IsLoadAssembly)
            {
                // Captions are set before binding so the custom-field checkboxes already carry
                // their configured labels when they appear.
                this.SetCaption();
                // Each binding reads the column's current Visible into Checked, so the boxes open
                // matching the grid. OnPropertyChanged writes a toggle back at once rather than on
                // validation. Each key must name a column in mainView's collection.
                this.chk1.DataBindings.Add("Checked", this.mainView.Columns["CustID"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk2.DataBindings.Add("Checked", this.mainView.Columns["BillNO"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk3.DataBindings.Add("Checked", this.mainView.Columns["BillStatus"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk4.DataBindings.Add("Checked", this.mainView.Columns["CarID"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk5.DataBindings.Add("Checked", this.mainView.Columns["SalesManID"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk6.DataBindings.Add("Checked", this.mainView.Columns["AgreementNO"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk7.DataBindings.Add("Checked", this.mainView.Columns["Note"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk8.DataBindings.Add("Checked", this.mainView.Columns["PaymentMethodID"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk9.DataBindings.Add("Checked", this.mainView.Columns["DeliveryMehtodID"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk10.DataBindings.Add("Checked", this.mainView.Columns["BillMakerEmpID"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk11.DataBindings.Add("Checked", this.mainView.Columns["BillReturnEmpID"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk12.DataBindings.Add("Checked", this.mainView.Columns["ReceiveManEmpID"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk14.DataBindings.Add("Checked", this.mainView.Columns["DeliveryDate"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk15.DataBindings.Add("Checked", this.mainView.Columns["MakeBillDate"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk16.DataBindings.Add("Checked", this.mainView.Columns["ReturnDate"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk17.DataBindings.Add("Checked", this.mainView.Columns["ReceiveDate"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk18.DataBindings.Add("Checked", this.mainView.Columns["CancelDate"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk19.DataBindings.Add("Checked", this.mainView.Columns["EntireAmount"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk20.DataBindings.Add("Checked", this.mainView.Columns["UserID"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk21.DataBindings.Add("Checked", this.mainView.Columns["IsPrinted"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk22.DataBindings.Add("Checked", this.mainView.Columns["IsReturned"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk23.DataBindings.Add("Checked", this.mainView.Columns["IsOver"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk24.DataBindings.Add("Checked", this.mainView.Columns["DelType"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk25.DataBindings.Add("Checked", this.mainView.Columns["CustString1"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk26.DataBindings.Add("Checked", this.mainView.Columns["CustString2"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk27.DataBindings.Add("Checked", this.mainView.Columns["CustNumber1"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk28.DataBindings.Add("Checked", this.mainView.Columns["CustNumber2"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk29.DataBindings.Add("Checked", this.mainView.Columns["CustBool1"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                this.chk30.DataBindings.Add("Checked", this.mainView.Columns["CustBool2"], "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        /// <summary>
        /// Disposes designer components only; the borrowed grid view is left to its owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checkboxes sit on a grid of five x positions (13, 111, 209, 309, 410) with rows 24
        /// pixels apart starting at y 44. For example, chk6 at (13, 68) begins the second row, and
        /// chk27 at (13, 164) begins the sixth. The confirm button and the Load handler are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayOrHideDeliveryListColumnFrm));
            this.label6 = new Label();
            this.chk1 = new CheckBox();
            this.chk2 = new CheckBox();
            this.chk3 = new CheckBox();
            this.chk4 = new CheckBox();
            this.chk5 = new CheckBox();
            this.chk6 = new CheckBox();
            this.chk7 = new CheckBox();
            this.chk8 = new CheckBox();
            this.chk9 = new CheckBox();
            this.chk10 = new CheckBox();
            this.chk11 = new CheckBox();
            this.chk12 = new CheckBox();
            this.chk14 = new CheckBox();
            this.chk15 = new CheckBox();
            this.chk16 = new CheckBox();
            this.chk17 = new CheckBox();
            this.chk18 = new CheckBox();
            this.chk19 = new CheckBox();
            this.chk20 = new CheckBox();
            this.chk21 = new CheckBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.chk22 = new CheckBox();
            this.chk23 = new CheckBox();
            this.chk24 = new CheckBox();
            this.chk25 = new CheckBox();
            this.chk26 = new CheckBox();
            this.chk27 = new CheckBox();
            this.chk28 = new CheckBox();
            this.chk29 = new CheckBox();
            this.chk30 = new CheckBox();
            base.SuspendLayout();
            this.label6.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label6.Dock = DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("黑体", 12f);
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x202, 40);
            this.label6.TabIndex = 8;
            this.label6.Text = "在下面勾选需要显示的列，点击确定即可";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk1.AutoSize = true;
            this.chk1.Location = new System.Drawing.Point(13, 0x2c);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk1.TabIndex = 11;
            this.chk1.Text = "客户名称";
            this.chk1.UseVisualStyleBackColor = true;
            this.chk2.AutoSize = true;
            this.chk2.Location = new System.Drawing.Point(0x6f, 0x2c);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk2.TabIndex = 11;
            this.chk2.Text = "单价编号";
            this.chk2.UseVisualStyleBackColor = true;
            this.chk3.AutoSize = true;
            this.chk3.Location = new System.Drawing.Point(0xd1, 0x2c);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk3.TabIndex = 11;
            this.chk3.Text = "单据状态";
            this.chk3.UseVisualStyleBackColor = true;
            this.chk4.AutoSize = true;
            this.chk4.Location = new System.Drawing.Point(0x135, 0x2c);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk4.TabIndex = 11;
            this.chk4.Text = "送货车号";
            this.chk4.UseVisualStyleBackColor = true;
            this.chk5.AutoSize = true;
            this.chk5.Location = new System.Drawing.Point(0x19a, 0x2c);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(0x3e, 0x12);
            this.chk5.TabIndex = 11;
            this.chk5.Text = "业务员";
            this.chk5.UseVisualStyleBackColor = true;
            this.chk6.AutoSize = true;
            this.chk6.Location = new System.Drawing.Point(13, 0x44);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk6.TabIndex = 11;
            this.chk6.Text = "合同编号";
            this.chk6.UseVisualStyleBackColor = true;
            this.chk7.AutoSize = true;
            this.chk7.Location = new System.Drawing.Point(0x6f, 0x44);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(50, 0x12);
            this.chk7.TabIndex = 11;
            this.chk7.Text = "备注";
            this.chk7.UseVisualStyleBackColor = true;
            this.chk8.AutoSize = true;
            this.chk8.Location = new System.Drawing.Point(0xd1, 0x44);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk8.TabIndex = 11;
            this.chk8.Text = "付款方式";
            this.chk8.UseVisualStyleBackColor = true;
            this.chk9.AutoSize = true;
            this.chk9.Location = new System.Drawing.Point(0x135, 0x44);
            this.chk9.Name = "chk9";
            this.chk9.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk9.TabIndex = 11;
            this.chk9.Text = "送货方式";
            this.chk9.UseVisualStyleBackColor = true;
            this.chk10.AutoSize = true;
            this.chk10.Location = new System.Drawing.Point(0x19a, 0x44);
            this.chk10.Name = "chk10";
            this.chk10.Size = new System.Drawing.Size(0x3e, 0x12);
            this.chk10.TabIndex = 11;
            this.chk10.Text = "制单人";
            this.chk10.UseVisualStyleBackColor = true;
            this.chk11.AutoSize = true;
            this.chk11.Location = new System.Drawing.Point(13, 0x5c);
            this.chk11.Name = "chk11";
            this.chk11.Size = new System.Drawing.Size(0x3e, 0x12);
            this.chk11.TabIndex = 11;
            this.chk11.Text = "签回人";
            this.chk11.UseVisualStyleBackColor = true;
            this.chk12.AutoSize = true;
            this.chk12.Location = new System.Drawing.Point(0x6f, 0x5c);
            this.chk12.Name = "chk12";
            this.chk12.Size = new System.Drawing.Size(0x3e, 0x12);
            this.chk12.TabIndex = 11;
            this.chk12.Text = "过账人";
            this.chk12.UseVisualStyleBackColor = true;
            this.chk14.AutoSize = true;
            this.chk14.Location = new System.Drawing.Point(0xd1, 0x5c);
            this.chk14.Name = "chk14";
            this.chk14.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk14.TabIndex = 11;
            this.chk14.Text = "送货时间";
            this.chk14.UseVisualStyleBackColor = true;
            this.chk15.AutoSize = true;
            this.chk15.Location = new System.Drawing.Point(0x135, 0x5c);
            this.chk15.Name = "chk15";
            this.chk15.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk15.TabIndex = 11;
            this.chk15.Text = "制单时间";
            this.chk15.UseVisualStyleBackColor = true;
            this.chk16.AutoSize = true;
            this.chk16.Location = new System.Drawing.Point(0x19a, 0x5c);
            this.chk16.Name = "chk16";
            this.chk16.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk16.TabIndex = 11;
            this.chk16.Text = "签回时间";
            this.chk16.UseVisualStyleBackColor = true;
            this.chk17.AutoSize = true;
            this.chk17.Location = new System.Drawing.Point(13, 0x74);
            this.chk17.Name = "chk17";
            this.chk17.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk17.TabIndex = 11;
            this.chk17.Text = "过账时间";
            this.chk17.UseVisualStyleBackColor = true;
            this.chk18.AutoSize = true;
            this.chk18.Location = new System.Drawing.Point(0x6f, 0x74);
            this.chk18.Name = "chk18";
            this.chk18.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk18.TabIndex = 11;
            this.chk18.Text = "作废时间";
            this.chk18.UseVisualStyleBackColor = true;
            this.chk19.AutoSize = true;
            this.chk19.Location = new System.Drawing.Point(0xd1, 0x74);
            this.chk19.Name = "chk19";
            this.chk19.Size = new System.Drawing.Size(50, 0x12);
            this.chk19.TabIndex = 11;
            this.chk19.Text = "金额";
            this.chk19.UseVisualStyleBackColor = true;
            this.chk20.AutoSize = true;
            this.chk20.Location = new System.Drawing.Point(0x135, 0x74);
            this.chk20.Name = "chk20";
            this.chk20.Size = new System.Drawing.Size(0x3e, 0x12);
            this.chk20.TabIndex = 11;
            this.chk20.Text = "操作员";
            this.chk20.UseVisualStyleBackColor = true;
            this.chk21.AutoSize = true;
            this.chk21.Location = new System.Drawing.Point(0x19a, 0x74);
            this.chk21.Name = "chk21";
            this.chk21.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk21.TabIndex = 11;
            this.chk21.Text = "是否打印";
            this.chk21.UseVisualStyleBackColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(0x18e, 0xd8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(0x4b, 0x22);
            this.simpleButton1.TabIndex = 12;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.chk22.AutoSize = true;
            this.chk22.Location = new System.Drawing.Point(13, 140);
            this.chk22.Name = "chk22";
            this.chk22.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk22.TabIndex = 11;
            this.chk22.Text = "是否签回";
            this.chk22.UseVisualStyleBackColor = true;
            this.chk23.AutoSize = true;
            this.chk23.Location = new System.Drawing.Point(0x6f, 140);
            this.chk23.Name = "chk23";
            this.chk23.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk23.TabIndex = 11;
            this.chk23.Text = "是否过账";
            this.chk23.UseVisualStyleBackColor = true;
            this.chk24.AutoSize = true;
            this.chk24.Location = new System.Drawing.Point(0xd1, 140);
            this.chk24.Name = "chk24";
            this.chk24.Size = new System.Drawing.Size(0x4a, 0x12);
            this.chk24.TabIndex = 11;
            this.chk24.Text = "单据类型";
            this.chk24.UseVisualStyleBackColor = true;
            this.chk25.AutoSize = true;
            this.chk25.Location = new System.Drawing.Point(0x135, 140);
            this.chk25.Name = "chk25";
            this.chk25.Size = new System.Drawing.Size(0x5d, 0x12);
            this.chk25.TabIndex = 11;
            this.chk25.Text = "自定义文本1";
            this.chk25.UseVisualStyleBackColor = true;
            this.chk26.AutoSize = true;
            this.chk26.Location = new System.Drawing.Point(0x19a, 140);
            this.chk26.Name = "chk26";
            this.chk26.Size = new System.Drawing.Size(0x5d, 0x12);
            this.chk26.TabIndex = 11;
            this.chk26.Text = "自定义文本2";
            this.chk26.UseVisualStyleBackColor = true;
            this.chk27.AutoSize = true;
            this.chk27.Location = new System.Drawing.Point(13, 0xa4);
            this.chk27.Name = "chk27";
            this.chk27.Size = new System.Drawing.Size(0x5d, 0x12);
            this.chk27.TabIndex = 11;
            this.chk27.Text = "自定义数字1";
            this.chk27.UseVisualStyleBackColor = true;
            this.chk28.AutoSize = true;
            this.chk28.Location = new System.Drawing.Point(0x6f, 0xa4);
            this.chk28.Name = "chk28";
            this.chk28.Size = new System.Drawing.Size(0x5d, 0x12);
            this.chk28.TabIndex = 11;
            this.chk28.Text = "自定义数字2";
            this.chk28.UseVisualStyleBackColor = true;
            this.chk29.AutoSize = true;
            this.chk29.Location = new System.Drawing.Point(0xd1, 0xa4);
            this.chk29.Name = "chk29";
            this.chk29.Size = new System.Drawing.Size(0x5d, 0x12);
            this.chk29.TabIndex = 11;
            this.chk29.Text = "自定义是否1";
            this.chk29.UseVisualStyleBackColor = true;
            this.chk30.AutoSize = true;
            this.chk30.Location = new System.Drawing.Point(0x135, 0xa4);
            this.chk30.Name = "chk30";
            this.chk30.Size = new System.Drawing.Size(0x5d, 0x12);
            this.chk30.TabIndex = 11;
            this.chk30.Text = "自定义是否2";
            this.chk30.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x202, 0x106);
            base.Controls.Add(this.simpleButton1);
            base.Controls.Add(this.chk30);
            base.Controls.Add(this.chk29);
            base.Controls.Add(this.chk24);
            base.Controls.Add(this.chk28);
            base.Controls.Add(this.chk27);
            base.Controls.Add(this.chk23);
            base.Controls.Add(this.chk26);
            base.Controls.Add(this.chk22);
            base.Controls.Add(this.chk25);
            base.Controls.Add(this.chk21);
            base.Controls.Add(this.chk20);
            base.Controls.Add(this.chk19);
            base.Controls.Add(this.chk18);
            base.Controls.Add(this.chk14);
            base.Controls.Add(this.chk12);
            base.Controls.Add(this.chk17);
            base.Controls.Add(this.chk9);
            base.Controls.Add(this.chk11);
            base.Controls.Add(this.chk5);
            base.Controls.Add(this.chk16);
            base.Controls.Add(this.chk8);
            base.Controls.Add(this.chk10);
            base.Controls.Add(this.chk4);
            base.Controls.Add(this.chk15);
            base.Controls.Add(this.chk7);
            base.Controls.Add(this.chk3);
            base.Controls.Add(this.chk6);
            base.Controls.Add(this.chk2);
            base.Controls.Add(this.chk1);
            base.Controls.Add(this.label6);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Name = "DisplayOrHideDeliveryListColumnFrm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "显示隐藏列";
            this.Load += new EventHandler(this.DisplayOrHideDeliveryListColumnFrm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// chk1 keeps its designer caption except for one substring, which is swapped for
        /// SoftEnvironment.CustCaption. The six custom-field boxes have their designer text
        /// replaced outright by the configured delivery captions.
        /// </summary>
        private void SetCaption()
        {
            this.chk1.Text = this.chk1.Text.Replace("客户", Common.SoftEnvironment.CustCaption);
            this.chk25.Text = Common.SoftEnvironment.DeliveryCustString1Caption;
            this.chk26.Text = Common.SoftEnvironment.DeliveryCustString2Caption;
            this.chk27.Text = Common.SoftEnvironment.DeliveryCustNumber1Caption;
            this.chk28.Text = Common.SoftEnvironment.DeliveryCustNumber2Caption;
            this.chk29.Text = Common.SoftEnvironment.DeliveryCustBool1Caption;
            this.chk30.Text = Common.SoftEnvironment.DeliveryCustBool2Caption;
        }

        /// <summary>
        /// Column visibility is already applied through the bindings, so this handler only refits
        /// column widths to the now-visible set before closing. Closing the form any other way
        /// keeps the same visibility changes but skips the refit.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.mainView.BestFitColumns();
            base.Close();
        }
    }
}
