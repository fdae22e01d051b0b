/*
 * LoadSetting builds the settings table at run time from the row returned by
 * SoftEnvironment.SysConfig. It adds one combo box per format column, three check boxes for the
 * must-fill style and a folder path row, showing a null value as empty or unchecked. AddRow places
 * each caption and editor as the next two cells of the two-column table. btnSave_Click writes the
 * edited values back into that same row and saves it through SysConfigManager.SysConfigBLL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;
using static DataEntity.SysConfig;

namespace MILELIA.subForm
{
    /// <summary>
    /// 系统设置：数字、金额、日期的显示格式，必填项样式，自动备份目录。保存到 SystemConfig，SoftEnvironment.SysConfig 即这一行。
    /// </summary>
    public partial class SysConfigFrm : TemplateFrm
    {
        /// <summary>格式列和标题</summary>
        private static readonly string[,] formats = { { "MoneyFormat", "金额格式" }, { "UnitPriceFormat", "单价格式" },
            { "QuantityFormat", "数量格式" }, { "UnitWeightFormat", "单重格式" }, { "AllWeightFormat", "重量格式" },
            { "AllLengthFormat", "长度格式" }, { "DateFormat", "日期格式" } };
        /// <summary>
        /// These are only suggestions, because the combo boxes are editable, so any typed format
        /// string is saved as well.
        /// </summary>
        private static readonly object[] numberFormats = { "0", "0.0", "0.00", "0.000", "0.##", "#,##0.00" };
        private static readonly object[] dateFormats = { "yyyy-MM-dd", "yyyy/MM/dd", "yyyy年MM月dd日", "yyyy-MM-dd HH:mm" };

        /// <summary>
        /// The boxes are keyed by column name, and btnSave_Click writes each box's text back to the
        /// column with the same name.
        /// </summary>
        private readonly Dictionary<string, ComboBox> formatBoxes = new Dictionary<string, ComboBox>();
        private readonly CheckBox chkBold = new CheckBox { Text = "粗体", AutoSize = true };
        private readonly CheckBox chkItalic = new CheckBox { Text = "斜体", AutoSize = true };
        private readonly CheckBox chkUnderline = new CheckBox { Text = "下划线", AutoSize = true };
        private readonly TextBox txtBackPath = new TextBox { Dock = DockStyle.Fill };

        public SysConfigFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在表格中加一行：标题和编辑控件
        /// </summary>
        private T AddRow<T>(string caption, T editor) where T : Control
        {
            // With two columns the table fills its cells left to right, so the label lands in
            // column 0 and the editor in column 1 of a new row. Every caption therefore needs
            // exactly one editor.
            tableFields.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableFields.Controls.Add(editor);
            return editor;
        }

        protected override void LoadSetting()
        {
            SystemConfigRow row = SoftEnvironment.SysConfig;
            for (int i = 0; i < formats.GetLength(0); i++)
            {
                string column = formats[i, 0];
                ComboBox box = AddRow(formats[i, 1], new ComboBox { Name = column });
                box.Items.AddRange(column == "DateFormat" ? dateFormats : numberFormats);
                // The column is read as a string, and a null value is shown as empty text.
                box.Text = row.IsNull(column) ? "" : (string)row[column];
                formatBoxes[column] = box;
            }
            FlowLayoutPanel styles = AddRow("必填项样式", new FlowLayoutPanel { AutoSize = true });
            styles.Controls.AddRange(new Control[] { chkBold, chkItalic, chkUnderline });
            // A null flag is shown as unchecked.
            chkBold.Checked = !row.IsMustFillBoldNull() && row.MustFillBold;
            chkItalic.Checked = !row.IsMustFillItalicNull() && row.MustFillItalic;
            chkUnderline.Checked = !row.IsMustFillUnderlineNull() && row.MustFillUnderline;

            // The panel gets a fixed height of 24, which its docked text box and button then fill.
            Panel backPanel = AddRow("自动备份目录", new Panel { Height = 24 });
            Button browse = new Button { Text = "...", Width = 30, Dock = DockStyle.Right };
            browse.Click += btnBrowse_Click;
            // Docking is laid out from the last-added control backwards. The button takes the
            // right edge first and the text box fills what is left, so swapping these two Adds
            // would let the box cover the button.
            backPanel.Controls.Add(txtBackPath);
            backPanel.Controls.Add(browse);
            txtBackPath.Text = row.IsAutoBackDBPathNull() ? "" : row.AutoBackDBPath;
            isLoad = true;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current path, and the text is replaced only when the user
            // confirms with OK.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = txtBackPath.Text })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtBackPath.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string backPath = txtBackPath.Text.Trim();
            SystemConfigRow row = SoftEnvironment.SysConfig;
            foreach (KeyValuePair<string, ComboBox> pair in formatBoxes)
                row[pair.Key] = pair.Value.Text.Trim();
            row.MustFillBold = chkBold.Checked;
            row.MustFillItalic = chkItalic.Checked;
            row.MustFillUnderline = chkUnderline.Checked;
            row.AutoBackDBPath = backPath;
            SysConfigManager.SysConfigBLL.Update(row);
            // This line runs only if Update returns without throwing, and it closes the dialog
            // with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
