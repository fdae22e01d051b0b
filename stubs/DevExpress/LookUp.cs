// 替代 DevExpress 控件的自写实现：查找编辑器 LookUpEdit、GridLookUpEdit 及其仓库项与下拉列。
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }

    /// <summary>LookUpEdit 下拉列表中的一列。</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption) { Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>查找编辑器属性：DataSource 的行以 ValueMember 为值、DisplayMember 为显示文本。</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        GridControl popupGrid;

        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        /// <summary>
        /// BestFitMode is only stored, and nothing in this file reads it, so popup column widths
        /// come from each column's Width; in DevExpress it fits the columns to their content.
        /// </summary>
        public BestFitMode BestFitMode { get; set; }

        /// <summary>输入的文字在列表中找不到时引发。</summary>
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal void RaiseProcessNewValue(object editor, ProcessNewValueEventArgs e) => ProcessNewValue?.Invoke(editor, e);

        IList List => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        PropertyDescriptor Prop(IList list, string name) => list == null || name.Length == 0 ? null : ListBindingHelper.GetListItemProperties(list).Find(name, true);
        PropertyDescriptor DisplayProp(IList list) => Prop(list, displayMember) ?? Prop(list, valueMember);

        /// <summary>ValueMember 等于 keyValue 的数据行（通常是 DataRowView），没有则为 null。</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            var list = List;
            var pd = Prop(list, valueMember);
            if (pd == null || keyValue == null || keyValue is DBNull) return null;
            foreach (object row in list) if (Equals(pd.GetValue(row), keyValue)) return row;
            return null;
        }

        /// <summary>显示文本等于 text 的行；没有时取以 text 开头的第一行（同 DevExpress 的自动完成）。</summary>
        internal object FindByDisplayText(string text)
        {
            var list = List;
            var pd = DisplayProp(list);
            if (pd == null) return null;
            var rows = list.Cast<object>().Select(r => new { r, t = Convert.ToString(pd.GetValue(r)) }).ToList();
            return (rows.FirstOrDefault(x => string.Equals(x.t, text, StringComparison.OrdinalIgnoreCase))
                    ?? (text.Length == 0 ? null : rows.FirstOrDefault(x => x.t.StartsWith(text, StringComparison.OrdinalIgnoreCase))))?.r;
        }

        internal object ValueOf(object row) => Prop(List, valueMember)?.GetValue(row);

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            var row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? "" : Convert.ToString(DisplayProp(List).GetValue(row));
        }

        /// <summary>按输入文字过滤下拉列表的条件（显示列包含该文字）。</summary>
        internal string SearchFilter(string text)
        {
            if (text.Length == 0 || displayMember.Length == 0) return null;
            string t = string.Concat(text.Select(ch => ch == '\'' ? "''" : "*%[]".IndexOf(ch) >= 0 ? "[" + ch + "]" : ch.ToString()));
            return "CONVERT([" + displayMember + "], 'System.String') LIKE '%" + t + "%'";
        }

        /// <summary>下拉列表显示的视图（子类给出）。</summary>
        internal virtual GridView GetPopupView() => null;

        internal GridControl PopupGrid => popupGrid ?? (popupGrid = new GridControl { BindingContext = new BindingContext() });

        /// <summary>下拉列表的数据：数据源的一份独立 DataView，过滤它不影响数据源本身。</summary>
        internal object PopupList()
        {
            object list = List;
            if (list is BindingSource bs) list = bs.List;
            return list is DataView dv ? new DataView(dv.Table, dv.RowFilter, dv.Sort, DataViewRowState.CurrentRows) : list;
        }

        protected internal override BaseEdit CreateEditorInstance() => new LookUpEdit();
    }

    /// <summary>LookUpEdit 的属性：下拉列表按 Columns 显示。</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        GridView view;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        /// <summary>
        /// ShowDropDown is only stored, and nothing in this file reads it; in DevExpress it decides
        /// whether a single or a double click on the text box opens the list.
        /// </summary>
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;

        internal override GridView GetPopupView()
        {
            if (view == null) view = new GridView();
            view.BeginInit();
            view.Columns.Clear();
            int i = 0;
            // With an empty Columns collection this stub shows only the DisplayMember column,
            // whereas DevExpress creates a column for every field of the data source. The
            // Alignment of a LookUpColumnInfo is also not passed on to the grid column here.
            foreach (var c in Columns.Count > 0 ? Columns.Where(x => x.Visible) : new[] { new LookUpColumnInfo(DisplayMember) })
            {
                var gc = new GridColumn { FieldName = c.FieldName, Caption = c.Caption, Width = c.Width, VisibleIndex = i++ };
                gc.DisplayFormat.FormatType = c.FormatType;
                gc.DisplayFormat.FormatString = c.FormatString;
                view.Columns.Add(gc);
            }
            view.EndInit();
            return view;
        }
    }

    /// <summary>GridLookUpEdit 的属性：下拉列表按 View 的列显示。</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        GridView view;
        public GridView View { get => view ?? (view = new GridView()); set => view = value; }

        internal override GridView GetPopupView()
        {
            // An empty View gets only the DisplayMember column here, whereas DevExpress fills it
            // with one column per field of the data source.
            if (View.Columns.Count == 0 && DisplayMember.Length > 0) View.Columns.AddVisible(DisplayMember, DisplayMember);
            return View;
        }

        protected internal override BaseEdit CreateEditorInstance() => new GridLookUpEdit();
    }

    /// <summary>
    /// The search variant adds nothing to RepositoryItemGridLookUpEdit. It has no find panel and
    /// still creates a GridLookUpEdit, unlike DevExpress, whose SearchLookUpEdit shows a search box
    /// in its popup.
    /// </summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit { }
}

