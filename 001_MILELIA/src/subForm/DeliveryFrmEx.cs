/*
 * A DevExpress WinForms form for entering and browsing delivery notes. The delivery binding source
 * is the master: when its current row changes, the form reloads that note's lines into the detail
 * grid and the customer's price table, and shows pictures for cancelled, printed and returned
 * status. Lookup editors accept text that is not in their list. Each ProcessNewValue handler
 * stores the typed text in a newX field and then calls AddNew on the matching binding source,
 * whose AddingNew handler reads that field, so the field must be set first. On closing with an
 * edit pending, the user either rolls back every source or saves through manager.Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DataEntity;
using DevExpress.XtraEditors.Controls;
using static DataEntity.DataCollect;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using BusinessLogicLayer;
using static DataEntity.SysConfig;
using MILELIA.Common;
using MILELIA.Properties;

namespace MILELIA.subForm
{
    public partial class DeliveryFrmEx : TemplateFrm
    {
        /// <summary>
        /// delConfig is fixed to the first entry of SoftEnvironment.DelConfigs when the form
        /// instance is constructed.
        /// </summary>
        private DeliveryConfigRow delConfig = SoftEnvironment.DelConfigs[0];
        private readonly string main = "基础信息";
        private readonly string sub = "字典信息";
        private readonly string empSub = "雇员信息";
        private readonly string delMain = "送货管理";
        private readonly string delSub = "送货开单";

        /// <summary>
        /// Set by the two browsing constructors; the other constructors leave it at Guid.Empty.
        /// </summary>
        private Guid currentBillID = Guid.Empty;
        /// <summary>
        /// These newX fields carry typed text from a ProcessNewValue handler to the AddingNew
        /// handler of the same lookup, because AddingNew receives no value of its own; each holds
        /// the last text typed until it is overwritten.
        /// </summary>
        private string newCarNo = "";
        string newDelMethod = "";
        string newPayment = "";
        string newEmp = "";
        string newCust = "";
        string newCustAddress = "";
        string newPhone = "";
        string newLinkMan = "";
        string newProdName = "";
        string newProdColor = "";
        string newProdMaterials = "";
        string newProdPack = "";
        string newUnit = "";
        /// <summary>
        /// manager's CurrentStatus decides whether closing prompts, and it performs the cancel or
        /// save on close.
        /// </summary>
        MaterialsManageBase manager = new MaterialsManageBase();
        /// <summary>
        /// When not empty, this supplies the number of the next product created by
        /// prodBindingSource_AddingNew in place of the generated one.
        /// </summary>
        string newProdNO = "";

        #region 构造函数
        public DeliveryFrmEx()
        {
            // The designer constructor leaves delType and activeType at their defaults, and
            // currentBillID stays Guid.Empty.
            InitializeComponent();
        }

        /// <summary>
        /// 新增操作窗口
        /// </summary>
        /// <param name="delType"></param>
        public DeliveryFrmEx(DeliveryType delType)
        {
            InitializeComponent();
            // Only the note kind is set, so currentBillID stays Guid.Empty.
            this.delType = delType;
        }

        /// <summary>
        /// 业务员浏览
        /// </summary>
        /// <param name="deliveryTable"></param>
        /// <param name="delType"></param>
        /// <param name="curBillID"></param>
        /// <param name="processType"></param>
        public DeliveryFrmEx(DeliveryDataTable deliveryTable, Guid curBillID,  int processType, DeliveryType delType)
        {
            InitializeComponent();
            // The caller's delivery table and bill ID are stored for the form's later use, and
            // processType goes into activeType.
            this.delTable = deliveryTable;
            this.currentBillID = curBillID;
            activeType = processType;
            this.delType = delType;
        }

        /// <summary>
        /// 基本浏览
        /// </summary>
        /// <param name="delType"></param>
        /// <param name="curBillID"></param>
        /// <param name="processType"></param>
        public DeliveryFrmEx(Guid curBillID, int processType, DeliveryType delType)
        {
            // Same as the constructor above, but no delivery table is supplied.
            InitializeComponent();
            this.currentBillID = curBillID;
            activeType = processType;
            this.delType = delType;
        }
        #endregion

        #region 属性
        /// <summary>
        /// Changing FormDelType after construction affects later added notes and detail rows,
        /// because both AddingNew handlers read delType at the time of the add.
        /// </summary>
        public DeliveryType FormDelType { get { return delType; } set { delType = value; } }
        #endregion

        private void DeliveryFrmEx_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When IsLoadAssembly is set, the form closes with no prompt and no layout save.
            if (IsLoadAssembly)
                return; 
            // The prompt appears only while an add or edit is pending; with EditStatus.None the
            // form closes and the grid layout is not saved.
            if (manager.CurrentStatus != EditStatus.None)
            {
                // OK saves the last edits; any other answer discards them.
                if (XtraMessageBox.Show("保存最后的编辑结果吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                {
                    // The note source and these twelve other sources are all handed to CancelEdit,
                    // including the lookup sources that ProcessNewValue may have added rows to.
                    BindingSource[] sources = new BindingSource[] { custListBindingSource, paymentBindingSource, deliveryMethodBindingSource, carBindingSource, delDetailBindingSource, prodBindingSource, custBindingSource, unitBindingSource, colorBindingSource, packBindingSource, materialsBindingSource, empBindingSource };
                    // The grid's uncommitted changes to the focused row are dropped before the
                    // sources are rolled back.
                    this.gridView1.CancelUpdateCurrentRow();
                    manager.CancelEdit(this.delBindingSource, sources);
                    GridViewLayout.SaveLayout(this.gridView1, LayoutItem.送货开单);

                }
                else
                {
                    // The five callbacks are passed as delegates for manager.Save to run. If Save
                    // returns false, the close is cancelled, so the user stays on the unsaved note
                    // and the layout is not saved.
                    if (!manager.Save(new object[14], SoftEnvironment.ErrMsg.GetRecorder(), PreProcessData, ValidateParams, 
                        SaveData,PreProcessDataErrHandler,ValidateDataErrHandler))
                    {
                        e.Cancel = true;
                        return;
                    }

                    GridViewLayout.SaveLayout(this.gridView1, LayoutItem.送货开单);

                }
            }
        }

        private void DeliveryFrmEx_Load(object sender, EventArgs e)
        {
            // Load does nothing here beyond the IsLoadAssembly check.
            if (IsLoadAssembly)
                return;            
            
        }

        #region 数据控件事件
        private void delBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (delBindingSource.Current != null)
            {
                // Each move to another note reloads its lines through DelDetailBLL. It also
                // reloads the customer price table; a note with no customer loads prices for
                // Guid.Empty.
                Guid curdeliveryPK = ((delBindingSource.Current as DataRowView).Row as DeliveryRow).BillID;
                DeliveryDetailDataTable detailTable = BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(curdeliveryPK);
                delDetailBindingSource.DataSource = detailTable;
                DeliveryRow curdelRow = (delBindingSource.Current as DataRowView).Row as DeliveryRow;
                custPriceTable = BllManager.CustPriceBLL.GetCustomerPriceByCustID(curdelRow.IsCustIDNull() ? Guid.Empty : curdelRow.CustID);
            }
            else
            {
                // With no current note, the detail source is bound to the table type, so the grid
                // keeps its columns but shows no rows.
                delDetailBindingSource.DataSource = typeof(DeliveryDetailDataTable);
            }
        }

        /// <summary>
        /// 更改送货详细表对应的数据源以反应相应的明细记录
        /// 设置票据状态显示图片标记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // CurrentItemChanged also fires when a field of the current note changes, not only
            // when the position moves, so the status pictures follow edits to the note.
            if (delBindingSource.Current != null)
            {
                // While a note is being added or edited its lines are not read again, so lines not
                // yet saved stay in the grid.
                if (manager.CurrentStatus == EditStatus.None)
                {
                    Guid curdeliveryPK = ((delBindingSource.Current as DataRowView).Row as DeliveryRow).BillID;
                    DeliveryDetailDataTable detailTable = BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(curdeliveryPK);
                    delDetailBindingSource.DataSource = detailTable;
                }

                #region 控制单据状态
                // A null status is shown the same way as any status other than Canceled: the
                // return and print pictures are visible and the cancelled picture is hidden.
                DeliveryRow curRow = (delBindingSource.Current as DataRowView).Row as DeliveryRow;
                if (curRow.IsBillStatusNull())
                {
                    picCanceled.Image = null;
                    picCanceled.Visible = false;
                    picReturn.Visible = true;
                    picBillState.Visible = true;
                }
                else if (curRow.BillStatus == BllStatus.Canceled)
                {

                    // A cancelled note shows only the cancelled picture; the print and return
                    // boxes are hidden.
                    picCanceled.Image = Resources.canceled;
                    picCanceled.Visible = true;
                    picReturn.Visible = false;
                    picBillState.Visible = false;
                }
                else
                {
                    picCanceled.Image = null;
                    picCanceled.Visible = false;
                    picReturn.Visible = true;
                    picBillState.Visible = true;
                }

                // The print and return images are assigned whatever the status is; for a cancelled
                // note their boxes are simply hidden.
                if (curRow.IsPrinted)
                {
                    picBillState.Image = Resources.printed;
                }
                else
                {
                    picBillState.Image = Resources.noprinted;
                }

                if (curRow.IsReturned)
                {
                    picReturn.Image = Resources.returned;
                }
                else
                {
                    picReturn.Image = Resources.noreturn;
                }

                #endregion
            }
            else
            {
                // With no current note, all three images are cleared, but each box keeps its
                // current visibility.
                picReturn.Image = null;
                picBillState.Image = null;
                picCanceled.Image = null;            



            }
        }
        #endregion

        #region 数据绑定控件AddingNew事件

        private void delBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Binding is suspended while the row is created and given its defaults, so bound
            // controls never read a half-filled note.
            delBindingSource.SuspendBinding();

            DataRowView newRow = ((delBindingSource.List as DataView).AddNew());
            DeliveryRow deliveryRow = (newRow.Row as DeliveryRow);
            // The defaults depend on delType, so the note kind must be set before the first note
            // is added.
            SoftEnvironment.SetDeliveryRowDefaultValue(deliveryRow, this.delType);

            delBindingSource.ResumeBinding();

            // The typed DeliveryRow is returned as the new object, not the DataRowView.
            e.NewObject = deliveryRow;
        }

        private void delBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Any failed or exceptional transfer between a control and the note row is reported to
            // the user with its error text.
            if (e.BindingCompleteState != BindingCompleteState.Success)
            {
                MessageBox.Show(e.ErrorText);
                
            }
        }

        private void custListBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = custListBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            CustomerRow cust = (newRow.Row as CustomerRow);
            // A fresh CustID, the current customer number and a capital-letter code built by
            // GetChinaCapital from the typed name are set. The type ID is Guid.Empty.
            cust.CustID = Guid.NewGuid();
            cust.CustName = newCust;
            cust.CustAddress = newCustAddress;
            cust.CustPhone = newPhone;
            cust.CustLinkMan = newLinkMan;
            cust.CustNO = SoftEnvironment.CurrentCustNo;
            cust.CustABC = SoftEnvironment.GetChinaCapital(newCust);
            cust.CustTypeID =Guid.Empty;
            // EndEdit commits the row to the view at once, so the lookup can find the new customer
            // by its key.
            newRow.EndEdit();

            e.NewObject = newRow;
            
        }

        /// <summary>
        /// Car numbers, delivery methods, payment methods, units, packs, colours and materials are
        /// all stored as BaseInfoRow. Only BaseInfoType tells them apart, and it uses the same
        /// string that the matching ButtonClick handler passes to AddNewBaseInfo.
        /// </summary>
        private void carBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = carBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            BaseInfoRow info = (newRow.Row as BaseInfoRow);
            info.BaseInfoID = Guid.NewGuid();
            info.BaseContent = newCarNo;
            info.BaseInfoType = "送货车号";
            newRow.EndEdit();

            // This handler returns the BaseInfoRow itself; most of the other lookup handlers
            // return the DataRowView.
            e.NewObject = info;

        }

        private void empBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = empBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            EmployeeRow emp = (newRow.Row as EmployeeRow);
            // An employee added by typing gets only a new ID and the typed name.
            emp.EmpID = Guid.NewGuid();
            emp.EmpName = newEmp;
            newRow.EndEdit();

            e.NewObject = emp;
        }

        private void deliveryMethodBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = deliveryMethodBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            BaseInfoRow info = (newRow.Row as BaseInfoRow);
            info.BaseInfoID = Guid.NewGuid();
            // The type string matches the one that delMethodLookUpEditor_ButtonClick passes to
            // AddNewBaseInfo.
            info.BaseInfoType = "送货方式";
            info.BaseContent = newDelMethod;
            newRow.EndEdit();

            e.NewObject = info;

        }

        private void paymentBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = paymentBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            BaseInfoRow info = (newRow.Row as BaseInfoRow);
            info.BaseInfoID = Guid.NewGuid();
            // The type string matches the one that paymentMethodLookUpEditor_ButtonClick passes to
            // AddNewBaseInfo.
            info.BaseInfoType = "付款方式";
            info.BaseContent = newPayment;
            newRow.EndEdit();

            e.NewObject = info;
        }

        private void custBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
          
        }

        private void prodBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = prodBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            ProductRow prod = (newRow.Row as ProductRow);
            // Each typed product gets a new ProdID, and ProdABC is built from the typed name
            // before the name field is cleared below.
            prod.ProdID = Guid.NewGuid();
            prod.ProdName = newProdName;
            prod.ProdABC = SoftEnvironment.GetChinaCapital(newProdName);
            // A product name or number left in newProdName/newProdNO is used once, then cleared
            // below. Otherwise CurrentProdNo supplies the number.
            if (newProdNO != "")
            {
                prod.ProdNO = newProdNO;
            }
            else
            {
                prod.ProdNO = SoftEnvironment.CurrentProdNo;
            }
            // The product type is left as Guid.Empty.
            prod.ProdTypeID = Guid.Empty;
            newProdNO = "";
            newProdName = "";
            newRow.EndEdit();

            e.NewObject = newRow;
        }

        private void delDetailBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = delDetailBindingSource.List as DataView;
            // The new detail row is created through the detail view, so it joins the table the
            // grid is showing.
            DataRowView newRow = view.AddNew();
            DeliveryDetailRow detail = (newRow.Row as DeliveryDetailRow);
            // The detail is tied to the current note, and it is marked as a return when delType is
            // Return. A note must be current when a detail is added.
            SoftEnvironment.SetEmptyDeliveryDetailRow((delBindingSource.Current as DataRowView).Row as DeliveryRow, detail, null, delType == DeliveryType.Return);
            e.NewObject = newRow;
        }

        private void unitBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = unitBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            BaseInfoRow info = (newRow.Row as BaseInfoRow);
            info.BaseInfoID = Guid.NewGuid();
            // newUnit is set by prodUnitRepositoryLookUpEditor_ProcessNewValue just before AddNew.
            info.BaseContent = newUnit;
            info.BaseInfoType = "单位";
            newRow.EndEdit();

            e.NewObject = newRow;
        }

        private void packBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = packBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            BaseInfoRow info = (newRow.Row as BaseInfoRow);
            info.BaseInfoID = Guid.NewGuid();
            // newProdPack is set by prodPackRepositoryLookUpEditor_ProcessNewValue just before
            // AddNew.
            info.BaseContent = newProdPack;
            info.BaseInfoType = "包装";
            newRow.EndEdit();

            e.NewObject = newRow;
        }

        private void colorBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = colorBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            BaseInfoRow info = (newRow.Row as BaseInfoRow);
            info.BaseInfoID = Guid.NewGuid();
            // newProdColor is set by prodColorRepositoryLookUpEditor_ProcessNewValue just before
            // AddNew.
            info.BaseContent = newProdColor;
            info.BaseInfoType = "颜色";
            newRow.EndEdit();

            e.NewObject = newRow;
        }


        private void materialsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView view = materialsBindingSource.List as DataView;
            DataRowView newRow = view.AddNew();
            BaseInfoRow info = (newRow.Row as BaseInfoRow);
            info.BaseInfoID = Guid.NewGuid();
            // newProdMaterials is set by prodMaterialsRepositoryLookUpEditor_ProcessNewValue just
            // before AddNew.
            info.BaseContent = newProdMaterials;
            info.BaseInfoType = "材质";
            newRow.EndEdit();

            e.NewObject = newRow;
        }
        #endregion

        #region 数据绑定控件 ListChanged事件
        private void delBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {

                // The position moves to the new note only if it was not added at the end. For
                // example, with Count 5 and NewIndex 2, 5-2=3 is greater than 1, so Position
                // becomes 2. With NewIndex 4, 5-4=1, so the position is left alone.
                int count = (sender as BindingSource).Count;
                if (count - e.NewIndex > 1)
                {
                    (sender as BindingSource).Position = e.NewIndex;
                }
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                // NewIndex is the deleted row's old index. If a row now sits at that index, the
                // cursor stays there, on the row that moved up. Otherwise the last row was
                // deleted: with Count 4 after deleting index 4, MoveLast selects position 3.
                int count = (sender as BindingSource).Count;
                if (count > e.NewIndex)
                {
                    (sender as BindingSource).Position = e.NewIndex;
                }
                else
                    (sender as BindingSource).MoveLast();
            }
        }


        #endregion

        #region 内置编辑器 ProcessNewValue
        private void custListGridLookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Blank input clears the editor to DBNull and is marked handled, so no new customer is
            // created.
            if (e.DisplayValue == null || e.DisplayValue == DBNull.Value || e.DisplayValue.ToString() == "")
            {
                (sender as LookUpEditBase).EditValue = DBNull.Value;
                e.Handled = true;
                return;
            }
            // newCust must be set before AddNew because custListBindingSource_AddingNew reads it.
            newCust = e.DisplayValue.ToString();
            custListBindingSource.AddNew();

            e.Handled = true;
        }

        private void carNOGridLookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue == null || e.DisplayValue == DBNull.Value || e.DisplayValue.ToString() == "")
            {
                (sender as LookUpEditBase).EditValue = DBNull.Value;
                e.Handled = true;
                return;
            }

            newCarNo = e.DisplayValue.ToString();
            // MoveLast makes the appended car row current in its own source.
            carBindingSource.AddNew();
            carBindingSource.MoveLast();
            e.Handled = true;
        }

        private void employeeGridLookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue == null || e.DisplayValue == DBNull.Value || e.DisplayValue.ToString() == "")
            {
                (sender as LookUpEditBase).EditValue = DBNull.Value;
                e.Handled = true;
                return;
            }
            // newEmp must be set before AddNew because empBindingSource_AddingNew reads it.
            newEmp = e.DisplayValue.ToString();
            empBindingSource.AddNew();
            empBindingSource.MoveLast();
            e.Handled = true;
        }

        private void delMethodLookUpEditor_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue == null || e.DisplayValue == DBNull.Value || e.DisplayValue.ToString() == "")
            {
                (sender as LookUpEditBase).EditValue = DBNull.Value;
                e.Handled = true;
                return;
            }
            // newDelMethod must be set before AddNew because deliveryMethodBindingSource_AddingNew
            // reads it.
            newDelMethod = e.DisplayValue.ToString();
            deliveryMethodBindingSource.AddNew();

            deliveryMethodBindingSource.MoveLast();
            e.Handled = true;


        }

        private void paymentMethodLookUpEditor_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue == null || e.DisplayValue == DBNull.Value || e.DisplayValue.ToString() == "")
            {
                (sender as LookUpEditBase).EditValue = DBNull.Value;
                e.Handled = true;
                return;
            }
            // newPayment must be set before AddNew because paymentBindingSource_AddingNew reads
            // it.
            newPayment = e.DisplayValue.ToString();
            paymentBindingSource.AddNew();
            paymentBindingSource.MoveLast();
            e.Handled = true;
        }

        private void prodUnitRepositoryLookUpEditor_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Unlike the header editors, these in-grid editors do not set DBNull for blank or null
            // input and leave Handled false.
            if (e.DisplayValue != null && e.DisplayValue.ToString().Length > 0)
            {
                newUnit = e.DisplayValue.ToString();
                unitBindingSource.AddNew();
                e.Handled = true;

            }
        }
        private void prodNameRepositoryLookUpEditor_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue != null && e.DisplayValue.ToString().Length > 0)
            {
                ProductRow row = null;
                // A detail row must be current here, since its ProdID decides between creating a
                // product and renaming one.
                DeliveryDetailRow detail = (delDetailBindingSource.Current as DataRowView).Row as DeliveryDetailRow;
                if (detail.IsProdIDNull())
                {
                    // If the line has no product yet, the typed text creates a new product through
                    // prodBindingSource_AddingNew.
                    newProdName = e.DisplayValue.ToString();
                    prodBindingSource.AddNew();
                    e.Handled = true;
                    return;
                }
                // If the line already has a product, the typed text renames that product in
                // prodBindingSource's table instead, and Handled stays false. The product must be
                // found in that table.
                row = ((prodBindingSource.DataSource as ProductDataTable)).FindByProdID(detail.ProdID);
                row.ProdName = e.DisplayValue.ToString();
            }
        }
        private void prodColorRepositoryLookUpEditor_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue != null && e.DisplayValue.ToString().Length > 0)
            {
                // newProdColor must be set before AddNew because colorBindingSource_AddingNew
                // reads it.
                newProdColor = e.DisplayValue.ToString();
                colorBindingSource.AddNew();
                e.Handled = true;

            }
        }
        private void prodMaterialsRepositoryLookUpEditor_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue != null && e.DisplayValue.ToString().Length > 0)
            {
                // newProdMaterials must be set before AddNew because
                // materialsBindingSource_AddingNew reads it.
                newProdMaterials = e.DisplayValue.ToString();
                materialsBindingSource.AddNew();
                e.Handled = true;

            }
        }

        private void prodPackRepositoryLookUpEditor_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue != null && e.DisplayValue.ToString().Length > 0)
            {
                // newProdPack must be set before AddNew because packBindingSource_AddingNew reads
                // it.
                newProdPack = e.DisplayValue.ToString();
                packBindingSource.AddNew();
                e.Handled = true;

            }
        }
        #endregion

        #region 内部编辑器ValueChanged/Close事件
        private void prodABCRepositoryLookUpEditor_EditValueChanged(object sender, EventArgs e)
        {
            // The ABC-code editor and the name editor both call ProdValueChanged with the editor
            // as sender, so choosing a product by either column takes the same path.
            ProdValueChanged(sender);
        }

        private void prodNameRepositoryLookupEditor_EditValueChanged(object sender, EventArgs e)
        {
            ProdValueChanged(sender);
        }

        private void prodNameRepositoryLookupEditor_Closed(object sender, ClosedEventArgs e)
        {
            // Both product editors share EditorClosed when their dropdown closes.
            EditorClosed(sender, e);
        }

        private void prodABCRepositoryLookUpEditor_Closed(object sender, ClosedEventArgs e)
        {
            EditorClosed(sender, e);
        }
        private void custLookUpEditor_EditValueChanged(object sender, EventArgs e)
        {
            // Null columns of the chosen customer give empty text, and a null or DBNull value
            // clears all three boxes.
            if (custLookUpEditor.EditValue != DBNull.Value && custLookUpEditor.EditValue != null)
            {
                // GetSelectedDataRow must return the DataRowView for the chosen customer; the cast
                // depends on it.
                object row = custLookUpEditor.GetSelectedDataRow();
                CustomerRow selectedCust = (row as DataRowView).Row as CustomerRow;
                txtCustAddress.Text = selectedCust.IsCustAddressNull() ? "" : selectedCust.CustAddress;
                txtCustPhone.Text = selectedCust.IsCustPhoneNull() ? "" : selectedCust.CustPhone;
                txtCustLinkMan.Text = selectedCust.IsCustLinkManNull() ? "" : selectedCust.CustLinkMan;
            }
            else
            {
                txtCustAddress.Text = "";
                txtCustPhone.Text = "";
                txtCustLinkMan.Text = "";
            }
        }
        #endregion

        #region 浏览/放大键
        private void prodNameItemGridLookUpEdit_DoubleClick(object sender, EventArgs e)
        {
            // The product picker works on the product, unit and pack sources of this form.
            SelectProdFrm selectProdFrm = new SelectProdFrm(prodBindingSource, unitBindingSource, packBindingSource);
            selectProdFrm.ShowDialog();
            if (selectProdFrm.CurrentSelectedID != null)
            {
                // A returned ID is written to the ProdID cell of the focused grid row. The Closed
                // handler is then called with Normal mode, as if the user had picked from the
                // dropdown, so the same follow-up runs.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colProdID, selectProdFrm.CurrentSelectedID);
                ClosedEventArgs c = new ClosedEventArgs(PopupCloseMode.Normal);
                prodNameRepositoryLookupEditor_Closed(sender, c);
            }
            selectProdFrm.Dispose();
        }

        private void prodNameItemGridLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 1, the editor's second button, opens the picker; other buttons keep
            // their default behaviour.
            if (e.Button.Index == 1)
            {
                prodNameItemGridLookUpEdit_DoubleClick(sender, null);
            }
        }

        private void prodNameItemGridLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // As the text changes, these four columns are passed to SetFilterField for the
            // dropdown.
            string[] fieldNames = new string[] { "ProdName", "ProdABC", "ProdNO", "Barcode" };
            SetFilterField(sender, fieldNames);
        }

        private void delCarNOLookUpEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // AddNewBaseInfo receives the pressed button, the base-info type string, the source to
            // add to and the editor to update.
            AddNewBaseInfo(e, "送货车号", carBindingSource, delCarNOLookUpEditor);
        }

        private void delMethodLookUpEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            AddNewBaseInfo(e, "送货方式",deliveryMethodBindingSource,delMethodLookUpEditor);
        }

        private void paymentMethodLookUpEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            AddNewBaseInfo(e, "付款方式",paymentBindingSource,paymentMethodLookUpEditor);
        }

        private void custLookUpEditor_DoubleClick(object sender, EventArgs e)
        {
            
            // The customer picker is opened on the same custListBindingSource that the lookup
            // editor uses.
            SelectCustFrm custfrm = new SelectCustFrm(custListBindingSource,0);
            if (custfrm.ShowDialog() == DialogResult.OK)
            {
                // The editor value is set only when the picker returns OK with an ID. The Closed
                // handler is then called with Normal mode, so focus moves to the phone box as it
                // does after a dropdown pick.
                if (custfrm.CurrentSelectedID!=null)
                {
                    (sender as LookUpEditBase).EditValue = custfrm.CurrentSelectedID;                   
                    custLookUpEditor_Closed(sender, new ClosedEventArgs(PopupCloseMode.Normal));

                }
            }
            custfrm.Dispose();
        }

        private void custLookUpEditor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                // Button index 1 opens the customer picker, the same as a double-click.
                custLookUpEditor_DoubleClick(sender, null);
            }
        }
        #endregion

        private void custLookUpEditor_Closed(object sender, ClosedEventArgs e)
        {
            // Focus jumps to the phone box only when the dropdown closed normally with a real
            // value; cancelling or clearing leaves focus where it is.
            if (e.CloseMode == PopupCloseMode.Normal && (sender as LookUpEditBase).EditValue != null &&  ! DBNull.Value.Equals((sender as LookUpEditBase).EditValue))
            {
                txtCustPhone.Focus();
            }
        }

        private void custLookUpEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus forward in place of Tab.
            if (e.KeyCode == Keys.Enter)
            {
                // The arguments are: move forward, stop only at tab stops, include nested
                // controls, and wrap back to the first control.
                splitContainer1.Panel1.SelectNextControl(sender as Control, true, true, true, true);
            }
        }

        private void custLookUpEditor_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sender is LookUpEditBase)
                {
                    // The salesman editor jumps straight to the delivery-method editor, skipping
                    // the controls in between.
                    if ((sender as LookUpEditBase).Equals(salesManLookUpEditor))
                    {
                        delMethodLookUpEditor.Select();
                    }
                    else
                        splitContainer1.Panel1.SelectNextControl(sender as Control, true, false, false, true);
                }
                else if (sender is DateEdit)
                {
                    splitContainer1.Panel1.SelectNextControl(sender as Control, true, false, false, true);
                }
               
                else splitContainer1.Panel1.SelectNextControl(sender as Control, true, true, true, true);
            }


        }

        private void salesManLookUpEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                // The employee manager is opened on empBindingSource. An OK result with a
                // selection sets the salesman, and no Closed handler is called, so focus does not
                // move.
                EmpDetailManageFrm frm = new EmpDetailManageFrm(empBindingSource,null,0);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.CurrentSelectID != null)
                    {
                        (sender as LookUpEditBase).EditValue = frm.CurrentSelectID;
                    }
                }
                frm.Dispose();
            }
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Clicking a cell whose editor is already open selects all its text, so typing
            // replaces the old value.
            if (gridView1.ActiveEditor != null)
            {
                gridView1.ActiveEditor.SelectAll();
            }
        }
    }
}
