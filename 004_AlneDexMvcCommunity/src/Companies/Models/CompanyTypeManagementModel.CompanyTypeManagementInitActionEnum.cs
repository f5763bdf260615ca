namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyTypeManagement module
    /// </summary>
    public enum CompanyTypeManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this company type management type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CompanyTypeManagement module 
    /// </summary>
    public enum CompanyTypeManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the four list filters follow as one to four in declaration order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
