// 代码引用、但没有任何类型的命名空间，在此声明为空以满足 using。
namespace CommonHelper { }
namespace MILELIA.GUII.DelBill { }
namespace MILELIA.UserDefinedConfig { }
namespace MILELIA.ProdControl { }
namespace MILELIA.Models { }
namespace MILELIA.DataScopeConfig { }
namespace MILELIA.FastReportHelper { }
namespace MILELIA.Common.Base { }
namespace MILELIA.Common.WaitWindow { }
namespace MILELIA.HelpFrm { }
