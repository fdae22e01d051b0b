/*
 * Lets the user choose which columns of a grid view are shown, using one check box per column. The
 * constructor stores the view. On load, SetCaption relabels the boxes from the captions in
 * SoftEnvironment, and then each box is ticked to match its column's current Visible flag, looked
 * up by column Name. The grid is changed only in btnOk_Click, which copies every box back to its
 * column's Visible flag, refits the columns and closes. Cancel closes without touching the view,
 * so any ticks the user changed are simply discarded.
 */
using System;
using System.Windows.Forms;

namespace MILELIA.subForm
{
    public partial class DisplayOrHideStatementColumnFrm : Form
    {
        /// <summary>
        /// Grid view the dialog reads column visibility from on load and writes it back to on OK.
        /// It is set once in the constructor, and both handlers dereference it without a null
        /// check, so the caller must pass a non-null view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView mainView;

        /// <summary>
        /// The view is only kept by reference, not copied, so the changes made in btnOk_Click act
        /// directly on the caller's grid.
        /// </summary>
        public DisplayOrHideStatementColumnFrm( DevExpress.XtraGrid.Views.Grid.GridView  view)
        {
            InitializeComponent();
            // This is stored after InitializeComponent. Nothing reads the field until the Load
            // event, which runs when the form is shown, so the order only matters if code that
            // uses mainView is ever added to InitializeComponent.
            mainView = view;
        }

        /// <summary>
        /// For each box, the column is fetched with ColumnByName, which matches the column's Name,
        /// not its field name or caption. When no column has that name, the lookup gives null and
        /// the box keeps the state set in the designer. That state is ticked for the basic bill and
        /// product fields and unticked for the length, weight, second-quantity, pack, colour,
        /// materials, status and custom-field boxes. So a grid lacking a column still shows that
        /// box with its designer default.
        /// </summary>
        private void DisplayOrHideColumnFrm_Load(object sender, EventArgs e)
        {
            // Captions are set first only for neatness: the text and the Checked state of a box
            // are independent, so swapping these two steps would not change the result.
            SetCaption();

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = mainView.Columns.ColumnByName("colCustName");
            // This copies the column's state to the box. The reverse copy happens only in
            // btnOk_Click, so ticking a box has no effect on the grid until OK is pressed.
            if( gridColumn != null )chkCustName.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colBillNO");
            if (gridColumn != null) chkBillNO.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colDeliveryDate");
            if (gridColumn != null) chkDeliveryDate.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colBillStatus");
            if (gridColumn != null) chkBillStatus.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCarNO");
            if (gridColumn != null) chkCarNO.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colSalesMan");
            if (gridColumn != null) chkSalesMan.Checked = gridColumn.Visible;

            // The column name here is spelled colAgreementNO while the box is chkAugreementNO. The
            // pairing depends only on these literal strings, so renaming either side must keep
            // this line and the matching line in btnOk_Click in step.
            gridColumn = mainView.Columns.ColumnByName("colAgreementNO");
            if (gridColumn != null) chkAugreementNO.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colProdName");
            if (gridColumn != null) chkProdName.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colProdUnit");
            if (gridColumn != null) chkProdUnit.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colProdPack");
            if (gridColumn != null) chkProdPack.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colProdColor");
            if (gridColumn != null) chkProdColor.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colProdMaterials");
            if (gridColumn != null) chkProdMaterials.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colProdSpec");
            if (gridColumn != null) chkProdSpec.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colQuantity");
            if (gridColumn != null) chkQuantity.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colQuantity2");
            if (gridColumn != null) chkQuantity2.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colWeight");
            if (gridColumn != null) chkWeight.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colWeight2");
            if (gridColumn != null) chkWeight2.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colLength");
            if (gridColumn != null) chkLength.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colLength2");
            if (gridColumn != null) chkLength2.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colUnitPrice");
            if (gridColumn != null) chkUnitPrice.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colAmount");
            if (gridColumn != null) chkAmount.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colNote");
            if (gridColumn != null) chkNote.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustString1");
            if (gridColumn != null) chkCustString1.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustString2");
            if (gridColumn != null) chkCustString2.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustNumber1");
            if (gridColumn != null) chkCustNumber1.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustNumber2");
            if (gridColumn != null) chkCustNumber2.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustBool1");
            if (gridColumn != null) chkCustBool1.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustBool2");
            if (gridColumn != null) chkCustBool2.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colDelCustString1");
            if (gridColumn != null) chkDelCustString1.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colDelCustString2");
            if (gridColumn != null) chkDelCustString2.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colDelCustNumber1");
            if (gridColumn != null) chkDelCustNumber1.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colDelCustNumber2");
            if (gridColumn != null) chkDelCustNumber2.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colDelCustBool1");
            if (gridColumn != null) chkDelCustBool1.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colDelCustBool2");
            if (gridColumn != null) chkDelCustBool2.Checked = gridColumn.Visible;

            // The six product custom-field boxes chkProdCustField1..6 pair with columns named
            // colCustField1..6, with no "Prod" in the name. The same mapping is repeated in
            // btnOk_Click, and both lists must change together or a box will read one column and
            // write another.
            gridColumn = mainView.Columns.ColumnByName("colCustField1");
            if (gridColumn != null) chkProdCustField1.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustField2");
            if (gridColumn != null) chkProdCustField2.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustField3");
            if (gridColumn != null) chkProdCustField3.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustField4");
            if (gridColumn != null) chkProdCustField4.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustField5");
            if (gridColumn != null) chkProdCustField5.Checked = gridColumn.Visible;

            gridColumn = mainView.Columns.ColumnByName("colCustField6");
            if (gridColumn != null) chkProdCustField6.Checked = gridColumn.Visible;

        }

