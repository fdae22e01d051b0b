/*
 * Loads a delivery report template and fills it with a DelReport data set, either the one passed
 * in or one fetched by bill ID. It trims the detail and company rows as requested, then previews
 * or prints. Load does all the preparation and returns a Report, which each public method disposes
 * after use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLogicLayer;
using DataEntity;
using FastReport;

namespace MILELIA.Common
{
    /// <summary>
    /// 不经模板选择对话框，直接用给定模板预览或打印一张送货单
    /// </summary>
    public static class ReportPrint
    {
        /// <summary>
        /// 预览送货单
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <param name="data">已取得的打印数据（DelReport），为 null 时按 billID 读取</param>
        /// <param name="parameters">另加的报表参数，可为 null</param>
        /// <param name="isBlankBill">打印空白单据：不带单据内容</param>
        /// <param name="templatePath">模板文件</param>
        /// <param name="withDetails">是否带明细</param>
        /// <param name="withCompany">是否带我方企业信息</param>
        /// <param name="companyID">我方企业信息ID</param>
        /// <param name="copies">份数</param>
        /// <param name="printBillNO">是否打印单号（报表参数 PrintBillNO）</param>
        public static void PreviewWithOutDlg(Guid billID, DataSet data, Dictionary<string, object> parameters, bool isBlankBill,
            string templatePath, bool withDetails, bool withCompany, int companyID, int copies, bool printBillNO)
        {
            // Preview ignores copies; only printing uses it.
            using (Report report = Load(billID, data, parameters, isBlankBill, templatePath, withDetails, withCompany, companyID, printBillNO))
            {
                report.Prepare();
                report.ShowPrepared(true);
            }
        }

        /// <summary>
        /// 打印送货单 copies 份，打印完成返回 true。参数同 PreviewWithOutDlg。
        /// </summary>
        public static bool PrintWithOutDlg(Guid billID, DataSet data, Dictionary<string, object> parameters, bool isBlankBill,
            string templatePath, bool withDetails, bool withCompany, int companyID, int copies, bool printBillNO)
        {
            using (Report report = Load(billID, data, parameters, isBlankBill, templatePath, withDetails, withCompany, companyID, printBillNO))
            {
                // Print is called once per copy, so copies of zero or less prints nothing, and the
                // result is true without checking the print outcome.
                for (int i = 0; i < copies; i++)
                    report.Print();
            }
            return true;
        }

        private static Report Load(Guid billID, DataSet data, Dictionary<string, object> parameters, bool isBlankBill,
            string templatePath, bool withDetails, bool withCompany, int companyID, bool printBillNO)
        {
            // A DataSet that is not a DelReport is ignored and the data is fetched anew. A blank
            // bill is fetched with Guid.Empty instead of billID.
            DelReport ds = data as DelReport ?? ReportDataManager.ReportDataBll.GetDeliveryPrintData(isBlankBill ? Guid.Empty : billID);
            // When the caller passed a DelReport, clearing and deleting here changes that same
            // data set.
            if (!withDetails)
                ds.MergeDetail.Clear();
            // Select() returns a snapshot array, so rows can be deleted inside the loop. Without
            // withCompany every company row goes; with it, every row except companyID goes.
            foreach (DelReport.MyInfoRow row in ds.MyInfo.Select())
                if (!withCompany || !row.ID.Equals(companyID))
                    row.Delete();
            // AcceptChanges removes the Deleted rows for good, so the report sees only the kept
            // company row.
            ds.MyInfo.AcceptChanges();
            Report report = new Report();
            report.Load(templatePath);
            report.RegisterData(ds);
            // PrintBillNO is set before the extra parameters, so a PrintBillNO entry in parameters
            // overrides it.
            report.SetParameterValue("PrintBillNO", printBillNO);
            if (parameters != null)
                foreach (KeyValuePair<string, object> p in parameters)
                    report.SetParameterValue(p.Key, p.Value);
            return report;
        }
    }
}
