namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the SkinManagement module
    /// </summary>
    public enum SkinManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the SkinManagement module 
    /// </summary>
    public enum SkinManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value; the skin filters follow it, numbered one to four in order.
        /// </summary>
        Default, LastModifiedSkins, AllSkins, ActiveSkins, InactiveSkins
    }
}
