namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdCampaignManagementBulkAction module
    /// </summary>
    public enum AdCampaignManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset campaign bulk action reads as Activate; Delete is two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the AdCampaignManagementBulkAction module 
    /// </summary>
    public enum AdCampaignManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three bulk
        /// actions.
        /// </summary>
        Default, Activate, Deactivate, Delete
    }
}
