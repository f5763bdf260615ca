namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// InitActions supported by the CompanyFeedbackManagement module
    /// </summary>
    public enum CompanyFeedbackManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this feedback management type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CompanyFeedbackManagement module 
    /// </summary>
    public enum CompanyFeedbackManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; Published, Canceled and Expired filter by state where other lists use
        /// Active and Inactive.
        /// </summary>
        Default, LastModified, All,Published,Canceled,Expired
    }
}
