namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the AdminPODashboardDisplay module
    /// </summary>

    public enum AdminPODashboardInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this dashboard init action type.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the AdminPODashboardDisplay module 
    /// </summary>
    public enum AdminPODashboardPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member and zero value, so this perspective never varies.
        /// </summary>
        Default
    }
}
