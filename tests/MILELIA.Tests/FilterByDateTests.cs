/*
 * Checks the filter strings built by FilterByDate by running them through DataTable.Select on a
 * one-column table of dates. Each test places dates one second on either side of a period's start
 * and end, so the expected count shows that the start is included and the next period's start is
 * not.
 */
using System;
using System.Data;
using MILELIA.Common;
using Xunit;

namespace MILELIA.Tests
{
    public class FilterByDateTests
    {
        /// <summary>
        /// Builds a DeliveryDate table holding the given dates and returns how many rows the filter
        /// selects.
        /// </summary>
        private static int Count(string filter, params DateTime[] dates)
        {
            DataTable table = new DataTable();
            table.Columns.Add("DeliveryDate", typeof(DateTime));
            foreach (DateTime date in dates)
                table.Rows.Add(date);
            return table.Select(filter).Length;
        }

        [Fact]
        public void TodayHoldsTheWholeDayOnly()
        {
            DateTime today = DateTime.Today;
            // Of 23:59:59 yesterday, midnight today, 23:59:59 today and midnight tomorrow, only
            // the middle two match.
            Assert.Equal(2, Count(FilterByDate.TodayFilter("DeliveryDate"),
                today.AddSeconds(-1), today, today.AddDays(1).AddSeconds(-1), today.AddDays(1)));
        }

        [Fact]
        public void ThisMonthStartsOnTheFirst()
        {
            // Finds the first of the current month: on the 17th, AddDays(1 - 17) goes back 16 days
            // to the 1st.
            DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            Assert.Equal(2, Count(FilterByDate.AllThisMonthFilter("DeliveryDate"),
                first.AddSeconds(-1), first, first.AddMonths(1).AddSeconds(-1), first.AddMonths(1)));
            // Only the last second of the previous month falls in last month's filter.
            Assert.Equal(1, Count(FilterByDate.AllLastMonthFilter("DeliveryDate"), first.AddSeconds(-1), first));
        }

        [Fact]
        public void WeekRunsFromMonday()
        {
            DateTime monday = DateTime.Today;
            // Steps back one day at a time until Monday; when today is Monday the loop body never
            // runs.
            while (monday.DayOfWeek != DayOfWeek.Monday)
                monday = monday.AddDays(-1);
            Assert.Equal(2, Count(FilterByDate.AllThisWeekFilter("DeliveryDate"),
                monday.AddSeconds(-1), monday, monday.AddDays(7).AddSeconds(-1), monday.AddDays(7)));
            Assert.Equal(1, Count(FilterByDate.AllLastWeekFilter("DeliveryDate"), monday.AddSeconds(-1), monday));
        }
    }
}
