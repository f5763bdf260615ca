namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// InitActions supported by the AdministrativeDocumentTemplateManagementBulkAction module
    /// </summary>
    public enum AdministrativeDocumentTemplateManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first and the zero value, so an unset bulk action on document templates
        /// reads as Activate; no Delete exists.
        /// </summary>
        Activate, Deactivate
    }
    /// <summary>
    /// Perspectives supported by the AdministrativeDocumentTemplateManagementBulkAction module 
    /// </summary>
    public enum AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective never selects Activate or Deactivate
        /// for document templates.
        /// </summary>
        Default, Activate, Deactivate,
        /// <summary>
        /// The search perspective the generated controller's page and package ids read; last, so the others keep their values.
        /// </summary>
        Search
    }
}
