/*
 * Modal wait form that, once shown, builds a TemplateFrm subclass by reflection, runs its
 * LoadData, then closes by setting DialogResult to OK. The caller reads the finished form from Frm
 * after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace MILELIA.Common
{
    /// <summary>
    /// 加载窗口：显示“正在加载”，按给定的构造参数创建窗体并加载数据，然后关闭
    /// </summary>
    public partial class LoadFrm : Form
    {
        private readonly Type formType;
        private readonly object[] args;
        private readonly Type[] argTypes;

        /// <summary>
        /// 创建好并已加载数据的窗体
        /// </summary>
        public TemplateFrm Frm { get; private set; }

        /// <param name="formType">要打开的窗体类型，须继承 TemplateFrm</param>
        /// <param name="args">构造参数，可为 null</param>
        /// <param name="argTypes">构造参数的类型，用来选择构造方法</param>
        public LoadFrm(Type formType, object[] args, Type[] argTypes)
        {
            InitializeComponent();
            this.formType = formType;
            this.args = args;
            this.argTypes = argTypes;
        }

        private void LoadFrm_Shown(object sender, EventArgs e)
        {
            // Lets the label and marquee bar paint before the blocking construction and load run
            // on the UI thread.
            Application.DoEvents();
            // GetConstructor picks the public constructor whose parameter types equal argTypes, so
            // args must match it in count and order.
            Frm = (TemplateFrm)formType.GetConstructor(argTypes).Invoke(args);
            Frm.LoadData();
            // Setting DialogResult on a modal form closes it and ends ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
