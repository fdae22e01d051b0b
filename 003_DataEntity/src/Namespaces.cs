// 代码 using 引用、但其中没有任何类型的命名空间；命名空间里要有一个类型，别的程序集才能引用它。
namespace DataEntity.Reports
{
    /// <summary>只为 DeliveryFrmEx.4.cs 的别名 FastReportColumn 而有，代码不使用它</summary>
    public class FastReportColumn { }
}

namespace DataEntity.QueryCondition
{
    internal class Placeholder { }
}

namespace DataEntity.LowerTable
{
    internal class Placeholder { }
}
