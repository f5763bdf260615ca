namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// InitActions supported by the AdministrativeDocumentTemplateEdit module
    /// </summary>
    public enum AdministrativeDocumentTemplateEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value; perspectives below use longer names for the same two
        /// actions.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the AdministrativeDocumentTemplateEdit module 
    /// </summary>
    public enum AdministrativeDocumentTemplateEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the create and update perspectives carry the template name, unlike the
        /// Create and Update init actions.
        /// </summary>
        Default,CreateAdministrativeDocumentTemplate,UpdateAdministrativeDocumentTemplate
    }
}
