namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the SmartyTipManagementBulkAction module
    /// </summary>
    public enum SmartyTipManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset tip bulk action reads as Activate; Delete is two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the SmartyTipManagementBulkAction module 
    /// </summary>
    public enum SmartyTipManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three bulk
        /// actions.
        /// </summary>
        Default, Activate, Deactivate, Delete,
        // The search, which the controller's model constructor falls back to without a perspective.
        Search
    }
}
