/*
 * Declares an empty class that adds no members and takes all its behavior from its base class.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class ProcedureTypeSelectionEditController : Generated.ProcedureTypeSelectionEditControllerGenerated
    {
    }
}
