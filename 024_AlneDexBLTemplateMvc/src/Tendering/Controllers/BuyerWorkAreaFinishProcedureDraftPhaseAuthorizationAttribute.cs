/*
 * Empty subclass that takes the finish procedure draft phase rule from its generated base.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerWorkAreaFinishProcedureDraftPhaseAuthorizationAttribute : BuyerWorkAreaFinishProcedureDraftPhaseAuthorizationAttributeGenerated
    {
    }
}
