namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdZoneManagement module
    /// </summary>
    public enum AdZoneManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the AdZoneManagement module 
    /// </summary>
    public enum AdZoneManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the four list filters follow as one to four in order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
