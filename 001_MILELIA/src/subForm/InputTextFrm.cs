/*
 * Dialog that asks for one line of text: the constructor sets the window caption and the prompt,
 * and masks typed characters with '*' only when isPassword is true, while callers read InputText
 * once it closes.
 */
using System;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 输入一行文字的对话框（锁屏的密码、注册码）
    /// </summary>
    public partial class InputTextFrm : TemplateFrm
    {
        public InputTextFrm(string title, string prompt, bool isPassword)
        {
            InitializeComponent();
            Text = title;
            labPrompt.Text = prompt;
            if (isPassword) txtInput.PasswordChar = '*';
        }

        /// <summary>
        /// 输入的文字
        /// </summary>
        public string InputText
        {
            get { return txtInput.Text; }
        }
    }
}
