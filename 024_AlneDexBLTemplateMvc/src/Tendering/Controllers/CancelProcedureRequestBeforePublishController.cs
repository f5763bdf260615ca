using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// This class provides methods to return views and handle events, that come from these views
    /// </summary>
    public class CancelProcedureRequestBeforePublishController : Generated.CancelProcedureRequestBeforePublishControllerGenerated
    {
        /// <summary>
        /// Fills the init model request message.
        /// </summary>
        /// <param name="req">The request message.</param>
        protected override void FillInitModelRequestMessage(InitCancelProcedureRequestBeforePublishModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // The language is set after the base fill so it overrides any value the base assigned.
            req.LanguageCode = CurrentUserContext.CurrentLanguage;
        }

        /// <summary>
        /// Called from <see cref="BaseController.Index"/> method
        /// </summary>
        /// <returns></returns>
        protected override ActionResult IndexInternal()
        {
            ActionResult res = null;

            // The flag is copied only when the query supplied it; otherwise the model keeps its
            // own value.
            if (IndexAcquisitionFromAnnualPurchasingPlan.HasValue)
            {
                // Set before the opener check, so it is applied even when the dialog closes at
                // once.
                Model.AcquisitionFromAnnualPurchasingPlan.Value = IndexAcquisitionFromAnnualPurchasingPlan.Value;
            }

            ProcedureEditModel tenderEditModel = GetModelInstance<ProcedureEditModel>(IndexCallBackModelKey);
            // A missing opener model or one whose state forbids cancelling closes the dialog
            // without showing it, so no callback URL is set.
            if (tenderEditModel == null || !tenderEditModel.CanExecuteCancelProcedureRequestBeforePublish())
            {
                res = Close();
            }
            else
            {
                res = base.IndexInternal();
                // The callback URL is set after the base index runs, so the opener's
                // OnCancelProcedureRequestBeforePublish action receives the result.
                Model.CallBackUrl = new UrlValueWrapper(MVCHelper.CreateUrl(
                    IndexCallBackModelKey,
                    AreaName,
                    IndexCallBackControllerName,
                    "OnCancelProcedureRequestBeforePublish", false, false));
            }

            return res;
        }

        /// <summary>
        /// Called from <see cref="BaseController.Confirm"/> method
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            //by default only close modal window and call OpenerCallBackAction
            return CloseModalAndCallOpenerCallBackAction();

        }
    }
}
