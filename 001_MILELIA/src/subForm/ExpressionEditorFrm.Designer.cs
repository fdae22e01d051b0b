namespace MILELIA.subForm
{
	partial class ExpressionEditorFrm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressionEditorFrm));
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton28 = new DevExpress.XtraEditors.SimpleButton();
			this.textEdit1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// simpleButton1
			// 
			this.simpleButton1.Appearance.Options.UseTextOptions = true;
			this.simpleButton1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton1.Location = new System.Drawing.Point(13, 143);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(147, 27);
			this.simpleButton1.TabIndex = 0;
			this.simpleButton1.Tag = "[UnitPrice]";
			this.simpleButton1.Text = "[详单.]";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Appearance.Options.UseTextOptions = true;
			this.simpleButton2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton2.Location = new System.Drawing.Point(167, 143);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(147, 27);
			this.simpleButton2.TabIndex = 0;
			this.simpleButton2.Tag = "[Quantity]";
			this.simpleButton2.Text = "simpleButton1";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Appearance.Options.UseTextOptions = true;
			this.simpleButton3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton3.Location = new System.Drawing.Point(321, 143);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(147, 27);
			this.simpleButton3.TabIndex = 0;
			this.simpleButton3.Tag = "[Quantity2]";
			this.simpleButton3.Text = "simpleButton1";
			this.simpleButton3.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton4
			// 
			this.simpleButton4.Appearance.Options.UseTextOptions = true;
			this.simpleButton4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton4.Location = new System.Drawing.Point(475, 143);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(147, 27);
			this.simpleButton4.TabIndex = 0;
			this.simpleButton4.Tag = "[Weight]";
			this.simpleButton4.Text = "simpleButton1";
			this.simpleButton4.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton5
			// 
			this.simpleButton5.Appearance.Options.UseTextOptions = true;
			this.simpleButton5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton5.Location = new System.Drawing.Point(13, 177);
			this.simpleButton5.Name = "simpleButton5";
			this.simpleButton5.Size = new System.Drawing.Size(147, 27);
			this.simpleButton5.TabIndex = 0;
			this.simpleButton5.Tag = "[Weight2]";
			this.simpleButton5.Text = "simpleButton1";
			this.simpleButton5.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton6
			// 
			this.simpleButton6.Appearance.Options.UseTextOptions = true;
			this.simpleButton6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton6.Location = new System.Drawing.Point(167, 177);
			this.simpleButton6.Name = "simpleButton6";
			this.simpleButton6.Size = new System.Drawing.Size(147, 27);
			this.simpleButton6.TabIndex = 0;
			this.simpleButton6.Tag = "[Length1]";
			this.simpleButton6.Text = "simpleButton1";
			this.simpleButton6.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton7
			// 
			this.simpleButton7.Appearance.Options.UseTextOptions = true;
			this.simpleButton7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton7.Location = new System.Drawing.Point(321, 177);
			this.simpleButton7.Name = "simpleButton7";
			this.simpleButton7.Size = new System.Drawing.Size(147, 27);
			this.simpleButton7.TabIndex = 0;
			this.simpleButton7.Tag = "[Length2]";
			this.simpleButton7.Text = "simpleButton1";
			this.simpleButton7.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton8
			// 
			this.simpleButton8.Appearance.Options.UseTextOptions = true;
			this.simpleButton8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton8.Location = new System.Drawing.Point(475, 177);
			this.simpleButton8.Name = "simpleButton8";
			this.simpleButton8.Size = new System.Drawing.Size(147, 27);
			this.simpleButton8.TabIndex = 0;
			this.simpleButton8.Tag = "[CustNumber1]";
			this.simpleButton8.Text = "simpleButton1";
			this.simpleButton8.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton9
			// 
			this.simpleButton9.Appearance.Options.UseTextOptions = true;
			this.simpleButton9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton9.Location = new System.Drawing.Point(13, 211);
			this.simpleButton9.Name = "simpleButton9";
			this.simpleButton9.Size = new System.Drawing.Size(147, 27);
			this.simpleButton9.TabIndex = 0;
			this.simpleButton9.Tag = "[CustNumber2]";
			this.simpleButton9.Text = "simpleButton1";
			this.simpleButton9.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton10
			// 
			this.simpleButton10.Appearance.Options.UseTextOptions = true;
			this.simpleButton10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton10.Location = new System.Drawing.Point(167, 211);
			this.simpleButton10.Name = "simpleButton10";
			this.simpleButton10.Size = new System.Drawing.Size(147, 27);
			this.simpleButton10.TabIndex = 0;
			this.simpleButton10.Tag = "[Cost]";
			this.simpleButton10.Text = "simpleButton1";
			this.simpleButton10.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton11
			// 
			this.simpleButton11.Appearance.Options.UseTextOptions = true;
			this.simpleButton11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton11.Location = new System.Drawing.Point(321, 211);
			this.simpleButton11.Name = "simpleButton11";
			this.simpleButton11.Size = new System.Drawing.Size(147, 27);
			this.simpleButton11.TabIndex = 0;
			this.simpleButton11.Tag = "[Amount]";
			this.simpleButton11.Text = "simpleButton1";
			this.simpleButton11.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton12
			// 
			this.simpleButton12.Appearance.Options.UseTextOptions = true;
			this.simpleButton12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton12.Location = new System.Drawing.Point(475, 211);
			this.simpleButton12.Name = "simpleButton12";
			this.simpleButton12.Size = new System.Drawing.Size(147, 27);
			this.simpleButton12.TabIndex = 0;
			this.simpleButton12.Tag = "[Discount]";
			this.simpleButton12.Text = "simpleButton1";
			this.simpleButton12.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton13
			// 
			this.simpleButton13.Appearance.Options.UseTextOptions = true;
			this.simpleButton13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton13.Location = new System.Drawing.Point(13, 245);
			this.simpleButton13.Name = "simpleButton13";
			this.simpleButton13.Size = new System.Drawing.Size(147, 27);
			this.simpleButton13.TabIndex = 0;
			this.simpleButton13.Tag = "[ProdWeight]";
			this.simpleButton13.Text = "simpleButton1";
			this.simpleButton13.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton14
			// 
			this.simpleButton14.Appearance.Options.UseTextOptions = true;
			this.simpleButton14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton14.Location = new System.Drawing.Point(167, 245);
			this.simpleButton14.Name = "simpleButton14";
			this.simpleButton14.Size = new System.Drawing.Size(147, 27);
			this.simpleButton14.TabIndex = 0;
			this.simpleButton14.Tag = "[CostPrice]";
			this.simpleButton14.Text = "simpleButton1";
			this.simpleButton14.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton15
			// 
			this.simpleButton15.Appearance.Options.UseTextOptions = true;
			this.simpleButton15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton15.Location = new System.Drawing.Point(321, 245);
			this.simpleButton15.Name = "simpleButton15";
			this.simpleButton15.Size = new System.Drawing.Size(147, 27);
			this.simpleButton15.TabIndex = 0;
			this.simpleButton15.Tag = "[CustField1]";
			this.simpleButton15.Text = "simpleButton1";
			this.simpleButton15.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton16
			// 
			this.simpleButton16.Appearance.Options.UseTextOptions = true;
			this.simpleButton16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton16.Location = new System.Drawing.Point(475, 245);
			this.simpleButton16.Name = "simpleButton16";
			this.simpleButton16.Size = new System.Drawing.Size(147, 27);
			this.simpleButton16.TabIndex = 0;
			this.simpleButton16.Tag = "[CustField2]";
			this.simpleButton16.Text = "simpleButton1";
			this.simpleButton16.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton17
			// 
			this.simpleButton17.Appearance.Options.UseTextOptions = true;
			this.simpleButton17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton17.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton17.Location = new System.Drawing.Point(13, 276);
			this.simpleButton17.Name = "simpleButton17";
			this.simpleButton17.Size = new System.Drawing.Size(147, 27);
			this.simpleButton17.TabIndex = 0;
			this.simpleButton17.Tag = "[CustField3]";
			this.simpleButton17.Text = "simpleButton1";
			// 
			// simpleButton18
			// 
			this.simpleButton18.Appearance.Options.UseTextOptions = true;
			this.simpleButton18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton18.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton18.Location = new System.Drawing.Point(167, 276);
			this.simpleButton18.Name = "simpleButton18";
			this.simpleButton18.Size = new System.Drawing.Size(147, 27);
			this.simpleButton18.TabIndex = 0;
			this.simpleButton18.Tag = "[CustField4]";
			this.simpleButton18.Text = "simpleButton1";
			// 
			// simpleButton19
			// 
			this.simpleButton19.Appearance.Options.UseTextOptions = true;
			this.simpleButton19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton19.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton19.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton19.Location = new System.Drawing.Point(321, 276);
			this.simpleButton19.Name = "simpleButton19";
			this.simpleButton19.Size = new System.Drawing.Size(147, 27);
			this.simpleButton19.TabIndex = 0;
			this.simpleButton19.Tag = "[CustField5]";
			this.simpleButton19.Text = "simpleButton1";
			// 
			// simpleButton20
			// 
			this.simpleButton20.Appearance.Options.UseTextOptions = true;
			this.simpleButton20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.simpleButton20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.simpleButton20.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton20.Location = new System.Drawing.Point(475, 276);
			this.simpleButton20.Name = "simpleButton20";
			this.simpleButton20.Size = new System.Drawing.Size(147, 27);
			this.simpleButton20.TabIndex = 0;
			this.simpleButton20.Tag = "[CustField6]";
			this.simpleButton20.Text = "simpleButton1";
			// 
			// simpleButton21
			// 
			this.simpleButton21.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.simpleButton21.Appearance.Options.UseFont = true;
			this.simpleButton21.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton21.Location = new System.Drawing.Point(13, 110);
			this.simpleButton21.Name = "simpleButton21";
			this.simpleButton21.Size = new System.Drawing.Size(62, 27);
			this.simpleButton21.TabIndex = 0;
			this.simpleButton21.Text = "+";
			this.simpleButton21.Click += new System.EventHandler(this.simpleButton21_Click);
			// 
			// simpleButton25
			// 
			this.simpleButton25.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.simpleButton25.Appearance.Options.UseFont = true;
			this.simpleButton25.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton25.Location = new System.Drawing.Point(121, 110);
			this.simpleButton25.Name = "simpleButton25";
			this.simpleButton25.Size = new System.Drawing.Size(62, 27);
			this.simpleButton25.TabIndex = 0;
			this.simpleButton25.Text = "-";
			this.simpleButton25.Click += new System.EventHandler(this.simpleButton21_Click);
			// 
			// simpleButton22
			// 
			this.simpleButton22.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.simpleButton22.Appearance.Options.UseFont = true;
			this.simpleButton22.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton22.Location = new System.Drawing.Point(230, 110);
			this.simpleButton22.Name = "simpleButton22";
			this.simpleButton22.Size = new System.Drawing.Size(62, 27);
			this.simpleButton22.TabIndex = 0;
			this.simpleButton22.Text = "*";
			this.simpleButton22.Click += new System.EventHandler(this.simpleButton21_Click);
			// 
			// simpleButton23
			// 
			this.simpleButton23.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.simpleButton23.Appearance.Options.UseFont = true;
			this.simpleButton23.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton23.Location = new System.Drawing.Point(338, 110);
			this.simpleButton23.Name = "simpleButton23";
			this.simpleButton23.Size = new System.Drawing.Size(62, 27);
			this.simpleButton23.TabIndex = 0;
			this.simpleButton23.Text = "/";
			this.simpleButton23.Click += new System.EventHandler(this.simpleButton21_Click);
			// 
			// simpleButton24
			// 
			this.simpleButton24.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.simpleButton24.Appearance.Options.UseFont = true;
			this.simpleButton24.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton24.Location = new System.Drawing.Point(447, 110);
			this.simpleButton24.Name = "simpleButton24";
			this.simpleButton24.Size = new System.Drawing.Size(62, 27);
			this.simpleButton24.TabIndex = 0;
			this.simpleButton24.Text = "(";
			this.simpleButton24.Click += new System.EventHandler(this.simpleButton21_Click);
			// 
			// simpleButton26
			// 
			this.simpleButton26.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.simpleButton26.Appearance.Options.UseFont = true;
			this.simpleButton26.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.simpleButton26.Location = new System.Drawing.Point(555, 110);
			this.simpleButton26.Name = "simpleButton26";
			this.simpleButton26.Size = new System.Drawing.Size(62, 27);
			this.simpleButton26.TabIndex = 0;
			this.simpleButton26.Text = ")";
			this.simpleButton26.Click += new System.EventHandler(this.simpleButton21_Click);
			// 
			// simpleButton27
			// 
			this.simpleButton27.Location = new System.Drawing.Point(321, 325);
			this.simpleButton27.Name = "simpleButton27";
			this.simpleButton27.Size = new System.Drawing.Size(147, 43);
			this.simpleButton27.TabIndex = 0;
			this.simpleButton27.Tag = "[CustField6]";
			this.simpleButton27.Text = "确定";
			this.simpleButton27.Click += new System.EventHandler(this.simpleButton27_Click);
			// 
			// simpleButton28
			// 
			this.simpleButton28.Location = new System.Drawing.Point(475, 325);
			this.simpleButton28.Name = "simpleButton28";
			this.simpleButton28.Size = new System.Drawing.Size(147, 43);
			this.simpleButton28.TabIndex = 0;
			this.simpleButton28.Tag = "[CustField6]";
			this.simpleButton28.Text = "取消";
			this.simpleButton28.Click += new System.EventHandler(this.simpleButton28_Click);
			// 
			// textEdit1
			// 
			this.textEdit1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textEdit1.Location = new System.Drawing.Point(13, 14);
			this.textEdit1.Multiline = true;
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(604, 88);
			this.textEdit1.TabIndex = 1;
			// 
			// ExpressionEditorFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(636, 386);
			this.Controls.Add(this.textEdit1);
			this.Controls.Add(this.simpleButton28);
			this.Controls.Add(this.simpleButton27);
			this.Controls.Add(this.simpleButton20);
			this.Controls.Add(this.simpleButton19);
			this.Controls.Add(this.simpleButton16);
			this.Controls.Add(this.simpleButton15);
			this.Controls.Add(this.simpleButton12);
			this.Controls.Add(this.simpleButton11);
			this.Controls.Add(this.simpleButton18);
			this.Controls.Add(this.simpleButton8);
			this.Controls.Add(this.simpleButton14);
			this.Controls.Add(this.simpleButton7);
			this.Controls.Add(this.simpleButton10);
			this.Controls.Add(this.simpleButton17);
			this.Controls.Add(this.simpleButton4);
			this.Controls.Add(this.simpleButton13);
			this.Controls.Add(this.simpleButton6);
			this.Controls.Add(this.simpleButton9);
			this.Controls.Add(this.simpleButton3);
			this.Controls.Add(this.simpleButton5);
			this.Controls.Add(this.simpleButton26);
			this.Controls.Add(this.simpleButton24);
			this.Controls.Add(this.simpleButton23);
			this.Controls.Add(this.simpleButton22);
			this.Controls.Add(this.simpleButton25);
			this.Controls.Add(this.simpleButton21);
			this.Controls.Add(this.simpleButton2);
			this.Controls.Add(this.simpleButton1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ExpressionEditorFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "算法编辑器";
			this.Load += new System.EventHandler(this.ExpressionEditorFrm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraEditors.SimpleButton simpleButton6;
		private DevExpress.XtraEditors.SimpleButton simpleButton7;
		private DevExpress.XtraEditors.SimpleButton simpleButton8;
		private DevExpress.XtraEditors.SimpleButton simpleButton9;
		private DevExpress.XtraEditors.SimpleButton simpleButton10;
		private DevExpress.XtraEditors.SimpleButton simpleButton11;
		private DevExpress.XtraEditors.SimpleButton simpleButton12;
		private DevExpress.XtraEditors.SimpleButton simpleButton13;
		private DevExpress.XtraEditors.SimpleButton simpleButton14;
		private DevExpress.XtraEditors.SimpleButton simpleButton15;
		private DevExpress.XtraEditors.SimpleButton simpleButton16;
		private DevExpress.XtraEditors.SimpleButton simpleButton17;
		private DevExpress.XtraEditors.SimpleButton simpleButton18;
		private DevExpress.XtraEditors.SimpleButton simpleButton19;
		private DevExpress.XtraEditors.SimpleButton simpleButton20;
		private DevExpress.XtraEditors.SimpleButton simpleButton21;
		private DevExpress.XtraEditors.SimpleButton simpleButton25;
		private DevExpress.XtraEditors.SimpleButton simpleButton22;
		private DevExpress.XtraEditors.SimpleButton simpleButton23;
		private DevExpress.XtraEditors.SimpleButton simpleButton24;
		private DevExpress.XtraEditors.SimpleButton simpleButton26;
		private DevExpress.XtraEditors.SimpleButton simpleButton27;
		private DevExpress.XtraEditors.SimpleButton simpleButton28;
		private System.Windows.Forms.TextBox textEdit1;
	}
}
