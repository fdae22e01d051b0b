// 替代 DevExpress 控件的自写实现：停靠面板。自动隐藏的面板收在窗体边上的一条按钮栏里，点按钮滑出，再点收回。
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        /// <summary>
        /// ShowCloseButton is stored only, and DockPanel's caption never has a close button.
        /// DevExpress shows one when this is true.
        /// </summary>
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>停靠面板：标题栏加内容（ControlContainer）。</summary>
    public class DockPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        DockVisibility visibility;

        public DockPanel()
        {
            Controls.Add(caption);
            caption.Click += (s, e) => { if (visibility == DockVisibility.AutoHide) Hide(); };
        }

        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }
        public new DockingStyle Dock { get; set; } = DockingStyle.Left;
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }

        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                if (value == DockVisibility.Visible) base.Dock = Dock == DockingStyle.Left ? DockStyle.Left : Dock == DockingStyle.Right ? DockStyle.Right : Dock == DockingStyle.Top ? DockStyle.Top : Dock == DockingStyle.Bottom ? DockStyle.Bottom : DockStyle.Fill;
                Visible = value == DockVisibility.Visible;   // 自动隐藏的面板由 AutoHideContainer 显示
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) { e.Control.Dock = DockStyle.Fill; e.Control.BringToFront(); }
        }
    }

    /// <summary>停靠面板的内容区。</summary>
    public class ControlContainer : Panel { }

    /// <summary>自动隐藏栏：加入的 DockPanel 变成一个竖排标题的按钮，点击时面板贴着这条栏滑出到窗体上。</summary>
    public class AutoHideContainer : Panel
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is DockPanel panel)) return;
            Controls.Remove(panel);
            panel.Visible = false;
            var button = new Button { Dock = DockStyle.Top, Height = 20 * Math.Max(1, panel.Text.Length) + 8, FlatStyle = FlatStyle.Flat, Text = string.Join("\n", panel.Text.ToCharArray()) };
            button.Click += (s, a) => Toggle(panel);
            panel.TextChanged += (s, a) => { button.Text = string.Join("\n", panel.Text.ToCharArray()); button.Height = 20 * Math.Max(1, panel.Text.Length) + 8; };
            Controls.Add(button);
        }

        void Toggle(DockPanel panel)
        {
            if (panel.Visible) { panel.Visible = false; return; }
            if (panel.Parent != Parent) Parent.Controls.Add(panel);
            int w = panel.OriginalSize.Width > 0 ? panel.OriginalSize.Width : panel.Width;
            panel.Bounds = Dock == DockStyle.Right ? new Rectangle(Left - w, Top, w, Height) : new Rectangle(Right, Top, w, Height);
            panel.Visible = true;
            panel.BringToFront();
        }
    }

    public class AutoHideContainerCollection : Collection<AutoHideContainer>
    {
        public void AddRange(AutoHideContainer[] containers) { foreach (var c in containers) Add(c); }
    }

    /// <summary>停靠管理器：只保存设计器给的设置。</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public ContainerControl Form { get; set; }
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
