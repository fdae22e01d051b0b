/*
 * Gives the rest of the program one shared instance of each business BLL. Every property checks
 * its static slot, builds the BLL on the first read, hands it a new table adapter through the
 * internal Ada setter, and returns that same object on every later read. A BLL created elsewhere
 * gets no adapter unless that code sets Ada itself. BLLs that call one another, such as
 * CustomerBLL removing prices or ProductTypeBLL listing products, go through these properties, so
 * they share these instances. Because the class derives from ConnectionBase, its static connection
 * members can also be reached through it.
 */
using static DataEntity.DataCollect;
using Business.DataCollectTableAdapters;
using System.Data.OleDb;

namespace BusinessLogicLayer
{
    public class BllManager : ConnectionBase
    {
        /// <summary>
        /// 数据集的适配器管理器
        /// </summary>
        private static TableAdapterManager adaManager;

        /// <summary>
        /// Each slot stays null until its property is first read, and nothing here resets it
        /// afterwards, so one adapter instance serves every later caller.
        /// </summary>
        private static BaseInfoBLL baseBLL;
        private static CustomerBLL custBLL;
        private static CustomerPriceBLL custPriceBLL;
        private static CustomerTypeBLL custTypeBLL;
        private static DeliveryBLL delBLL;
        private static DeliveryDetailBLL delDetailBLL;
        private static EmployeeBLL empBLL;
        private static ProductInfoBLL prodBLL;
        private static ProductTypeBLL prodTypeBLL;
        private static SupplierBLL supBLL;
        private static WareHouseBLL wareBLL;
        private static SimpleProductBLL simpleProdBLL;
        private static MergeDelDetailBLL mergeDels;
        private static ImportProdBLL importProdBLL;
        private static ReceTypeListCls receTypeList;

        /// <summary>
        /// Runs once, before the first use of any static member, so the adapter manager exists
        /// before any BLL is built.
        /// </summary>
        static BllManager()
        {
            adaManager = new TableAdapterManager();
        }

        /// <summary>
        /// 基本信息的BLL
        /// </summary>
        public static BaseInfoBLL BaseBLL
        {
            get
            {
                if (baseBLL == null)
                {
                    // The object initializer sets Ada before the instance is stored, so a reader
                    // never gets a BaseInfoBLL that lacks its adapter.
                    baseBLL = new BaseInfoBLL { Ada = new BaseInfoTableAdapter() };
                }
                return baseBLL;
            }
        }

        /// <summary>
        /// 客户的BLL
        /// </summary>
        public static CustomerBLL CustBLL
        {
            get
            {
                if (custBLL == null)
                {
                    // Fill and GetCustomers on this instance both use the single adapter created
                    // here.
                    custBLL = new CustomerBLL { Ada = new CustomerTableAdapter() };
                }
                return custBLL;
            }
        }

        public static CustomerPriceBLL CustPriceBLL
        {
            get
            {
                if (custPriceBLL == null)
                {
                    // CustPriceBLL is also reached from CustomerBLL when a deleted customer's
                    // price rows are removed.
                    custPriceBLL = new CustomerPriceBLL { Ada = new CustomerPriceTableAdapter() };
                }
                return custPriceBLL;
            }
        }

        /// <summary>
        /// 客户分类的BLL
        /// </summary>
        public static CustomerTypeBLL CustTypeBLL
        {
            get
            {
                if (custTypeBLL == null)
                {
                    // CustomerTypeBLL itself calls back into CustBLL, SupBLL and this property, so
                    // its lookups can build those instances first.
                    custTypeBLL = new CustomerTypeBLL { Ada = new CustomerTypeTableAdapter() };
                }
                return custTypeBLL;
            }
        }

