/*
 * Decides whether an amendment's lots differ from its request's lots, and renders two partial
 * updates for the procedure edit page. ValidateLotsChange can reload both lot lists through
 * TenderingServiceClient into the model, then compares them first by count and then by lot
 * identifier. ConfirmEvaluationUpdateInternal refreshes the questionnaire and evaluation, moves
 * the step manager to the questionnaire step and renders it with per-step CSS calls.
 * OpenEvaluationUpdateDialogAction renders the confirmation dialog followed by a script that opens
 * it. Both actions write through CreateHtmlTextWriter and return an EmptyResult.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Communication.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for the Page : Edit of the procedure
    ///  This controller inherits from <see cref="ProcedureEditControllerGenerated" />
    ///  <para>
    ///   In this level, we can change behaviors of the controller, override methods,
    ///   add user methods and modified the generated initialization of the page.
    ///  </para>
    /// </summary>
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Validates if there was a change on the lots of the amendment
        /// </summary>
        private bool ValidateLotsChange(bool checkLots = false)
        {
            if (checkLots)
            {
                using (TenderingServiceClient tenderingService = new TenderingServiceClient())
                {
                    // The request and amendment ids are read through chained Value calls, so both
                    // must already be loaded in the model with ids.
                    var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.GetLotsOfRequestAmendmentAndRequestByIdsRequestMessage(CurrentUserContext)
                    {
                        RequestId = Model.CurrentRequest.Value.Id.Value.Value,
                        RequestAmendmentId = Model.CurrentAmendment.Value.Id.Value.Value
                    };
                    var response = tenderingService.GetLotsOfRequestAmendmentAndRequestByIds(request);

                    // On a failed response the lot lists already in the model are kept and
                    // compared as they are.
                    if (response.Success)
                    {

                        Model.CurrentAmendmentLots.Value = TenderingModelsAdapter.Transform(null, response.RequestAmendmentLots);
                        Model.CurrentLots.Value = TenderingModelsAdapter.Transform(null, response.RequestLots);
                    }
                }
            }
            // With no amendment lots there is nothing to compare, so this counts as no change.
            if (Model.CurrentAmendmentLots.Value == null)
            {
                return false;
            }
            // Because && binds tighter than ||, this reads as: both lists present with different
            // counts, or request lots absent while the amendment has at least one lot. For
            // example, 3 amendment lots against 2 request lots returns true, and so does 1
            // amendment lot with no request lots.
            if (Model.CurrentLots != null && Model.CurrentLots.HasValue && Model.CurrentAmendmentLots != null && Model.CurrentAmendmentLots.HasValue && (Model.CurrentLots.HasValue && Model.CurrentAmendmentLots.Value.Count() != Model.CurrentLots.Value.Count()) || ((Model.CurrentLots == null || (Model.CurrentLots != null && !Model.CurrentLots.HasValue)) && (Model.CurrentAmendmentLots.Value != null && Model.CurrentAmendmentLots.Value.Count() > 0)))
            {
                return true;
            }
            else if (Model.CurrentAmendmentLots != null && Model.CurrentAmendmentLots.HasValue && Model.CurrentLots != null && Model.CurrentLots.HasValue)
            {
                // Returns true for a request lot whose identifier matches no amendment lot.
                Func<LotModelValueNode, bool> validateNoNew = (currentLot) =>
                {
                    return !Model.CurrentAmendmentLots.Value.Any((amendLot) =>
                     {
                         return amendLot.Value.Identifier.Value == currentLot.Value.Identifier.Value;
                     });
                };

                // Returns true for an amendment lot whose identifier matches no request lot.
                Func<LotModelValueNode, bool> validateNoFound = (amendLot) =>
                {
                    return !Model.CurrentLots.Value.Any((currentLot) =>
                    {
                        return amendLot.Value.Identifier.Value == currentLot.Value.Identifier.Value;
                    });
                };
                // With request lots {A, B} and amendment lots {A, C}, B is unmatched, so newLots
                // is true; C likewise makes lotsNoLongerExist true.
                bool newLots = Model.CurrentLots.Value.Any(validateNoNew);
                bool lotsNoLongerExist = Model.CurrentAmendmentLots.Value.Any(validateNoFound);
                if (newLots || lotsNoLongerExist)
                {
                    return true;
                }
            }
            return false;
        }

        protected override ActionResult ConfirmEvaluationUpdateInternal()
        {
            // Without a questionnaire key nothing is refreshed or rendered, and only the empty
            // result goes back.
            if (!string.IsNullOrEmpty(Model.QuestionnaireModelKey.Value))
            {
                RefreshQuestionnaire();
                ReloadAndRefreshEvaluation();
                // GoToStep runs before the step elements are initialized and rendered, so the loop
                // below compares each step against the questionnaire step.
                Model.StepManager.GoToStep(QuestionnaireStep);
                this.InitializeStepManagerElement();
                this.InitializeStepPlaceElement();
                this.OnAfterInitializeElements();

                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this._stpmStepManager.Render(writer);
                    foreach (var step in this._stpmStepManager.Steps)
                    {
                        // The current step gets PlaceHolderDisplay and every other step gets
                        // PlaceHolderHidden, keyed by the step place client id joined to the step
                        // client id.
                        if (step != this._stpmStepManager.CurrentStep)
                            WriteSetCssClass(String.Format("{0}_{1}", this._stphStepPlace.ClientId, step.ClientId), "PlaceHolderHidden", writer);
                        else
                            WriteSetCssClass(String.Format("{0}_{1}", this._stphStepPlace.ClientId, step.ClientId), "PlaceHolderDisplay", writer);
                    }
                }
            }
            return new EmptyResult();
        }


        /// <summary>
        /// Used to open the dialog of Evaluation Update confirmation
        /// </summary>
        public ActionResult OpenEvaluationUpdateDialogAction()
        {
            this.InitializeConfirmDialogEvaluationChangeElement();

            using (HtmlTextWriter writerInitializeDialog = this.CreateHtmlTextWriter())
            {
                // The dialog markup is rendered before the opening script so the dialog exists
                // when the script runs.
                this._mdboxConfirmDialogEvaluationChange.Render(writerInitializeDialog);
            }

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                // The trigger targets the dialog by a literal id, which is expected to match the
                // id of the dialog rendered above.
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogBoxTrigger() { ModalDialogId = @"mdboxConfirmDialogEvaluationChange" }.Render(writer);
                writer.Write("</script>");
            }

            return new EmptyResult();
        }


    }
}
