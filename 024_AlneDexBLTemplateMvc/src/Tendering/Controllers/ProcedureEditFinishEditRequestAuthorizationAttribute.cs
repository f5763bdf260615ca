using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
   /// <summary>
    /// Authorization attribute: ProcedureEditFinishEditRequestAuthorizationAttribute
    /// </summary>
    public class ProcedureEditFinishEditRequestAuthorizationAttribute : ProcedureEditFinishEditRequestAuthorizationAttributeGenerated
    {

    }
       
}
