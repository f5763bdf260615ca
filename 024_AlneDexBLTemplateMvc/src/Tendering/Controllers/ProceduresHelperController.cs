/*
 * Concrete ProceduresHelper controller that takes all of its behaviour from the generated base,
 * adding no members.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProceduresHelperController : ProceduresHelperControllerGenerated
    {
    }
}
