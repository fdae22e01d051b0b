// 替代 DevExpress 控件的自写实现：窗体、标签、按钮、面板、分隔条与各编辑器。
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>窗体。</summary>
    public class XtraForm : Form { }

    /// <summary>消息框：即 MessageBox.Show。</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    /// <summary>把 AppearanceObject 里设过的字体、颜色、图像用到控件上。</summary>
    static class AppearanceHelper
    {
        internal static void Apply(AppearanceObject a, Control c)
        {
            if (a.Font != null) c.Font = a.Font;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) c.BackColor = a.BackColor;
        }

        internal static ContentAlignment Align(TextOptions o, ContentAlignment dflt)
        {
            if (o.HAlignment == HorzAlignment.Default && o.VAlignment == VertAlignment.Default) return dflt;
            int h = o.HAlignment == HorzAlignment.Center ? 1 : o.HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = o.VAlignment == VertAlignment.Center || o.VAlignment == VertAlignment.Default ? 4 : o.VAlignment == VertAlignment.Bottom ? 8 : 0;
            return (ContentAlignment)((1 << h) << v);
        }
    }

    /// <summary>标签：一个 Label，Appearance 在建立时应用。</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
        public Color LineColor { get; set; }
        /// <summary>
        /// LineColor and LineVisible are stored only, and no line is ever drawn. DevExpress draws a
        /// line beside the label text when LineVisible is true.
        /// </summary>
        public bool LineVisible { get; set; }

        protected override void OnCreateControl()
        {
            AppearanceHelper.Apply(Appearance, this);
            TextAlign = AppearanceHelper.Align(Appearance.TextOptions, TextAlign);
            var img = ImageCollection.GetImage(Appearance.ImageList, Appearance.ImageIndex);
            if (img != null) { Image = img; ImageAlign = Appearance.ImageAlign; }
            base.OnCreateControl();
        }
    }

    /// <summary>按钮：一个 Button。</summary>
    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ButtonStyle is stored only, and the border stays that of a plain Windows Forms Button.
        /// DevExpress draws the button border according to this value.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        protected override void OnCreateControl() { AppearanceHelper.Apply(Appearance, this); base.OnCreateControl(); }
    }

    /// <summary>下拉按钮：ShowDropDown 在按钮下方弹出 DropDownControl（PopupMenu）。</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public void ShowDropDown() => (DropDownControl as XtraBars.PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - 12, y = Height / 2 - 2;
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
        }
    }

    /// <summary>面板：一个 Panel。</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public bool FireScrollEventOnMouseWheel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>弹出容器：平时隐藏，由 PopupContainerEdit 弹出显示。</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
    }

    public class SplitGroupPanel : PanelControl { }

    /// <summary>分隔条：一个 Splitter。</summary>
    public class SplitterControl : Splitter { }

    /// <summary>分割容器：Panel1 在左（Horizontal）或上，中间一条 Splitter，Panel2 填满其余。</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();
        bool horizontal = true;
        int position = 100;

        public SplitContainerControl()
        {
            Panel2.Dock = DockStyle.Fill;
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            splitter.SplitterMoved += (s, e) => position = horizontal ? Panel1.Width : Panel1.Height;
            Arrange();
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal { get => horizontal; set { horizontal = value; Arrange(); } }
        public int SplitterPosition { get => position; set { position = value; Arrange(); } }

        void Arrange()
        {
            Panel1.Dock = splitter.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
            if (horizontal) Panel1.Width = position; else Panel1.Height = position;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>复选编辑器：内含一个 CheckBox，EditValue 为 bool。</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };
        public CheckEdit()
        {
            Controls.Add(box);
            Size = new Size(75, 19);
            EditValue = false;
            box.CheckedChanged += (s, e) => { EditValue = box.Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public override string Text { get => box.Text; set => box.Text = value; }
        public bool Checked { get => box.Checked; set => box.Checked = value; }
        public event EventHandler CheckedChanged;
        protected override void UpdateDisplayText() => box.Checked = EditValue is bool b ? b : (EditValue != null && !(EditValue is DBNull) && Convert.ToBoolean(EditValue));
        protected override void OnPropertiesChanged() { if (box != null) box.AutoCheck = !Properties.ReadOnly; }
    }

    /// <summary>下拉列表编辑器：弹出 Properties.Items 的列表，选中项即 EditValue。</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public int SelectedIndex
        {
            get => EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        public object SelectedItem { get => SelectedIndex < 0 ? null : EditValue; set => EditValue = value; }
        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override Control GetPopupControl()
        {
            var list = new ListBox { IntegralHeight = false, Width = Width };
            foreach (var item in Properties.Items) list.Items.Add(item);
            list.Height = Math.Min(Math.Max(Properties.Items.Count, 1), 12) * (TextRenderer.MeasureText("按", list.Font).Height + 4) + 4;
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (s, e) => Pick(list);
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(list); };
            return list;
        }

        void Pick(ListBox list)
        {
            if (list.SelectedIndex >= 0) SelectedIndex = list.SelectedIndex;
            ClosePopup();
        }
    }

    /// <summary>日期编辑器：弹出月历，EditValue 为 DateTime。</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void OnTextBoxTextChanged() => OnTextChanged(EventArgs.Empty);   // 输入完（回车或离开）才取值

        public override bool DoValidate()
        {
            if (DateTime.TryParse(MaskBox.Text, out DateTime d)) EditValue = d;
            MaskBox.Text = Properties.GetDisplayText(EditValue);
            return true;
        }

        protected override Control GetPopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date; ClosePopup(); };
            return cal;
        }
    }

    /// <summary>弹出容器编辑器：弹出 Properties.PopupControl；显示文本可由 QueryDisplayText 给出。</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        protected override bool KeepPopupControl => true;

        Control home;
        protected override Control GetPopupControl()
        {
            var c = Properties.PopupControl;
            if (c != null) { home = c.Parent; home?.Controls.Remove(c); c.Location = Point.Empty; c.Visible = true; }
            return c;
        }

        protected override void OnPopupClosed(PopupCloseMode mode)
        {
            var c = Properties.PopupControl;
            if (c != null && home != null) { c.Visible = false; home.Controls.Add(c); }   // 放回原处，随窗体释放
            base.OnPopupClosed(mode);
        }

        protected override void OnTextBoxTextChanged() => OnTextChanged(EventArgs.Empty);   // 只能从弹出窗口选值
        public override void Refresh() { UpdateDisplayText(); base.Refresh(); }   // 重新取显示文本（数据晚于值到达时）

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !Properties.ReadOnly) { EditValue = null; e.Handled = true; }   // 清空所选的值
            base.OnKeyDown(e);
        }

        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); MaskBox.ReadOnly = true; }

        protected override void UpdateDisplayText()
        {
            var e = new QueryDisplayTextEventArgs(EditValue, Properties.GetDisplayText(EditValue));
            QueryDisplayText?.Invoke(this, e);
            MaskBox.Text = e.DisplayText;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>
        /// Caption is stored only: CheckEdit shows its own Text, not this value. In DevExpress,
        /// Properties.Caption is the text shown beside the check box.
        /// </summary>
        public string Caption { get; set; } = "";
        public override string GetDisplayText(object editValue) => "";
        protected internal override BaseEdit CreateEditorInstance() => new CheckEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        protected internal override BaseEdit CreateEditorInstance() => new ComboBoxEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemTextEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; }
        /// <summary>
        /// VistaTimeProperties is stored only, and DateEdit's popup is a MonthCalendar with no time
        /// part. DevExpress uses these settings for the time editor in its Vista-style calendar.
        /// </summary>
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        protected internal override BaseEdit CreateEditorInstance() => new DateEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Only the numeric key filter is set here. The editor stays a plain TextEdit with no spin
        /// buttons, unlike the DevExpress SpinEdit, whose up and down buttons step the value.
        /// </summary>
        public RepositoryItemSpinEdit() { Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        protected internal override BaseEdit CreateEditorInstance() => new PopupContainerEdit();
    }

    /// <summary>
    /// This item has no Items, and its editor is the base BaseEdit, which draws nothing. The
    /// DevExpress RepositoryItemRadioGroup holds the choices and creates a RadioGroup editor.
    /// </summary>
    public class RepositoryItemRadioGroup : RepositoryItem { }
}
