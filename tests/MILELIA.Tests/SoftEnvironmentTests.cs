/*
 * Tests SoftEnvironment's rights lookup, its pinyin initials, and the amount and cost of a
 * delivery detail line. The static constructor saves two right rows for a random user. GetRight is
 * then checked both for those rows and for a missing right, item or user. The amount and cost
 * tests install a one-row delivery configuration with optional money and cost expressions. Dispose
 * clears DelConfigs after each test, so the next test sees the database settings again.
 */
using System;
using BusinessLogicLayer;
using MILELIA.Common;
using Xunit;
using static DataEntity.DataCollect;
using static DataEntity.SysConfig;

namespace MILELIA.Tests
{
    public class SoftEnvironmentTests : IDisposable
    {
        /// <summary>
        /// 换过的开单设置在每个测试后还给数据库中的
        /// </summary>
        public void Dispose() { SoftEnvironment.DelConfigs = null; }

        /// <summary>
        /// A new GUID each run, so no earlier right row can match this user.
        /// </summary>
        private static readonly Guid user = Guid.NewGuid();

        static SoftEnvironmentTests()
        {
            _ = TestDb.Folder;
            UserRightDataTable table = new UserRightDataTable();
            // Each row holds user, module, item and right name. The second right name is Canced,
            // which the grant test expects to allow Canceled.
            table.Rows.Add(user, "送货管理", "送货开单", "Add");
            table.Rows.Add(user, "送货管理", "送货开单", "Canced");
            SysConfigManager.RightBLL.Update(table);
        }

        [Fact]
        public void RightIsGrantedByItsRowOrASynonym()
        {
            // Allot has no row of its own yet is granted, and Canceled is granted through the
            // Canced row.
            Assert.True(SoftEnvironment.GetRight(user, "送货管理", "送货开单", RightType.Add));
            Assert.True(SoftEnvironment.GetRight(user, "送货管理", "送货开单", RightType.Allot));
            Assert.True(SoftEnvironment.GetRight(user, "送货管理", "送货开单", RightType.Canceled));
        }

        [Fact]
        public void RightIsRefusedWithoutItsRow()
        {
            // Each call lacks one match: the right type, the item, or the user.
            Assert.False(SoftEnvironment.GetRight(user, "送货管理", "送货开单", RightType.Delete));
            Assert.False(SoftEnvironment.GetRight(user, "送货管理", "送货查询", RightType.Add));
            Assert.False(SoftEnvironment.GetRight(Guid.NewGuid(), "送货管理", "送货开单", RightType.Add));
        }

        [Fact]
        public void ChinaCapitalTakesPinyinInitials()
        {
            Assert.Equal("ZS", SoftEnvironment.GetChinaCapital("张三"));
            // The space is dropped while the letter and digit are kept and upper-cased.
            Assert.Equal("SHDA1", SoftEnvironment.GetChinaCapital("送货单 a1"));
            Assert.Equal("AZ", SoftEnvironment.GetChinaCapital("啊座"));
        }

        /// <summary>
        /// Installs a delivery configuration whose expressions may be null (stored as DBNull), then
        /// returns a detail line with price 2.5, quantity 4, weight 3 and the given discount.
        /// </summary>
        private static DeliveryDetailRow Detail(string money, string cost, object discount)
        {
            DeliveryConfigDataTable configs = new DeliveryConfigDataTable();
            configs.Rows.Add(1);
            configs[0]["MoneyExpression"] = (object)money ?? DBNull.Value;
            configs[0]["CostExpression"] = (object)cost ?? DBNull.Value;
            SoftEnvironment.DelConfigs = configs;
            DeliveryDetailDataTable details = new DeliveryDetailDataTable();
            DeliveryDetailRow row = details.NewDeliveryDetailRow();
            row.ItemID = Guid.NewGuid();
            row.UnitPrice = 2.5m;
            row.Quantity = 4;
            row.Weight = 3;
            row["Discount"] = discount;
            details.AddDeliveryDetailRow(row);
            return row;
        }

        /// <summary>
        /// A product with cost price 1.5, used by the cost expression.
        /// </summary>
        private static ProductRow Product()
        {
            ProductDataTable products = new ProductDataTable();
            ProductRow prod = (ProductRow)products.NewRow();
            prod.ProdID = Guid.NewGuid();
            prod.CostPrice = 1.5m;
            products.Rows.Add(prod);
            return prod;
        }

        [Fact]
        public void AmountIsPriceTimesQuantityLessDiscount()
        {
            // Without an expression, the amount is 2.5 × 4 = 10; with a discount of 1 it becomes
            // 10 - 1 = 9.
            Assert.Equal(10m, SoftEnvironment.GetDetailRowAmount(Detail(null, null, DBNull.Value), Product(), false));
            Assert.Equal(9m, SoftEnvironment.GetDetailRowAmount(Detail(null, null, 1m), Product(), false));
        }

        [Fact]
        public void AmountFollowsTheMoneyExpression()
        {
            // Price times weight gives 2.5 × 3 = 7.5; 2.5 × (4 - 0.1) = 9.75; an expression using
            // Length2 gives null.
            Assert.Equal(7.5m, SoftEnvironment.GetDetailRowAmount(Detail("[UnitPrice]*[Weight]", null, DBNull.Value), Product(), false));
            Assert.Equal(9.75m, SoftEnvironment.GetDetailRowAmount(Detail("[UnitPrice]*([Quantity]-[Discount])", null, 0.1m), Product(), false));
            Assert.Null(SoftEnvironment.GetDetailRowAmount(Detail("[UnitPrice]*[Length2]", null, DBNull.Value), Product(), false));
        }

        [Fact]
        public void ModifiedAmountIsKept()
        {
            DeliveryDetailRow row = Detail(null, null, DBNull.Value);
            row.Amount = 123m;
            // With true as the last argument, the stored Amount of 123 comes back instead of being
            // recomputed.
            Assert.Equal(123m, SoftEnvironment.GetDetailRowAmount(row, Product(), true));
        }

        [Fact]
        public void CostIsProductCostPriceTimesQuantityWithoutDiscount()
        {
            // The cost is 1.5 × 4 = 6 whether or not a discount is set; the cost expression gives
            // 1.5 × 3 = 4.5.
            Assert.Equal(6m, SoftEnvironment.GetDetailRowCost(Detail(null, null, DBNull.Value), Product(), false));
            Assert.Equal(6m, SoftEnvironment.GetDetailRowCost(Detail(null, null, 1m), Product(), false));
            Assert.Equal(4.5m, SoftEnvironment.GetDetailRowCost(Detail(null, "[CostPrice]*[Weight]", 1m), Product(), false));
        }
    }
}
