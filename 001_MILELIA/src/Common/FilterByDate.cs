/*
 * Builds filter expressions for a date column, each selecting one calendar period relative to
 * today. Every public method works out a half-open range that includes its start and excludes its
 * end, then passes it to Between. Between writes both bounds as invariant-culture date literals
 * wrapped in # signs. Week ranges start from the Monday that Monday() finds.
 */
using System;
using System.Globalization;

namespace MILELIA.Common
{
    /// <summary>
    /// 按日期范围生成 DataView/BindingSource 的过滤条件，范围含起点不含终点；一周从星期一开始。
    /// </summary>
    public static class FilterByDate
    {
        /// <summary>今天</summary>
        public static string TodayFilter(string dateColumn)
        {
            return Between(dateColumn, DateTime.Today, DateTime.Today.AddDays(1));
        }

        /// <summary>昨天</summary>
        public static string YesterdayFilter(string dateColumn)
        {
            return Between(dateColumn, DateTime.Today.AddDays(-1), DateTime.Today);
        }

        /// <summary>前天</summary>
        public static string BeforeYesterdayFilter(string dateColumn)
        {
            return Between(dateColumn, DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-1));
        }

        /// <summary>本周（星期一到星期日）</summary>
        public static string AllThisWeekFilter(string dateColumn)
        {
            DateTime monday = Monday();
            return Between(dateColumn, monday, monday.AddDays(7));
        }

        /// <summary>上周</summary>
        public static string AllLastWeekFilter(string dateColumn)
        {
            DateTime monday = Monday();
            return Between(dateColumn, monday.AddDays(-7), monday);
        }

        /// <summary>本月</summary>
        public static string AllThisMonthFilter(string dateColumn)
        {
            // Adding 1 - Day steps back to the first of the month: on the 17th it adds -16.
            DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            return Between(dateColumn, first, first.AddMonths(1));
        }

        /// <summary>上月</summary>
        public static string AllLastMonthFilter(string dateColumn)
        {
            DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            return Between(dateColumn, first.AddMonths(-1), first);
        }

        /// <summary>今年</summary>
        public static string AllThisYearFilter(string dateColumn)
        {
            DateTime first = new DateTime(DateTime.Today.Year, 1, 1);
            return Between(dateColumn, first, first.AddYears(1));
        }

        private static DateTime Monday()
        {
            // DayOfWeek counts Sunday as 0, so (d + 6) % 7 is the number of days since Monday. A
            // Wednesday (3) gives 2 and a Sunday (0) gives 6, so Sunday belongs to the week that
            // began six days earlier.
            return DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
        }

        private static string Between(string column, DateTime from, DateTime to)
        {
            // The upper bound uses < so midnight at the start of the next period is excluded,
            // while any time during the last day still matches.
            return string.Format("({0} >= {1} AND {0} < {2})", column, Literal(from), Literal(to));
        }

        private static string Literal(DateTime date)
        {
            // Month-first order with the invariant culture keeps the literal the same whatever the
            // user's regional date settings are.
            return "#" + date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
        }
    }
}
