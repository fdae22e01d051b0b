namespace MILELIA.Common
{
    partial class TemplateFrm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 必填项字体样式。
        /// </summary>
        protected static System.Drawing.Font mustFillFont;
        /// <summary>
        /// 必填项字体颜色
        /// </summary>
        protected static System.Drawing.Color mustFillFontColor = System.Drawing.Color.Black;
        /// <summary>
        /// 快捷键 保存 方法委托。
        /// </summary>
        protected ShortCutDelegate SaveMethod;
        /// <summary>
        /// 快捷键 打印 方法委托。
        /// </summary>
        protected ShortCutDelegate PrintMethod;
        /// <summary>
        /// 快捷键 预览 方法委托。
        /// </summary>
        protected ShortCutDelegate PreviewMethod;
        /// <summary>
        /// 快捷键 修改 方法委托。
        /// </summary>
        protected ShortCutDelegate ModifyMethod;
        /// <summary>
        /// 快捷键 删除 方法委托。
        /// </summary>
        protected ShortCutDelegate DeleteMethod;
        /// <summary>
        /// 快捷键 返回 方法委托。
        /// </summary>
        protected ShortCutDelegate ReturnMethod;
        /// <summary>
        /// 快捷键 增加 [新增] 方法委托。
        /// </summary>
        protected ShortCutDelegate AddMethod;
        /// <summary>
        /// 快捷键 打印列表 方法委托。
        /// </summary>
        protected ShortCutDelegate PrintListMethod;
        /// <summary>
        /// 快捷键 保存并新增 方法委托。
        /// </summary>
        protected ShortCutDelegate SaveAndAddMethod;
        /// <summary>
        /// 快捷键 保存并关闭 方法委托。
        /// </summary>
        protected ShortCutDelegate SaveAndCloseMethod;
        /// <summary>
        /// 快捷键 取消并关闭 方法委托。
        /// </summary>
        protected ShortCutDelegate CancelAndCloseMethod;
        /// <summary>
        /// 快捷键 取消 方法委托。
        /// </summary>
        protected ShortCutDelegate CancelMethod;


        /// <summary>
        /// 获取是否显示 输入法状态栏
        /// </summary>
        /// <param name="hwnd"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("imm32.dll", EntryPoint = "ImmGetContext")]
        public static extern System.IntPtr ImmGetContext(System.IntPtr hwnd);

        /// <summary>
        /// 释放 ImmGetContext 取得的输入法上下文
        /// </summary>
        [System.Runtime.InteropServices.DllImport("imm32.dll", EntryPoint = "ImmReleaseContext")]
        public static extern bool ImmReleaseContext(System.IntPtr hwnd, System.IntPtr himc);

        /// <summary>
        /// 获取是否开启输入法
        /// </summary>
        /// <param name="himc"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("imm32.dll", EntryPoint = "ImmGetOpenStatus")]
        public static extern bool ImmGetOpenStatus(System.IntPtr himc);

        /// <summary>
        /// 设置输入法是否开启
        /// </summary>
        /// <param name="himc"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("imm32.dll", EntryPoint = "ImmSetOpenStatus")]
        public static extern bool ImmSetOpenStatus(System.IntPtr himc, bool b);

        /// <summary>
        /// 获取输入法精细状态
        /// </summary>
        /// <param name="himc"></param>
        /// <param name="lpdw"></param>
        /// <param name="lpdw2"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("imm32.dll", EntryPoint = "ImmGetConversionStatus")]
        public static extern bool ImmGetConversionStatus(System.IntPtr himc, ref int lpdw, ref int lpdw2);

        /// <summary>
        /// 模拟组合键按键。
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("imm32.dll", EntryPoint = "ImmSimulateHotKey")]
        public static extern int     ImmSimulateHotKey    (System.IntPtr hwnd,int lngHotkey);

        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// 保存搜索字段说明。
        /// </summary>
        protected string findCaption = "单号";


        #region Designer
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TemplateFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 224);
            this.KeyPreview = true;
            this.Name = "TemplateFrm";
            this.Text = "TemplateFrm";
            this.Load += new System.EventHandler(this.TemplateFrm_Load);
            this.Shown += new System.EventHandler(this.TemplateFrm_Shown);
            this.ResumeLayout(false);

        }
        #endregion


        #region 默认快捷键
        /// <summary>
        /// 快捷键 保存
        /// </summary>
        protected System.Windows.Forms.Keys SaveKey=System.Windows.Forms.Keys.F1;
        /// <summary>
        /// 快捷键 打印
        /// </summary>
        protected System.Windows.Forms.Keys PrintKey = System.Windows.Forms.Keys.F2;
        /// <summary>
        /// 快捷键 预览
        /// </summary>
        protected System.Windows.Forms.Keys PreviewKey = System.Windows.Forms.Keys.F3;
        /// <summary>
        /// 快捷键 修改
        /// </summary>
        protected System.Windows.Forms.Keys ModifyKey = System.Windows.Forms.Keys.F4;
        /// <summary>
        /// 快捷键 删除
        /// </summary>
        protected System.Windows.Forms.Keys DeleteKey = System.Windows.Forms.Keys.F5;
        /// <summary>
        /// 快捷键 返回
        /// </summary>
        protected System.Windows.Forms.Keys ReturnKey = System.Windows.Forms.Keys.F6;
        /// <summary>
        /// 快捷键 增加 [新增]
        /// </summary>
        protected System.Windows.Forms.Keys AddKey = System.Windows.Forms.Keys.F7;
        /// <summary>
        /// 快捷键 打印列表
        /// </summary>
        protected System.Windows.Forms.Keys PrintListKey = System.Windows.Forms.Keys.F8;
        /// <summary>
        /// 快捷键 保存并新增
        /// </summary>
        protected System.Windows.Forms.Keys SaveAndAddKey = System.Windows.Forms.Keys.F9;
        /// <summary>
        /// 快捷键 保存并关闭
        /// </summary>
        protected System.Windows.Forms.Keys SaveAndCloseKey = System.Windows.Forms.Keys.F10;
        /// <summary>
        /// 快捷键 取消并关闭
        /// </summary>
        protected System.Windows.Forms.Keys CancelAndCloseKey = System.Windows.Forms.Keys.F11;
        /// <summary>
        /// 快捷键 取消
        /// </summary>
        protected System.Windows.Forms.Keys CancelKey = System.Windows.Forms.Keys.F12;
        #endregion
    }
}
