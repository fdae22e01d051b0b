/*
 * Reads merged delivery detail rows from the data-collection dataset; it does not derive from
 * BLLBase and has no save method.
 */
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public class MergeDelDetailBLL
    {
        private MergeDelDetailTableAdapter ada;

        internal MergeDelDetailTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public MergeDelDetailDataTable GetMergeDels()
        {
            return Ada.GetData();
        }
    }
}
