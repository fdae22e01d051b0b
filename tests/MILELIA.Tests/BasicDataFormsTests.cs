/*
 * Drives the basic-data management forms through their own button handlers, passed to Click by
 * name, and then checks the outcome through BllManager rather than through the form. Every test
 * opens its form with Open, which runs LoadData before any click, and Type writes into gridView1's
 * open cell editor, so it can only follow btnAdd_Click. Steps that raise dialogs run inside
 * WithDialogs, whose result lists the dialog form names and whose optional callback acts on the
 * dialog, as SaveCata does for category details. Names come from Unique, and every lookup matches
 * on them, so each test finds only its own rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogicLayer;
using DevExpress.XtraGrid.Views.Grid;
using MILELIA.Common;
using MILELIA.subForm;
using Xunit;
using static MILELIA.Tests.FormCalls;
using static DataEntity.DataCollect;

namespace MILELIA.Tests
{
    /// <summary>
    /// 字典、产品、产品分类、客户分类、雇员、仓库的管理窗体：经窗体自己的按钮处理方法新增、保存、删除，再经 BLL 读回
    /// </summary>
    public class BasicDataFormsTests
    {
        /// <summary>
        /// The value is discarded; the read exists only so that TestDb is initialised before any
        /// test here reaches the BLL.
        /// </summary>
        static BasicDataFormsTests() { _ = TestDb.Folder; }




        /// <summary>
        /// The new() constraint limits this to forms with a parameterless constructor, and LoadData
        /// runs before the caller's first click so the handlers work on loaded data.
        /// </summary>
        private static T Open<T>() where T : TemplateFrm, new()
        {
            T frm = new T();
            frm.LoadData();
            return frm;
        }

        /// <summary>
        /// 在新增后打开的名称编辑器中输入
        /// </summary>
        private static void Type(TemplateFrm frm, string text)
        {
            // DevExpress returns null from ActiveEditor when no cell is being edited, so calling
            // this before btnAdd_Click has opened an editor throws a NullReferenceException.
            Field<GridView>(frm, "gridView1").ActiveEditor.EditValue = text;
        }

        [Fact]
        public void BaseInfoEntryIsAddedUnderTheChosenTypeAndSaved()
        {
            using (BaseManageFrm frm = Open<BaseManageFrm>())
            {
                // The type selected in listBoxTypes is the one the new entry is saved under, and
                // the assertion reads back the same type.
                Field<ListBox>(frm, "listBoxTypes").SelectedItem = "颜色";
                Click(frm, "btnAdd_Click");
                string name = Unique("红");
                Type(frm, name);
                Click(frm, "btnSave_Click");
                Assert.Contains(BllManager.BaseBLL.GetDataByBaseInfoType("颜色").Rows.Cast<BaseInfoRow>(), r => r.BaseContent == name);
            }
        }

        [Fact]
        public void BaseInfoEntryWithoutContentIsRefused()
        {
            using (BaseManageFrm frm = Open<BaseManageFrm>())
            {
                int before = BllManager.BaseBLL.GetData().Rows.Count;
                Click(frm, "btnAdd_Click");
                // An empty save must raise exactly one MessageBoxForm, record this message first
                // in ValidateRecord and leave the stored row count unchanged.
                Assert.Equal(new[] { "MessageBoxForm" }, WithDialogs(() => Click(frm, "btnSave_Click")));
                Assert.Equal("内容不能为空！", SoftEnvironment.ErrMsg.ValidateRecord[0].Message);
                Assert.Equal(before, BllManager.BaseBLL.GetData().Rows.Count);
            }
        }

        [Fact]
        public void EmployeeIsAddedSavedAndDeleted()
        {
            string name = Unique("张");
            using (EmployeeManageFrm frm = Open<EmployeeManageFrm>())
            {
                Click(frm, "btnAdd_Click");
                Type(frm, name);
                Click(frm, "btnSave_Click");
                Assert.Contains(BllManager.EmpBLL.GetEmployees().Rows.Cast<EmployeeRow>(), r => r.EmpName == name);
                // The delete runs inside WithDialogs with no callback; its effect is checked after
                // the form is disposed.
                WithDialogs(() => Click(frm, "btnDelete_Click"));
            }
            Assert.DoesNotContain(BllManager.EmpBLL.GetEmployees().Rows.Cast<EmployeeRow>(), r => r.EmpName == name);
        }

        [Fact]
        public void EmployeeWithoutNameIsRefused()
        {
            using (EmployeeManageFrm frm = Open<EmployeeManageFrm>())
            {
                int before = BllManager.EmpBLL.GetEmployees().Rows.Count;
                Click(frm, "btnAdd_Click");
                // Two spaces count as no name, so the save is expected to record an error and add
                // no row.
                Type(frm, "  ");
                WithDialogs(() => Click(frm, "btnSave_Click"));
                Assert.True(SoftEnvironment.ErrMsg.HasError());
                Assert.Equal(before, BllManager.EmpBLL.GetEmployees().Rows.Count);
            }
        }

        [Fact]
        public void WareHouseIsAddedAndSaved()
        {
            string name = Unique("仓");
            using (WareHouseManageFrm frm = Open<WareHouseManageFrm>())
            {
                Click(frm, "btnAdd_Click");
                Type(frm, name);
                Click(frm, "btnSave_Click");
            }
            // The check runs after disposal and reads through WareBLL, so it passes only if
            // btnSave_Click wrote the row to the database.
            Assert.Contains(BllManager.WareBLL.GetWareHouses().Rows.Cast<WarehouseRow>(), r => r.WareName == name);
        }

        [Fact]
        public void ProductGetsTheNextNumberAndTheChosenCategory()
        {
            ProductTypeDataTable catas = BllManager.ProdTypeBLL.GetProdCatalogs();
            // A new top-level category, with Guid.Empty as its parent, is saved first so the
            // product can later be found by that ID alone.
            Guid cataID = Guid.NewGuid();
            catas.Rows.Add(cataID, Unique("类"), Guid.Empty);
            BllManager.ProdTypeBLL.Update(catas);
            // The numbers already in use are taken before the save so the new ProdNO can be shown
            // to differ from all of them.
            List<string> numbers = BllManager.ProdBLL.GetProductInfos().Rows.Cast<ProductRow>().Where(r => !r.IsProdNONull()).Select(r => r.ProdNO).ToList();
            string name = Unique("螺丝");
            using (ProductManageFrmEx frm = Open<ProductManageFrmEx>())
            {
                DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(frm, "treeList1");
                // The focused node decides the new product's category, and the grid then shows
                // only that category's products, which is why RowCount is expected to be 1.
                tree.FocusedNode = tree.FindNodeByKeyID(cataID);
                Click(frm, "btnAdd_Click");
                Type(frm, name);
                Click(frm, "btnSave_Click");
                Assert.Equal(1, Field<GridView>(frm, "gridView1").RowCount);
            }
            ProductRow saved = BllManager.ProdBLL.GetProductInfosByTypeID(cataID).Rows.Cast<ProductRow>().Single();
            Assert.Equal(name, saved.ProdName);
            // ProdABC must equal what GetChinaCapital gives for the same name, and ProdNO must be
            // filled in and new.
            Assert.Equal(SoftEnvironment.GetChinaCapital(name), saved.ProdABC);
            Assert.False(saved.IsProdNONull());
            Assert.DoesNotContain(saved.ProdNO, numbers);
        }

        [Fact]
        public void ProductWithoutNameIsRefused()
        {
            using (ProductManageFrmEx frm = Open<ProductManageFrmEx>())
            {
                int before = BllManager.ProdBLL.GetProductInfos().Rows.Count;
                Click(frm, "btnAdd_Click");
                // Type is not called, so the new row has no product name and the save is refused
                // with this message.
                WithDialogs(() => Click(frm, "btnSave_Click"));
                Assert.Equal("产品名称不能为空！", SoftEnvironment.ErrMsg.ValidateRecord[0].Message);
                Assert.Equal(before, BllManager.ProdBLL.GetProductInfos().Rows.Count);
            }
        }

        [Fact]
        public void ProductColumnsAreShownOrHiddenThroughTheColumnDialog()
        {
            using (ProductManageFrmEx frm = Open<ProductManageFrmEx>())
            {
                GridView view = Field<GridView>(frm, "gridView1");
                // The callback unticks chk8 and closes the dialog; the assertions expect that to
                // hide ProdSpec while ProdName stays visible.
                Assert.Equal(new[] { "DisplayOrHideProdColumnFrm" }, WithDialogs(() => Click(frm, "btnColumns_Click"), f =>
                {
                    Field<CheckBox>(f, "chk8").Checked = false;
                    f.Close();
                }));
                Assert.False(view.Columns["ProdSpec"].Visible);
                Assert.True(view.Columns["ProdName"].Visible);
            }
        }

        /// <summary>
        /// 在分类编辑窗口中填写名称并保存
        /// </summary>
        private static Action<Form> SaveCata(string name)
        {
            // It is returned as a callback so that it acts on the dialog WithDialogs hands over
            // after btnAdd_Click has opened it.
            return f =>
            {
                Field<Control>(f, "textEdit1").Text = name;
                Click(f, "simpleButton1_Click");
            };
        }

        [Fact]
        public void ProductCategoryIsAddedUnderTheFocusedOneOrAtTheTopAndDeleted()
        {
            string parentName = Unique("父"), name = Unique("子");
            using (ProdCataManageFrm frm = Open<ProdCataManageFrm>())
            {
                WithDialogs(() => Click(frm, "btnAdd_Click"), SaveCata(parentName));
                // The assertion below expects the category saved just before to be focused, so the
                // second one lands under it as a child.
                WithDialogs(() => Click(frm, "btnAdd_Click"), SaveCata(name));
                ProductTypeRow[] rows = BllManager.ProdTypeBLL.GetProdCatalogs().Rows.Cast<ProductTypeRow>().ToArray();
                Assert.Equal(rows.Single(r => r.CataName == parentName).CataID, rows.Single(r => r.CataName == name).ParentCataID);
                // The delete is expected to remove the child, which is the focused category at
                // this point.
                WithDialogs(() => Click(frm, "btnDelete_Click"));
                Assert.DoesNotContain(BllManager.ProdTypeBLL.GetProdCatalogs().Rows.Cast<ProductTypeRow>(), r => r.CataName == name);
                string top = Unique("顶");
                // Clearing popupContainerEdit1 before saving leaves no parent, so the category is
                // stored at the top with Guid.Empty as ParentCataID.
                WithDialogs(() => Click(frm, "btnAdd_Click"), f => { Field<DevExpress.XtraEditors.PopupContainerEdit>(f, "popupContainerEdit1").EditValue = null; SaveCata(top)(f); });
                ProductTypeRow added = BllManager.ProdTypeBLL.GetProdCatalogs().Rows.Cast<ProductTypeRow>().Single(r => r.CataName == top);
                Assert.Equal(Guid.Empty, added.ParentCataID);   // 没有父类：顶层分类
            }
        }

        [Fact]
        public void CustomerCategoryIsAddedThroughTheDetailForm()
        {
            string name = Unique("批发");
            using (CustCataManageFrm frm = Open<CustCataManageFrm>())
            {
                WithDialogs(() => Click(frm, "btnAdd_Click"), SaveCata(name));
            }
            // This is read through CustTypeBLL after the form is disposed, so it proves the detail
            // dialog's save reached the database.
            Assert.Contains(BllManager.CustTypeBLL.GetCustTypes().Rows.Cast<CustomerTypeRow>(), r => r.CustTypeName == name);
        }
    }
}
