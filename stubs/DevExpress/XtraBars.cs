// 替代 DevExpress 控件的自写实现：BarManager 把各 Bar 做成窗体上的菜单条、工具条、状态条，项目点击引发 ItemClick。
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>快捷键。</summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>栏目项基类：每个链接显示成一个 ToolStripItem，标题、可用性的改变随时反映上去。</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();

        public string Caption { get => caption; set { caption = value ?? ""; Refresh(); } }
        public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Refresh(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public BarItemLinkAlignment Alignment { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarManager Manager { get; internal set; }

        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => OnClick(null);
        internal virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        void Refresh() { foreach (var l in Links) l.Refresh(); }

        /// <summary>为一个链接建 ToolStripItem；inMenu 表示在菜单条或下拉菜单里。</summary>
        internal virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarButtonItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var t = base.CreateStripItem(link, inMenu);
            if (!inMenu) t.TextImageRelation = TextImageRelation.ImageAboveText;
            return t;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool check;
        public bool Checked { get => check; set { check = value; foreach (var l in Links) if (l.StripItem is ToolStripMenuItem m) m.Checked = value; else if (l.StripItem is ToolStripButton b) b.Checked = value; } }
        /// <summary>
        /// A click flips Checked before ItemClick fires, so handlers see the new state; this stub
        /// has no CheckedChanged event, which DevExpress raises.
        /// </summary>
        internal override void OnClick(BarItemLink link) { Checked = !Checked; base.OnClick(link); }
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var t = base.CreateStripItem(link, inMenu);
            if (t is ToolStripMenuItem m) m.Checked = check; else ((ToolStripButton)t).Checked = check;
            return t;
        }
    }

    /// <summary>子菜单：其 ItemLinks 成为下拉项。</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var t = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            BarManager.Fill(t.DropDownItems, ItemLinks, true);
            return t;
        }
    }

    /// <summary>静态文本（状态栏等）。</summary>
    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// Border and TextAlignment are only stored and the label keeps the plain
        /// ToolStripStatusLabel look; only LeftIndent takes effect, as the left margin, whereas
        /// DevExpress draws the border and aligns the text.
        /// </summary>
        public BorderStyles Border { get; set; }
        public int LeftIndent { get; set; }
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripStatusLabel { Margin = new Padding(LeftIndent, 3, 0, 2) };
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    /// <summary>栏上的编辑器：标题加上 Edit 建出的编辑器。</summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var panel = new Panel { Height = 22, BackColor = Color.Transparent };
            BaseEdit editor = Edit?.CreateEditor() ?? new TextEdit();
            editor.Dock = DockStyle.Fill;
            panel.Controls.Add(editor);
            var label = new Label { AutoSize = true, Dock = DockStyle.Left, Text = link.Caption, TextAlign = ContentAlignment.MiddleLeft };
            panel.Controls.Add(label);
            panel.Width = Width + TextRenderer.MeasureText(link.Caption, panel.Font).Width + 6;
            return new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size };
        }
    }

    /// <summary>工具栏列表：下拉里列出各工具栏，勾选即显示。</summary>
    public class BarToolbarsListItem : BarItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var t = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            t.DropDownItems.Add(new ToolStripMenuItem());   // 占位，打开时重建
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                foreach (var b in Manager?.Bars.Where(x => x.Strip != null) ?? Enumerable.Empty<Bar>())
                {
                    var m = new ToolStripMenuItem(b.Text) { Checked = b.Strip.Visible };
                    m.Click += (s2, e2) => b.Strip.Visible = !b.Strip.Visible;
                    t.DropDownItems.Add(m);
                }
            };
            return t;
        }
    }

    /// <summary>栏目项在某处的一个链接。</summary>
    public class BarItemLink
    {
        bool visible = true;
        internal ToolStripItem StripItem;
        internal BarItemLink(LinkPersistInfo info) { Info = info; Item = info.Item; Item.Links.Add(this); }
        internal LinkPersistInfo Info { get; }
        public BarItem Item { get; }
        public bool BeginGroup => Info.BeginGroup;
        public string Caption => (Info.UserDefines & BarLinkUserDefines.Caption) != 0 && !string.IsNullOrEmpty(Info.Caption) ? Info.Caption : Item.Caption;
        public bool Visible { get => visible; set { visible = value; Refresh(); } }

        internal ToolStripItem CreateStripItem(bool inMenu)
        {
            StripItem = Item.CreateStripItem(this, inMenu);
            if (Item.Alignment == BarItemLinkAlignment.Right) StripItem.Alignment = ToolStripItemAlignment.Right;
            // The image is looked up once, from ImageIndex in Manager.Images, when the strip item
            // is made; Refresh updates only text, enablement and visibility, so a later ImageIndex
            // change is not shown, unlike DevExpress.
            var img = ImageCollection.GetImage(Item.Manager?.Images, Item.ImageIndex);
            if (img != null) StripItem.Image = img;
            if (Item.ItemShortcut != null && StripItem is ToolStripMenuItem m) m.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(Item.ItemShortcut.Key);
            Refresh();
            return StripItem;
        }

        internal void Refresh()
        {
            if (StripItem == null) return;
            if (!(Item is BarEditItem)) StripItem.Text = Caption;
            StripItem.Enabled = Item.Enabled;
            // OnlyInCustomizing and OnlyInRuntime both leave the item shown because this stub has
            // no customization mode; only Never hides it.
            StripItem.Visible = visible && Info.Visible && Item.Visibility != BarItemVisibility.Never;
        }
    }

    public class BarItemLinkCollection : Collection<BarItemLink> { }

    /// <summary>设计器写下的链接信息。</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefines = userDefines; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup) : this(item, beginGroup) { UserDefines = userDefines; Caption = caption; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, string keyTip, BarItemPaintStyle paintStyle)
            : this(userDefines, item, caption, beginGroup) { Visible = visible; Width = width; PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefines { get; }
        public string Caption { get; }
        public bool Visible { get; } = true;
        /// <summary>
        /// Width and PaintStyle are kept but nothing reads them when the strip item is built, so a
        /// link's paint style does not decide whether text or image shows, as it does in
        /// DevExpress.
        /// </summary>
        public int Width { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    /// <summary>链接信息列表：加入时即在所属对象的 ItemLinks 里建链接。</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); links.Add(new BarItemLink(item)); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>一条栏（菜单、工具或状态）。</summary>
    public class Bar
    {
        internal ToolStrip Strip;
        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int BarItemHorzIndent { get; set; }
        public int BarItemVertIndent { get; set; }
        public string BarName { get; set; }
        /// <summary>
        /// CanDockStyle, FloatLocation and OptionsBar are only stored: the strips made here cannot
        /// be dragged, floated or redocked by the user, unlike DevExpress bars.
        /// </summary>
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Point FloatLocation { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
        public BarManager Manager { get; internal set; }
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarDockControls : Collection<BarDockControl> { }

    /// <summary>栏的停靠区：一个面板，放入该边的各条栏。</summary>
    public class BarDockControl : Panel { }

    /// <summary>栏管理器：EndInit 时把各 Bar 做成 MenuStrip/ToolStrip/StatusStrip 放到停靠区（或窗体）上。</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object DockManager { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public Control Form { get => form; set => form = value; }

        void FormKeyDown(object sender, KeyEventArgs e)
        {
            var item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.Visibility != BarItemVisibility.Never);
            if (item == null) return;
            item.PerformClick();
            e.Handled = true;
        }

        public void BeginInit() { }
        /// <summary>
        /// The bars are built only once, here, and Form must already be set, so bars, items or
        /// links added after EndInit never appear, whereas DevExpress keeps its bars in step with
        /// later changes.
        /// </summary>
        public void EndInit() => Build();

        void Build()
        {
            if (form == null) return;
            if (form is Form frm && Items.Any(i => i.ItemShortcut != null)) { frm.KeyPreview = true; frm.KeyDown += FormKeyDown; }
            // Only these four sides are built, so a bar with BarDockStyle None or Standalone gets
            // no strip at all, unlike DevExpress, which floats it or places it in a standalone
            // dock control.
            foreach (var side in new[] { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right })
            {
                var dock = side == BarDockStyle.Top ? DockStyle.Top : side == BarDockStyle.Bottom ? DockStyle.Bottom : side == BarDockStyle.Left ? DockStyle.Left : DockStyle.Right;
                var bars = Bars.Where(b => b.DockStyle == side).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
                Control host = DockControls.FirstOrDefault(d => d.Dock == dock) ?? form;
                int size = 0;
                foreach (var bar in Enumerable.Reverse(bars))    // 后加入的停靠在最外侧
                {
                    var strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                    strip.Dock = dock;
                    strip.Text = bar.Text;
                    if (dock == DockStyle.Left || dock == DockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    Fill(strip.Items, bar.ItemLinks, strip is MenuStrip);
                    bar.Strip = strip;
                    host.Controls.Add(strip);
                    size += dock == DockStyle.Top || dock == DockStyle.Bottom ? strip.PreferredSize.Height : strip.PreferredSize.Width;
                    if (strip is MenuStrip ms && form is Form f && f.MainMenuStrip == null) f.MainMenuStrip = ms;
                }
                if (host != form) { if (dock == DockStyle.Top || dock == DockStyle.Bottom) host.Height = size; else host.Width = size; }
            }
        }

        /// <summary>把一组链接做成 ToolStripItem 加入 items；BeginGroup 的链接前加分隔线。</summary>
        internal static void Fill(ToolStripItemCollection items, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (var link in links)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(link.CreateStripItem(inMenu));
            }
        }
    }

    /// <summary>弹出菜单：ShowPopup 在屏幕位置弹出其链接。</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        readonly ContextMenuStrip menu = new ContextMenuStrip();
        public PopupMenu() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            menu.Items.Clear();
            BarManager.Fill(menu.Items, ItemLinks, true);
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing) { if (disposing) menu.Dispose(); base.Dispose(disposing); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
