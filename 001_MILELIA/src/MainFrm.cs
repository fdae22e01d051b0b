/*
 * Partial form deriving from TemplateFrm, whose designer part declares its menus, navigation bar,
 * tabs and grid.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using MILELIA.Common;
using DevExpress.XtraNavBar;
using System.Data.OleDb;
using DevExpress.Utils;

namespace MILELIA
{
    public partial class MainFrm : TemplateFrm
    {
        /// <summary>
        /// Holds a TemplateFrm reference, null until assigned.
        /// </summary>
        private TemplateFrm frm = null;

        private string msg;
 
 
    }
}
