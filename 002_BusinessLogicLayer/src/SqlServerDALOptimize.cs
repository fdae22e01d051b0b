namespace BusinessLogicLayer.SqlServerDALOptimize
{
    /// <summary>
    /// 占位：程序引用了此命名空间，但没有用到其中的任何类型
    /// </summary>
    public static class Placeholder
    {
    }
}