        /// <summary>
        /// Relabels the boxes from the captions in SoftEnvironment, so the labels follow the names
        /// configured for the program rather than the designer text. The bill number, delivery
        /// date, agreement number, unit, unit price, amount and bill status boxes are not touched
        /// and keep their designer text.
        /// </summary>
        private void SetCaption()
        {
            // Only the word 客户 inside the designer text 客户名称 is replaced, so the rest of the label
            // survives. For example, a CustCaption of 单位 gives 单位名称. This works because Load runs
            // once per form instance on the original designer text; calling it again would search
            // text that may no longer contain 客户.
            chkCustName.Text = chkCustName.Text.Replace("客户", MILELIA.Common.SoftEnvironment.CustCaption);
            // Unlike the customer box, these boxes get the configured caption whole, and their
            // designer text is discarded.
            chkCarNO.Text = MILELIA.Common.SoftEnvironment.DelCarNOCaption;
            chkSalesMan.Text = MILELIA.Common.SoftEnvironment.SalesManCaption;
            // The product name label is built from the product caption plus 名称, mirroring how the
            // customer label keeps 名称 after its replacement.
            chkProdName.Text = MILELIA.Common.SoftEnvironment.ProdCaption + "名称";
            chkProdColor.Text = MILELIA.Common.SoftEnvironment.ProdColorCaption;
            chkProdPack.Text = MILELIA.Common.SoftEnvironment.PackCaption;
            chkProdMaterials.Text = MILELIA.Common.SoftEnvironment.ProdMaterialsCaption;
            chkProdSpec.Text = MILELIA.Common.SoftEnvironment.ProdSpecCaption;
            chkQuantity.Text = MILELIA.Common.SoftEnvironment.QuantityCaption;
            chkQuantity2.Text = MILELIA.Common.SoftEnvironment.Quantity2Caption;
            chkLength.Text = MILELIA.Common.SoftEnvironment.LengthCaption;
            chkLength2.Text = MILELIA.Common.SoftEnvironment.Length2Caption;
            chkWeight.Text = MILELIA.Common.SoftEnvironment.WeightCaption;
            chkWeight2.Text = MILELIA.Common.SoftEnvironment.Weight2Caption;
            chkNote.Text = MILELIA.Common.SoftEnvironment.DelNoteCaption;
            // The six detail-line custom fields are prefixed with the literal 详单. This keeps them
            // apart from the delivery-bill custom fields below, which may have the same configured
            // captions.
            chkCustString1.Text = "详单" + MILELIA.Common.SoftEnvironment.DetailCustString1Caption;
            chkCustString2.Text = "详单" + MILELIA.Common.SoftEnvironment.DetailCustString2Caption;
            chkCustNumber1.Text = "详单" + MILELIA.Common.SoftEnvironment.DetailCustNumber1Caption;
            chkCustNumber2.Text = "详单" + MILELIA.Common.SoftEnvironment.DetailCustNumber2Caption;
            chkCustBool1.Text = "详单" + MILELIA.Common.SoftEnvironment.DetailCustBool1Caption;
            chkCustBool2.Text = "详单" + MILELIA.Common.SoftEnvironment.DetailCustBool2Caption;
            // Delivery-bill custom fields take the delivery bill caption as a prefix instead. So
            // if DelBillCaption were 送货单 and DeliveryCustString1Caption were 备注2, the label would
            // read 送货单备注2.
            chkDelCustString1.Text = MILELIA.Common.SoftEnvironment.DelBillCaption + MILELIA.Common.SoftEnvironment.DeliveryCustString1Caption;
            chkDelCustString2.Text = MILELIA.Common.SoftEnvironment.DelBillCaption + MILELIA.Common.SoftEnvironment.DeliveryCustString2Caption;
            chkDelCustNumber1.Text = MILELIA.Common.SoftEnvironment.DelBillCaption + MILELIA.Common.SoftEnvironment.DeliveryCustNumber1Caption;
            chkDelCustNumber2.Text = MILELIA.Common.SoftEnvironment.DelBillCaption + MILELIA.Common.SoftEnvironment.DeliveryCustNumber2Caption;
            chkDelCustBool1.Text = MILELIA.Common.SoftEnvironment.DelBillCaption + MILELIA.Common.SoftEnvironment.DeliveryCustBool1Caption;
            chkDelCustBool2.Text = MILELIA.Common.SoftEnvironment.DelBillCaption + MILELIA.Common.SoftEnvironment.DeliveryCustBool2Caption;
            // Product custom fields are prefixed with the product caption, the same prefix the
            // product name label uses.
            chkProdCustField1.Text = MILELIA.Common.SoftEnvironment.ProdCaption + MILELIA.Common.SoftEnvironment.ProdCustInfo1Caption;
            chkProdCustField2.Text = MILELIA.Common.SoftEnvironment.ProdCaption + MILELIA.Common.SoftEnvironment.ProdCustInfo2Caption;
            chkProdCustField3.Text = MILELIA.Common.SoftEnvironment.ProdCaption + MILELIA.Common.SoftEnvironment.ProdCustInfo3Caption;
            chkProdCustField4.Text = MILELIA.Common.SoftEnvironment.ProdCaption + MILELIA.Common.SoftEnvironment.ProdCustInfo4Caption;
            chkProdCustField5.Text = MILELIA.Common.SoftEnvironment.ProdCaption + MILELIA.Common.SoftEnvironment.ProdCustInfo5Caption;
            chkProdCustField6.Text = MILELIA.Common.SoftEnvironment.ProdCaption + MILELIA.Common.SoftEnvironment.ProdCustInfo6Caption;
        }

