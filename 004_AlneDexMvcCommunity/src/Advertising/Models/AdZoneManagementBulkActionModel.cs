namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdZoneManagementBulkAction module
    /// </summary>
    public enum AdZoneManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset ad zone bulk action reads as Activate; Delete is two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the AdZoneManagementBulkAction module 
    /// </summary>
    public enum AdZoneManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three bulk
        /// actions.
        /// </summary>
        Default, Activate, Deactivate, Delete
    }
}
