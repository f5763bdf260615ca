// Stand-in for the product's own code (not in the first commit): the procedure profile catalog team bulk action's controller, which
// the catalog team management's Activate, Deactivate and Delete links open; its generated pieces hold the whole screen.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class ProcedureProfileCatalogTeamManagementBulkActionController : Generated.ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated
    {
    }
}
