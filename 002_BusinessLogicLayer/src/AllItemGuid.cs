using System;

namespace BusinessLogicLayer
{
    /// <summary>
    /// Holds the Guid that stands for the "all items" choice in filters.
    /// </summary>
    public class AllItemGuid
    {
        /// <summary>
        /// Being a static field rather than a constant, it can be reassigned at runtime, and every
        /// comparison made against it would then change.
        /// </summary>
        public static Guid AllGuid = new Guid("00000000-0000-0000-0000-000000000000");
    }
}
