/*
 * Loads the base-info rows of one type each (area, unit, color, material, packing) and validates
 * them. Both new and edited rows must have non-blank BaseContent. The area table gets an extra
 * "all" row in front, for use in choices.
 */
using System.Data;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class BaseInfoBLL
    {
        /// <summary>
        /// 地区的基本信息，第一行是代表全部地区的行（ID 为 AllItemGuid.AllGuid，不保存到数据库）
        /// </summary>
        public BaseInfoDataTable GetAreaTable()
        {
            BaseInfoDataTable table = GetDataByBaseInfoType("地区");
            BaseInfoRow all = table.NewBaseInfoRow();
            // AllItemGuid.AllGuid marks this row as the "all areas" choice.
            all.BaseInfoID = AllItemGuid.AllGuid;
            all.BaseInfoType = "地区";
            all.BaseContent = "全部";
            table.Rows.InsertAt(all, 0);
            // Accepting the new row makes it Unchanged, so a save that selects added, modified or
            // deleted rows skips it.
            all.AcceptChanges();
            return table;
        }

        /// <summary>
        /// 单位
        /// </summary>
        public BaseInfoDataTable GetUnitTable()
        {
            return GetDataByBaseInfoType("单位");
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public BaseInfoDataTable GetColorTable()
        {
            return GetDataByBaseInfoType("颜色");
        }

        /// <summary>
        /// 材质
        /// </summary>
        public BaseInfoDataTable GetMaterialTable()
        {
            return GetDataByBaseInfoType("材质");
        }

        /// <summary>
        /// 包装
        /// </summary>
        public BaseInfoDataTable GetPackTable()
        {
            return GetDataByBaseInfoType("包装");
        }

        /// <summary>
        /// 基本信息必须有内容
        /// </summary>
        public override bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            // For example, a BaseContent of only spaces fails and records the message against that
            // column.
            return Required(dataRow, "BaseContent", "内容不能为空！", errMsg);
        }

        /// <summary>
        /// 修改时的检查与新增时相同
        /// </summary>
        public override bool CheckModifyContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return CheckAddContent(dataRow, errMsg);
        }
    }
}
