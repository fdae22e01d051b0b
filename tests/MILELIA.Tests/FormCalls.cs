/*
 * Helpers that let tests drive WinForms forms through their private members. Field and Invoke look
 * for a non-public instance member on the form's type and then on each base type. Answering and
 * WithDialogs start a WinForms timer before running the action. Because a modal dialog pumps
 * messages, the timer's ticks run while it is open and can answer it. Each timer is disposed in
 * finally, even when the action throws.
 */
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

        /// <summary>
        /// Appends the first eight hex digits of a new GUID to the prefix.
        /// </summary>
        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>窗体（或其基类）的私有字段</summary>
        public static T Field<T>(object form, string name)
        {
            // Walks up the base types. If no type declares the field, t becomes null and the next
            // GetField call throws.
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Private);
                if (f != null) return (T)f.GetValue(form);
            }
        }

        /// <summary>调用窗体（或其基类）的私有方法</summary>
        public static object Invoke(object form, string method, params object[] args)
        {
            // Same base-type walk as Field. Arguments pass straight to MethodInfo.Invoke, so
            // Click's two nulls become the handler's sender and event args.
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
                // Finds boxes by the type name MessageBoxForm, reads each message from its private
                // msgbox_text field and sets OK to close it. ToList copies the open forms first,
                // because closing a box changes that collection.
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

        /// <summary>
        /// 执行 action，其间弹出的每个模态窗口交给 answer（消息框默认按“确定”）；返回弹出过的窗口的类型名
        /// </summary>
        public static List<string> WithDialogs(Action action, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // done keeps a dialog from being answered again on later ticks while it closes.
                // Message boxes always get OK; other dialogs go to answer when one is given,
                // otherwise they also get OK.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !done.Contains(f)).ToList())
                {
                    done.Add(f);
                    seen.Add(f.GetType().Name);
                    if (answer != null && !f.GetType().Name.StartsWith("MessageBox")) answer(f);
                    else f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }
    }
}
