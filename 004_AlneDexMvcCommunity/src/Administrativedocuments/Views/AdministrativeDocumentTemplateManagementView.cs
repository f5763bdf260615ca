namespace AlneDex.Mvc.Community.Administrativedocuments.Views
{
    /// <summary>
    /// Wrapper class around <see cref="Generated.AdministrativeDocumentTemplateManagementViewGenerated"/>.
    /// This classes is generated only on the first generation.
    /// </summary>
    public class AdministrativeDocumentTemplateManagementView : Generated.AdministrativeDocumentTemplateManagementViewGenerated
    {
        
    }
}
