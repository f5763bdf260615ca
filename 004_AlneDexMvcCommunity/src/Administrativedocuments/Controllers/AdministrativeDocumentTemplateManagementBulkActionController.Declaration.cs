namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers;

/// <summary>
/// Controller for managing AdministrativeDocumentTemplateManagementBulkAction pages.
/// </summary>
public class AdministrativeDocumentTemplateManagementBulkActionController : AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated.AdministrativeDocumentTemplateManagementBulkActionControllerGenerated
{
}
