namespace BusinessLogicLayer
{
    /// <summary>
    /// 应收类型的列表
    /// </summary>
    public class ReceTypeListCls
    {
    }
}
