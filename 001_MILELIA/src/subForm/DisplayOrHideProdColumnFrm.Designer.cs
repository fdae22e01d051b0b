namespace MILELIA.subForm
{
    partial class DisplayOrHideProdColumnFrm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayOrHideProdColumnFrm));
            
            this.label6 = new System.Windows.Forms.Label();
            this.chk1 = new System.Windows.Forms.CheckBox();
            this.chk2 = new System.Windows.Forms.CheckBox();
            this.chk3 = new System.Windows.Forms.CheckBox();
            this.chk4 = new System.Windows.Forms.CheckBox();
            this.chk5 = new System.Windows.Forms.CheckBox();
            this.chk6 = new System.Windows.Forms.CheckBox();
            this.chk7 = new System.Windows.Forms.CheckBox();
            this.chk8 = new System.Windows.Forms.CheckBox();
            this.chk9 = new System.Windows.Forms.CheckBox();
            this.chk13 = new System.Windows.Forms.CheckBox();
            this.chk10 = new System.Windows.Forms.CheckBox();
            this.chk11 = new System.Windows.Forms.CheckBox();
            this.chk12 = new System.Windows.Forms.CheckBox();
            this.chk14 = new System.Windows.Forms.CheckBox();
            this.chk15 = new System.Windows.Forms.CheckBox();
            this.chk16 = new System.Windows.Forms.CheckBox();
            this.chk17 = new System.Windows.Forms.CheckBox();
            this.chk18 = new System.Windows.Forms.CheckBox();
            this.chk19 = new System.Windows.Forms.CheckBox();
            this.chk20 = new System.Windows.Forms.CheckBox();
            this.chk21 = new System.Windows.Forms.CheckBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("黑体", 12F);
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(498, 40);
            this.label6.TabIndex = 8;
            this.label6.Text = "在下面勾选需要显示的列，点击确定即可";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            // chk1
            //
            this.chk1.AutoSize = true;
            this.chk1.Location = new System.Drawing.Point(15, 44);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(74, 18);
            this.chk1.TabIndex = 11;
            this.chk1.Text = "产品名称";
            this.chk1.UseVisualStyleBackColor = true;

            //
            // chk2
            //
            this.chk2.AutoSize = true;
            this.chk2.Location = new System.Drawing.Point(113, 44);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(74, 18);
            this.chk2.TabIndex = 11;
            this.chk2.Text = "产品编号";
            this.chk2.UseVisualStyleBackColor = true;

            //
            // chk3
            //
            this.chk3.AutoSize = true;
            this.chk3.Location = new System.Drawing.Point(211, 44);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(70, 18);
            this.chk3.TabIndex = 11;
            this.chk3.Text = "条 形 码";
            this.chk3.UseVisualStyleBackColor = true;

            //
            // chk4
            //
            this.chk4.AutoSize = true;
            this.chk4.Location = new System.Drawing.Point(309, 44);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(70, 18);
            this.chk4.TabIndex = 11;
            this.chk4.Text = "供 应 商";
            this.chk4.UseVisualStyleBackColor = true;

            //
            // chk5
            //
            this.chk5.AutoSize = true;
            this.chk5.Location = new System.Drawing.Point(407, 44);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(66, 18);
            this.chk5.TabIndex = 11;
            this.chk5.Text = "备    注";
            this.chk5.UseVisualStyleBackColor = true;

            //
            // chk6
            //
            this.chk6.AutoSize = true;
            this.chk6.Location = new System.Drawing.Point(15, 70);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(74, 18);
            this.chk6.TabIndex = 11;
            this.chk6.Text = "成本价格";
            this.chk6.UseVisualStyleBackColor = true;

            //
            // chk7
            //
            this.chk7.AutoSize = true;
            this.chk7.Location = new System.Drawing.Point(113, 70);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(74, 18);
            this.chk7.TabIndex = 11;
            this.chk7.Text = "销售价格";
            this.chk7.UseVisualStyleBackColor = true;

            //
            // chk8
            //
            this.chk8.AutoSize = true;
            this.chk8.Location = new System.Drawing.Point(211, 70);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(74, 18);
            this.chk8.TabIndex = 11;
            this.chk8.Text = "规格型号";
            this.chk8.UseVisualStyleBackColor = true;

            //
            // chk9
            //
            this.chk9.AutoSize = true;
            this.chk9.Location = new System.Drawing.Point(309, 70);
            this.chk9.Name = "chk9";
            this.chk9.Size = new System.Drawing.Size(66, 18);
            this.chk9.TabIndex = 11;
            this.chk9.Text = "单    位";
            this.chk9.UseVisualStyleBackColor = true;

            //
            // chk13
            //
            this.chk13.AutoSize = true;
            this.chk13.Location = new System.Drawing.Point(15, 96);
            this.chk13.Name = "chk13";
            this.chk13.Size = new System.Drawing.Size(74, 18);
            this.chk13.TabIndex = 11;
            this.chk13.Text = "包装方式";
            this.chk13.UseVisualStyleBackColor = true;

            //
            // chk10
            //
            this.chk10.AutoSize = true;
            this.chk10.Location = new System.Drawing.Point(113, 96);
            this.chk10.Name = "chk10";
            this.chk10.Size = new System.Drawing.Size(66, 18);
            this.chk10.TabIndex = 11;
            this.chk10.Text = "材    质";
            this.chk10.UseVisualStyleBackColor = true;

            //
            // chk11
            //
            this.chk11.AutoSize = true;
            this.chk11.Location = new System.Drawing.Point(211, 96);
            this.chk11.Name = "chk11";
            this.chk11.Size = new System.Drawing.Size(66, 18);
            this.chk11.TabIndex = 11;
            this.chk11.Text = "单    重";
            this.chk11.UseVisualStyleBackColor = true;

            //
            // chk12
            //
            this.chk12.AutoSize = true;
            this.chk12.Location = new System.Drawing.Point(309, 96);
            this.chk12.Name = "chk12";
            this.chk12.Size = new System.Drawing.Size(66, 18);
            this.chk12.TabIndex = 11;
            this.chk12.Text = "状    态";
            this.chk12.UseVisualStyleBackColor = true;
            //
            // chk14
            //
            this.chk14.AutoSize = true;
            this.chk14.Location = new System.Drawing.Point(407, 96);
            this.chk14.Name = "chk14";
            this.chk14.Size = new System.Drawing.Size(70, 18);
            this.chk14.TabIndex = 11;
            this.chk14.Text = "助 记 码";
            this.chk14.UseVisualStyleBackColor = true;
            //
            // chk15
            //
            this.chk15.AutoSize = true;
            this.chk15.Location = new System.Drawing.Point(15, 121);
            this.chk15.Name = "chk15";
            this.chk15.Size = new System.Drawing.Size(74, 18);
            this.chk15.TabIndex = 11;
            this.chk15.Text = "所在仓库";
            this.chk15.UseVisualStyleBackColor = true;

            //
            // chk16
            //
            this.chk16.AutoSize = true;
            this.chk16.Location = new System.Drawing.Point(113, 121);
            this.chk16.Name = "chk16";
            this.chk16.Size = new System.Drawing.Size(69, 18);
            this.chk16.TabIndex = 11;
            this.chk16.Text = "自定义1";
            this.chk16.UseVisualStyleBackColor = true;

            //
            // chk17
            //
            this.chk17.AutoSize = true;
            this.chk17.Location = new System.Drawing.Point(211, 121);
            this.chk17.Name = "chk17";
            this.chk17.Size = new System.Drawing.Size(69, 18);
            this.chk17.TabIndex = 11;
            this.chk17.Text = "自定义2";
            this.chk17.UseVisualStyleBackColor = true;


            //
            // chk18
            //
            this.chk18.AutoSize = true;
            this.chk18.Location = new System.Drawing.Point(309, 121);
            this.chk18.Name = "chk18";
            this.chk18.Size = new System.Drawing.Size(69, 18);
            this.chk18.TabIndex = 11;
            this.chk18.Text = "自定义3";
            this.chk18.UseVisualStyleBackColor = true;
            //
            // chk19
            //
            this.chk19.AutoSize = true;
            this.chk19.Location = new System.Drawing.Point(407, 121);
            this.chk19.Name = "chk19";
            this.chk19.Size = new System.Drawing.Size(69, 18);
            this.chk19.TabIndex = 11;
            this.chk19.Text = "自定义4";
            this.chk19.UseVisualStyleBackColor = true;
            //
            // chk20
            //
            this.chk20.AutoSize = true;
            this.chk20.Location = new System.Drawing.Point(15, 147);
            this.chk20.Name = "chk20";
            this.chk20.Size = new System.Drawing.Size(69, 18);
            this.chk20.TabIndex = 11;
            this.chk20.Text = "自定义5";
            this.chk20.UseVisualStyleBackColor = true;
            //
            // chk21
            //
            this.chk21.AutoSize = true;
            this.chk21.Location = new System.Drawing.Point(113, 147);
            this.chk21.Name = "chk21";
            this.chk21.Size = new System.Drawing.Size(69, 18);
            this.chk21.TabIndex = 11;
            this.chk21.Text = "自定义6";
            this.chk21.UseVisualStyleBackColor = true;

            //
            // simpleButton1
            //
            this.simpleButton1.Location = new System.Drawing.Point(398, 180);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 34);
            this.simpleButton1.TabIndex = 12;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);

            //
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(407, 68);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(66, 18);
            this.checkBox10.TabIndex = 11;
            this.checkBox10.Text = "颜    色";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // DisplayOrHideProdColumnFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 226);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.chk21);
            this.Controls.Add(this.chk20);
            this.Controls.Add(this.chk19);
            this.Controls.Add(this.chk18);
            this.Controls.Add(this.chk14);
            this.Controls.Add(this.chk12);
            this.Controls.Add(this.chk17);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.chk9);
            this.Controls.Add(this.chk11);
            this.Controls.Add(this.chk5);
            this.Controls.Add(this.chk16);
            this.Controls.Add(this.chk8);
            this.Controls.Add(this.chk10);
            this.Controls.Add(this.chk4);
            this.Controls.Add(this.chk15);
            this.Controls.Add(this.chk7);
            this.Controls.Add(this.chk13);
            this.Controls.Add(this.chk3);
            this.Controls.Add(this.chk6);
            this.Controls.Add(this.chk2);
            this.Controls.Add(this.chk1);
            this.Controls.Add(this.label6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DisplayOrHideProdColumnFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显示隐藏列";
            this.Load += new System.EventHandler(this.DisplayOrHideProdColumnFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chk1;
        private System.Windows.Forms.CheckBox chk2;
        private System.Windows.Forms.CheckBox chk3;
        private System.Windows.Forms.CheckBox chk4;
        private System.Windows.Forms.CheckBox chk5;
        private System.Windows.Forms.CheckBox chk6;
        private System.Windows.Forms.CheckBox chk7;
        private System.Windows.Forms.CheckBox chk8;
        private System.Windows.Forms.CheckBox chk9;
        private System.Windows.Forms.CheckBox chk10;
        private System.Windows.Forms.CheckBox chk11;
        private System.Windows.Forms.CheckBox chk12;
        private System.Windows.Forms.CheckBox chk13;
        private System.Windows.Forms.CheckBox chk14;
        private System.Windows.Forms.CheckBox chk15;
        private System.Windows.Forms.CheckBox chk16;
        private System.Windows.Forms.CheckBox chk17;
        private System.Windows.Forms.CheckBox chk18;
        private System.Windows.Forms.CheckBox chk19;
        private System.Windows.Forms.CheckBox chk20;
        private System.Windows.Forms.CheckBox chk21;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.CheckBox checkBox10;
    }
}
