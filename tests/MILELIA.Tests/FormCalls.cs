using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MILELIA.Tests
{
    /// <summary>
    /// 经窗体自己的私有成员测试：取字段、像点击那样调用处理方法、按“确定”关闭其间弹出的消息框
    /// </summary>
    public static class FormCalls
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>窗体（或其基类）的私有字段</summary>
        public static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Private);
                if (f != null) return (T)f.GetValue(form);
            }
        }

        /// <summary>调用窗体（或其基类）的私有方法</summary>
        public static object Invoke(object form, string method, params object[] args)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, Private);
                if (m != null) return m.Invoke(form, args);
            }
        }

        /// <summary>像点击那样调用处理方法</summary>
        public static void Click(object form, string handler) => Invoke(form, handler, null, null);

        /// <summary>运行 act，其间弹出的消息框按“确定”关闭；返回它们的文字</summary>
        public static List<string> Answering(Action act)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }
}
