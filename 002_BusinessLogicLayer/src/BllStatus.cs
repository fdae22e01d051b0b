namespace BusinessLogicLayer
{
    /// <summary>
    /// 业务BLL的状态
    /// </summary>
    public class BllStatus
    {
        /// <summary>
        /// 待审核
        /// </summary>
        public static string Normal = "待审核";

        /// <summary>
        /// 已经被取消掉了
        /// </summary>
        public static string Canceled = "已取消";
    }
}
