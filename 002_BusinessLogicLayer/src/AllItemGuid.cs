using System;

namespace BusinessLogicLayer
{
    /// <summary>
    /// Holds the Guid that stands for the "all items" choice in filters.
    /// </summary>
    public class AllItemGuid
    {
        /// <summary>
        /// The ID of the "all" row or node in the area and category lists (all zeros, the same as
        /// Guid.Empty).
        /// </summary>
        public static Guid AllGuid = new Guid("00000000-0000-0000-0000-000000000000");
    }
}
