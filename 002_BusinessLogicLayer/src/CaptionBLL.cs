/*
 * Reads and saves the caption rows of the system-config dataset through an adapter that its
 * creator assigns.
 */
using Business.SysConfigTableAdapters;
using static DataEntity.SysConfig;
using Business;
using System.Data;
using System.Data.OleDb;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 标题的数据处理
    /// </summary>
    public class CaptionBLL
    {
        private CaptionTableAdapter ada;

        internal CaptionTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public CaptionDataTable GetCaptions()
        {
            return Ada.GetData();
        }
        /// <summary>
        /// The adapter's affected-row count is discarded, so callers cannot tell how many captions
        /// were written.
        /// </summary>
        public void Update(CaptionDataTable table)
        {
            Ada.Update(table);
        }
    }
}
