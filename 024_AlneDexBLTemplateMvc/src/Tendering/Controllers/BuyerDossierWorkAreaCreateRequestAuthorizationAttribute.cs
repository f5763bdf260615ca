/*
 * Authorization attribute for the create-request action; its check is inherited from the generated
 * base class.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerDossierWorkAreaCreateRequestAuthorizationAttribute : BuyerDossierWorkAreaCreateRequestAuthorizationAttributeGenerated
    {
    }
}
