/*
 * Reads simplified product rows; it derives from BLLBase but overrides no update method, so
 * BLLBase.Update(DataRow[]) on it returns 0.
 */
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public class SimpleProductBLL : BLLBase
    {
        private SimpleProductTableAdapter ada;

        internal SimpleProductTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public SimpleProductDataTable GetSimpleProducts()
        {
            return Ada.GetData();
        }

    }
}
