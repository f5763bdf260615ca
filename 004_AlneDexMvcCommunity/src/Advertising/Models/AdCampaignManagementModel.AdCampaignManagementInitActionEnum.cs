namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdCampaignManagement module
    /// </summary>
    public enum AdCampaignManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the AdCampaignManagement module 
    /// </summary>
    public enum AdCampaignManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the four list filters follow as one to four in declaration order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
