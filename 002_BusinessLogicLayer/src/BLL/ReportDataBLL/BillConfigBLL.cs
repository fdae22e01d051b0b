/*
 * Reads delivery print configuration rows from the report dataset through an adapter that its
 * creator assigns.
 */
using Business.DelReportTableAdapters;
using static DataEntity.DelReport;

namespace BusinessLogicLayer.BLL.ReportDataBLL
{
    public class BillConfigBLL
    {
        private DeliveryConfigTableAdapter ada;

        internal DeliveryConfigTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// Fails with a NullReferenceException if Ada was never set.
        /// </summary>
        public DeliveryConfigDataTable GetDelConfigs()
        {
            return Ada.GetData();
        }
    }
}
