/*
 * Saves a grid's column visibility, order and width to an XML file named after the layout key, and
 * applies it again later. SaveLayout writes one Column element per column. RestoreLayout reads
 * those elements back and matches them by FieldName, so a saved column no longer in the grid is
 * skipped and a grid column with no saved entry is left as it is.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace MILELIA.Common
{
    /// <summary>
    /// 保存、恢复表格的列布局（是否显示、顺序、宽度），每个布局一个 XML 文件，放在程序目录的 Layout 文件夹中
    /// </summary>
    public static class GridViewLayout
    {
        private static string FileOf(LayoutItem key)
        {
            // The key's ToString gives the file name, so each LayoutItem value has its own file
            // under the startup directory.
            return Path.Combine(Path.Combine(Application.StartupPath, "Layout"), key + ".xml");
        }

        /// <summary>
        /// 保存表格的列布局
        /// </summary>
        public static void SaveLayout(GridView view, LayoutItem key)
        {
            XElement root = new XElement("Layout");
            foreach (GridColumn column in view.Columns)
                root.Add(new XElement("Column", new XAttribute("FieldName", column.FieldName), new XAttribute("Visible", column.Visible),
                    new XAttribute("VisibleIndex", column.VisibleIndex), new XAttribute("Width", column.Width)));
            // Creates the Layout folder on the first save; CreateDirectory does nothing when it
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(FileOf(key)));
            root.Save(FileOf(key));
        }

        /// <summary>
        /// 恢复保存过的列布局（按保存的顺序依次放置）；没有保存过时不变
        /// </summary>
        public static void RestoreLayout(GridView view, LayoutItem key)
        {
            if (!File.Exists(FileOf(key)))
                return;
            // Applying entries in ascending VisibleIndex order places the columns one after
            // another, so each assignment lands behind the columns already set.
            foreach (XElement saved in XElement.Load(FileOf(key)).Elements("Column").OrderBy(c => (int)c.Attribute("VisibleIndex")))
            {
                GridColumn column = view.Columns[(string)saved.Attribute("FieldName")];
                if (column == null)
                    continue;
                column.Width = (int)saved.Attribute("Width");
                column.Visible = (bool)saved.Attribute("Visible");
                // Hidden columns get no index assignment, so only their Visible flag and width are
                // restored.
                if (column.Visible)
                    column.VisibleIndex = (int)saved.Attribute("VisibleIndex");
            }
        }
    }
}
