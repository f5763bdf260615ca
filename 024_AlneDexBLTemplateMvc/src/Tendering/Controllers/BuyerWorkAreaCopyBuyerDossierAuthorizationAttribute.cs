using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Authorization attribute for BuyerWorkArea's copy buyer dossier action
    /// </summary>
    public class BuyerWorkAreaCopyBuyerDossierAuthorizationAttribute : BuyerWorkAreaCopyBuyerDossierAuthorizationAttributeGenerated
    {
    }
}
