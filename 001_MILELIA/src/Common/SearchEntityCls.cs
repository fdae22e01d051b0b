/*
 * Moves a BindingSource to the first row whose field equals a value, using BindingSource.Find, and
 * reports whether a match existed.
 */
using System.Windows.Forms;

namespace MILELIA.Common
{
    /// <summary>
    /// 在数据源中查找记录
    /// </summary>
    public static class SearchEntityCls
    {
        /// <summary>
        /// 把数据源定位到字段值等于 value 的第一条记录；找不到时不移动并返回 false
        /// </summary>
        public static bool Search(BindingSource source, string field, string value)
        {
            int index = source.Find(field, value);
            if (index < 0)
                return false;
            source.Position = index;
            return true;
        }
    }
}
