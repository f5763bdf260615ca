namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the TermsOfUseManagement module
    /// </summary>
    public enum TermsOfUseManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the TermsOfUseManagement module 
    /// </summary>
    public enum TermsOfUseManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value; LastModified is one and All is two.
        /// </summary>
        Default, LastModified,All
    }
}
