// 替身：代替 FastReport 报表引擎，只把模板名、参数和注册的数据表显示在一个普通窗口里。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FastReport
{
    /// <summary>
    /// 报表。记住模板路径、注册的数据和参数；预览、打印、设计都打开同一个窗口列出这些内容。
    /// </summary>
    public class Report : Component
    {
        private string fileName = "";
        private readonly List<DataTable> tables = new List<DataTable>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private Form window;

        /// <summary>
        /// 载入模板。任何路径都接受，模板文件不存在也不报错。
        /// </summary>
        public void Load(string fileName)
        {
            this.fileName = fileName ?? "";
        }

        /// <summary>
        /// 注册数据集中的每个表。
        /// </summary>
        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
                tables.Add(table);
        }

        /// <summary>
        /// 设置报表参数的值。
        /// </summary>
        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        /// <summary>
        /// 准备报表。
        /// </summary>
        public bool Prepare()
        {
            return Prepare(false);
        }

        /// <summary>
        /// 准备报表；append 在替身中无作用。
        /// </summary>
        public bool Prepare(bool append)
        {
            // No pages are built here and true is always returned, whereas FastReport runs the
            // template at this point.
            return true;
        }

        /// <summary>
        /// 以模式窗口预览已准备的报表。
        /// </summary>
        public void ShowPrepared()
        {
            ShowPrepared(true);
        }

        /// <summary>
        /// 预览已准备的报表。
        /// </summary>
        public void ShowPrepared(bool modal)
        {
            Open("预览", modal);
        }

        /// <summary>
        /// 准备并预览报表。
        /// </summary>
        public void Show()
        {
            Prepare();
            Open("预览", true);
        }

        /// <summary>
        /// 打印报表：替身显示同样的内容，窗口关闭后返回。
        /// </summary>
        public void Print()
        {
            Prepare();
            Open("打印", true);
        }

        /// <summary>
        /// 设计报表：替身显示同样的内容。
        /// </summary>
        public void Design()
        {
            Open("设计", true);
        }

        /// <summary>
        /// 刷新已打开的窗口。
        /// </summary>
        public void Refresh()
        {
            if (window != null && !window.IsDisposed)
                Fill(window);
        }

        private void Open(string action, bool modal)
        {
            if (window != null && !window.IsDisposed)
                window.Dispose();
            window = new Form
            {
                Text = "报表" + action + " - " + Path.GetFileName(fileName.Replace('\\', '/')),
                Size = new Size(900, 600),
                StartPosition = FormStartPosition.CenterScreen
            };
            Fill(window);
            if (modal)
            {
                window.ShowDialog();
                window.Dispose();
            }
            else
                window.Show();
        }

        /// <summary>
        /// 窗口上方列出模板名和参数，下方每个表一个只读表格。
        /// </summary>
        private void Fill(Form form)
        {
            form.Controls.Clear();
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable table in tables)
            {
                TabPage page = new TabPage(table.TableName + " (" + table.Rows.Count + ")");
                page.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    DataSource = table
                });
                tabs.TabPages.Add(page);
            }
            List<string> lines = new List<string> { "模板：" + fileName };
            foreach (KeyValuePair<string, object> p in parameters)
                lines.Add("参数 " + p.Key + " = " + p.Value);
            TextBox info = new TextBox
            {
                Dock = DockStyle.Top,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Height = Math.Min(20 + 16 * lines.Count, 120),
                Lines = lines.ToArray()
            };
            form.Controls.Add(tabs);
            form.Controls.Add(info);
        }

        /// <summary>
        /// 释放打开的窗口。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && window != null)
                window.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace FastReport.Utils
{
    /// <summary>
    /// 报表引擎的界面语言资源。
    /// </summary>
    public static class Res
    {
        /// <summary>
        /// 语言文件所在的文件夹。
        /// </summary>
        public static string LocaleFolder { get; set; }

        /// <summary>
        /// 载入语言文件；替身窗口本身是中文，不读取内容。
        /// </summary>
        public static void LoadLocale(Stream stream)
        {
        }
    }
}
