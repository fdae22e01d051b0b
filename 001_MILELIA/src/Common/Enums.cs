namespace MILELIA.Common
{
    /// <summary>
    /// 权限类型。代码中同一权限有两种写法的，取同一个值。
    /// </summary>
    public enum RightType
    {
        /// <summary>查看</summary>
        View,
        /// <summary>浏览（同查看）</summary>
        Browse = View,
        /// <summary>新增</summary>
        Add,
        /// <summary>开单新增（同新增）</summary>
        Allot = Add,
        /// <summary>修改</summary>
        Modify,
        /// <summary>删除</summary>
        Delete,
        /// <summary>删除（同删除）</summary>
        Del = Delete,
        /// <summary>签回</summary>
        Accounting,
        /// <summary>签回（同签回）</summary>
        Return = Accounting,
        /// <summary>完结</summary>
        Check,
        /// <summary>完结（同完结）</summary>
        Over = Check,
        /// <summary>作废</summary>
        Canceled,
        /// <summary>作废（同作废）</summary>
        Canced = Canceled,
        /// <summary>打印</summary>
        Print
    }

    /// <summary>
    /// 单据类型：0 为送货单，1 为退货单（与 Delivery.DelType 相同）。
    /// </summary>
    public enum DeliveryType
    {
        Delivery = 0,
        Return = 1
    }

    /// <summary>
    /// 编辑状态
    /// </summary>
    public enum EditStatus
    {
        /// <summary>浏览，没有未保存的编辑</summary>
        None = 0,
        /// <summary>新增中</summary>
        AddNew = 1,
        /// <summary>修改中</summary>
        Editing = 2
    }

    /// <summary>
    /// 保存的表格布局的名字
    /// </summary>
    public enum LayoutItem
    {
        送货开单,
        Detail,
        DelListView,
        StatementFrm_mainView,
        SupplierManage,
        SupMmgt
    }
}
