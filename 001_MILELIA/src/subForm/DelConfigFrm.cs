/*
 * Lets the user edit the delivery-note settings: which items the note shows, the billing rules,
 * the three formulas and the custom captions. LoadSetting builds one editor per DeliveryConfig
 * column and records it in fields under that column's name. It then copies row 0 of the config
 * table into those editors. btnSave_Click walks the same dictionary to write the values back, and
 * the control's type decides how each value is converted. Captions are edited in a grid bound
 * straight to the caption table. LoadSetting must run before saving, because it is the only place
 * configs and captions are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessLogicLayer;
using MILELIA.Common;
using static DataEntity.SysConfig;

namespace MILELIA.subForm
{
    /// <summary>
    /// 开单设置：送货单显示哪些项目、开单规则（默认模板、列表默认日期、计算公式……）和自定义标题。
    /// 保存到 DeliveryConfig 和 Caption，再交给 SoftEnvironment.DelConfigs。
    /// </summary>
    public partial class DelConfigFrm : TemplateFrm
    {
        /// <summary>DeliveryConfig 的列和编辑它的控件</summary>
        private readonly Dictionary<string, Control> fields = new Dictionary<string, Control>();
        /// <summary>
        /// Only row 0 is read or written. On save the same table object is also handed to
        /// SoftEnvironment.DelConfigs.
        /// </summary>
        private DeliveryConfigDataTable configs;
        /// <summary>
        /// Bound to gridCaption, so grid edits change these rows directly; GetChanges on it decides
        /// whether the restart notice appears.
        /// </summary>
        private CaptionDataTable captions;

        public DelConfigFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call adds two controls to tableRule, a label and then the editor, so the call order
        /// sets the row order. An empty caption still adds a label, which keeps the pairs aligned.
        /// The editor comes back typed as T so the caller can keep configuring it.
        /// </summary>
        private T AddRow<T>(string caption, T editor) where T : Control
        {
            tableRule.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableRule.Controls.Add(editor);
            return editor;
        }

        /// <summary>
        /// 公式：只读文本框（列名形式）和“编辑...”按钮，按钮打开公式编辑器
        /// </summary>
        private Control ExpressionRow(string column)
        {
            // Only the read-only box is registered in fields, not the panel. Load and save
            // therefore treat a formula as plain text, and only EditExpression can change it.
            TextBox box = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
            Button edit = new Button { Text = "编辑...", Width = 60, Dock = DockStyle.Right };
            edit.Click += (s, e) => EditExpression(box);
            fields[column] = box;
            Panel panel = new Panel { Height = 24 };
            panel.Controls.Add(box);
            panel.Controls.Add(edit);
            return panel;
        }

        protected override void LoadSetting()
        {
            // Pairs of column name and check-box caption: even indexes are columns, odd ones
            // captions. The loop below reads i + 1, so the array length must stay even.
            string[] show = { "DisplayProdNO", SoftEnvironment.ProdNOCaption, "DisplayProdName", SoftEnvironment.ProdCaption + "名称",
                "DisplayProdABC", SoftEnvironment.ProdABCCaption, "DisplayProdSpec", SoftEnvironment.ProdSpecCaption,
                "DisplayProdUnit", "单位", "DisplayBarcode", SoftEnvironment.ProdBarcodeCaption, "DisplayPack", SoftEnvironment.PackCaption,
                "DisplayColor", SoftEnvironment.ProdColorCaption, "DisplayMaterials", SoftEnvironment.ProdMaterialsCaption,
                "DisplayUnitWeight", SoftEnvironment.ProdWeightCaption, "DisplaySupplier", "供应商",
                "DisplayProdCustInfo1", SoftEnvironment.ProdCustInfo1Caption, "DisplayProdCustInfo2", SoftEnvironment.ProdCustInfo2Caption,
                "DisplayProdCustInfo3", SoftEnvironment.ProdCustInfo3Caption, "DisplayProdCustInfo4", SoftEnvironment.ProdCustInfo4Caption,
                "DisplayProdCustInfo5", SoftEnvironment.ProdCustInfo5Caption, "DisplayProdCustInfo6", SoftEnvironment.ProdCustInfo6Caption,
                "DisplayQuantity", SoftEnvironment.QuantityCaption, "DisplayQuantity2", SoftEnvironment.Quantity2Caption,
                "DisplayWeight", SoftEnvironment.WeightCaption, "DisplayWeight2", SoftEnvironment.Weight2Caption,
                "DisplayLength", SoftEnvironment.LengthCaption, "DisplayLength2", SoftEnvironment.Length2Caption,
                "DisplayUnitPrice", "单价", "DispalyAmount", "金额", "DisplayDiscount", SoftEnvironment.DiscountCaption,
                "DisplayUnitCost", "成本价", "DisplayAllCost", "成本", "DisplayDetailNote", SoftEnvironment.DetailNoteCaption,
                "DisplayDetailNote2", SoftEnvironment.DetailNote2Caption, "DisplayDetailNote3", SoftEnvironment.DetailNote3Caption,
                "DisplayDetailCustString1", SoftEnvironment.DetailCustString1Caption, "DisplayDetailCustString2", SoftEnvironment.DetailCustString2Caption,
                "DisplayDetailCustNumber1", SoftEnvironment.DetailCustNumber1Caption, "DisplayDetailCustNumber2", SoftEnvironment.DetailCustNumber2Caption,
                "DisplayDetailCustBool1", SoftEnvironment.DetailCustBool1Caption, "DisplayDetailCustBool2", SoftEnvironment.DetailCustBool2Caption,
                "DisplayCarNO", "单据：" + SoftEnvironment.DelCarNOCaption, "DisplaySalesMan", "单据：" + SoftEnvironment.SalesManCaption,
                "DisplayPaymentMethod", "单据：付款方式", "DisplayDelMethod", "单据：送货方式", "DisplayDelNote", "单据：" + SoftEnvironment.DelNoteCaption,
                "DisplayOrderBillNO", "单据：合同号",
                "DisplayDeliveryCustString1", "单据：" + SoftEnvironment.DeliveryCustString1Caption,
                "DisplayDeliveryCustString2", "单据：" + SoftEnvironment.DeliveryCustString2Caption,
                "DisplayDeliveryCustNumber1", "单据：" + SoftEnvironment.DeliveryCustNumber1Caption,
                "DisplayDeliveryCustNumber2", "单据：" + SoftEnvironment.DeliveryCustNumber2Caption,
                "DisplayDeliveryCustBool1", "单据：" + SoftEnvironment.DeliveryCustBool1Caption,
                "DisplayDeliveryCustBool2", "单据：" + SoftEnvironment.DeliveryCustBool2Caption };
            for (int i = 0; i < show.Length; i += 2)
            {
                // Name and the fields key are both the column name, which is how load and save
                // find the matching DeliveryConfig column.
                CheckBox check = new CheckBox { Name = show[i], Text = show[i + 1], Width = 140 };
                flowShow.Controls.Add(check);
                fields[show[i]] = check;
            }

            // DropDownList combos store the selected index, not the text. For example, choosing 本周
            // saves 4.
            ComboBox listDays = AddRow("列表默认显示", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            listDays.Items.AddRange(new object[] { "全部时间", "今天", "昨天", "前天", "本周", "上周", "本月", "上月", "本年度" });
            fields["DefaultListDayNum"] = listDays;
            ComboBox saveActive = AddRow("保存后", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            saveActive.Items.AddRange(new object[] { "不提示", "提示预览", "提示打印", "提示开新单" });
            fields["SaveActive"] = saveActive;
            // This combo is editable, so load and save use its Text; the list only offers the .frx
            // file names, without extension, found in the template folder if it exists.
            ComboBox template = AddRow("默认打印模板", new ComboBox());
            if (Directory.Exists(SoftEnvironment.deliveryTemplateDir))
                foreach (string file in Directory.GetFiles(SoftEnvironment.deliveryTemplateDir, "*.frx"))
                    template.Items.Add(Path.GetFileNameWithoutExtension(file));
            fields["DefaultDelTemplate"] = template;
            // Minimum stays at the default 0. Load clamps the stored value into 0..Maximum, so a
            // stored 500 shows as 365.
            fields["DefaultAddDay"] = AddRow("送货日期推后天数", new NumericUpDown { Maximum = 365 });
            fields["MaxProdLine"] = AddRow("最多产品行数（0 不限）", new NumericUpDown { Maximum = 1000 });
            fields["DefaultAugreenmentNO"] = AddRow("默认合同号", new TextBox());
            fields["DefaultRemark"] = AddRow("默认备注", new TextBox());
            AddRow("重量公式", ExpressionRow("WeightExpression"));
            AddRow("金额公式", ExpressionRow("MoneyExpression"));
            AddRow("成本公式", ExpressionRow("CostExpression"));
            // Same name/caption pairs as show. Each rule becomes a check box with an empty label
            // beside it.
            string[] rules = { "EnableInputUnitPrice", "允许输入单价", "EnableModifyAmount", "允许修改金额",
                "EnableModifyUnitWeight", "允许修改单重", "EnableModifyWeight", "允许修改重量", "EnableModifyLength", "允许修改长度",
                "EnableModifyUnit", "允许修改单位", "EnableModifyUnitCost", "允许修改成本价", "EnableModifyCost", "允许修改成本",
                "AllowModifyAfterPrint", "打印后允许修改", "AllowModifyAfterReturn", "签回后允许修改",
                "NeedReturnRen", "签回时须选签回人", "DisplayTemplateDlg", "打印时选择模板" };
            for (int i = 0; i < rules.Length; i += 2)
                fields[rules[i]] = AddRow("", new CheckBox { Name = rules[i], Text = rules[i + 1] });

            // Runs after every editor is registered, so the loop below fills all of them. A key
            // with no matching column makes row[pair.Key] throw.
            configs = SysConfigManager.DelConfigBLL.GetDeliveryConfigTable();
            DeliveryConfigRow row = configs[0];
            foreach (KeyValuePair<string, Control> pair in fields)
            {
                // The value may be DBNull or of another type. Each branch then falls back to a
                // default: unchecked, 0, or index 0.
                object value = row[pair.Key];
                ComboBox list = pair.Value as ComboBox;
                // Test order matters: only DropDownList combos use SelectedIndex, so the editable
                // template combo falls through to Text. An index outside the item range also
                // becomes 0.
                if (pair.Value is CheckBox)
                    ((CheckBox)pair.Value).Checked = value is bool && (bool)value;
                else if (pair.Value is NumericUpDown)
                    ((NumericUpDown)pair.Value).Value = value is int ? Math.Min(((NumericUpDown)pair.Value).Maximum, Math.Max(0, (int)value)) : 0;
                else if (list != null && list.DropDownStyle == ComboBoxStyle.DropDownList)
                    list.SelectedIndex = value is int && (int)value >= 0 && (int)value < list.Items.Count ? (int)value : 0;
                else
                    pair.Value.Text = Convert.ToString(value);
            }
            captions = SysConfigManager.CaptionBLL.GetCaptions();
            gridCaption.DataSource = captions;
            isLoad = true;
        }

        /// <summary>
        /// 用公式编辑器编辑公式：编辑器把确认的公式（列名形式在第二列）插到给它的表的第一行
        /// </summary>
        private void EditExpression(TextBox box)
        {
            // The editor fills this two-column table. Only after OK with at least one row does row
            // 0's expression column replace the box text; cancelling leaves it unchanged.
            DataTable list = new DataTable();
            list.Columns.Add("text");
            list.Columns.Add("expression");
            // using disposes the dialog once it closes.
            using (ExpressionEditorFrm editor = new ExpressionEditorFrm(list, box.Text))
            {
                if (editor.ShowDialog() == DialogResult.OK && list.Rows.Count > 0)
                    box.Text = (string)list.Rows[0]["expression"];
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes back into the same row LoadSetting read, so columns without an editor keep
            // their loaded values.
            DeliveryConfigRow row = configs[0];
            foreach (KeyValuePair<string, Control> pair in fields)
            {
                ComboBox list = pair.Value as ComboBox;
                // Computed for every control but used only by the last branch.
                string text = pair.Value.Text.Trim();
                // Mirrors the load branches. Empty or blank text is stored as DBNull; for example,
                // a cleared 默认备注 saves null rather than an empty string.
                if (pair.Value is CheckBox)
                    row[pair.Key] = ((CheckBox)pair.Value).Checked;
                else if (pair.Value is NumericUpDown)
                    row[pair.Key] = (int)((NumericUpDown)pair.Value).Value;
                else if (list != null && list.DropDownStyle == ComboBoxStyle.DropDownList)
                    row[pair.Key] = list.SelectedIndex;
                else
                    row[pair.Key] = text == "" ? DBNull.Value : (object)text;
            }
            // Commits the caption row still being edited so its change is already in captions.
            // Without this, the last edited cell would be missed by both GetChanges and the
            // update.
            viewCaption.UpdateCurrentRow();
            bool captionChanged = captions.GetChanges() != null;
            SysConfigManager.DelConfigBLL.Update(configs);
            SysConfigManager.CaptionBLL.Update(captions);
            // Replaces the shared settings with this same table. New delivery settings take effect
            // without reloading, while captions wait for a restart, as the message says.
            SoftEnvironment.DelConfigs = configs;
            if (captionChanged)
                XtraMessageBox.Show("自定义标题在重新启动程序后生效。");
            // Setting DialogResult closes the modal form and reports success to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