        /// <summary>
        /// 送货单的BLL
        /// </summary>
        public static DeliveryBLL DelBLL
        {
            get
            {
                if (delBLL == null)
                {
                    // DeliveryBLL gets only its own adapter here; this initializer does not set
                    // its other BLL fields.
                    delBLL = new DeliveryBLL { Ada = new DeliveryTableAdapter() };
                }
                return delBLL;
            }
        }

        /// <summary>
        /// 送货单详细的BLL
        /// </summary>
        public static DeliveryDetailBLL DelDetailBLL
        {
            get
            {
                if (delDetailBLL == null)
                {
                    delDetailBLL = new DeliveryDetailBLL { Ada = new DeliveryDetailTableAdapter() };
                }
                return delDetailBLL;
            }
        }

        /// <summary>
        /// 员工的BLL
        /// </summary>
        public static EmployeeBLL EmpBLL
        {
            get
            {
                if (empBLL == null)
                {
                    empBLL = new EmployeeBLL { Ada = new EmployeeTableAdapter() };
                }
                return empBLL;
            }
        }

        /// <summary>
        /// 商品的BLL
        /// </summary>
        public static ProductInfoBLL ProdBLL
        {
            get
            {
                if (prodBLL == null)
                {
                    // ProductTypeBLL reads products through this instance instead of creating its
                    // own.
                    prodBLL = new ProductInfoBLL { Ada = new ProductTableAdapter() };
                }
                return prodBLL;
            }
        }

        /// <summary>
        /// 商品分类的BLL
        /// </summary>
        public static ProductTypeBLL ProdTypeBLL
        {
            get
            {
                if (prodTypeBLL == null)
                {
                    prodTypeBLL = new ProductTypeBLL { Ada = new ProductTypeTableAdapter() };
                }
                return prodTypeBLL;
            }
        }

        /// <summary>
        /// 供应商的BLL
        /// </summary>
        public static SupplierBLL SupBLL
        {
            get
            {
                if (supBLL == null)
                {
                    // Suppliers use the same CustomerTableAdapter type as customers, but SupBLL
                    // gets its own adapter instance, separate from the one in CustBLL.
                    supBLL = new SupplierBLL { Ada = new CustomerTableAdapter() };
                }
                return supBLL;
            }
        }

        /// <summary>
        /// 仓库的BLL
        /// </summary>
        public static WareHouseBLL WareBLL
        {
            get
            {
                if (wareBLL == null)
                {
                    wareBLL = new WareHouseBLL { Ada = new WarehouseTableAdapter() };
                }
                return wareBLL;
            }
        }

        /// <summary>
        /// 简单商品的BLL
        /// </summary>
        public static SimpleProductBLL SimpleProdBLL
        {
            get
            {
                if (simpleProdBLL == null)
                {
                    simpleProdBLL = new SimpleProductBLL { Ada = new SimpleProductTableAdapter() };
                }
                return simpleProdBLL;
            }
        }

        public static MergeDelDetailBLL MergeDels
        {
            get
            {
                if (mergeDels == null)
                {
                    // MergeDelDetailBLL does not derive from BLLBase, so this instance can only
                    // read merged detail rows.
                    mergeDels = new MergeDelDetailBLL { Ada = new MergeDelDetailTableAdapter() };
                }
                return mergeDels;
            }
        }

        /// <summary>
        /// 导入商品清单的BLL
        /// </summary>
        public static ImportProdBLL ImportProdBLL
        {
            get
            {
                if (importProdBLL == null)
                {
                    // Built with its parameterless constructor only; no adapter is assigned here.
                    importProdBLL = new ImportProdBLL();
                }
                return importProdBLL;
            }
        }

        /// <summary>
        /// 应收类型的列表
        /// </summary>
        public static ReceTypeListCls ReceTypeList
        {
            get
            {
                if (receTypeList == null)
                {
                    // Uses the same lazy pattern for the receivable type list, again without
                    // assigning any adapter.
                    receTypeList = new ReceTypeListCls();
                }
                return receTypeList;
            }
        }
    }
}
