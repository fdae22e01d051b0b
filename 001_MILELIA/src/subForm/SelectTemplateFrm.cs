/*
 * Lists the .frx report templates in the delivery template folder and preselects the configured
 * default. On OK it hands the chosen template path, with either a bill ID or ready-made data, to
 * ReportPrint for preview or printing. The bill-ID constructor chains to the data constructor with
 * null data and parameters, then sets billID; the data constructor leaves billID as Guid.Empty.
 * isPreview sets both the button caption and which ReportPrint call runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 选择送货单模板，然后用它预览或打印（经 ReportPrint）
    /// </summary>
    public partial class SelectTemplateFrm : TemplateFrm
    {
        private readonly Guid billID;
        private readonly DataSet data;
        private readonly Dictionary<string, object> parameters;
        private readonly bool isPreview, isBlankBill, printBillNO;
        private readonly int copies;

        /// <param name="billID">单据ID（空白单据为 Guid.Empty）</param>
        /// <param name="isPreview">true 预览，false 打印</param>
        /// <param name="isBlankBill">打印空白单据</param>
        /// <param name="copies">份数</param>
        /// <param name="printBillNO">是否打印单号</param>
        public SelectTemplateFrm(Guid billID, bool isPreview, bool isBlankBill, int copies, bool printBillNO)
            : this(null, null, isPreview, isBlankBill, copies, printBillNO)
        {
            // Set after the chained constructor, which never assigns billID.
            this.billID = billID;
        }

        /// <param name="data">已取得的打印数据，为 null 时按单据ID读取</param>
        /// <param name="parameters">另加的报表参数，可为 null</param>
        public SelectTemplateFrm(DataSet data, Dictionary<string, object> parameters, bool isPreview, bool isBlankBill, int copies, bool printBillNO)
        {
            InitializeComponent();
            this.data = data;
            this.parameters = parameters;
            this.isPreview = isPreview;
            this.isBlankBill = isBlankBill;
            this.copies = copies;
            this.printBillNO = printBillNO;
            btnOK.Text = isPreview ? "预览" : "打印";
        }

        protected override void LoadSetting()
        {
            // 模板目录中的 .frx；一个也没有时列出设置中的默认模板名
            string dir = SoftEnvironment.deliveryTemplateDir;
            // Names are stored without the extension and sorted. A missing folder yields an empty
            // list instead of an exception.
            List<string> names = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.frx").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToList() : new List<string>();
            if (names.Count == 0 && !SoftEnvironment.DelConfig.IsDefaultDelTemplateNull())
                names.Add(SoftEnvironment.DelConfig.DefaultDelTemplate);
            lstTemplates.Items.AddRange(names.ToArray());
            if (!SoftEnvironment.DelConfig.IsDefaultDelTemplateNull())
                lstTemplates.SelectedItem = SoftEnvironment.DelConfig.DefaultDelTemplate;
            if (lstTemplates.SelectedIndex < 0 && names.Count > 0)
                lstTemplates.SelectedIndex = 0;
            isLoad = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty list means nothing can be selected, and the button does nothing.
            if (lstTemplates.SelectedItem == null)
                return;
            // The name is appended directly to deliveryTemplateDir, so the path is only correct
            // when that string ends in a separator.
            string template = SoftEnvironment.deliveryTemplateDir + lstTemplates.SelectedItem + ".frx";
            // Preview always closes the dialog. A print closes it only when PrintWithOutDlg
            // returns true; otherwise the dialog stays open so another template can be tried or
            // the dialog cancelled.
            if (isPreview)
            {
                ReportPrint.PreviewWithOutDlg(billID, data, parameters, isBlankBill, template, true, true, SoftEnvironment.CurrentCompanyInfoID, copies, printBillNO);
                DialogResult = DialogResult.OK;
            }
            else if (ReportPrint.PrintWithOutDlg(billID, data, parameters, isBlankBill, template, true, true, SoftEnvironment.CurrentCompanyInfoID, copies, printBillNO))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
