// 新增、修改一个供应商，与客户信息窗体相同，只是组织类型和BLL不同。
using System;
using System.Windows.Forms;
using BusinessLogicLayer;

namespace MILELIA.subForm
{
    /// <summary>
    /// 供应商信息明细窗体：新增或修改一个供应商（含分类、地区）
    /// </summary>
    public partial class SupplierInfoManagerFrm : CustomerInfoManagerFrmEx
    {
        /// <summary>
        /// 参数同 CustomerInfoManagerFrmEx
        /// </summary>
        public SupplierInfoManagerFrm(BindingSource sup, BindingSource area, BindingSource other, BindingSource cata,
            bool canSave, bool isSub, bool openOnly, bool isReadOnly, Guid? id, int active)
            : base(sup, area, other, cata, canSave, isSub, openOnly, isReadOnly, id, active)
        {
            // The base constructor has already run with every argument, so this call only sets the
            // form name and the supplier caption on top of it.
            InitializeComponent();
        }

        /// <summary>
        /// 保存后的供应商分类ID，未保存时为 null
        /// </summary>
        public Guid? CurrentSupCataID { get { return CurrentCustCataID; } }

        /// <summary>
        /// 保存后的供应商地区ID，未保存时为 null
        /// </summary>
        public Guid? CurrentSupAreaID { get { return CurrentCustAreaID; } }

        /// <summary>
        /// The base class reads this kind value, so returning 1 here is what makes its records
        /// suppliers.
        /// </summary>
        protected override int OrganizationKind { get { return 1; } }

        /// <summary>
        /// Saves go through BllManager.SupBLL. The supplier ID properties above just return the
        /// base's customer IDs, so they stay null until a save succeeds.
        /// </summary>
        protected override BLLBase Bll { get { return BllManager.SupBLL; } }
    }
}
