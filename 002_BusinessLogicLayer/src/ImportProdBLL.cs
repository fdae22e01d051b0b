namespace BusinessLogicLayer
{
    /// <summary>
    /// 导入商品清单的BLL
    /// </summary>
    public class ImportProdBLL
    {
    }
}
