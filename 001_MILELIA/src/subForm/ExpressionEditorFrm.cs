/*
 * A dialog for building a formula. Clicking a button inserts its caption at the caret of the text
 * box. On confirm, each field caption is replaced by the bracketed field name held in that
 * button's Tag. The formula is then test-evaluated on throwaway detail and product rows filled
 * with sample numbers. If it gives a nonzero number, it is added to the front of the caller's
 * table and the dialog returns OK. Load and confirm depend on each other: the captions set at load
 * must be exactly the texts that confirm looks for.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static DataEntity.DataCollect;
using MILELIA.Common;
using DataEntity;

namespace MILELIA.subForm
{
	public partial class ExpressionEditorFrm : TemplateFrm
	{
		/// <summary>
		/// Caller-owned table that receives accepted formulas: display text goes in column 0,
		/// converted text in column 1, and the duplicate check filters a column named expression.
		/// </summary>
		private DataTable table;

		public ExpressionEditorFrm(DataTable table, string oldExpression)
		{
			InitializeComponent();
			this.table = table;    
		}

		private void ExpressionEditorFrm_Load(object sender, EventArgs e)
		{
       
            // When the inherited IsLoadAssembly flag is set, the buttons keep their designer
            // captions, and confirm then replaces those captions instead.
            if (IsLoadAssembly)
                return;

			// Captions are built from configurable SoftEnvironment names, so the text a user
			// inserts depends on the current settings.
			simpleButton1.Text = "[详单.单价]";
			simpleButton2.Text = "[详单." + SoftEnvironment.QuantityCaption + "]";
			simpleButton3.Text = "[详单." + SoftEnvironment.Quantity2Caption + "]";
			simpleButton4.Text = "[详单." + SoftEnvironment.WeightCaption + "]";
			simpleButton5.Text = "[详单." + SoftEnvironment.Weight2Caption + "]";
			simpleButton6.Text = "[详单." + SoftEnvironment.LengthCaption + "]";
			simpleButton7.Text = "[详单." + SoftEnvironment.Length2Caption + "]";
			simpleButton8.Text = "[详单." + SoftEnvironment.DetailCustNumber1Caption + "]";
			simpleButton9.Text = "[详单." + SoftEnvironment.DetailCustNumber2Caption + "]";
			// These two captions have no brackets but still map through Tag to [Cost] and
			// [Amount].
			simpleButton10.Text = "手工输入成本";
			simpleButton11.Text = "手工输入金额";
			simpleButton12.Text = "[详单." + SoftEnvironment.DiscountCaption + "]";

			simpleButton13.Text = "[货品." + SoftEnvironment.ProdWeightCaption + "]";
			simpleButton14.Text = "[货品.成本价]";
			simpleButton15.Text = "[货品." + SoftEnvironment.ProdCustInfo1Caption + "]";
			simpleButton16.Text = "[货品." + SoftEnvironment.ProdCustInfo2Caption + "]";
			simpleButton17.Text = "[货品." + SoftEnvironment.ProdCustInfo3Caption + "]";
			simpleButton18.Text = "[货品." + SoftEnvironment.ProdCustInfo4Caption + "]";
			simpleButton19.Text = "[货品." + SoftEnvironment.ProdCustInfo5Caption + "]";
			simpleButton20.Text = "[货品." + SoftEnvironment.ProdCustInfo6Caption + "]";
		}

		private void simpleButton28_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it.
			this.DialogResult = DialogResult.Cancel;
		}

		private void simpleButton27_Click(object sender, EventArgs e)
		{
            // An empty formula only shows a warning, and the dialog stays open.
            if (textEdit1.Text.Length < 1)
            {
                XtraMessageBox.Show("还没有增加可用公式！");
                return;
            }
			string result = textEdit1.Text;
			// Replacements run in button order. For example, if QuantityCaption is 数量,
			// "[详单.单价]*[详单.数量]" becomes "[UnitPrice]*[Quantity]".
			result = result.Replace(simpleButton1.Text, simpleButton1.Tag.ToString());
			result = result.Replace(simpleButton2.Text, simpleButton2.Tag.ToString());
			result = result.Replace(simpleButton3.Text, simpleButton3.Tag.ToString());
			result = result.Replace(simpleButton4.Text, simpleButton4.Tag.ToString());
			result = result.Replace(simpleButton5.Text, simpleButton5.Tag.ToString());
			result = result.Replace(simpleButton6.Text, simpleButton6.Tag.ToString());
			result = result.Replace(simpleButton7.Text, simpleButton7.Tag.ToString());
			result = result.Replace(simpleButton8.Text, simpleButton8.Tag.ToString());
			result = result.Replace(simpleButton9.Text, simpleButton9.Tag.ToString());
			result = result.Replace(simpleButton10.Text, simpleButton10.Tag.ToString());
			result = result.Replace(simpleButton11.Text, simpleButton11.Tag.ToString());
			result = result.Replace(simpleButton12.Text, simpleButton12.Tag.ToString());

			result = result.Replace(simpleButton13.Text, simpleButton13.Tag.ToString());
			result = result.Replace(simpleButton14.Text, simpleButton14.Tag.ToString());
			result = result.Replace(simpleButton15.Text, simpleButton15.Tag.ToString());
			result = result.Replace(simpleButton16.Text, simpleButton16.Tag.ToString());
			result = result.Replace(simpleButton17.Text, simpleButton17.Tag.ToString());
			result = result.Replace(simpleButton18.Text, simpleButton18.Tag.ToString());
			result = result.Replace(simpleButton19.Text, simpleButton19.Tag.ToString());
			result = result.Replace(simpleButton20.Text, simpleButton20.Tag.ToString());

			// Each field gets a distinct sample value from 1 to 21, so the formula can be
			// evaluated without real data.
			DeliveryDetailRow dr = null;
			DeliveryDetailDataTable dt = new DeliveryDetailDataTable();
			dr = dt.NewDeliveryDetailRow();
			dr.UnitPrice = 1;
			dr.Quantity = 2;
			dr.Quantity2 = 3;
			dr.Weight = 4;
			dr.Weight2 = 5;
			dr.Length = 6;
			dr.Length2 = 7;
			dr.CustNumber1 = 8;
			dr.CustNumber2 = 9;

			ProductDataTable prodTable = new ProductDataTable();
			ProductRow prodRow = prodTable.NewProductRow();
			prodRow.ProdWeight = 10;
			prodRow.CostPrice = 11;
			prodRow.RetailPrice = 12;
			prodRow.CustField1 = "13";
			prodRow.CustField2 = "14";
			prodRow.CustField3 = "15";
			prodRow.CustField4 = "16";
			prodRow.CustField5 = "17";
			prodRow.CustField6 = "18";

			dr.Cost = 19;
			dr.Amount = 20;
			dr.Discount = 21;

			dr.ItemID = Guid.NewGuid();
			prodRow.ProdID = Guid.NewGuid();
			prodTable.AddProductRow(prodRow);
			dt.AddDeliveryDetailRow(dr);

			double parsedValue;
			object retVal = SoftEnvironment.GetMoneyAmount(dr, prodRow, result);
			// Null, DBNull, non-numeric results, and a result whose text is exactly "0" are
			// rejected. The text is then selected so the user can retype it.
			if (retVal == null || DBNull.Value.Equals(retVal) || !double.TryParse(retVal.ToString(), out parsedValue) || retVal.ToString() == "0")
			{
				MessageBox.Show("公式有问题，请重新编辑！");
				textEdit1.SelectAll();
				return;
			}

			DataRow formulaRow;

            // Single quotes are doubled to escape them in the Select filter. If the converted
            // expression already exists, nothing is inserted, but the dialog still returns OK.
            if (table.Select("expression = '" + result.Replace("'", "''") + "'") == null ||
                table.Select("expression = '" + result.Replace("'", "''") + "'").Length < 1)
            {
                formulaRow = table.NewRow();
                formulaRow[0] = textEdit1.Text;
                formulaRow[1] = result;
                table.Rows.InsertAt(formulaRow, 0);
            }

			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Inserts the caption in place of any selected text, or at the caret if nothing is
		/// selected.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			textEdit1.SelectedText = ((sender as SimpleButton).Text);
		}

		/// <summary>
		/// Inserts the operator or bracket text the same way as field buttons do.
		/// </summary>
		private void simpleButton21_Click(object sender, EventArgs e)
		{
			textEdit1.SelectedText = ((sender as SimpleButton).Text);
		}
  
  
	}
}
