// 替代 DevExpress 控件的自写实现：TreeList（内含 TreeView，按 KeyFieldName/ParentFieldName 由数据源建树）。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    /// <summary>
    /// Editable and ImmediateEditor are only stored here and no cell is ever edited in place,
    /// whereas DevExpress TreeList opens cell editors when they are true.
    /// </summary>
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ImmediateEditor { get; set; } = true;
    }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    /// <summary>
    /// ShowColumns is only stored, because this stub draws nodes with a TreeView and shows no
    /// column header in either case.
    /// </summary>
    public class TreeListOptionsView { public bool ShowColumns { get; set; } = true; }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetSelectImageEventArgs : EventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    /// <summary>树列表：数据源每一行是一个节点，ParentFieldName 的值等于另一行 KeyFieldName 的值时挂在该行下，
    /// 否则为根节点；焦点节点与数据源的当前位置同步。节点文字为可见列的值。</summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        readonly List<TreeListNode> byIndex = new List<TreeListNode>();
        object dataSource;
        CurrencyManager cm;
        BindingContext ownContext;
        PropertyDescriptorCollection props;
        TreeListNode focused;
        bool selecting;
        int initCount;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            tree.AfterSelect += (s, e) => { if (!selecting) SetFocused(e.Node?.Tag as TreeListNode); };
            tree.Click += (s, e) => OnClick(e);
            Controls.Add(tree);
            Size = new Size(200, 200);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; }
        /// <summary>
        /// ImageIndexFieldName, PreviewFieldName and SelectImageList are only stored, and the inner
        /// TreeView has no image list, so node image indexes draw nothing and no preview text
        /// appears, unlike DevExpress.
        /// </summary>
        public string ImageIndexFieldName { get; set; }
        public string PreviewFieldName { get; set; }
        public object SelectImageList { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetSelectImageEventHandler GetSelectImage;

        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource { get => dataSource; set { dataSource = value; Rebind(true); } }

        public void BeginInit() => initCount++;
        public void EndInit() { if (--initCount <= 0) { initCount = 0; Rebind(true); } }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Rebind(false); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); tree.Focus(); }

        void Rebind(bool force)
        {
            if (initCount > 0) return;
            var m = dataSource == null ? null : (CurrencyManager)(BindingContext ?? (ownContext ?? (ownContext = new BindingContext())))[dataSource, ""];
            if (m == cm && !force) return;
            if (cm != null) { cm.PositionChanged -= OnPosition; cm.ListChanged -= OnListChanged; }
            cm = m;
            if (cm != null) { cm.PositionChanged += OnPosition; cm.ListChanged += OnListChanged; }
            Build();
        }

        void OnPosition(object sender, EventArgs e) => SyncFromPosition();
        void OnListChanged(object sender, ListChangedEventArgs e) => Build();

        internal object GetValue(object row, string fieldName)
        {
            if (row == null || cm == null || string.IsNullOrEmpty(fieldName)) return null;
            var pd = (props ?? (props = cm.GetItemProperties())).Find(fieldName, true);
            return pd?.GetValue(row);
        }

        /// <summary>由数据源重建全部节点，再按当前位置设焦点节点。</summary>
        void Build()
        {
            props = null;
            tree.BeginUpdate();
            selecting = true;
            tree.Nodes.Clear();
            selecting = false;
            Nodes.List.Clear();
            byIndex.Clear();
            IList list = cm?.List;
            if (list != null)
            {
                var map = new Dictionary<object, TreeListNode>();
                for (int i = 0; i < list.Count; i++)
                {
                    var n = new TreeListNode(this, list[i], i);
                    byIndex.Add(n);
                    object k = GetValue(n.Row, KeyFieldName);
                    if (k != null && !(k is DBNull) && !map.ContainsKey(k)) map[k] = n;
                }
                foreach (var n in byIndex)
                {
                    object pk = GetValue(n.Row, ParentFieldName);
                    if (pk != null && !(pk is DBNull) && map.TryGetValue(pk, out var p) && p != n)
                    {
                        n.ParentNode = p;
                        p.Nodes.List.Add(n);
                        p.TreeNode.Nodes.Add(n.TreeNode);
                    }
                    else
                    {
                        Nodes.List.Add(n);
                        tree.Nodes.Add(n.TreeNode);
                    }
                    n.TreeNode.Text = TextOf(n);
                    // GetSelectImage is raised only once per node during a rebuild, not whenever a
                    // node is drawn as in DevExpress, so an image index set by a handler is not
                    // refreshed later.
                    GetSelectImage?.Invoke(this, new GetSelectImageEventArgs(n));
                }
            }
            tree.EndUpdate();
            focused = null;
            SyncFromPosition();
        }

        /// <summary>
        /// Each node shows a single line of the visible column values joined by two spaces, in
        /// place of the separate column cells that DevExpress TreeList draws.
        /// </summary>
        string TextOf(TreeListNode n)
            => string.Join("  ", Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => Convert.ToString(GetValue(n.Row, c.FieldName))));

        internal void RefreshText() { foreach (var n in byIndex) n.TreeNode.Text = TextOf(n); }

        void SyncFromPosition()
        {
            int p = cm == null ? -1 : cm.Position;
            SetFocused(p >= 0 && p < byIndex.Count ? byIndex[p] : null);
        }

        void SetFocused(TreeListNode n)
        {
            if (n == focused) return;
            var old = focused;
            focused = n;
            selecting = true;
            tree.SelectedNode = n?.TreeNode;
            selecting = false;
            if (n != null && cm != null && cm.Position != n.ListIndex) cm.Position = n.ListIndex;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, n));
        }

        public TreeListNode FocusedNode { get => focused; set => SetFocused(value); }

        public TreeListNode FindNodeByKeyID(object keyID) => byIndex.FirstOrDefault(n => Equals(GetValue(n.Row, KeyFieldName), keyID));
        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue) => byIndex.FirstOrDefault(n => Equals(GetValue(n.Row, fieldName), cellValue));

        /// <summary>按显示顺序（只算展开的节点）取第 visibleIndex 个节点。</summary>
        public TreeListNode GetNodeByVisibleIndex(int visibleIndex)
        {
            var stack = new Stack<TreeListNode>(Nodes.List.AsEnumerable().Reverse());
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                if (visibleIndex-- == 0) return n;
                if (n.TreeNode.IsExpanded) foreach (var c in n.Nodes.List.AsEnumerable().Reverse()) stack.Push(c);
            }
            return null;
        }

        public void ExpandAll() => tree.ExpandAll();
        public void CancelCurrentEdit() => cm?.CancelCurrentEdit();

        /// <summary>pt 为本控件客户区坐标。</summary>
        public TreeListHitInfo CalcHitInfo(Point pt) => new TreeListHitInfo(tree.GetNodeAt(pt)?.Tag as TreeListNode);
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>树列表的列：可见列的值按 VisibleIndex 顺序组成节点文字。</summary>
    public class TreeListColumn
    {
        string fieldName;
        int visibleIndex = -1;
        internal TreeList Owner;
        /// <summary>
        /// Caption, Width, MinWidth and the column options are only stored, because this stub has
        /// no column cells to label, size or edit.
        /// </summary>
        public string Caption { get; set; }
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value; Owner?.RefreshText(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public bool Visible { get => visibleIndex >= 0; set { if (value != Visible) VisibleIndex = value ? 0 : -1; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value < 0 ? -1 : value; Owner?.RefreshText(); } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TreeListColumn item) { item.Owner = owner; base.InsertItem(index, item); owner.RefreshText(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.RefreshText(); }
        protected override void ClearItems() { foreach (var c in this) c.Owner = null; base.ClearItems(); owner.RefreshText(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>树列表节点：对应数据源的一行。</summary>
    public class TreeListNode
    {
        internal readonly TreeNode TreeNode;
        internal readonly object Row;
        internal readonly int ListIndex;

        internal TreeListNode(TreeList treeList, object row, int listIndex)
        {
            TreeList = treeList;
            Row = row;
            ListIndex = listIndex;
            TreeNode = new TreeNode { Tag = this };
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public int ImageIndex { get => TreeNode.ImageIndex; set => TreeNode.ImageIndex = value; }
        public int SelectImageIndex { get => TreeNode.SelectedImageIndex; set => TreeNode.SelectedImageIndex = value; }
        public object GetValue(TreeListColumn column) => TreeList.GetValue(Row, column?.FieldName);
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> List = new List<TreeListNode>();
        public int Count => List.Count;
        public TreeListNode this[int index] => List[index];
        public IEnumerator<TreeListNode> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }
}
