/*
 * Changes the document state of a procedure request or amendment and pages the bidders grid,
 * writing the refreshed page parts straight to output instead of returning a view.
 * DoChangeRequestState runs the validations, saves the posted JSON data and checks the procedure
 * team. When the base state changes, it also checks the questionnaire and the evaluation settings.
 * It then sets and saves the new state and rebuilds and renders the affected elements. The bidders
 * grid paging stores the requested range in the model, reloads the list through
 * ResetBiddersGridListValue only when the range grows past the old end, and re-renders the grid
 * with RefreshBiddersGrid.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Utils;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {

        public ActionResult DoChangeRequestState()
        {
            // If any of these checks fails, the request ends here and nothing is saved or
            // rendered.
            if (!ValidateAuction() || !ValidateAmendmentPurpose() || !ValidDueDateForVisit())
            {
                return new EmptyResult();
            }
            bool success = true;
            string jsonString;
            string jsonStringPricelistLine;
            string jsonEvaluationData;
            string jsonStringLot;
            // The amendment perspective reads all four JSON payloads from the amendment
            // properties. Any other perspective reads them from the request properties and takes
            // the evaluation data from Model.JSONEvaluationData.
            if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                jsonString = ChangeDocStateAmendementViewModelsDataJSONStringBusinessItemValues;
                jsonStringPricelistLine = ChangeDocStateAmendementViewModelsDataJSONPricelistLineValues;
                jsonEvaluationData = ChangeDocStateAmendementViewModelsDataJSONStringEvaluation;
                jsonStringLot= ChangeDocStateAmendementviewModelsDataJSONLotValues;
            }
            else
            {
                jsonString = ChangeDocStateRequestViewModelsDataJSONStringBusinessItemValues;
                jsonStringPricelistLine = ChangeDocStateRequestViewModelsDataJSONPricelistLineValues;
                jsonEvaluationData = Model.JSONEvaluationData;
                jsonStringLot = ChangeDocStateRequestviewModelsDataJSONLotValues;
            }
            // If saving fails, the state change is skipped, but success is still true. The model
            // reload and the rendering below therefore still run.
            if (SaveViewModel(jsonString, jsonStringPricelistLine, jsonEvaluationData, jsonStringLot))
            {
                if (!ValidateProcedureTeam())
                {
                    return new EmptyResult();
                }
                // First throws InvalidOperationException when no option of the current step has a
                // NextDocStateName equal to the posted target state.
                StepMetaDataOptionModel toState = CurrentStep.Options.Value.First(o => o.Value.NextDocStateName.Value == Model.ChangeDocStatePostbackArguments.Value).Value;
                bool toDraft = false;
                bool fromDraft = false;
                // Without a next base state, toDraft and fromDraft stay false, and neither
                // requests nor amendments get the questionnaire or evaluation checks.
                if (toState.NextDocBaseState.HasValue && !String.IsNullOrEmpty(toState.NextDocBaseState))
                {
                    if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
                    {
                        // A request with no base state is treated as the enum value 0.
                        ProcedureRequestStateDataContract state = Model.CurrentRequest.Value.BaseState.Value ?? 0;
                        // Enum.Parse is case-sensitive here and throws ArgumentException when the
                        // name matches no member of ProcedureRequestStateDataContract.
                        ProcedureRequestStateDataContract nextState = (ProcedureRequestStateDataContract)Enum.Parse(typeof(ProcedureRequestStateDataContract), toState.NextDocBaseState);
                        // Example: if the current base state is not Draft and the next one is
                        // Draft, both flags are true and the checks below run. If the request is
                        // already Draft, toDraft is false and they are skipped.
                        toDraft = state != nextState;
                        fromDraft = nextState.Equals(ProcedureRequestStateDataContract.Draft);
                    }

                    // Amendments always get these checks when the step has a next base state,
                    // whatever that state is.
                    if ((toDraft && fromDraft) || Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                    {
                        // Only one of the two ids is set, matching the perspective, and
                        // ValidateQuestionnaire receives the other as null.
                        long? requestId = null;
                        long? amendementId = null;
                        if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                        {
                            long amendmentIdValue = Model.CurrentAmendment.Value.Id.Value.Value;
                            amendementId = new long?(amendmentIdValue);
                        }
                        else
                        {
                            requestId = new long?(Model.CurrentRequest.Value.Id.Value.Value);
                        }

                        if (!ValidateQuestionnaire(requestId, amendementId, false))
                        {
                            return new EmptyResult();
                        }


                        var evaluationController = GetEvaluationController();
                        // The evaluation settings are checked only when the evaluation controller
                        // has a model with a current evaluation. CurrentEvalItem is then read as
                        // it is.
                        if (evaluationController.Model != null && evaluationController.Model.CurrentEval != null)
                        {
                            EvaluationConfigModel eval = evaluationController.Model.CurrentEval.Value;
                            EvaluationConfigItemModel evalItem = evaluationController.Model.CurrentEvalItem.Value;
                            if (!ValidateEvaluationConfig(eval, evalItem))
                            {
                                return new EmptyResult();
                            }
                        }
                    }
                }




                if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                {

                    // The new state is set on the model before OnDocumentChangedState and the save
                    // run.
                    Model.CurrentAmendment.State = Model.ChangeDocStatePostbackArguments;
                    OnDocumentChangedState(Model.ChangeDocStatePostbackArguments);

                    // The amendment save result is not kept. success is only read in the request
                    // branches below.
                    SaveAmendment(true);
                }
                else
                {

                    Model.CurrentRequest.Value.State = Model.ChangeDocStatePostbackArguments;
                    OnDocumentChangedState(Model.ChangeDocStatePostbackArguments);
                    // SaveRequest gets the toDraft flag. Its result decides whether the model is
                    // reloaded and whether the scheduling and main form are re-rendered.
                    success = SaveRequest(toDraft, refreshPageElements: false);
                }
            }
            // Both values are cleared whatever the outcome, so a later postback cannot reuse the
            // old target state or callback action.
            Model.ChangeDocStatePostbackArguments.Value = String.Empty;
            Model.ProcedureTeamTaskAlertsCallbackAction.Value = String.Empty;
            if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                if (success)
                {
                    // For requests, the model is reloaded by the request's unique identifier
                    // before any element is rebuilt, so the elements show the saved state.
                    CallInitTransactionToFillModel(Model.CurrentRequest.Value.UniqueIdentifier);
                    InitializeSchedulingElement();
                    if (Model.CurrentRequest.HasValue)
                    {
                        // The negotiation and auctions element is rendered through its own writer,
                        // before the other elements are rebuilt.
                        using (HtmlTextWriter localHttpContext1 = CreateHtmlTextWriter())
                        {
                            InitializeNegotiationAndAuctionsElement();

                            _fdsNegotiationAndAuctions.Render(localHttpContext1);
                        }
                    }
                    OnBeforeInitializeElements();
                    InitializeElements();
                }
            }
            InitializeProcedureInformationTableElement();
            // Dropping the cached tree data makes InitializeLotsListTreeElement build the lots
            // tree from the current model.
            if (Model.HasElementData(LOTS_TREE_DATA_KEY))
            {
                Model.RemoveElementData(LOTS_TREE_DATA_KEY);
            }
            InitializeLotsListTreeElement();
            // Only the current dossier step is passed, so regions and properties are shown or
            // hidden for that step alone.
            var localstepModel = new CustomList<StepMetaDataModel>
            {
                Model.CurrentDossierStep
            };
            ContextShowHideRegions(localstepModel);
            ContextShowHideProperties(localstepModel);
            if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                if (success)
                {
                    // After a successful request save, the questionnaire is reset and its
                    // controller is switched to the Bidder perspective.
                    ResetQuestionnaire();
                    DataSheetManagerController questionController = GetQuestionnaireController();
                    questionController.DataSheetCurrentPerpective = AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerPerspectiveEnum.Bidder;
                }
            }
            // Render order: procedure information table, lots tree, then the scheduling element
            // and the main form for successful request saves only.
            using (HtmlTextWriter localHttpContext2 = CreateHtmlTextWriter())
            {
                _tblProcedureInformationTable.Render(localHttpContext2);

                _fltLotsListTree.Render(localHttpContext2);
                if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
                {
                    if (success)
                    {
                        _fdsScheduling.Render(localHttpContext2);

                        _frmMainForm.Render(localHttpContext2);
                    }
                }
            }
            // The output has already been written by the Render calls, so an empty result is
            // returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Indices arrive zero-based and are stored one-based. Example: startIdx 10, endIdx 19,
        /// page 2 are stored as 11, 20 and 2. If the old end was 10, then 10 &lt; 20 and rows 11 to
        /// 20 are reloaded and rendered. Moving to an earlier range neither reloads nor renders.
        /// </summary>
        protected override ActionResult BiddersInterestedInvitedGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The old end index must be read before it is overwritten. Value.Value throws if it
            // was never set.
            int tempEndIdx = Model.BiddersGridListEndIndex.Value.Value;
            Model.BiddersGridListStartIndex.Value = new int?(startIdx + 1);
            Model.BiddersGridListEndIndex.Value = new int?(endIdx + 1);
            Model.BiddersGridListPageNumber.Value = new int?(pageNumber);

            if (tempEndIdx < Model.BiddersGridListEndIndex.Value)
            {                
                ResetBiddersGridListValue(Model.BiddersGridListStartIndex.Value.Value, Model.BiddersGridListEndIndex.Value.Value, pageNumber);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Refreshes the context URL, rebuilds the grid element, sets its paginator to the page
        /// when one exists, and renders the grid.
        /// </summary>
        private ActionResult RefreshBiddersGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            InitializeBiddersInterestedInvitedGridElement();
            if (this._grdBiddersInterestedInvitedGrid.ActivePaginator != null)
            {
                this._grdBiddersInterestedInvitedGrid.ActivePaginator.CurrentPage = pageNumber;
            }
            using (HtmlTextWriter localHttpContext1 = CreateHtmlTextWriter())
            {
                _grdBiddersInterestedInvitedGrid.Render(localHttpContext1);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The filter decides which of the last four flags of GetBiddersList is true. RejectedOffer
        /// also uses the FromLotsMltiSupplierWinner order, and All passes every flag as false.
        /// </summary>
        private ActionResult ResetBiddersGridListValue(int startIdx, int endIdx, int pageNumber)
        {
            if (Model.CurrentBiddersFilter.Value == RequestViewBuyerSideBiddersDataContract.All)
            {
                Model.BiddersGridList.Value = GetBiddersList(startIdx, endIdx, GetAllSuppliersByRequestOrderParamDataContract.Default, null, false, false, false, false);
            }
            else
            {
                // The list is first set to an empty node, so a filter value not matched below
                // leaves the grid empty.
                Model.BiddersGridList.Value = new NodeBase<RelatedPPIModelValueNode>();
                if (Model.CurrentBiddersFilter.Value == RequestViewBuyerSideBiddersDataContract.Invited)
                {
                    Model.BiddersGridList.Value = GetBiddersList(startIdx, endIdx, GetAllSuppliersByRequestOrderParamDataContract.Default, null, true, false, false, false);
                }
                else if (Model.CurrentBiddersFilter.Value == RequestViewBuyerSideBiddersDataContract.Interested)
                {
                    Model.BiddersGridList.Value = GetBiddersList(startIdx, endIdx, GetAllSuppliersByRequestOrderParamDataContract.Default, null, false, true, false, false);
                }
                else if (Model.CurrentBiddersFilter.Value == RequestViewBuyerSideBiddersDataContract.Offered)
                {
                    Model.BiddersGridList.Value = GetBiddersList(startIdx, endIdx, GetAllSuppliersByRequestOrderParamDataContract.Default, null, false, false, true, false);
                }
                else if (Model.CurrentBiddersFilter.Value == RequestViewBuyerSideBiddersDataContract.RejectedOffer)
                {
                    Model.BiddersGridList.Value = GetBiddersList(startIdx, endIdx, GetAllSuppliersByRequestOrderParamDataContract.FromLotsMltiSupplierWinner, null, false, false, false, true);
                }
            }

            // Every reload ends by re-rendering the grid at the requested page.
            return RefreshBiddersGrid(pageNumber);
        }

    }
}
