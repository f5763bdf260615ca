namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdTypeManagement module
    /// </summary>
    public enum AdTypeManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the AdTypeManagement module 
    /// </summary>
    public enum AdTypeManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the four list filters follow as one to four in order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
