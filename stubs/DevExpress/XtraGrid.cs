// 替代 DevExpress 控件的自写实现：GridControl（内含 DataGridView）、列、汇总项、视图选项与事件参数。
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Only Xls exists here, while DevExpress's ExportTarget also has other targets such as Xlsx,
    /// Pdf and Html.
    /// </summary>
    public enum ExportTarget { Xls }
}

namespace DevExpress.Data
{
    /// <summary>非绑定列的值类型；Bound 以外的列由 CustomUnboundColumnData 取值。</summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraGrid
{
    /// <summary>表格控件：用一个 DataGridView 按 MainView 的列显示 DataSource 的行，底部是汇总栏。</summary>
    public class GridControl : ContainerControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly InnerGrid Grid;
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        BaseView mainView;
        object dataSource;
        string dataMember = "";
        BindingContext ownContext;

        public GridControl()
        {
            Grid = new InnerGrid(this);
            Footer.Paint += (s, e) => View?.PaintFooter(e.Graphics);
            Controls.Add(Grid);
            Controls.Add(Footer);
            Size = new Size(400, 200);
        }

        internal GridView View => mainView as GridView;

        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource { get => dataSource; set { dataSource = value; View?.Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; View?.Bind(); } }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; View?.Bind(); } }
        }

        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }
        /// <summary>
        /// UseEmbeddedNavigator and the EmbeddedNavigator button settings are only stored: no
        /// navigator is ever shown, unlike DevExpress, which draws one along the grid's bottom edge
        /// when it is enabled.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public GridNavigator EmbeddedNavigator { get; } = new GridNavigator();

        /// <summary>表格处理按键前引发（编辑器与行导航之前）。</summary>
        public event KeyEventHandler ProcessGridKey;

        /// <summary>数据源在本控件绑定上下文中的 CurrencyManager。</summary>
        internal CurrencyManager Manager
            => dataSource == null ? null : (CurrencyManager)(BindingContext ?? (ownContext ?? (ownContext = new BindingContext())))[dataSource, dataMember];

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); View?.Bind(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }

        public void BeginInit() { }
        public void EndInit() => View?.Bind();

        /// <summary>内部表格：把绘制、鼠标与按键交给 MainView。</summary>
        internal class InnerGrid : DataGridView
        {
            readonly GridControl owner;
            public InnerGrid(GridControl owner)
            {
                this.owner = owner;
                Dock = DockStyle.Fill;
                AutoGenerateColumns = false;
                ReadOnly = true;
                EditMode = DataGridViewEditMode.EditProgrammatically;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                AllowUserToOrderColumns = true;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                MultiSelect = false;
                BackgroundColor = SystemColors.Window;
                RowHeadersWidth = 24;
                DataError += (s, e) => { };   // 不弹出 DataGridView 的默认错误框
            }
            GridView V => owner.View;
            protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { V?.FormatCell(e); base.OnCellFormatting(e); }
            protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e) { base.OnRowPostPaint(e); V?.PaintIndicator(e); }
            protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e) { base.OnCellMouseClick(e); V?.CellMouseClick(e, 1); }
            protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e) { base.OnCellMouseDoubleClick(e); V?.CellMouseClick(e, 2); }
            protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); if (e.Button == MouseButtons.Right) V?.ShowMenu(e.Location); }
            protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); V?.CurrentCellChanged(); }
            protected override void OnScroll(ScrollEventArgs e) { V?.CloseEditor(); base.OnScroll(e); owner.Footer.Invalidate(); }
            protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { base.OnColumnWidthChanged(e); V?.ColumnResized(e.Column); owner.Footer.Invalidate(); }
            protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e) { base.OnColumnDisplayIndexChanged(e); V?.ColumnMoved(); }
            protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e) { base.OnColumnHeaderMouseClick(e); if (e.Button == MouseButtons.Left) V?.SortBy(e.ColumnIndex); }
            protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e) { base.OnPreviewKeyDown(e); owner.OnPreviewKeyDown(e); }
            protected override void OnKeyDown(KeyEventArgs e)
            {
                owner.ProcessGridKey?.Invoke(owner, e);
                if (!e.Handled) V?.RaiseKeyDown(e);
                if (!e.Handled) base.OnKeyDown(e);
            }
            protected override void OnKeyPress(KeyPressEventArgs e) { V?.TypeChar(e); if (!e.Handled) base.OnKeyPress(e); }
            protected override bool ProcessDialogKey(Keys keyData) => V?.HandleKey(keyData) == true || base.ProcessDialogKey(keyData);
            protected override bool ProcessDataGridViewKey(KeyEventArgs e) => V?.HandleKey(e.KeyData) == true || base.ProcessDataGridViewKey(e);
        }
    }

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>内嵌导航条（只保存按钮的可见性）。</summary>
    public class GridNavigator
    {
        public GridNavigatorButtons Buttons { get; } = new GridNavigatorButtons();
    }
    public class GridNavigatorButtons
    {
        public GridNavigatorButton Append { get; } = new GridNavigatorButton();
        public GridNavigatorButton CancelEdit { get; } = new GridNavigatorButton();
        public GridNavigatorButton Edit { get; } = new GridNavigatorButton();
        public GridNavigatorButton EndEdit { get; } = new GridNavigatorButton();
        public GridNavigatorButton Remove { get; } = new GridNavigatorButton();
    }
    public class GridNavigatorButton { public bool Visible { get; set; } = true; }

    /// <summary>汇总项：对当前显示的行求和或计数，结果按 DisplayFormat 显示。</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; } = "";
        public object SummaryValue { get; private set; }

        internal void Calc(GridView view, GridColumn owner)
        {
            var col = (FieldName == null ? null : view.Columns[FieldName]) ?? owner;
            int n = view.RowCount;
            // Only Count and Sum are computed; any other SummaryType, such as Average, Min or Max,
            // leaves SummaryValue null and Text empty, whereas DevExpress computes those kinds
            // too.
            if (SummaryType == SummaryItemType.Count) SummaryValue = n;
            else if (SummaryType == SummaryItemType.Sum && col != null)
            {
                decimal sum = 0;
                for (int i = 0; i < n; i++)
                {
                    object v = view.GetRowCellValue(i, col);
                    if (v != null && !(v is DBNull)) sum += Convert.ToDecimal(v);
                }
                SummaryValue = sum;
            }
            else SummaryValue = null;
        }

        internal string Text => SummaryValue == null ? "" : string.Format(string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat, SummaryValue);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    /// <summary>分组汇总项（本实现不分组，只在 UpdateSummary 时对全部显示行计算）。</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add((GridColumnSummaryItem)i); }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>表格列：FieldName 取数，Caption、Visible、VisibleIndex、Width 决定显示。</summary>
    public class GridColumn
    {
        string caption, fieldName;
        int visibleIndex = -1, width = 75;
        internal GridView View;
        internal DataGridViewColumn GridCol;
        internal RepositoryItemTextEdit DefaultEdit;

        public string Name { get; set; }
        public string Caption { get => caption ?? fieldName ?? ""; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName ?? ""; set { fieldName = value; Changed(); } }
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        /// <summary>第一个汇总项（没有则新建一个）。</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem { FieldName = fieldName }); return Summary[0]; }
        }

        public int Width { get => width; set { width = value; Changed(); } }

        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View == null ? 0 : View.Columns.Max(c => c.visibleIndex) + 1) : -1;
                Changed();
            }
        }

        /// <summary>在可见列中的位置；-1 表示隐藏。</summary>
        public int VisibleIndex
        {
            get => !Visible || View == null ? visibleIndex : View.VisibleColumns.IndexOf(this);
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }
        internal int RawIndex { get => visibleIndex; set => visibleIndex = value; }
        internal void RawWidth(int w) => width = w;

        void Changed() => View?.ColumnChanged(this);
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        /// <summary>按 FieldName（其次按 Name）找列。</summary>
        public GridColumn this[string fieldName]
            => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
               ?? ColumnByName(fieldName);

        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddField(fieldName); c.Caption = caption; c.Visible = true; return c; }

        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.ColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.ColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.ColumnsChanged(); }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>视图基类。</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public virtual GridControl GridControl { get; set; }
        public string Name { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>视图的非列过滤条件（DataView.RowFilter 语法）。</summary>
    public class ViewFilter
    {
        readonly GridView view;
        string nonColumnFilter = "";
        internal ViewFilter(GridView view) { this.view = view; }
        public string NonColumnFilter { get => nonColumnFilter; set { nonColumnFilter = value ?? ""; view.ApplyFilter(); } }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>非绑定列取值（IsGetData）或写值。</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool AllowCellMerge { get; set; }
    }
    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>行样式：处理程序设置的 Appearance 颜色与字体应用到该行。</summary>
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, Point point) { HitInfo = hitInfo; Point = point; }
        public GridHitInfo HitInfo { get; }
        /// <summary>鼠标位置（GridControl 客户区坐标）。</summary>
        public Point Point { get; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle, GridColumn column, bool inRow, Point hitPoint) { RowHandle = rowHandle; Column = column; InRow = inRow; HitPoint = hitPoint; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public bool InRow { get; }
        public Point HitPoint { get; }
    }
}

namespace DevExpress.XtraGrid.Rows
{
    /// <summary>只为 DeliveryFrmEx.SetupAndPrinting.cs 的 using DevExpress.XtraGrid.Rows 提供此命名空间。</summary>
    internal static class NamespaceAnchor { }
}
