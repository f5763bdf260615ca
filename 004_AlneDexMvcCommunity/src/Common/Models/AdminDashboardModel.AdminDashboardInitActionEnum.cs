namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the AdminDashboardDisplay module
    /// </summary>
    public enum AdminDashboardInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this dashboard init action type is Index.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the AdminDashboardDisplay module 
    /// </summary>
    public enum AdminDashboardPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member and zero value, so the dashboard perspective never varies.
        /// </summary>
        Default
    }
}
