// 替代 DevExpress 控件的自写实现：公共基础（外观、格式、过滤条件、编辑器与仓库项基类）。
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }

    /// <summary>显示格式：FormatString 可为 "N2" 或 "{0:N2}" 两种写法。</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        /// <summary>按格式把值变成显示文本；null/DBNull 为空串。</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            if (FormatString.Contains("{0")) return string.Format(FormatString, value);
            if (value is IFormattable f) return f.ToString(FormatString, CultureInfo.CurrentCulture);
            if (value is string s && FormatType == FormatType.Numeric && decimal.TryParse(s, out decimal d)) return d.ToString(FormatString);
            return Convert.ToString(value);
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        /// <summary>
        /// These Use flags are stored only: AppearanceHelper applies any font or colour that is
        /// set, whatever the flags say. In DevExpress, setting a value turns its Use flag on, and
        /// an appearance value whose flag is off is not applied.
        /// </summary>
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>外观：只保存所给的值（字体与前景色由使用者自行应用）。</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }
    public enum GroupOperatorType { And, Or }

    /// <summary>过滤条件；ToString 给出 DataView.RowFilter 可用的表达式。</summary>
    public abstract class CriteriaOperator { }

    public class BinaryOperator : CriteriaOperator
    {
        readonly string property; readonly object value; readonly BinaryOperatorType type;
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) { property = propertyName; this.value = value; this.type = type; }

        public override string ToString()
        {
            string op = type == BinaryOperatorType.Like ? "LIKE" : new[] { "=", "<>", ">", "<", "<=", ">=" }[(int)type];
            string v = value is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(value, CultureInfo.InvariantCulture);
            return "[" + property.Replace("]", "\\]") + "] " + op + " " + v;
        }
    }

    public class GroupOperator : CriteriaOperator
    {
        readonly GroupOperatorType type; readonly CriteriaOperator[] operands;
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { this.type = type; this.operands = operands; }
        public override string ToString() => string.Join(type == GroupOperatorType.Or ? " OR " : " AND ", operands.Where(o => o != null).Select(o => "(" + o + ")"));
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        /// <summary>
        /// EditMask is stored and never read, and MaskType has an effect only as the Numeric key
        /// filter in TextEdit; DevExpress applies the mask pattern while the user types.
        /// </summary>
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Plus, Minus, Delete, OK, Close, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>编辑器右侧的按钮。</summary>
    public class EditorButton
    {
        internal EditorButtonCollection Collection;
        bool enabled = true;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        /// <summary>
        /// Setting Visible, Caption or Kind raises no Changed, so an open editor keeps its old
        /// buttons until another change rebuilds them. DevExpress redraws its buttons as soon as
        /// these properties change.
        /// </summary>
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Collection?.OnChanged(); } }
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>用户输入了列表里没有的值。</summary>
    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>编辑器属性（仓库项）：既作独立编辑器的 Properties，也作表格列的 ColumnEdit。</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public string Name { get; set; }
        /// <summary>
        /// AutoHeight is stored only, and no editor here sizes itself by it. DevExpress fits the
        /// editor's height to its content when it is true.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e) => EditValueChanging?.Invoke(editor, e);
        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);
        /// <summary>用本仓库项的编辑器被双击。</summary>
        public event EventHandler DoubleClick;
        internal void RaiseDoubleClick(object editor, EventArgs e) => DoubleClick?.Invoke(editor, e);

        /// <summary>值的显示文本（表格单元格与编辑器共用）。</summary>
        public virtual string GetDisplayText(object editValue) => editValue == null || editValue is DBNull ? "" : Convert.ToString(editValue);

        /// <summary>子类给出对应的编辑器类型。</summary>
        protected internal virtual BaseEdit CreateEditorInstance() => new BaseEdit();

        /// <summary>建一个使用本仓库项的编辑器（表格单元格编辑时用）。</summary>
        public BaseEdit CreateEditor() { var e = CreateEditorInstance(); e.SetProperties(this); return e; }

        /// <summary>
        /// BeginInit does nothing, so property setters such as ReadOnly still raise Changed between
        /// the two calls. DevExpress holds those updates back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => OnChanged();
    }

    /// <summary>文本编辑器属性。</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        TextEditStyles textEditStyle;
        public RepositoryItemTextEdit() { Buttons.Changed += (s, e) => OnChanged(); }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public string NullText { get; set; } = "";
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, ButtonPressedEventArgs e) => ButtonClick?.Invoke(editor, e);

        public override string GetDisplayText(object editValue)
            => editValue == null || editValue is DBNull ? NullText : DisplayFormat.GetDisplayText(editValue);
        protected internal override BaseEdit CreateEditorInstance() => new TextEdit();
    }

    /// <summary>带下拉窗口的编辑器属性。</summary>
    public class RepositoryItemPopupBase : RepositoryItemTextEdit
    {
        public bool ImmediatePopup { get; set; }
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        internal void RaisePopup(object editor) => Popup?.Invoke(editor, EventArgs.Empty);
        internal void RaiseClosed(object editor, ClosedEventArgs e) => Closed?.Invoke(editor, e);
        protected internal override BaseEdit CreateEditorInstance() => new PopupBaseEdit();
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }

    /// <summary>编辑器基类：EditValue 是值，Properties 是其仓库项。</summary>
    public class BaseEdit : Control
    {
        RepositoryItem properties;
        object editValue;

        public BaseEdit() { TabStop = false; SetProperties(CreateRepositoryItem()); }   // Tab 键落到内部的控件上
        protected override void Dispose(bool disposing) { if (disposing) properties.Changed -= PropertiesChanged; base.Dispose(disposing); }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        internal void SetProperties(RepositoryItem item)
        {
            if (properties != null) properties.Changed -= PropertiesChanged;
            properties = item;
            item.Changed += PropertiesChanged;
            OnPropertiesChanged();
        }
        void PropertiesChanged(object sender, EventArgs e) => OnPropertiesChanged();
        protected virtual void OnPropertiesChanged() { }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RepositoryItem Properties => properties;

        /// <summary>菜单管理器（只保存）。</summary>
        public object MenuManager { get; set; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                OnEditValueChanging(e);
                if (e.Cancel) { UpdateDisplayText(); return; }
                editValue = e.NewValue;
                UpdateDisplayText();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        protected virtual void OnEditValueChanging(ChangingEventArgs e) { EditValueChanging?.Invoke(this, e); properties.RaiseEditValueChanging(this, e); }
        protected virtual void OnEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, e); properties.RaiseEditValueChanged(this); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }

        /// <summary>把 EditValue 显示出来。</summary>
        protected virtual void UpdateDisplayText() { }

        /// <summary>提交正在输入的内容。</summary>
        public virtual bool DoValidate() => true;
        public virtual void SelectAll() { }
    }

    /// <summary>文本编辑器：内含一个 TextBox，右侧显示 Properties.Buttons。</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill };
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        bool fromText;

        public TextEdit()
        {
            Controls.Add(textBox);
            Controls.Add(buttonPanel);
            Size = new Size(100, textBox.PreferredHeight);
            textBox.TextChanged += (s, e) => OnTextBoxTextChanged();
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyPress += (s, e) =>
            {
                OnKeyPress(e);
                if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-') e.Handled = true;   // 数值掩码只收数字
            };
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.Click += (s, e) => OnClick(e);
            textBox.MouseDown += (s, e) => OnMouseDown(e);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>内部的文本框。</summary>
        protected internal TextBox MaskBox => textBox;

        public override string Text { get => textBox.Text; set => textBox.Text = value; }
        public int SelectionStart { get => textBox.SelectionStart; set => textBox.SelectionStart = value; }
        public int SelectionLength { get => textBox.SelectionLength; set => textBox.SelectionLength = value; }
        public override void SelectAll() => textBox.SelectAll();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); textBox.Focus(); }

        /// <summary>用户输入：默认把文本（数值掩码时为数值）作为 EditValue。</summary>
        protected virtual void OnTextBoxTextChanged()
        {
            OnTextChanged(EventArgs.Empty);
            if (fromText) return;
            fromText = true;
            try
            {
                string t = textBox.Text;
                if (Properties.Mask.MaskType == MaskType.Numeric) EditValue = decimal.TryParse(t, out decimal d) ? (object)d : (t.Length == 0 ? null : EditValue);
                else EditValue = t;
            }
            finally { fromText = false; }
        }

        protected override void UpdateDisplayText()
        {
            if (fromText) return;
            fromText = true;
            try { textBox.Text = textBox.Focused && !(EditValue is DBNull) && EditValue != null ? Properties.EditFormat.GetDisplayText(EditValue) : Properties.GetDisplayText(EditValue); }
            finally { fromText = false; }
        }

        protected override void OnPropertiesChanged()
        {
            if (buttonPanel == null) return;   // 基类构造时尚未建好
            var p = Properties;
            textBox.ReadOnly = p.ReadOnly || p.TextEditStyle == TextEditStyles.DisableTextEditor;
            textBox.Visible = p.TextEditStyle != TextEditStyles.HideTextEditor;
            while (buttonPanel.Controls.Count > 0) buttonPanel.Controls[0].Dispose();
            int w = 0;
            foreach (var b in p.Buttons.Where(x => x.Visible).Reverse())
            {
                var btn = new Button { Dock = DockStyle.Right, Width = 18, Text = ButtonText(b), Enabled = b.Enabled && !p.ReadOnly, TabStop = false, Tag = b };
                if (btn.Text.Length == 0)   // 下拉箭头画出来
                    btn.Paint += (s, e) => { var r = ((Control)s).ClientRectangle; int x = r.Width / 2 - 3, y = r.Height / 2 - 1; e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) }); };
                btn.Click += (s, e) => OnButtonPressed((EditorButton)((Button)s).Tag);
                buttonPanel.Controls.Add(btn);
                w += btn.Width;
            }
            buttonPanel.Width = w;
            buttonPanel.Dock = p.TextEditStyle == TextEditStyles.HideTextEditor ? DockStyle.Fill : DockStyle.Right;
            UpdateDisplayText();
        }

        static string ButtonText(EditorButton b)
        {
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            switch (b.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: return "×";
                case ButtonPredefines.OK: return "√";
                default: return "…";
            }
        }

        /// <summary>按下右侧按钮：引发 ButtonClick。</summary>
        protected virtual void OnButtonPressed(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
        public event ButtonPressedEventHandler ButtonClick;
    }

    /// <summary>带下拉窗口的编辑器：Combo 按钮或 ShowPopup 打开 GetPopupControl 给出的控件。</summary>
    public class PopupBaseEdit : TextEdit, IMessageFilter
    {
        static readonly System.Reflection.PropertyInfo keyboardActive = typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        ToolStripDropDown dropDown;
        PopupCloseMode closeMode;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        /// <summary>下拉窗口里显示的控件；子类给出。关闭后将其释放，除非 KeepPopupControl。</summary>
        protected virtual Control GetPopupControl() => null;
        protected virtual bool KeepPopupControl => false;
        protected override void Dispose(bool disposing) { if (disposing) dropDown?.Dispose(); base.Dispose(disposing); }
        public bool IsPopupOpen => dropDown != null && dropDown.Visible;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly) return;
            var c = GetPopupControl();
            if (c == null) return;
            closeMode = PopupCloseMode.Cancel;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { AutoSize = true, Padding = Padding.Empty };
                dropDown.Closed += (s, e) =>
                {
                    keyboardActive?.SetValue(dropDown, false);   // Mono 不为无主的下拉窗口释放键盘捕获，按键会一直送往它（释放后即出错）
                    Application.RemoveMessageFilter(this);
                    if (FindForm() is Form f) f.BeginInvoke(new Action(() => { Control a = f; while (a is ContainerControl cc && cc.ActiveControl != null) a = cc.ActiveControl; a.Focus(); }));   // 关闭后焦点重新落到窗体当前的控件上
                    foreach (ToolStripControlHost h in dropDown.Items) { var c = h.Control; GC.SuppressFinalize(h); c.Parent = null; if (!KeepPopupControl) BeginInvoke((Action)c.Dispose); }   // 调用者的控件还给调用者
                    dropDown.Items.Clear();
                    OnPopupClosed(closeMode);
                };
            }
            var host = new ToolStripControlHost(c) { AutoSize = false, Size = new Size(Math.Max(Width, c.Width), c.Height), Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Show(this, new Point(0, Height));
            host.Size = new Size(Math.Max(Width, c.Width), c.Height);   // 控件取了下拉窗口的字体后大小会变（如月历）
            keyboardActive?.SetValue(dropDown, false);   // 按键交给下拉窗口里有焦点的控件
            Application.AddMessageFilter(this);   // 没有键盘捕获时 Mono 不再为外面的点击关闭下拉窗口，由此处关闭
            c.Focus();
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this);
        }

        /// <summary>下拉窗口打开时：在它和编辑器以外按下鼠标，或按 Esc，不选取而关闭。</summary>
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            bool esc = m.Msg == 0x100 && (Keys)(int)m.WParam == Keys.Escape;   // WM_KEYDOWN
            bool press = m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0x207;   // WM_LBUTTONDOWN、WM_RBUTTONDOWN、WM_MBUTTONDOWN
            if (!IsPopupOpen || !esc && !press) return false;
            if (!esc) for (var c = Control.FromChildHandle(m.HWnd); c != null; c = c.Parent) if (c == dropDown || c == this) return false;
            ClosePopup(PopupCloseMode.Cancel);
            return esc;
        }

        public void ClosePopup() => ClosePopup(PopupCloseMode.Normal);
        protected void ClosePopup(PopupCloseMode mode)
        {
            if (!IsPopupOpen) return;
            closeMode = mode;
            dropDown.Close();
        }

        protected virtual void OnPopupClosed(PopupCloseMode mode)
        {
            var e = new ClosedEventArgs(mode);
            Closed?.Invoke(this, e);
            Properties.RaiseClosed(this, e);
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(PopupCloseMode.Cancel); else ShowPopup(); }
            base.OnButtonPressed(button);
        }

        protected override void OnClick(EventArgs e)
        {
            if (Properties.TextEditStyle != TextEditStyles.Standard) ShowPopup();
            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter) DoValidate();   // 回车提交输入的文字
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!IsPopupOpen) DoValidate();
            base.OnLeave(e);
        }

        protected override void OnTextBoxTextChanged()
        {
            base.OnTextBoxTextChanged();
            if (Properties.ImmediatePopup && MaskBox.Focused && !IsPopupOpen) ShowPopup();
        }
    }
}
