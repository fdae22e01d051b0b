// 替代 DevExpress 控件的自写实现：GridView（行与列、单元格编辑、汇总、过滤、布局保存与导出）与 BandedGridView。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>表格视图：行句柄即当前列表中的位置，焦点行与数据源的 CurrencyManager 同步。</summary>
    public class GridView : BaseView
    {
        string extraFilter;   // DeliveryFrmEx 通过反射写入，再调用 ApplyColumnsFilterEx
        string applied;       // 本视图上次写到列表上的过滤条件；数据源自己的 Filter 不归视图管
        GridControl grid;
        CurrencyManager cm;
        PropertyDescriptorCollection props;
        int initCount, lastRow = GridControl.InvalidRowHandle;
        GridColumn focusedColumn, editColumn;
        BaseEdit activeEditor;
        object editRow;
        bool syncing, closing, summaryPending;
        readonly List<int> selected = new List<int>();
        /// <summary>作为查找编辑器的下拉列表时：不编辑，点击或回车选定行。</summary>
        internal LookUpEditBase PopupOwner;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }
        /// <summary>
        /// This stub has no grouping, so these items are never shown in group rows as DevExpress
        /// shows them. UpdateSummary only calls each item's Calc with a null column.
        /// </summary>
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FixedLineWidth { get; set; }
        /// <summary>
        /// Images, PreviewFieldName, FixedLineWidth and FocusRectStyle are only stored in this stub
        /// and nothing here reads them. In DevExpress, PreviewFieldName supplies preview text shown
        /// under each row when preview is enabled.
        /// </summary>
        public object Images { get; set; }
        public string PreviewFieldName { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event EventHandler DoubleClick;
        public event RowStyleEventHandler RowStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event KeyEventHandler KeyDown;

        public override GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && value.MainView == this) Bind(); }
        }

        public override void BeginInit() => initCount++;
        public override void EndInit() { if (--initCount <= 0) { initCount = 0; Bind(); } }

        bool IsMain => grid != null && grid.MainView == this && initCount == 0;
        IList List => cm?.List;

        #region 数据绑定
        /// <summary>（重新）连接数据源：建列、挂接 CurrencyManager、应用过滤、计算汇总。</summary>
        internal void Bind()
        {
            if (!IsMain) return;
            var m = grid.Manager;
            if (m != cm)
            {
                if (cm != null) { cm.PositionChanged -= OnPosition; cm.ListChanged -= OnListChanged; }
                cm = m;
                applied = null;
                if (cm != null) { cm.PositionChanged += OnPosition; cm.ListChanged += OnListChanged; }
            }
            props = null;
            var g = grid.Grid;
            g.DataSource = null;
            BuildColumns();
            g.DataMember = grid.DataMember;
            g.DataSource = grid.DataSource;
            g.MultiSelect = OptionsSelection.MultiSelect;
            if (CustomDrawRowIndicator != null)
            {
                var info = new IndicatorObjectInfoArgs { IsTopMost = true };
                CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(GridControl.InvalidRowHandle, info));
                g.TopLeftHeaderCell.Value = info.DisplayText;
                g.RowHeadersWidth = 50;
            }
            ApplyFilter();
            UpdateSummary();
            CheckFocusedRow();
        }

        void OnPosition(object sender, EventArgs e) => CheckFocusedRow();

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType >= ListChangedType.PropertyDescriptorAdded) props = null;
            if (!IsMain || !grid.IsHandleCreated) UpdateSummary();
            else if (!summaryPending) { summaryPending = true; grid.BeginInvoke(new Action(() => { SyncRows(); UpdateSummary(); })); }   // 逐行装入时合并成一次计算
            CheckFocusedRow();
        }

        /// <summary>Mono 的 DataView 提交新行时再报一次 ItemAdded，DataGridView 因此多出空行：行数与列表不符时重新绑定。</summary>
        void SyncRows()
        {
            var g = grid.Grid;
            if (!IsMain || g.Rows.Count == RowCount) return;
            g.DataSource = null;
            g.DataSource = grid.DataSource;
            MoveCurrentCell();
        }

        void CheckFocusedRow()
        {
            int h = FocusedRowHandle;
            if (h == lastRow) return;
            int prev = lastRow;
            lastRow = h;
            CloseEditor();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        PropertyDescriptor Prop(string name)
        {
            if (cm == null || string.IsNullOrEmpty(name)) return null;
            if (props == null) props = cm.GetItemProperties();
            return props.Find(name, true);
        }
        #endregion

        #region 列
        internal void ColumnsChanged() { if (IsMain) BuildColumns(); }

        void BuildColumns()
        {
            var g = grid.Grid;
            CloseEditor();
            syncing = true;
            g.Columns.Clear();
            foreach (var c in Columns)
            {
                c.GridCol = new DataGridViewTextBoxColumn { Tag = c, SortMode = DataGridViewColumnSortMode.Programmatic };
                g.Columns.Add(c.GridCol);
                SyncColumn(c);
            }
            syncing = false;
            Arrange();
            g.ColumnHeadersVisible = PopupOwner == null || PopupOwner.ShowHeader;
            g.RowHeadersVisible = PopupOwner == null;
        }

        void SyncColumn(GridColumn c)
        {
            var d = c.GridCol;
            d.HeaderText = c.Caption;
            d.Width = Math.Max(c.Width, d.MinimumWidth);
            d.Visible = c.Visible;
        }

        static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        /// <summary>按 VisibleIndex 排列显示顺序：依次把各列移到最后。Mono 的 DisplayIndex 只改本列再排序（同值的先后不定），
        /// 所以给比所有列都大的 Count；.NET 只接受到 Count-1（其余列前移）。</summary>
        void Arrange()
        {
            syncing = true;
            int last = grid.Grid.Columns.Count - (mono ? 0 : 1);
            foreach (var c in VisibleColumns.Concat(Columns.Where(x => !x.Visible)))
                if (c.GridCol?.DataGridView != null) c.GridCol.DisplayIndex = last;
            syncing = false;
        }

        internal void ColumnChanged(GridColumn c)
        {
            if (!IsMain || syncing || c.GridCol?.DataGridView == null) return;
            if (!c.Visible && activeEditor != null && c == editColumn) CloseEditor();
            syncing = true;
            SyncColumn(c);
            syncing = false;
            Arrange();
            grid.Footer.Invalidate();
        }

        internal void ColumnResized(DataGridViewColumn d) { if (!syncing && d.Tag is GridColumn c) c.RawWidth(d.Width); }

        internal void ColumnMoved()
        {
            if (syncing) return;
            int i = 0;
            foreach (var d in grid.Grid.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex))
                ((GridColumn)d.Tag).RawIndex = i++;
        }

        /// <summary>可见列，按显示顺序。</summary>
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.RawIndex).ToList();
        public GridColumn GetVisibleColumn(int visibleIndex) { var v = VisibleColumns; return visibleIndex >= 0 && visibleIndex < v.Count ? v[visibleIndex] : null; }
        GridColumn ColumnAt(int index) => index >= 0 && index < grid.Grid.Columns.Count ? grid.Grid.Columns[index].Tag as GridColumn : null;

        public void BestFitColumns()
        {
            if (!IsMain) return;
            grid.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            foreach (var c in Columns) if (c.GridCol != null) c.RawWidth(c.GridCol.Width);
        }

        internal void SortBy(int index)
        {
            var c = ColumnAt(index);
            var pd = c == null ? null : Prop(c.FieldName);
            if (pd == null || !(List is IBindingList bl) || !bl.SupportsSorting) return;
            CloseEditor();
            var dir = bl.IsSorted && bl.SortProperty?.Name == pd.Name && bl.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            // Unlike DevExpress, which sorts its own row order and leaves the data source alone,
            // this stub sorts the bound list itself with ApplySort, so the list's order changes
            // and row handles follow the new order.
            bl.ApplySort(pd, dir);
            foreach (DataGridViewColumn d in grid.Grid.Columns) d.HeaderCell.SortGlyphDirection = SortOrder.None;
            c.GridCol.HeaderCell.SortGlyphDirection = dir == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }
        #endregion

        #region 行与单元格的值
        public int RowCount => List?.Count ?? 0;

        public int FocusedRowHandle
        {
            get => cm != null && cm.Count > 0 ? cm.Position : GridControl.InvalidRowHandle;
            set { if (cm != null && value >= 0 && value < cm.Count && value != cm.Position) { CloseEditor(); cm.Position = value; } }
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn != null && focusedColumn.View == this ? focusedColumn : VisibleColumns.FirstOrDefault();
            set
            {
                if (value == focusedColumn) return;
                CloseEditor();
                var prev = focusedColumn;
                focusedColumn = value;
                MoveCurrentCell();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        void MoveCurrentCell()
        {
            var c = focusedColumn;
            int h = FocusedRowHandle;
            if (!IsMain || c?.GridCol?.DataGridView == null || !c.Visible || h < 0 || h >= grid.Grid.Rows.Count) return;
            var cell = grid.Grid[c.GridCol.Index, h];
            if (grid.Grid.CurrentCell != cell) grid.Grid.CurrentCell = cell;
        }

        internal void CurrentCellChanged()
        {
            var cell = grid.Grid.CurrentCell;
            var c = cell == null ? null : ColumnAt(cell.ColumnIndex);
            if (c != null && c != focusedColumn)
            {
                CloseEditor();
                var prev = focusedColumn;
                focusedColumn = c;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, c));
            }
            CheckFocusedRow();
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? List[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        /// <summary>
        /// This stub treats row handles, visible indexes and data-source indexes as the same
        /// number. In DevExpress, GetRowHandle maps a data-source index to a handle that moves with
        /// sorting and filtering, and grouping adds group rows with negative handles, so these
        /// values differ there.
        /// </summary>
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;
        public int GetVisibleRowHandle(int visibleIndex) => visibleIndex;
        public int GetVisibleIndex(int rowHandle) => rowHandle;
        public int GetNextVisibleRow(int visibleIndex) => visibleIndex + 1 < RowCount ? visibleIndex + 1 : GridControl.InvalidRowHandle;

        /// <summary>单元格的值：绑定列取自数据行，非绑定列由 CustomUnboundColumnData 给出。</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            var pd = column.UnboundType == UnboundColumnType.Bound ? Prop(column.FieldName) : null;
            if (pd != null) return pd.GetValue(row);
            var e = new CustomColumnDataEventArgs(column, rowHandle, row, null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        /// <summary>写单元格（按列的数据类型转换）与该格打开着的编辑器，然后引发 CellValueChanged。</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            var pd = column.UnboundType == UnboundColumnType.Bound ? Prop(column.FieldName) : null;
            if (pd != null)
            {
                value = ToType(value, pd.PropertyType);
                pd.SetValue(row, value);
                if (rowHandle != FocusedRowHandle) (row as IEditableObject)?.EndEdit();
            }
            else CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, row, value, false));
            if (activeEditor != null && !closing && column == editColumn && row == editRow) activeEditor.EditValue = value;   // 打开着的编辑器随之更新，关闭时才不写回旧值
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            UpdateSummary();
            if (IsMain && rowHandle < grid.Grid.Rows.Count) grid.Grid.InvalidateRow(rowHandle);
        }

        static object ToType(object v, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (v == null || v is DBNull || (v is string s && s.Length == 0 && t != typeof(string))) return DBNull.Value;
            if (t.IsInstanceOfType(v) || t == typeof(object)) return v;
            if (t == typeof(Guid)) return new Guid(v.ToString());
            return Convert.ChangeType(v, t);
        }

        /// <summary>单元格显示文本：列格式或列编辑器，再经 CustomColumnDisplayText。</summary>
        internal string GetRowCellDisplayText(int rowHandle, GridColumn c)
        {
            object v = GetRowCellValue(rowHandle, c);
            string text = FormatText(v, c);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(c, rowHandle, v, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>
        /// A bool value is shown as a "√" mark or as empty text. DevExpress shows bool columns with
        /// a check box editor by default.
        /// </summary>
        static string FormatText(object v, GridColumn c)
            => v is bool b ? (b ? "√" : "")
                : c.ColumnEdit != null && c.DisplayFormat.FormatType == FormatType.None ? c.ColumnEdit.GetDisplayText(v)
                : c.DisplayFormat.GetDisplayText(v);

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(ColumnAt(e.ColumnIndex) is GridColumn c)) return;
            try
            {
                // 合并单元格：与上一行相同的值不再重复显示
                bool merged = OptionsView.AllowCellMerge && c.OptionsColumn.AllowMerge != DefaultBoolean.False && e.RowIndex > 0
                              && Equals(GetRowCellValue(e.RowIndex - 1, c), GetRowCellValue(e.RowIndex, c));
                e.Value = merged ? "" : GetRowCellDisplayText(e.RowIndex, c);
            }
            catch (Exception) { e.Value = Convert.ToString(e.Value); }   // 处理程序出错时显示原值，不让异常打断绘制
            e.FormattingApplied = true;
            if (RowStyle == null) return;
            var a = new RowStyleEventArgs(e.RowIndex);
            RowStyle(this, a);
            if (!a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
            if (!a.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = a.Appearance.BackColor;
            if (a.Appearance.Font != null) e.CellStyle.Font = a.Appearance.Font;
        }

        internal void PaintIndicator(DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null) return;
            var info = new IndicatorObjectInfoArgs();
            CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(e.RowIndex, info));
            var r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.Grid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, info.DisplayText, grid.Grid.Font, r, grid.Grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
        #endregion

        #region 增删行
        public void AddNewRow()
        {
            if (cm == null) return;
            CloseEditor();
            cm.AddNew();
        }

        /// <summary>提交编辑器与当前行；失败时返回 false。</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            try { cm?.EndCurrentEdit(); return true; }
            catch (Exception ex) when (ex is DataException || ex is ArgumentException || ex is InvalidCastException || ex is FormatException) { return false; }
        }

        public void CancelUpdateCurrentRow() { CancelEditor(); cm?.CancelCurrentEdit(); }

        public void DeleteRow(int rowHandle)
        {
            CloseEditor();
            if (rowHandle >= 0 && rowHandle < RowCount) List.RemoveAt(rowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            if (!OptionsSelection.MultiSelect) selected.Clear();
            if (!selected.Contains(rowHandle)) selected.Add(rowHandle);
            if (IsMain && rowHandle >= 0 && rowHandle < grid.Grid.Rows.Count) { grid.Grid.MultiSelect = OptionsSelection.MultiSelect; grid.Grid.Rows[rowHandle].Selected = true; }
        }

        public void ClearSelection() { selected.Clear(); if (IsMain) grid.Grid.ClearSelection(); }

        public void DeleteSelectedRows()
        {
            CloseEditor();
            foreach (int h in selected.Where(h => h >= 0 && h < RowCount).OrderByDescending(h => h).ToList()) List.RemoveAt(h);
            selected.Clear();
        }
        #endregion

        #region 单元格编辑器
        public BaseEdit ActiveEditor => activeEditor;

        /// <summary>在焦点单元格上打开列的编辑器（ColumnEdit，缺省为文本编辑器）。</summary>
        public void ShowEditor()
        {
            var c = FocusedColumn;
            int h = FocusedRowHandle;
            if (activeEditor != null || PopupOwner != null || !IsMain || c?.GridCol?.DataGridView == null || !c.Visible || h < 0 || h >= grid.Grid.Rows.Count
                || !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return;
            var g = grid.Grid;
            focusedColumn = c;
            MoveCurrentCell();
            var item = c.ColumnEdit ?? c.DefaultEdit ?? (c.DefaultEdit = new RepositoryItemTextEdit());
            var ed = item.CreateEditorInstance();
            ed.EditValue = GetRowCellValue(h, c);   // 先赋值再挂上仓库项，开编辑器不引发 EditValueChanged
            ed.SetProperties(item);
            editRow = GetRow(h);
            editColumn = c;
            activeEditor = ed;
            ed.Bounds = g.GetCellDisplayRectangle(c.GridCol.Index, h, false);
            ed.KeyDown += EditorKeyDown;
            ed.Leave += (s, e) => { if (s == activeEditor && !(s is PopupBaseEdit p && p.IsPopupOpen)) CloseEditor(); };
            g.Controls.Add(ed);
            ed.Focus();
        }

        /// <summary>
        /// The mouse variant only opens the editor the same way as ShowEditor. It does not pass the
        /// click on to the editor as DevExpress does.
        /// </summary>
        public void ShowEditorByMouse() => ShowEditor();

        /// <summary>把编辑器的值写回单元格并关闭编辑器。</summary>
        public void CloseEditor()
        {
            var ed = activeEditor;
            if (ed == null || closing) return;
            closing = true;
            try
            {
                ed.DoValidate();
                int h = List == null ? -1 : List.IndexOf(editRow);
                object v = ed.EditValue;
                if (h >= 0 && !Equals(Norm(v), Norm(GetRowCellValue(h, editColumn))))
                {
                    try { SetRowCellValue(h, editColumn, v); }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException || ex is DataException) { }   // 输入的值不合列的类型：放弃
                }
            }
            finally { CancelEditor(); closing = false; }
        }

        static object Norm(object v) => v is DBNull || (v is string s && s.Length == 0) ? null : v;

        /// <summary>关闭编辑器，不写回。</summary>
        void CancelEditor()
        {
            var ed = activeEditor;
            if (ed == null) return;
            activeEditor = null;
            bool hadFocus = ed.ContainsFocus;
            ed.Parent?.Controls.Remove(ed);
            if (grid.IsHandleCreated) grid.BeginInvoke(new Action(ed.Dispose)); else ed.Dispose();
            if (hadFocus) grid.Grid.Focus();
        }

        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && e.Modifiers == Keys.None && !(sender is PopupBaseEdit p && p.IsPopupOpen))
            {
                CloseEditor();
                FocusedRowHandle += e.KeyCode == Keys.Up ? -1 : 1;
                e.Handled = true;
            }
        }

        /// <summary>表格与编辑器的对话键：Enter 打开/提交编辑器，Esc 取消，Tab 移到下一列。</summary>
        internal bool HandleKey(Keys k)
        {
            if (PopupOwner != null)
            {
                if (k == Keys.Enter) { PopupOwner.PickRow(FocusedRowHandle); return true; }
                if (k == Keys.Back) { PopupOwner.TypeInto(null); return true; }
                return false;
            }
            bool popupOpen = activeEditor is PopupBaseEdit p && p.IsPopupOpen;
            switch (k)
            {
                case Keys.Enter:
                    if (popupOpen) return false;
                    if (activeEditor == null) { ShowEditor(); return activeEditor != null; }
                    CloseEditor();
                    grid.Grid.Focus();
                    return true;
                case Keys.F2: ShowEditor(); return true;
                case Keys.Escape:
                    if (activeEditor == null || popupOpen) return false;
                    CancelEditor();
                    return true;
                case Keys.Tab:
                case Keys.Tab | Keys.Shift:
                    if (popupOpen) return false;
                    return MoveColumn(k == Keys.Tab ? 1 : -1);
            }
            return false;
        }

        bool MoveColumn(int delta)
        {
            var v = VisibleColumns;
            int i = v.IndexOf(FocusedColumn) + delta, h = FocusedRowHandle;
            if (i < 0 || i >= v.Count)
            {
                if (h + delta < 0 || h + delta >= RowCount) return false;
                FocusedRowHandle = h + delta;
                i = delta > 0 ? 0 : v.Count - 1;
            }
            FocusedColumn = v[i];
            MoveCurrentCell();
            return true;
        }

        internal void TypeChar(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;
            if (PopupOwner != null) { PopupOwner.TypeInto(e.KeyChar.ToString()); e.Handled = true; return; }
            ShowEditor();
            if (activeEditor is TextEdit te && !te.Properties.ReadOnly)
            {
                te.Text = e.KeyChar.ToString();
                te.SelectionStart = te.Text.Length;
                e.Handled = true;
            }
        }

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        public void Focus() => grid?.Grid.Focus();
        #endregion

        #region 鼠标
        internal void CellMouseClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex < 0) return;
            var c = ColumnAt(e.ColumnIndex);
            if (PopupOwner != null) { if (e.Button == MouseButtons.Left) PopupOwner.PickRow(e.RowIndex); return; }
            if (e.Button == MouseButtons.Left && c != null && clicks == 1)
            {
                object v = GetRowCellValue(e.RowIndex, c);
                if (v is bool b && c.ColumnEdit == null && OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly)
                    SetRowCellValue(e.RowIndex, c, !b);
                else ShowEditor();
            }
            var p = grid.Grid.PointToClient(Control.MousePosition);
            var m = new MouseEventArgs(e.Button, clicks, p.X, p.Y, 0);
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, e.RowIndex, c, c == null ? null : GetRowCellValue(e.RowIndex, c)));
            RowClick?.Invoke(this, new RowClickEventArgs(m, e.RowIndex));
            if (clicks == 2) DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            if (grid == null) return new GridHitInfo(GridControl.InvalidRowHandle, null, false, pt);
            var h = grid.Grid.HitTest(pt.X, pt.Y);
            bool inRow = h.RowIndex >= 0 && (h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader);
            return new GridHitInfo(inRow ? h.RowIndex : GridControl.InvalidRowHandle, ColumnAt(h.ColumnIndex), inRow, pt);
        }

        internal void ShowMenu(Point pt)
        {
            if (PopupOwner == null) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(CalcHitInfo(pt), pt));
        }
        #endregion

        #region 过滤与汇总
        /// <summary>按 extraFilter 与 ActiveFilter.NonColumnFilter 过滤列表（DataView.RowFilter 语法）；视图没有过滤条件时不动列表的过滤。</summary>
        void ApplyColumnsFilterEx() => ApplyFilter();
        internal void SetExtraFilter(string filter) { extraFilter = filter; ApplyFilter(); }

        internal void ApplyFilter()
        {
            if (!(List is IBindingListView lv) || !lv.SupportsFiltering) return;
            var parts = new[] { ActiveFilter.NonColumnFilter, extraFilter }.Where(f => !string.IsNullOrEmpty(f)).Select(f => "(" + f + ")").ToList();
            string filter = parts.Count == 0 ? null : string.Join(" AND ", parts);
            if (filter == applied) return;
            applied = filter;
            CloseEditor();
            if (filter == null) lv.RemoveFilter(); else lv.Filter = filter;
        }

        /// <summary>重新计算所有汇总项并刷新汇总栏。</summary>
        public void UpdateSummary()
        {
            summaryPending = false;
            foreach (var c in Columns) foreach (var i in c.Summary) i.Calc(this, c);
            foreach (var i in GroupSummary) i.Calc(this, null);
            if (!IsMain) return;
            grid.Footer.Visible = OptionsView.ShowFooter;
            grid.Footer.Invalidate();
        }

        internal void PaintFooter(Graphics gr)
        {
            var g = grid.Grid;
            foreach (var c in VisibleColumns.Where(x => x.Summary.Count > 0 && x.GridCol?.DataGridView == g))
            {
                var r = g.GetColumnDisplayRectangle(c.GridCol.Index, false);
                if (r.Width <= 0) continue;
                string text = string.Join(" ", c.Summary.Select(i => i.Text));
                TextRenderer.DrawText(gr, text, g.Font, new Rectangle(r.X, 0, r.Width, grid.Footer.Height), g.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
        #endregion

        #region 布局与导出
        /// <summary>保存各列的显示位置（-1 为隐藏）与宽度。</summary>
        public void SaveLayoutToStream(Stream stream)
            => new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? c.FieldName),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(stream);

        public void RestoreLayoutFromStream(Stream stream)
        {
            foreach (var e in XElement.Load(stream).Elements("Column"))
            {
                string name = (string)e.Attribute("Name");
                var c = Columns.ColumnByName(name) ?? Columns[name];
                if (c == null) continue;
                c.Width = (int)e.Attribute("Width");
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
            }
        }

        /// <summary>把显示的行与可见列导出为 Excel 97-2003 文件：数值与日期写值，CustomColumnDisplayText 改过的与其余写显示文本。</summary>
        public void ExportToXls(string filePath)
        {
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet1");
            var dateStyle = wb.CreateCellStyle();
            dateStyle.DataFormat = wb.CreateDataFormat().GetFormat("yyyy-mm-dd");
            var cols = VisibleColumns;
            var head = sheet.CreateRow(0);
            for (int i = 0; i < cols.Count; i++) head.CreateCell(i).SetCellValue(cols[i].Caption);
            for (int r = 0; r < RowCount; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = GetRowCellValue(r, cols[i]);
                    string text = GetRowCellDisplayText(r, cols[i]);
                    var cell = row.CreateCell(i);
                    if (cols[i].ColumnEdit != null || text != FormatText(v, cols[i])) cell.SetCellValue(text);
                    else if (v is DateTime d) { cell.SetCellValue(d); cell.CellStyle = dateStyle; }
                    else if (v is decimal || v is double || v is float || v is int || v is long || v is short) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(text);
                }
            }
            using (var f = File.Create(filePath)) wb.Write(f);
        }

        /// <summary>
        /// The target argument is ignored here and the file is always written as Excel 97-2003.
        /// DevExpress writes the format that the target names.
        /// </summary>
        public void Export(ExportTarget target, string filePath) => ExportToXls(filePath);
        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>带区视图：带区只保存标题，列照 GridView 显示。</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        /// <summary>
        /// Bands only hold captions in this stub. Unlike DevExpress, columns are not assigned to
        /// bands, and no band headers are drawn above the columns.
        /// </summary>
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }

    public class GridBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }
}
