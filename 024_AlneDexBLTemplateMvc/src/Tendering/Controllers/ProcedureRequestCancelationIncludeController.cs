/*
 * Customizes the generated controller: the index view gets a callback URL aimed at
 * "CancelRequest", and confirming closes the modal and calls the opener's callback.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
#pragma warning disable
  public class ProcedureRequestCancelationIncludeController : ProcedureRequestCancelationIncludeControllerGenerated {
    

    protected override ActionResult IndexInternal()
    {
      ActionResult r = base.IndexInternal();
      

      // Set after the base index has run, using the callback controller and model key with the
      // "CancelRequest" action.
      this.Model.CallBackUrl = new UrlValueWrapper(MVCHelper.CreateUrl(IndexCallBackModelKey, AreaName, IndexCallBackControllerName, "CancelRequest"));
      return r;
    }

    protected override ActionResult ConfirmInternal(FormCollection frmData)
    {  
        // The posted form data is not read.
        return this.CloseModalAndCallOpenerCallBackAction();
    }

  }
#pragma warning restore
}
