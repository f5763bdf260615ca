using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierEditSaveAndReturnAuthorizationAttribute : BuyerDossierEditSaveAndReturnAuthorizationAttributeGenerated
	{
    }
}
