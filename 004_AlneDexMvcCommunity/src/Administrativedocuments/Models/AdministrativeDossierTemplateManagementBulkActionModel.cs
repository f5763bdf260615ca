namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// InitActions supported by the AdministrativeDossierTemplateManagementBulkAction module
    /// </summary>
    public enum AdministrativeDossierTemplateManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first and the zero value, so an unset dossier bulk action reads as Activate;
        /// no Delete.
        /// </summary>
        Activate, Deactivate
    }
    /// <summary>
    /// Perspectives supported by the AdministrativeDossierTemplateManagementBulkAction module 
    /// </summary>
    public enum AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective never selects Activate or Deactivate
        /// for dossier templates.
        /// </summary>
        Default, Activate, Deactivate
    }
}
