namespace MILELIA.subForm
{
    partial class DisplayOrHideStatementColumnFrm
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
            this.label6 = new System.Windows.Forms.Label();
            this.chkCustName = new System.Windows.Forms.CheckBox();
            this.chkBillNO = new System.Windows.Forms.CheckBox();
            this.chkDeliveryDate = new System.Windows.Forms.CheckBox();
            this.chkCarNO = new System.Windows.Forms.CheckBox();
            this.chkSalesMan = new System.Windows.Forms.CheckBox();
            this.chkAugreementNO = new System.Windows.Forms.CheckBox();
            this.chkProdName = new System.Windows.Forms.CheckBox();
            this.chkProdUnit = new System.Windows.Forms.CheckBox();
            this.chkProdSpec = new System.Windows.Forms.CheckBox();
            this.chkQuantity = new System.Windows.Forms.CheckBox();
            this.chkUnitPrice = new System.Windows.Forms.CheckBox();
            this.chkAmount = new System.Windows.Forms.CheckBox();
            this.chkNote = new System.Windows.Forms.CheckBox();
            this.chkLength = new System.Windows.Forms.CheckBox();
            this.chkProdPack = new System.Windows.Forms.CheckBox();
            this.chkProdMaterials = new System.Windows.Forms.CheckBox();
            this.chkProdColor = new System.Windows.Forms.CheckBox();
            this.chkWeight = new System.Windows.Forms.CheckBox();
            this.chkWeight2 = new System.Windows.Forms.CheckBox();
            this.chkLength2 = new System.Windows.Forms.CheckBox();
            this.chkBillStatus = new System.Windows.Forms.CheckBox();
            this.chkQuantity2 = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkCustString1 = new System.Windows.Forms.CheckBox();
            this.chkCustString2 = new System.Windows.Forms.CheckBox();
            this.chkCustNumber1 = new System.Windows.Forms.CheckBox();
            this.chkCustNumber2 = new System.Windows.Forms.CheckBox();
            this.chkCustBool1 = new System.Windows.Forms.CheckBox();
            this.chkCustBool2 = new System.Windows.Forms.CheckBox();
            this.chkProdCustField1 = new System.Windows.Forms.CheckBox();
            this.chkProdCustField3 = new System.Windows.Forms.CheckBox();
            this.chkProdCustField2 = new System.Windows.Forms.CheckBox();
            this.chkProdCustField4 = new System.Windows.Forms.CheckBox();
            this.chkProdCustField5 = new System.Windows.Forms.CheckBox();
            this.chkProdCustField6 = new System.Windows.Forms.CheckBox();
            this.chkDelCustString1 = new System.Windows.Forms.CheckBox();
            this.chkDelCustNumber1 = new System.Windows.Forms.CheckBox();
            this.chkDelCustString2 = new System.Windows.Forms.CheckBox();
            this.chkDelCustNumber2 = new System.Windows.Forms.CheckBox();
            this.chkDelCustBool1 = new System.Windows.Forms.CheckBox();
            this.chkDelCustBool2 = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("黑体", 12F);
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(771, 34);
            this.label6.TabIndex = 8;
            this.label6.Text = "在下面勾选需要显示的列，点击确定即可";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCustName
            // 
            this.chkCustName.AutoSize = true;
            this.chkCustName.Checked = true;
            this.chkCustName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCustName.Location = new System.Drawing.Point(12, 52);
            this.chkCustName.Name = "chkCustName";
            this.chkCustName.Size = new System.Drawing.Size(72, 16);
            this.chkCustName.TabIndex = 9;
            this.chkCustName.Text = "客户名称";
            this.chkCustName.UseVisualStyleBackColor = true;
            // 
            // chkBillNO
            // 
            this.chkBillNO.AutoSize = true;
            this.chkBillNO.Checked = true;
            this.chkBillNO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBillNO.Location = new System.Drawing.Point(135, 52);
            this.chkBillNO.Name = "chkBillNO";
            this.chkBillNO.Size = new System.Drawing.Size(72, 16);
            this.chkBillNO.TabIndex = 9;
            this.chkBillNO.Text = "单据编号";
            this.chkBillNO.UseVisualStyleBackColor = true;
            // 
            // chkDeliveryDate
            // 
            this.chkDeliveryDate.AutoSize = true;
            this.chkDeliveryDate.Checked = true;
            this.chkDeliveryDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeliveryDate.Location = new System.Drawing.Point(258, 52);
            this.chkDeliveryDate.Name = "chkDeliveryDate";
            this.chkDeliveryDate.Size = new System.Drawing.Size(72, 16);
            this.chkDeliveryDate.TabIndex = 9;
            this.chkDeliveryDate.Text = "送货时间";
            this.chkDeliveryDate.UseVisualStyleBackColor = true;
            // 
            // chkCarNO
            // 
            this.chkCarNO.AutoSize = true;
            this.chkCarNO.Checked = true;
            this.chkCarNO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCarNO.Location = new System.Drawing.Point(381, 52);
            this.chkCarNO.Name = "chkCarNO";
            this.chkCarNO.Size = new System.Drawing.Size(72, 16);
            this.chkCarNO.TabIndex = 9;
            this.chkCarNO.Text = "送货车号";
            this.chkCarNO.UseVisualStyleBackColor = true;
            // 
            // chkSalesMan
            // 
            this.chkSalesMan.AutoSize = true;
            this.chkSalesMan.Checked = true;
            this.chkSalesMan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSalesMan.Location = new System.Drawing.Point(504, 52);
            this.chkSalesMan.Name = "chkSalesMan";
            this.chkSalesMan.Size = new System.Drawing.Size(72, 16);
            this.chkSalesMan.TabIndex = 9;
            this.chkSalesMan.Text = "业 务 员";
            this.chkSalesMan.UseVisualStyleBackColor = true;
            // 
            // chkAugreementNO
            // 
            this.chkAugreementNO.AutoSize = true;
            this.chkAugreementNO.Checked = true;
            this.chkAugreementNO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAugreementNO.Location = new System.Drawing.Point(627, 52);
            this.chkAugreementNO.Name = "chkAugreementNO";
            this.chkAugreementNO.Size = new System.Drawing.Size(72, 16);
            this.chkAugreementNO.TabIndex = 9;
            this.chkAugreementNO.Text = "合同编号";
            this.chkAugreementNO.UseVisualStyleBackColor = true;
            // 
            // chkProdName
            // 
            this.chkProdName.AutoSize = true;
            this.chkProdName.Checked = true;
            this.chkProdName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProdName.Location = new System.Drawing.Point(12, 74);
            this.chkProdName.Name = "chkProdName";
            this.chkProdName.Size = new System.Drawing.Size(72, 16);
            this.chkProdName.TabIndex = 9;
            this.chkProdName.Text = "产品名称";
            this.chkProdName.UseVisualStyleBackColor = true;
            // 
            // chkProdUnit
            // 
            this.chkProdUnit.AutoSize = true;
            this.chkProdUnit.Checked = true;
            this.chkProdUnit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProdUnit.Location = new System.Drawing.Point(135, 74);
            this.chkProdUnit.Name = "chkProdUnit";
            this.chkProdUnit.Size = new System.Drawing.Size(48, 16);
            this.chkProdUnit.TabIndex = 9;
            this.chkProdUnit.Text = "单位";
            this.chkProdUnit.UseVisualStyleBackColor = true;
            // 
            // chkProdSpec
            // 
            this.chkProdSpec.AutoSize = true;
            this.chkProdSpec.Checked = true;
            this.chkProdSpec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProdSpec.Location = new System.Drawing.Point(258, 74);
            this.chkProdSpec.Name = "chkProdSpec";
            this.chkProdSpec.Size = new System.Drawing.Size(48, 16);
            this.chkProdSpec.TabIndex = 9;
            this.chkProdSpec.Text = "规格";
            this.chkProdSpec.UseVisualStyleBackColor = true;
            // 
            // chkQuantity
            // 
            this.chkQuantity.AutoSize = true;
            this.chkQuantity.Checked = true;
            this.chkQuantity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQuantity.Location = new System.Drawing.Point(381, 74);
            this.chkQuantity.Name = "chkQuantity";
            this.chkQuantity.Size = new System.Drawing.Size(48, 16);
            this.chkQuantity.TabIndex = 9;
            this.chkQuantity.Text = "数量";
            this.chkQuantity.UseVisualStyleBackColor = true;
            // 
            // chkUnitPrice
            // 
            this.chkUnitPrice.AutoSize = true;
            this.chkUnitPrice.Checked = true;
            this.chkUnitPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnitPrice.Location = new System.Drawing.Point(504, 74);
            this.chkUnitPrice.Name = "chkUnitPrice";
            this.chkUnitPrice.Size = new System.Drawing.Size(48, 16);
            this.chkUnitPrice.TabIndex = 9;
            this.chkUnitPrice.Text = "单价";
            this.chkUnitPrice.UseVisualStyleBackColor = true;
            // 
            // chkAmount
            // 
            this.chkAmount.AutoSize = true;
            this.chkAmount.Checked = true;
            this.chkAmount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAmount.Location = new System.Drawing.Point(629, 74);
            this.chkAmount.Name = "chkAmount";
            this.chkAmount.Size = new System.Drawing.Size(48, 16);
            this.chkAmount.TabIndex = 9;
            this.chkAmount.Text = "金额";
            this.chkAmount.UseVisualStyleBackColor = true;
            // 
            // chkNote
            // 
            this.chkNote.AutoSize = true;
            this.chkNote.Checked = true;
            this.chkNote.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNote.Location = new System.Drawing.Point(12, 96);
            this.chkNote.Name = "chkNote";
            this.chkNote.Size = new System.Drawing.Size(48, 16);
            this.chkNote.TabIndex = 9;
            this.chkNote.Text = "备注";
            this.chkNote.UseVisualStyleBackColor = true;
            // 
            // chkLength
            // 
            this.chkLength.AutoSize = true;
            this.chkLength.Location = new System.Drawing.Point(134, 96);
            this.chkLength.Name = "chkLength";
            this.chkLength.Size = new System.Drawing.Size(48, 16);
            this.chkLength.TabIndex = 9;
            this.chkLength.Text = "长度";
            this.chkLength.UseVisualStyleBackColor = true;
            // 
            // chkProdPack
            // 
            this.chkProdPack.AutoSize = true;
            this.chkProdPack.Location = new System.Drawing.Point(258, 118);
            this.chkProdPack.Name = "chkProdPack";
            this.chkProdPack.Size = new System.Drawing.Size(72, 16);
            this.chkProdPack.TabIndex = 9;
            this.chkProdPack.Text = "包装方式";
            this.chkProdPack.UseVisualStyleBackColor = true;
            // 
            // chkProdMaterials
            // 
            this.chkProdMaterials.AutoSize = true;
            this.chkProdMaterials.Location = new System.Drawing.Point(134, 118);
            this.chkProdMaterials.Name = "chkProdMaterials";
            this.chkProdMaterials.Size = new System.Drawing.Size(72, 16);
            this.chkProdMaterials.TabIndex = 9;
            this.chkProdMaterials.Text = "产品材质";
            this.chkProdMaterials.UseVisualStyleBackColor = true;
            // 
            // chkProdColor
            // 
            this.chkProdColor.AutoSize = true;
            this.chkProdColor.Location = new System.Drawing.Point(12, 118);
            this.chkProdColor.Name = "chkProdColor";
            this.chkProdColor.Size = new System.Drawing.Size(72, 16);
            this.chkProdColor.TabIndex = 9;
            this.chkProdColor.Text = "产品颜色";
            this.chkProdColor.UseVisualStyleBackColor = true;
            // 
            // chkWeight
            // 
            this.chkWeight.AutoSize = true;
            this.chkWeight.Location = new System.Drawing.Point(381, 96);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Size = new System.Drawing.Size(48, 16);
            this.chkWeight.TabIndex = 9;
            this.chkWeight.Text = "重量";
            this.chkWeight.UseVisualStyleBackColor = true;
            // 
            // chkWeight2
            // 
            this.chkWeight2.AutoSize = true;
            this.chkWeight2.Location = new System.Drawing.Point(504, 96);
            this.chkWeight2.Name = "chkWeight2";
            this.chkWeight2.Size = new System.Drawing.Size(54, 16);
            this.chkWeight2.TabIndex = 9;
            this.chkWeight2.Text = "重量2";
            this.chkWeight2.UseVisualStyleBackColor = true;
            // 
            // chkLength2
            // 
            this.chkLength2.AutoSize = true;
            this.chkLength2.Location = new System.Drawing.Point(258, 96);
            this.chkLength2.Name = "chkLength2";
            this.chkLength2.Size = new System.Drawing.Size(54, 16);
            this.chkLength2.TabIndex = 9;
            this.chkLength2.Text = "长度2";
            this.chkLength2.UseVisualStyleBackColor = true;
            // 
            // chkBillStatus
            // 
            this.chkBillStatus.AutoSize = true;
            this.chkBillStatus.Location = new System.Drawing.Point(381, 118);
            this.chkBillStatus.Name = "chkBillStatus";
            this.chkBillStatus.Size = new System.Drawing.Size(72, 16);
            this.chkBillStatus.TabIndex = 9;
            this.chkBillStatus.Text = "单据状态";
            this.chkBillStatus.UseVisualStyleBackColor = true;
            // 
            // chkQuantity2
            // 
            this.chkQuantity2.AutoSize = true;
            this.chkQuantity2.Location = new System.Drawing.Point(629, 96);
            this.chkQuantity2.Name = "chkQuantity2";
            this.chkQuantity2.Size = new System.Drawing.Size(54, 16);
            this.chkQuantity2.TabIndex = 9;
            this.chkQuantity2.Text = "数量2";
            this.chkQuantity2.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(505, 223);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(86, 33);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(597, 223);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 33);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkCustString1
            // 
            this.chkCustString1.AutoSize = true;
            this.chkCustString1.Location = new System.Drawing.Point(504, 118);
            this.chkCustString1.Name = "chkCustString1";
            this.chkCustString1.Size = new System.Drawing.Size(72, 16);
            this.chkCustString1.TabIndex = 9;
            this.chkCustString1.Text = "单据状态";
            this.chkCustString1.UseVisualStyleBackColor = true;
            // 
            // chkCustString2
            // 
            this.chkCustString2.AutoSize = true;
            this.chkCustString2.Location = new System.Drawing.Point(629, 118);
            this.chkCustString2.Name = "chkCustString2";
            this.chkCustString2.Size = new System.Drawing.Size(72, 16);
            this.chkCustString2.TabIndex = 9;
            this.chkCustString2.Text = "单据状态";
            this.chkCustString2.UseVisualStyleBackColor = true;
            // 
            // chkCustNumber1
            // 
            this.chkCustNumber1.AutoSize = true;
            this.chkCustNumber1.Location = new System.Drawing.Point(12, 140);
            this.chkCustNumber1.Name = "chkCustNumber1";
            this.chkCustNumber1.Size = new System.Drawing.Size(72, 16);
            this.chkCustNumber1.TabIndex = 9;
            this.chkCustNumber1.Text = "单据状态";
            this.chkCustNumber1.UseVisualStyleBackColor = true;
            // 
            // chkCustNumber2
            // 
            this.chkCustNumber2.AutoSize = true;
            this.chkCustNumber2.Location = new System.Drawing.Point(134, 140);
            this.chkCustNumber2.Name = "chkCustNumber2";
            this.chkCustNumber2.Size = new System.Drawing.Size(72, 16);
            this.chkCustNumber2.TabIndex = 9;
            this.chkCustNumber2.Text = "单据状态";
            this.chkCustNumber2.UseVisualStyleBackColor = true;
            // 
            // chkCustBool1
            // 
            this.chkCustBool1.AutoSize = true;
            this.chkCustBool1.Location = new System.Drawing.Point(258, 140);
            this.chkCustBool1.Name = "chkCustBool1";
            this.chkCustBool1.Size = new System.Drawing.Size(72, 16);
            this.chkCustBool1.TabIndex = 9;
            this.chkCustBool1.Text = "单据状态";
            this.chkCustBool1.UseVisualStyleBackColor = true;
            // 
            // chkCustBool2
            // 
            this.chkCustBool2.AutoSize = true;
            this.chkCustBool2.Location = new System.Drawing.Point(381, 140);
            this.chkCustBool2.Name = "chkCustBool2";
            this.chkCustBool2.Size = new System.Drawing.Size(72, 16);
            this.chkCustBool2.TabIndex = 9;
            this.chkCustBool2.Text = "单据状态";
            this.chkCustBool2.UseVisualStyleBackColor = true;
            // 
            // chkProdCustField1
            // 
            this.chkProdCustField1.AutoSize = true;
            this.chkProdCustField1.Location = new System.Drawing.Point(504, 140);
            this.chkProdCustField1.Name = "chkProdCustField1";
            this.chkProdCustField1.Size = new System.Drawing.Size(72, 16);
            this.chkProdCustField1.TabIndex = 9;
            this.chkProdCustField1.Text = "单据状态";
            this.chkProdCustField1.UseVisualStyleBackColor = true;
            // 
            // chkProdCustField3
            // 
            this.chkProdCustField3.AutoSize = true;
            this.chkProdCustField3.Location = new System.Drawing.Point(12, 162);
            this.chkProdCustField3.Name = "chkProdCustField3";
            this.chkProdCustField3.Size = new System.Drawing.Size(72, 16);
            this.chkProdCustField3.TabIndex = 9;
            this.chkProdCustField3.Text = "单据状态";
            this.chkProdCustField3.UseVisualStyleBackColor = true;
            // 
            // chkProdCustField2
            // 
            this.chkProdCustField2.AutoSize = true;
            this.chkProdCustField2.Location = new System.Drawing.Point(629, 140);
            this.chkProdCustField2.Name = "chkProdCustField2";
            this.chkProdCustField2.Size = new System.Drawing.Size(72, 16);
            this.chkProdCustField2.TabIndex = 9;
            this.chkProdCustField2.Text = "单据状态";
            this.chkProdCustField2.UseVisualStyleBackColor = true;
            // 
            // chkProdCustField4
            // 
            this.chkProdCustField4.AutoSize = true;
            this.chkProdCustField4.Location = new System.Drawing.Point(134, 162);
            this.chkProdCustField4.Name = "chkProdCustField4";
            this.chkProdCustField4.Size = new System.Drawing.Size(72, 16);
            this.chkProdCustField4.TabIndex = 9;
            this.chkProdCustField4.Text = "单据状态";
            this.chkProdCustField4.UseVisualStyleBackColor = true;
            // 
            // chkProdCustField5
            // 
            this.chkProdCustField5.AutoSize = true;
            this.chkProdCustField5.Location = new System.Drawing.Point(258, 162);
            this.chkProdCustField5.Name = "chkProdCustField5";
            this.chkProdCustField5.Size = new System.Drawing.Size(72, 16);
            this.chkProdCustField5.TabIndex = 9;
            this.chkProdCustField5.Text = "单据状态";
            this.chkProdCustField5.UseVisualStyleBackColor = true;
            // 
            // chkProdCustField6
            // 
            this.chkProdCustField6.AutoSize = true;
            this.chkProdCustField6.Location = new System.Drawing.Point(381, 162);
            this.chkProdCustField6.Name = "chkProdCustField6";
            this.chkProdCustField6.Size = new System.Drawing.Size(72, 16);
            this.chkProdCustField6.TabIndex = 9;
            this.chkProdCustField6.Text = "单据状态";
            this.chkProdCustField6.UseVisualStyleBackColor = true;
            // 
            // chkDelCustString1
            // 
            this.chkDelCustString1.AutoSize = true;
            this.chkDelCustString1.Location = new System.Drawing.Point(504, 162);
            this.chkDelCustString1.Name = "chkDelCustString1";
            this.chkDelCustString1.Size = new System.Drawing.Size(72, 16);
            this.chkDelCustString1.TabIndex = 9;
            this.chkDelCustString1.Text = "单据状态";
            this.chkDelCustString1.UseVisualStyleBackColor = true;
            // 
            // chkDelCustNumber1
            // 
            this.chkDelCustNumber1.AutoSize = true;
            this.chkDelCustNumber1.Location = new System.Drawing.Point(12, 184);
            this.chkDelCustNumber1.Name = "chkDelCustNumber1";
            this.chkDelCustNumber1.Size = new System.Drawing.Size(72, 16);
            this.chkDelCustNumber1.TabIndex = 9;
            this.chkDelCustNumber1.Text = "单据状态";
            this.chkDelCustNumber1.UseVisualStyleBackColor = true;
            // 
            // chkDelCustString2
            // 
            this.chkDelCustString2.AutoSize = true;
            this.chkDelCustString2.Location = new System.Drawing.Point(629, 162);
            this.chkDelCustString2.Name = "chkDelCustString2";
            this.chkDelCustString2.Size = new System.Drawing.Size(72, 16);
            this.chkDelCustString2.TabIndex = 9;
            this.chkDelCustString2.Text = "单据状态";
            this.chkDelCustString2.UseVisualStyleBackColor = true;
            // 
            // chkDelCustNumber2
            // 
            this.chkDelCustNumber2.AutoSize = true;
            this.chkDelCustNumber2.Location = new System.Drawing.Point(134, 184);
            this.chkDelCustNumber2.Name = "chkDelCustNumber2";
            this.chkDelCustNumber2.Size = new System.Drawing.Size(72, 16);
            this.chkDelCustNumber2.TabIndex = 9;
            this.chkDelCustNumber2.Text = "单据状态";
            this.chkDelCustNumber2.UseVisualStyleBackColor = true;
            // 
            // chkDelCustBool1
            // 
            this.chkDelCustBool1.AutoSize = true;
            this.chkDelCustBool1.Location = new System.Drawing.Point(258, 184);
            this.chkDelCustBool1.Name = "chkDelCustBool1";
            this.chkDelCustBool1.Size = new System.Drawing.Size(72, 16);
            this.chkDelCustBool1.TabIndex = 9;
            this.chkDelCustBool1.Text = "单据状态";
            this.chkDelCustBool1.UseVisualStyleBackColor = true;
            // 
            // chkDelCustBool2
            // 
            this.chkDelCustBool2.AutoSize = true;
            this.chkDelCustBool2.Location = new System.Drawing.Point(381, 184);
            this.chkDelCustBool2.Name = "chkDelCustBool2";
            this.chkDelCustBool2.Size = new System.Drawing.Size(72, 16);
            this.chkDelCustBool2.TabIndex = 9;
            this.chkDelCustBool2.Text = "单据状态";
            this.chkDelCustBool2.UseVisualStyleBackColor = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(MILELIA.Common.SoftEnvironment);
            // 
            // DisplayOrHideStatementColumnFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 262);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkQuantity2);
            this.Controls.Add(this.chkWeight);
            this.Controls.Add(this.chkAmount);
            this.Controls.Add(this.chkAugreementNO);
            this.Controls.Add(this.chkProdColor);
            this.Controls.Add(this.chkUnitPrice);
            this.Controls.Add(this.chkSalesMan);
            this.Controls.Add(this.chkProdCustField6);
            this.Controls.Add(this.chkDelCustBool2);
            this.Controls.Add(this.chkCustBool2);
            this.Controls.Add(this.chkProdCustField5);
            this.Controls.Add(this.chkDelCustBool1);
            this.Controls.Add(this.chkCustBool1);
            this.Controls.Add(this.chkProdCustField4);
            this.Controls.Add(this.chkDelCustNumber2);
            this.Controls.Add(this.chkCustNumber2);
            this.Controls.Add(this.chkProdCustField2);
            this.Controls.Add(this.chkDelCustString2);
            this.Controls.Add(this.chkCustString2);
            this.Controls.Add(this.chkProdCustField3);
            this.Controls.Add(this.chkDelCustNumber1);
            this.Controls.Add(this.chkCustNumber1);
            this.Controls.Add(this.chkProdCustField1);
            this.Controls.Add(this.chkDelCustString1);
            this.Controls.Add(this.chkCustString1);
            this.Controls.Add(this.chkBillStatus);
            this.Controls.Add(this.chkLength2);
            this.Controls.Add(this.chkProdMaterials);
            this.Controls.Add(this.chkProdPack);
            this.Controls.Add(this.chkQuantity);
            this.Controls.Add(this.chkProdSpec);
            this.Controls.Add(this.chkLength);
            this.Controls.Add(this.chkCarNO);
            this.Controls.Add(this.chkWeight2);
            this.Controls.Add(this.chkProdUnit);
            this.Controls.Add(this.chkNote);
            this.Controls.Add(this.chkDeliveryDate);
            this.Controls.Add(this.chkProdName);
            this.Controls.Add(this.chkBillNO);
            this.Controls.Add(this.chkCustName);
            this.Controls.Add(this.label6);
            this.Name = "DisplayOrHideStatementColumnFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显示隐藏列";
            this.Load += new System.EventHandler(this.DisplayOrHideColumnFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkCustName;
        private System.Windows.Forms.CheckBox chkBillNO;
        private System.Windows.Forms.CheckBox chkDeliveryDate;
        private System.Windows.Forms.CheckBox chkCarNO;
        private System.Windows.Forms.CheckBox chkSalesMan;
        private System.Windows.Forms.CheckBox chkAugreementNO;
        private System.Windows.Forms.CheckBox chkProdName;
        private System.Windows.Forms.CheckBox chkProdUnit;
        private System.Windows.Forms.CheckBox chkProdSpec;
        private System.Windows.Forms.CheckBox chkQuantity;
        private System.Windows.Forms.CheckBox chkUnitPrice;
        private System.Windows.Forms.CheckBox chkAmount;
        private System.Windows.Forms.CheckBox chkNote;
        private System.Windows.Forms.CheckBox chkLength;
        private System.Windows.Forms.CheckBox chkProdPack;
        private System.Windows.Forms.CheckBox chkProdMaterials;
        private System.Windows.Forms.CheckBox chkProdColor;
        private System.Windows.Forms.CheckBox chkWeight;
        private System.Windows.Forms.CheckBox chkWeight2;
        private System.Windows.Forms.CheckBox chkLength2;
        private System.Windows.Forms.CheckBox chkBillStatus;
        private System.Windows.Forms.CheckBox chkQuantity2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkCustString1;
        private System.Windows.Forms.CheckBox chkCustString2;
        private System.Windows.Forms.CheckBox chkCustNumber1;
        private System.Windows.Forms.CheckBox chkCustNumber2;
        private System.Windows.Forms.CheckBox chkCustBool1;
        private System.Windows.Forms.CheckBox chkCustBool2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.CheckBox chkProdCustField1;
        private System.Windows.Forms.CheckBox chkProdCustField3;
        private System.Windows.Forms.CheckBox chkProdCustField2;
        private System.Windows.Forms.CheckBox chkProdCustField4;
        private System.Windows.Forms.CheckBox chkProdCustField5;
        private System.Windows.Forms.CheckBox chkProdCustField6;
        private System.Windows.Forms.CheckBox chkDelCustString1;
        private System.Windows.Forms.CheckBox chkDelCustNumber1;
        private System.Windows.Forms.CheckBox chkDelCustString2;
        private System.Windows.Forms.CheckBox chkDelCustNumber2;
        private System.Windows.Forms.CheckBox chkDelCustBool1;
        private System.Windows.Forms.CheckBox chkDelCustBool2;
    }
}
