namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyRegistryConfigManagement module
    /// </summary>
    public enum CompanyRegistryConfigManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this registry config management type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CompanyRegistryConfigManagement module 
    /// </summary>
    public enum CompanyRegistryConfigManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; AllRegistrationForms takes the place of All in sibling lists, numbered
        /// two.
        /// </summary>
        Default, LastModified, AllRegistrationForms,Active,Inactive
    }
}
