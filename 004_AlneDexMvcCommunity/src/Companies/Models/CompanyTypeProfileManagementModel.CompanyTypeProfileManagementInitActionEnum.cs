namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyTypeProfileManagement module
    /// </summary>
    public enum CompanyTypeProfileManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this company type profile management
        /// type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CompanyTypeProfileManagement module 
    /// </summary>
    public enum CompanyTypeProfileManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified, All, Active and Inactive follow as one to four in order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
