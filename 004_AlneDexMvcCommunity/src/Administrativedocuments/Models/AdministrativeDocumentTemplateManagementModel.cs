namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// InitActions supported by the AdministrativeDocumentTemplateManagement module
    /// </summary>
    public enum AdministrativeDocumentTemplateManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this init action type for document
        /// template management.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the AdministrativeDocumentTemplateManagement module 
    /// </summary>
    public enum AdministrativeDocumentTemplateManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified, All, Active and Inactive follow as one to four in
        /// declaration order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
