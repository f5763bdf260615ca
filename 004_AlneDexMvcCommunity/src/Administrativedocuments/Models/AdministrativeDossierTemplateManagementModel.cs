namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// InitActions supported by the AdministrativeDossierTemplateManagement module
    /// </summary>
    public enum AdministrativeDossierTemplateManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this dossier template management init
        /// action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the AdministrativeDossierTemplateManagement module 
    /// </summary>
    public enum AdministrativeDossierTemplateManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified, All, Active and Inactive follow as one to four in
        /// declaration order.
        /// </summary>
        Default, LastModified, All, Active, Inactive
    }
}
