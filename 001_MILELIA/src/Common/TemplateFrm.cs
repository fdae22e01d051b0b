/*
 * Base form that derived windows inherit to get a shared load sequence, function-key shortcuts,
 * Enter-as-Tab navigation, search-box prompt text and an input-method correction. On Load it
 * either parks the form off screen or sets the icon, calls LoadData unless isLoad is already true,
 * and then calls SetShortCutsMethod. ProcessDialogKey reads the shortcut delegate fields, so a
 * derived form wires a shortcut by assigning the matching delegate; the F1–F12 defaults are held
 * in the key fields. On Shown the form focuses FocusedControl, and on each activation it checks
 * the input method for full-width mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MILELIA.Common
{
    /// <summary> 窗体父类
    /// <para>Title   : TemplateFrm </para>
    /// </summary>
    public partial class TemplateFrm : DevExpress.XtraEditors.XtraForm
    {
        #region 构造方法

        /// <summary> 本类的构造
        /// </summary>
        public TemplateFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 静态化 Form 的初始必填项样式
        /// </summary>
        static TemplateFrm()
        {
            // mustFillFont has no initializer and nothing earlier assigns it, so this check is
            // true when the static constructor runs. The shared required-field color therefore
            // becomes Green, replacing the Black set by the field initializer.
            if (mustFillFont == null)
            {
                mustFillFontColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// 直接打开子窗口
        /// </summary>
        protected virtual void FirstOpenSubFrm()
        {

        }


        /// <summary> 加载存储在配置文件中的设置信息
        /// </summary>
        protected virtual void LoadSetting()
        {
        }
        #endregion

        #region 方法

        /// <summary> 加载数据信息。
        /// <para>请勿overide此方法</para>
        /// </summary>
        public virtual void LoadData()
        {
            // Settings are loaded before the optional sub-form opens, so an override of
            // FirstOpenSubFrm can use values read by LoadSetting.
            LoadSetting();
            // The useFirstOpen application setting decides, for every form deriving from this
            // class, whether the sub-form hook runs.
            if (MILELIA.Properties.Settings.Default.useFirstOpen)
            {
                FirstOpenSubFrm();
            }
        }
        #endregion

        #region 属性

        /// <summary>
        /// Set by the caller before the form loads; TemplateFrm_Load reads it to choose between
        /// parking the form off screen and the full load path.
        /// </summary>
        bool isLoadAssembly = false;
        /// <summary>
        /// 是否加载的为程序集 当加载的为主窗口时不能判断为true
        /// </summary>
        public bool IsLoadAssembly
        {
            get { return isLoadAssembly; }
            set { isLoadAssembly = value; }
        }

        /// <summary>
        /// 是否已加载数据，为true时窗体加载时不再调用LoadData
        /// </summary>
        protected bool isLoad;
        #endregion

        #region 事件方法
        /// <summary> 窗体的load事件代理方法
        /// <para>如果加载的为程序集，则将窗体移出屏幕；否则设置图标、加载数据并设置快捷键。</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TemplateFrm_Load(object sender, EventArgs e)
        {
            //当非启动窗体加载时，设置窗体坐标，其坐标值为3000，使窗体位于屏幕可见区域之外
            if (isLoadAssembly)
            {
                // Manual placement is required for the Left assignment below to take effect
                // instead of the default start position.
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.Left = 3000;
            }
            else
            {
                this.Icon = Properties.Resources.mainIcon;
                // A derived form that has already loaded its data sets isLoad to true, so LoadData
                // is not run again here.
                if (!isLoad)
                {
                    LoadData();
                }

                // Runs after LoadData, so an override can assign the shortcut delegates once data
                // is ready; a form loaded with IsLoadAssembly set never reaches this call.
                SetShortCutsMethod();
            }
        }


        /// <summary> 文本框失去焦点时间时，如果没有输入查询关键字则在文本框中填充提示,此方法可以绑定多个文本框对象的LostFocus事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void tsbBillNOTextBox_LostFocus(object sender, EventArgs e)
        {

            // sender must be a TextBox or the cast throws. Empty or whitespace-only text is
            // replaced by the prompt; with the default findCaption "单号" the text becomes
            // "请输入单号查找".
            if (((TextBox)sender).Text == null || ((TextBox)sender).Text.Trim().Length < 1)
            {
                ((TextBox)sender).Text = "请输入" + this.findCaption + "查找";
            }

        }

        
        /// <summary>文本框获得焦点阿时间时，如果文本框的前值是提示文本信息，则清空该文本信息,此方法可以绑定多个文本框对象的GetFocus事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void tsbBillNOTextBox_GotFocus(object sender, EventArgs e)
        {
            // Only an exact match with the prompt is cleared, so anything the user typed is kept,
            // even text that merely contains the prompt.
            if (((TextBox)sender).Text == "请输入" + this.findCaption + "查找")
            {
                ((TextBox)sender).Text = "";
            }
        }

        


        #endregion

        #region 处理放回键的替代 和快捷键Keydown事件处理代理

        //替代默认的回车。
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            // Enter is turned into a Tab keystroke so it moves focus to the next control, and
            // returning true keeps the base form from also processing Enter.
            if (keyData == System.Windows.Forms.Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            // keyData carries modifier bits, so only the bare key matches; Shift+F1 falls through
            // to the base handler. Branches are tried in order and stop at the first matching key
            // field: if two key fields share a value only the first is checked, and when its
            // delegate is null the key goes to the base handler without trying the others.
            if (keyData == SaveKey)
            {
                if (SaveMethod != null)
                {
                    SaveMethod();
                    return true;
                }
            }
            else if (keyData == PrintKey)
            {
                if (PrintMethod != null)
                {
                    PrintMethod();
                    return true;
                }
            }
            else if (keyData == PreviewKey)
            {
                if (PreviewMethod != null)
                {
                    PreviewMethod();
                    return true;
                }
            }
            else if (keyData == ModifyKey)
            {
                if (ModifyMethod != null)
                {
                    ModifyMethod();
                    return true;
                }
            }
            else if (keyData == DeleteKey)
            {
                if (DeleteMethod != null)
                {
                    DeleteMethod();
                    return true;
                }
            }
            else if (keyData == ReturnKey)
            {
                if (ReturnMethod != null)
                {
                    ReturnMethod();
                    return true;
                }
            }
            else if (keyData == AddKey)
            {
                if (AddMethod != null)
                {
                    AddMethod();
                    return true;
                }
            }
            else if (keyData == PrintListKey)
            {
                if (PrintListMethod != null)
                {
                    PrintListMethod();
                    return true;
                }
            }
            else if (keyData == SaveAndAddKey)
            {
                if (SaveAndAddMethod != null)
                {
                    SaveAndAddMethod();
                    return true;
                }
            }
            else if (keyData == SaveAndCloseKey)
            {
                if (SaveAndCloseMethod != null)
                {
                    SaveAndCloseMethod();
                    return true;
                }
            }
            else if (keyData == CancelAndCloseKey)
            {
                if (CancelAndCloseMethod != null)
                {
                    CancelAndCloseMethod();
                    return true;
                }
            }
            else if (keyData == CancelKey)
            {
                if (CancelMethod != null)
                {
                    CancelMethod();
                    return true;
                }
            }
            // Keys with no matching field, or whose delegate is unassigned, get the default
            // dialog-key handling.
            return base.ProcessDialogKey(keyData);
        }

     
        /// <summary>
        /// 设置快捷键。
        /// </summary>
        protected virtual void SetShortCutsMethod()
        {
        }

        #endregion

        #region 焦点获取问题

        /// <summary>
        /// 当fromShown事件发生时焦点需要获取的空间 应该重写
        /// </summary>
        protected Control FocusedControl;

        /// <summary>
        /// 窗体加载时让焦点停留在默认位置。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TemplateFrm_Shown(object sender, EventArgs e)
        {
            // Shown fires after the form is first displayed, when Focus can succeed; a derived
            // form assigns FocusedControl before then to choose the starting control.
            if (FocusedControl != null)
            {
                FocusedControl.Focus();
            }
        }
        #endregion

        #region 获取窗体启动位置，只提供子类重写窗体的FormStartPosition属性
        /// <summary>
        /// 重新设置窗体启动位置
        /// </summary>
        /// <param name="frm"></param>
        protected void SetFormStartPosition(Form frm)
        {
            // Same off-screen parking as the Load path uses, applied to any form passed in.
            frm.StartPosition = FormStartPosition.Manual;
            frm.Left = 3000;
        }

        #endregion
        #region 处理窗体刚打开时输入法状态变为全角符号的问题
        /// <summary>
        /// Bit tested in the IME conversion mode to detect full-width input.
        /// </summary>
        private const int IME_CMODE_FULLSHAPE = 0x0008;
        /// <summary>
        /// Hotkey id passed to ImmSimulateHotKey to toggle between full-width and half-width.
        /// </summary>
        private const int IME_CHOTKEY_SHAPE_TOGGLE = (0x11);

        /// <summary>
        /// 窗体激活时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnActivated(EventArgs e)
        {
            // Base activation runs first so Activated handlers are raised before the IME check.
            base.OnActivated(e);
            // The empty catch swallows any failure from the native calls so activation is never
            // interrupted.
            try
            {

                // The toggle is simulated only when an input method is open and its conversion
                // mode has the full-width bit: a mode of 0x0009 gives 0x0009 & 0x0008 = 8 and
                // triggers it, while 0x0001 gives 0 and does not.
                IntPtr inputContext = ImmGetContext(this.Handle);
                if (ImmGetOpenStatus(inputContext))
                {
                    int iMode = 0;
                    int iSentence = 0;
                    //获取精细状态
                    bool bSet = ImmGetConversionStatus(inputContext, ref iMode, ref iSentence);
                    //是否为全角状态
                    if (bSet && (iMode & IME_CMODE_FULLSHAPE) > 0)
                    {
                        //切换全角符号为半角
                        ImmSimulateHotKey(this.Handle, IME_CHOTKEY_SHAPE_TOGGLE);

                    }
                }
                // The context obtained above is handed back with the same window handle once the
                // check is done.
                ImmReleaseContext(this.Handle, inputContext);
            }
            catch
            {

            }
        }
        #endregion
    }



}
