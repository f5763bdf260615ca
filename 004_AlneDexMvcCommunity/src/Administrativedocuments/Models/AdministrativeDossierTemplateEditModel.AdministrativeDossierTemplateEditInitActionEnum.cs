namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// InitActions supported by the AdministrativeDossierTemplateEdit module
    /// </summary>
    public enum AdministrativeDossierTemplateEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value; perspectives below spell the same two actions with
        /// the template name.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the AdministrativeDossierTemplateEdit module 
    /// </summary>
    public enum AdministrativeDossierTemplateEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; the create and update perspectives carry the dossier template name,
        /// unlike the init actions.
        /// </summary>
        Default,CreateAdministrativeDossierTemplate,UpdateAdministrativeDossierTemplate
    }
}
