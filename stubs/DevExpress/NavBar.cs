// 替代 DevExpress 控件的自写实现：导航栏，各组标题可点击展开/收起，组内链接点击引发 LinkClicked。
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>导航栏元素（组与项）的基类。</summary>
    public class NavElement : Component
    {
        string caption = "";
        internal NavBarControl NavBar;
        public string Caption { get => caption; set { caption = value; NavBar?.Rebuild(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int SmallImageIndex { get; set; } = -1;
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>导航项；点击其链接时以本项为 sender 引发 LinkClicked。</summary>
    public class NavBarItem : NavElement
    {
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    /// <summary>组里的一个链接。</summary>
    public class NavBarItemLink
    {
        bool visible = true;
        internal NavBarGroup Group;
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
        public bool Visible { get => visible; set { visible = value; Group?.NavBar?.Rebuild(); } }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, NavBarItemLink item) { item.Group = group; base.InsertItem(index, item); group.NavBar?.Rebuild(); }
    }

    /// <summary>导航组。</summary>
    public class NavBarGroup : NavElement
    {
        bool expanded;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavLinkCollection ItemLinks { get; }
        public bool Expanded { get => expanded; set { expanded = value; NavBar?.Rebuild(); } }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { item.NavBar = owner; base.InsertItem(index, item); owner.Rebuild(); }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, NavBarItem item) { item.NavBar = owner; base.InsertItem(index, item); }
    }

    public class NavPaneOptions
    {
        /// <summary>
        /// ExpandedWidth is only stored, and nothing in this file reads it; in DevExpress it sets
        /// the width of the expanded navigation pane.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    /// <summary>导航栏：从上到下列出各组标题和展开组里可见的链接。</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        bool initializing;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavItemCollection(this);
            Controls.Add(flow);
            flow.SizeChanged += (s, e) => { foreach (Control c in flow.Controls) c.Width = flow.ClientSize.Width - 3 - c.Margin.Left; };
        }

        public NavBarGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        /// <summary>
        /// Setting ActiveGroup only stores the group here. The display and group expansion stay
        /// unchanged and no event is raised, unlike DevExpress, which raises ActiveGroupChanged.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public object SmallImages { get; set; }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }

        /// <summary>按组和链接重建显示。</summary>
        internal void Rebuild()
        {
            if (initializing) return;
            flow.SuspendLayout();
            while (flow.Controls.Count > 0) flow.Controls[0].Dispose();
            int w = Math.Max(flow.ClientSize.Width - 6, 60);
            foreach (var g in Groups)
            {
                var group = g;
                var header = new Button { Text = g.Caption, Width = w, Height = 26, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold),
                    Image = ImageCollection.GetImage(SmallImages, g.SmallImageIndex), ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
                header.Click += (s, e) => { ActiveGroup = group; group.Expanded = !group.Expanded; };
                flow.Controls.Add(header);
                if (!g.Expanded) continue;
                foreach (var l in g.ItemLinks)
                {
                    if (!l.Visible) continue;
                    var link = l;
                    var label = new LinkLabel { Text = l.Caption, Width = w - 16, Height = 22, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Margin = new Padding(19, 0, 3, 0),
                        LinkBehavior = LinkBehavior.HoverUnderline, Image = ImageCollection.GetImage(SmallImages, l.Item.SmallImageIndex), ImageAlign = ContentAlignment.MiddleLeft };
                    label.LinkClicked += (s, e) => link.Item.RaiseLinkClicked(link);
                    flow.Controls.Add(label);
                }
            }
            flow.ResumeLayout();
        }
    }
}
