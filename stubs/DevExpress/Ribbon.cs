// 替代 DevExpress 控件的自写实现：后台视图（BackstageView），左侧一列标签按钮，右侧显示选中标签的内容控件。
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme { Default, Yellow, Blue, Green, Orange, DarkBlue, Teal, Purple }

    public class BackstageViewItemBase : Component
    {
        internal BackstageViewControl Owner;
        public string Name { get; set; }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    /// <summary>后台视图的一个标签。</summary>
    public class BackstageViewTabItem : BackstageViewItemBase
    {
        string caption = "";
        Control content;
        public string Caption { get => caption; set { caption = value; Owner?.Rebuild(); } }
        public Control ContentControl { get => content; set { content = value; Owner?.ShowContent(); } }
        public Image Glyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>
        /// CaptionHorizontalAlignment, GlyphHorizontalAlignment and GlyphLocation are only stored:
        /// Rebuild always puts the image above the caption, whereas DevExpress lays out the tab by
        /// these settings.
        /// </summary>
        public ItemHorizontalAlignment CaptionHorizontalAlignment { get; set; }
        public ItemHorizontalAlignment GlyphHorizontalAlignment { get; set; }
        public ItemLocation GlyphLocation { get; set; }
        public bool Selected
        {
            get => Owner != null && Owner.SelectedTab == this;
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, BackstageViewItemBase item) { item.Owner = owner; base.InsertItem(index, item); owner.Rebuild(); }
    }

    /// <summary>后台视图的内容页：一个 Panel。</summary>
    public class BackstageViewClientControl : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>后台视图：左侧标签列（点击即选中），右侧只显示选中标签的 ContentControl。</summary>
    public class BackstageViewControl : Panel
    {
        readonly FlowLayoutPanel leftPane = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 150, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = SystemColors.ControlLight };
        BackstageViewTabItem selected;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            Controls.Add(leftPane);
        }

        public BackstageViewItemCollection Items { get; }
        public object Images { get; set; }
        public int LeftPaneMinWidth { get => leftPane.Width; set { leftPane.Width = value; Rebuild(); } }
        public ItemHorizontalAlignment CaptionHorizontalAlignment { get; set; }
        public ItemVerticalAlignment CaptionVerticalAlignment { get; set; }
        /// <summary>
        /// Only stored: nothing in this stub reads ColorScheme, so the left pane keeps its system
        /// colors, unlike DevExpress, where the scheme recolors the backstage view.
        /// </summary>
        public RibbonControlColorScheme ColorScheme { get; set; }

        public BackstageViewTabItem SelectedTab
        {
            get => selected;
            set { selected = value; Rebuild(); ShowContent(); }
        }

        public int SelectedTabIndex
        {
            get => selected == null ? -1 : Items.IndexOf(selected);
            set => SelectedTab = value >= 0 && value < Items.Count ? Items[value] as BackstageViewTabItem : null;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == leftPane) return;
            e.Control.Dock = DockStyle.Fill;
            leftPane.SendToBack();   // 左栏先停靠
            ShowContent();
        }

        protected override void OnCreateControl() { base.OnCreateControl(); Rebuild(); }

        internal void ShowContent()
        {
            foreach (Control c in Controls)
                if (c != leftPane) c.Visible = selected != null && c == selected.ContentControl;
        }

        /// <summary>重建左侧的标签按钮。</summary>
        internal void Rebuild()
        {
            if (!Created) return;
            leftPane.SuspendLayout();
            while (leftPane.Controls.Count > 0) leftPane.Controls[0].Dispose();
            foreach (var item in Items)
            {
                if (item is BackstageViewTabItem tab)
                {
                    var b = new Button
                    {
                        Text = tab.Caption, Width = leftPane.Width - 8, Height = 64, FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText,
                        Image = tab.Glyph ?? ImageCollection.GetImage(Images, tab.ImageIndex), Font = new Font(Font.FontFamily, 11f),
                        BackColor = tab == selected ? SystemColors.Highlight : leftPane.BackColor, ForeColor = tab == selected ? SystemColors.HighlightText : SystemColors.ControlText
                    };
                    b.FlatAppearance.BorderSize = 0;
                    b.Click += (s, e) => SelectedTab = tab;
                    leftPane.Controls.Add(b);
                }
                else leftPane.Controls.Add(new Label { Height = 2, Width = leftPane.Width - 8, BorderStyle = BorderStyle.Fixed3D });
            }
            leftPane.ResumeLayout();
        }
    }
}
