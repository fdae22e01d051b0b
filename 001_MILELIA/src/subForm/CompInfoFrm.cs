/*
 * Edits a single MyInfo row. LoadSetting fills a MyInfoDataTable through the BLL and takes its
 * first row, or adds a new row with ID 1 when the table is empty. It then builds one label and one
 * TextEdit per entry in fields, plus a logo picker, in the two-column table. The text editors are
 * kept by column name and the logo as raw bytes; on save both are copied back into the row, with
 * blanks stored as DBNull, and the row is written through the BLL.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessLogicLayer;
using MILELIA.Common;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 我方信息：编辑业务库 MyInfo 的第一行（送货单打印的就是它，见 SoftEnvironment.CurrentCompanyInfoID），没有时新建
    /// </summary>
    public partial class CompInfoFrm : TemplateFrm
    {
        /// <summary>文本列和标题</summary>
        private static readonly string[,] fields = { { "CompanyName", "公司名称" }, { "AbbreviateName", "简称" },
            { "EnglishName", "英文名称" }, { "Address", "地址" }, { "LinkMan", "联系人" }, { "Phone", "电话" }, { "Fax", "传真" },
            { "Email", "电子邮件" }, { "WebSite", "网址" }, { "QQ", "QQ" }, { "PostCode", "邮编" }, { "OpenBank", "开户银行" },
            { "BankAccount", "银行账号" }, { "TaxNo", "税号" }, { "MainProducts", "主营产品" } };

        /// <summary>
        /// Keyed by the column name from fields, so btnSave_Click can write each value straight
        /// back to the row column of the same name.
        /// </summary>
        private readonly Dictionary<string, TextEdit> editors = new Dictionary<string, TextEdit>();
        private readonly PictureBox picLogo = new PictureBox { Size = new Size(160, 80), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        private MyInfoRow row;
        /// <summary>
        /// Raw bytes of the current logo; null means no logo, and that is saved as DBNull.
        /// </summary>
        private byte[] logo;

        public CompInfoFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存后是否要重新启动程序。我方信息在每次打印时才读取，程序启动时没有载入它，所以这里的改动不需要重启，保持 false。
        /// </summary>
        public bool NeedRestart { get; private set; }

        /// <summary>
        /// The panel has two columns, so adding the label and then the editor places them side by
        /// side on one row.
        /// </summary>
        private T AddRow<T>(string caption, T editor) where T : Control
        {
            tableFields.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableFields.Controls.Add(editor);
            return editor;
        }

        protected override void LoadSetting()
        {
            MyInfoDataTable table = new MyInfoDataTable();
            SysConfigManager.MyInfoBLL.Fill(table);
            if (table.Rows.Count == 0)
            {
                row = (MyInfoRow)table.NewRow();
                row.ID = 1;
                table.Rows.Add(row);
            }
            else
            {
                row = (MyInfoRow)table.Rows[0];
            }
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                TextEdit edit = AddRow(fields[i, 1], new TextEdit { Name = fields[i, 0] });
                // The as cast turns a DBNull column value into null, so an empty column shows an
                // empty editor.
                edit.EditValue = row[fields[i, 0]] as string;
                editors[fields[i, 0]] = edit;
            }
            FlowLayoutPanel logoPanel = AddRow("标志图片", new FlowLayoutPanel { AutoSize = true });
            Button choose = new Button { Text = "选择...", AutoSize = true };
            Button clear = new Button { Text = "清除", AutoSize = true };
            choose.Click += btnChooseLogo_Click;
            clear.Click += (s, e) => SetLogo(null);
            logoPanel.Controls.AddRange(new Control[] { picLogo, choose, clear });
            // IsNull is checked first because reading the typed LogoImage property of a null
            // column throws in a typed dataset.
            SetLogo(row.IsNull("LogoImage") ? null : row.LogoImage);
            isLoad = true;
        }

        private void SetLogo(byte[] image)
        {
            // Image.FromStream throws ArgumentException for bytes that are not an image. In that
            // case logo is not assigned, so the previous logo is kept.
            picLogo.Image = image == null ? null : Image.FromStream(new MemoryStream(image));
            logo = image;
        }

        private void btnChooseLogo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png;*.gif" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    SetLogo(File.ReadAllBytes(dialog.FileName));
                }
                catch (ArgumentException)
                {
                    XtraMessageBox.Show("不是可用的图片文件！");
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, TextEdit> pair in editors)
                row[pair.Key] = pair.Value.Text.Trim() == "" ? DBNull.Value : (object)pair.Value.Text.Trim();
            row["LogoImage"] = logo == null ? DBNull.Value : (object)logo;
            SysConfigManager.MyInfoBLL.Update(row);
            DialogResult = DialogResult.OK;
        }
    }
}
