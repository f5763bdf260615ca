using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
   /// <summary>
    /// Authorization attribute: ProcedureEditApproveDossierAuthorizationAttribute
    /// </summary>
    public class ProcedureEditApproveDossierAuthorizationAttribute : ProcedureEditApproveDossierAuthorizationAttributeGenerated
    {

    }
       
}
