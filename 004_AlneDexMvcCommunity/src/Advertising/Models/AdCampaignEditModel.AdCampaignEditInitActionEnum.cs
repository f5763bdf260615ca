namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdCampaignEdit module
    /// </summary>
    public enum AdCampaignEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value; CompanySelection has no namesake among the
        /// perspectives.
        /// </summary>
        Create, Update,  CompanySelection
    }
    /// <summary>
    /// Perspectives supported by the AdCampaignEdit module 
    /// </summary>
    public enum AdCampaignEditPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, putting Create at one and Update at two.
        /// </summary>
        Default,Create,Update
    }
}
