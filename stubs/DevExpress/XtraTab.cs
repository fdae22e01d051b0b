// 替代 DevExpress 控件的自写实现：标签页控件，即 TabControl 与 TabPage。
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>标签页。</summary>
    public class XtraTabPage : TabPage
    {
        public int TabPageWidth { get; set; }
    }

    /// <summary>标签页集合：即所属 TabControl 的 TabPages。</summary>
    public class XtraTabPageCollection
    {
        readonly TabControl owner;
        internal XtraTabPageCollection(TabControl owner) { this.owner = owner; }
        public int Count => owner.TabPages.Count;
        public XtraTabPage this[int index] => (XtraTabPage)owner.TabPages[index];
        public void Add(XtraTabPage page) => owner.TabPages.Add(page);
        public void AddRange(XtraTabPage[] pages) => owner.TabPages.AddRange(pages);
    }

    /// <summary>标签页控件：一个 TabControl。</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// BorderStyle, BorderStylePage and PaintStyleName are only stored in this stub, whereas in
        /// DevExpress they change how the tabs are drawn.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public string PaintStyleName { get; set; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