        /// <summary>
        /// Writes each box back to the Visible flag of the column with the matching Name, in the
        /// same order and with the same name pairs as the Load handler. A box whose column is not
        /// found is skipped, so the grid gains no columns and nothing fails when a column is
        /// missing.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Every box is written back, not only the ones the user changed. A column that was
            // visible stays visible only because Load ticked its box from that same flag.
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = mainView.Columns.ColumnByName("colCustName");
            if (gridColumn != null) gridColumn.Visible = chkCustName.Checked;

            gridColumn = mainView.Columns.ColumnByName("colBillNO");
            if (gridColumn != null) gridColumn.Visible = chkBillNO.Checked;

            gridColumn = mainView.Columns.ColumnByName("colDeliveryDate");
            if (gridColumn != null) gridColumn.Visible = chkDeliveryDate.Checked;

            gridColumn = mainView.Columns.ColumnByName("colBillStatus");
            if (gridColumn != null) gridColumn.Visible = chkBillStatus.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCarNO");
            if (gridColumn != null) gridColumn.Visible = chkCarNO.Checked;

            gridColumn = mainView.Columns.ColumnByName("colSalesMan");
            if (gridColumn != null) gridColumn.Visible = chkSalesMan.Checked;

            // This is the same colAgreementNO and chkAugreementNO pairing as in Load; the spelling
            // of each side must match its counterpart there.
            gridColumn = mainView.Columns.ColumnByName("colAgreementNO");
            if (gridColumn != null) gridColumn.Visible = chkAugreementNO.Checked;

            gridColumn = mainView.Columns.ColumnByName("colProdName");
            if (gridColumn != null) gridColumn.Visible = chkProdName.Checked;

            gridColumn = mainView.Columns.ColumnByName("colProdUnit");
            if (gridColumn != null) gridColumn.Visible = chkProdUnit.Checked;

            gridColumn = mainView.Columns.ColumnByName("colProdPack");
            if (gridColumn != null) gridColumn.Visible = chkProdPack.Checked;

            gridColumn = mainView.Columns.ColumnByName("colProdColor");
            if (gridColumn != null) gridColumn.Visible = chkProdColor.Checked;

