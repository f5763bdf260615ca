// Stand-in for the product's own code (not in the first commit): the procedure profile catalog management's controller, which the
// catalog edit's bread crumb and the catalog bulk action open; its generated pieces hold the whole screen.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class ProcedureProfileCatalogManagementController : Generated.ProcedureProfileCatalogManagementControllerGenerated
    {
    }
}