namespace DevExpress.XtraEditors
{
    /// <summary>查找编辑器：EditValue 为 ValueMember 的值，文本框显示 DisplayMember；输入文字过滤下拉列表，
    /// 找不到时引发 ProcessNewValue。</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        bool updating, dirty;
        GridView popupView;

        public LookUpEditBase() { MaskBox.MouseDoubleClick += (s, e) => OnDoubleClick(e); }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        public event ProcessNewValueEventHandler ProcessNewValue;

        /// <summary>用户正在输入的查找文字。</summary>
        public string AutoSearchText { get; private set; } = "";

        /// <summary>当前值对应的数据行。</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);

        internal bool ShowHeader => !(Properties is RepositoryItemLookUpEdit l) || l.ShowHeader;

        protected override void UpdateDisplayText()
        {
            updating = true;
            try { MaskBox.Text = Properties.GetDisplayText(EditValue); }
            finally { updating = false; }
            dirty = false;
            AutoSearchText = "";
        }

        /// <summary>输入文字：不改 EditValue，只记下查找文字、引发 EditValueChanging 并过滤下拉列表。</summary>
        protected override void OnTextBoxTextChanged()
        {
            OnTextChanged(EventArgs.Empty);
            if (updating) return;
            dirty = true;
            AutoSearchText = MaskBox.Text;
            OnEditValueChanging(new ChangingEventArgs(EditValue, AutoSearchText));
            if (Properties.ImmediatePopup && !IsPopupOpen && MaskBox.Focused) ShowPopup();
            else if (IsPopupOpen) { popupView.SetExtraFilter(Properties.SearchFilter(AutoSearchText)); popupView.FocusedRowHandle = 0; }
        }

        protected override bool KeepPopupControl => true;   // 下拉表格由仓库项保存、重复使用

        public override void ShowPopup()
        {
            base.ShowPopup();
            // Mono 的 ToolStripControlHost 在终结器里也释放所承载的控件；下拉表格要重复使用，不能让终结器释放它
            if (Properties.PopupGrid.Parent is ToolStrip ts) foreach (var h in ts.Items.OfType<ToolStripControlHost>()) GC.SuppressFinalize(h);
        }

        protected override Control GetPopupControl()
        {
            var p = Properties;
            var g = p.PopupGrid;
            popupView = p.GetPopupView();
            popupView.PopupOwner = this;
            popupView.SetExtraFilter(dirty ? p.SearchFilter(AutoSearchText) : null);
            g.MainView = popupView;
            g.DataSource = p.PopupList();
            for (int i = 0; i < popupView.RowCount; i++)
                if (EditValue != null && Equals(p.ValueOf(popupView.GetRow(i)), EditValue)) { popupView.FocusedRowHandle = i; break; }
            int w = popupView.VisibleColumns.Sum(c => c.Width) + SystemInformation.VerticalScrollBarWidth + 4;
            g.Size = new Size(Math.Max(Width, w), 26 + 22 * Math.Max(3, Math.Min(10, popupView.RowCount)));
            return g;
        }

        /// <summary>选定下拉列表中的一行并关闭下拉。</summary>
        internal void PickRow(int rowHandle)
        {
            object row = popupView?.GetRow(rowHandle);
            if (row == null) DoValidate();   // 列表为空：按输入的文字处理（可能引发 ProcessNewValue）
            else SetValue(Properties.ValueOf(row));
            ClosePopup(PopupCloseMode.Normal);
            MaskBox.Focus();
        }

        /// <summary>下拉列表有焦点时键入的字符（null 为退格）转入文本框。</summary>
        internal void TypeInto(string s)
        {
            string t = MaskBox.Text;
            MaskBox.Text = s == null ? (t.Length > 0 ? t.Substring(0, t.Length - 1) : t) : t + s;
            MaskBox.SelectionStart = MaskBox.Text.Length;
        }

        void SetValue(object value)
        {
            dirty = false;
            if (Equals(EditValue, value)) UpdateDisplayText(); else EditValue = value;
        }

        /// <summary>提交输入的文字：按显示文本找行；找不到时引发 ProcessNewValue，处理后再找一次。</summary>
        public override bool DoValidate()
        {
            if (!dirty) return true;
            var p = Properties;
            string text = MaskBox.Text;
            object row = p.FindByDisplayText(text);
            if (row == null)
            {
                var e = new ProcessNewValueEventArgs(text);
                ProcessNewValue?.Invoke(this, e);
                p.RaiseProcessNewValue(this, e);
                if (!dirty) return true;   // 处理程序已设置了 EditValue
                if (e.Handled) row = p.FindByDisplayText(Convert.ToString(e.DisplayValue));
                else if (text.Length == 0) { SetValue(null); return true; }
            }
            if (row != null) SetValue(p.ValueOf(row)); else UpdateDisplayText();
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen && popupView != null && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter))
            {
                if (e.KeyCode == Keys.Enter) PickRow(popupView.FocusedRowHandle);
                else popupView.FocusedRowHandle += e.KeyCode == Keys.Up ? -1 : 1;
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>下拉列表按 Properties.Columns 显示的查找编辑器。</summary>
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    /// <summary>下拉列表是一个 GridView（Properties.View）的查找编辑器。</summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }
}