            gridColumn = mainView.Columns.ColumnByName("colProdMaterials");
            if (gridColumn != null) gridColumn.Visible = chkProdMaterials.Checked;

            gridColumn = mainView.Columns.ColumnByName("colProdSpec");
            if (gridColumn != null) gridColumn.Visible = chkProdSpec.Checked;

            gridColumn = mainView.Columns.ColumnByName("colQuantity");
            if (gridColumn != null) gridColumn.Visible = chkQuantity.Checked;

            gridColumn = mainView.Columns.ColumnByName("colQuantity2");
            if (gridColumn != null) gridColumn.Visible = chkQuantity2.Checked;

            gridColumn = mainView.Columns.ColumnByName("colWeight");
            if (gridColumn != null) gridColumn.Visible = chkWeight.Checked;

            gridColumn = mainView.Columns.ColumnByName("colWeight2");
            if (gridColumn != null) gridColumn.Visible = chkWeight2.Checked;

            gridColumn = mainView.Columns.ColumnByName("colLength");
            if (gridColumn != null) gridColumn.Visible = chkLength.Checked;

            gridColumn = mainView.Columns.ColumnByName("colLength2");
            if (gridColumn != null) gridColumn.Visible = chkLength2.Checked;

            gridColumn = mainView.Columns.ColumnByName("colUnitPrice");
            if (gridColumn != null) gridColumn.Visible = chkUnitPrice.Checked;

            gridColumn = mainView.Columns.ColumnByName("colAmount");
            if (gridColumn != null) gridColumn.Visible = chkAmount.Checked;

            gridColumn = mainView.Columns.ColumnByName("colNote");
            if (gridColumn != null) gridColumn.Visible = chkNote.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustString1");
            if (gridColumn != null) gridColumn.Visible = chkCustString1.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustString2");
            if (gridColumn != null) gridColumn.Visible = chkCustString2.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustNumber1");
            if (gridColumn != null) gridColumn.Visible = chkCustNumber1.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustNumber2");
            if (gridColumn != null) gridColumn.Visible = chkCustNumber2.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustBool1");
            if (gridColumn != null) gridColumn.Visible = chkCustBool1.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustBool2");
            if (gridColumn != null) gridColumn.Visible = chkCustBool2.Checked;

            gridColumn = mainView.Columns.ColumnByName("colDelCustString1");
            if (gridColumn != null) gridColumn.Visible = chkDelCustString1.Checked;

            gridColumn = mainView.Columns.ColumnByName("colDelCustString2");
            if (gridColumn != null) gridColumn.Visible = chkDelCustString2.Checked;

            gridColumn = mainView.Columns.ColumnByName("colDelCustNumber1");
            if (gridColumn != null) gridColumn.Visible = chkDelCustNumber1.Checked;

            gridColumn = mainView.Columns.ColumnByName("colDelCustNumber2");
            if (gridColumn != null) gridColumn.Visible = chkDelCustNumber2.Checked;

            gridColumn = mainView.Columns.ColumnByName("colDelCustBool1");
            if (gridColumn != null) gridColumn.Visible = chkDelCustBool1.Checked;

            gridColumn = mainView.Columns.ColumnByName("colDelCustBool2");
            if (gridColumn != null) gridColumn.Visible = chkDelCustBool2.Checked;

            // Here too the chkProdCustField boxes write to the colCustField columns, matching the
            // lookup in Load.
            gridColumn = mainView.Columns.ColumnByName("colCustField1");
            if (gridColumn != null) gridColumn.Visible = chkProdCustField1.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustField2");
            if (gridColumn != null) gridColumn.Visible = chkProdCustField2.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustField3");
            if (gridColumn != null) gridColumn.Visible = chkProdCustField3.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustField4");
            if (gridColumn != null) gridColumn.Visible = chkProdCustField4.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustField5");
            if (gridColumn != null) gridColumn.Visible = chkProdCustField5.Checked;

            gridColumn = mainView.Columns.ColumnByName("colCustField6");
            if (gridColumn != null) gridColumn.Visible = chkProdCustField6.Checked;

            // BestFitColumns runs only after all the Visible flags are set, so column widths are
            // worked out once for the final set of shown columns rather than after each change.
            mainView.BestFitColumns();
            // The grid is already updated at this point, so closing just dismisses the dialog; no
            // result is handed back to the caller.
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without reading the boxes, so the grid keeps exactly the visibility it had
            // when the dialog opened.
            this.Close();
        }

    }
}
