/*
 * Handles the comparative-analysis edit actions that talk to the tendering service. The award and
 * budget actions both first copy the posted JSON values into the model with
 * SaveAllValuesFromViewModel. They then record the executed action, save, and send a request built
 * from the current step and the transformed analysis. Depending on the reply they add panel
 * messages or redirect, and always return an EmptyResult. OnAfterFillModel picks the editable
 * state and perspective from the redirect flag, base state and creation flag. The validation
 * overloads wrap the two-argument ValidateComparativeAnalysis(Model, this) and derive whether
 * actions must be blocked.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.BI.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Documents;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using BusinessLineModels = AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Request;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ComparativeAnalysisEditController : ComparativeAnalysisEditControllerGenerated
    {
        #region Fields

        #endregion

        #region Methods

        /// <summary>
        /// Sends a finish request carrying only the current analysis's unique identifier; the
        /// service's reply is not read here, so nothing in the model or messages changes.
        /// </summary>
        private void FinishComparativeAnalysisTotalFeedback()
        {
            // The using block disposes the service client as soon as the single call returns.
            using (TenderingServiceClient tenderingService = new TenderingServiceClient())
            {
                FinishComparativeAnalysisRequestMessage request = new FinishComparativeAnalysisRequestMessage(CurrentUserContext);
                request.ComparativeAnalysisUID = Model.CurrentAnalysis.Value.UniqueIdentifier.Value;
                tenderingService.FinishComparativeAnalysis(request);
            }
        }
        /// <summary>
        /// Builds a trigger that opens a 400 by 150 popup on the Index action of
        /// ContinueWithValidationErrorsSupport in the current area, with no scroll bars and no
        /// resizing, passing the given state as its only argument, named "State".
        /// </summary>
        private MVCViewElementOpenSupportViewTrigger CreateValidationsConfirmationSupportViewTrigger(string state)
        {
            return new MVCViewElementOpenSupportViewTrigger
            {
                AreaName = AreaName,
                ControllerName = "ContinueWithValidationErrorsSupport",
                SupportViewWindowName = "ContinueWithValidationErrors",
                ActionName = "Index",
                PopupWidth = 400,
                PopupHeight = 150,
                ShowScrollBars = false,
                PopupResizable = false,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        Name = "State",
                        Value = new StringValueWrapper(state)
                    }
                }
            };
        }

        protected override ActionResult CreateAwardInternal()
        {
            // Posted values are copied into the model before validation so that Validate checks
            // what the user just edited, not the previously loaded data.
            SaveAllValuesFromViewModel(this.CreateAwardViewModelsDataJSONStringAnalysisValues, this.CreateAwardViewModelsDataJSONStringBusinessItemLineValues);

            Model.CurrentAnalysis.Value.Validate();
            // When validation fails, no permission check, save or service call happens and the
            // action returns an empty result.
            if (Model.CurrentAnalysis.Value.IsValid)
            {
                CheckUserPermissionToReadComparativeAnalysisResponseMessage response = null;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    CheckUserPermissionToReadComparativeAnalysisRequestMessage request = new CheckUserPermissionToReadComparativeAnalysisRequestMessage(CurrentUserContext);
                    request.CurrentStep = Model.CurrentStep.Value.Transform();
                    // The permission check uses fixed document unique names, while the award
                    // request below takes its name from the step's action parameter.
                    request.AwardDocUniqueName = "Adjudicacao";
                    request.ComparativeAnalysisDocUniqueName = "AnaliseComparativa";
                    response = client.CheckUserPermissionToReadComparativeAnalysis(request);
                }
                // Award read permission is checked first, then analysis read permission, then full
                // validation, so only the first failing condition reports its message.
                if (!response.CanReadAward)
                {
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.UserCantReadAward.Value);
                }
                else if (!response.CanReadComparativeAnalysis)
                {
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.UserCantReadComparativeAnalysis.Value);
                }
                else if (ValidateComparativeAnalysis())
                {
                    // The action is recorded and saved before award creation, so the analysis is
                    // persisted even when the service later reports it could not create the award.
                    OnDocumentExecutedAction(ActionTypeName.ComparativeMapCreateAward);
                    Save();
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        CreateAwardFromComparativeMapRequestMessage request = new CreateAwardFromComparativeMapRequestMessage(CurrentUserContext);
                        // The award document name is read from the "DocUniqueName" parameter
                        // configured on the ComparativeMapCreateAward action of the current step.
                        request.AwardDocUniqueName = this.CurrentStep.GetActionParameterValue(ActionTypeName.ComparativeMapCreateAward, "DocUniqueName");
                        request.CurrentStep = Model.CurrentStep.Value.Transform();
                        request.ComparativeAnalysis = Model.CurrentAnalysis.Value.Transform();
                        // A null lot identifier is sent when no lot is selected.
                        request.LotIdentifier = Model.SelectedLot.HasValue ? Model.SelectedLot.Value : null;
                        // The analysis PPI value is sent as the buyer-side process code, and the
                        // helper then fills the remaining process info for the buyer side.
                        request.Info.ProcessCodeBuyerSide = Model.CurrentAnalysis.Value.PPI.Value;
                        AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, ProcedureOriginSideDataContract.Buyer, CurrentDocument);

                        CreateAwardFromComparativeMapResponseMessage createAwardResponse = client.CreateAwardFromComparativeMap(request);
                        // A missing award identifier is treated as lack of access; Messages.Clear
                        // drops any earlier messages so this error is the only one shown.
                        if (createAwardResponse.CreatedAwardUniqueIdentifier == null)
                        {
                            Messages.Clear();
                            AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ComparativeAnalysisCreateAwardNotAccess.Value);
                        }
                        else
                        {
                            // Navigates to the step returned by the service for the newly created
                            // award, then adds the success message.
                            RedirectToStep(createAwardResponse.DorviFen.Transform(), createAwardResponse.CreatedAwardUniqueIdentifier);
                            AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.Award", "Award", 2));
                        }
                    }
                }
            }

			return new EmptyResult();
		}

        /// <summary>
        /// Unlike CreateAwardInternal, this action runs no validation or permission check before
        /// recording the action and saving.
        /// </summary>
        protected override ActionResult AdoptPricesToBudgetInternal()
        {
            SaveAllValuesFromViewModel(this.CreateAwardViewModelsDataJSONStringAnalysisValues, this.CreateAwardViewModelsDataJSONStringBusinessItemLineValues);
			OnDocumentExecutedAction(ActionTypeName.ComparativeMapAdoptPricesToBudget);
            Save();

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                AdoptPricesToBudgetFromComparativeMapRequestMessage request = new AdoptPricesToBudgetFromComparativeMapRequestMessage(CurrentUserContext);
                request.BudgetUniqueIdentifier = Model.CurrentAnalysis.Value.BudgetUniqueIdentifier.Value;
                request.CurrentStep = Model.CurrentStep.Value.Transform();
                request.ComparativeAnalysis = Model.CurrentAnalysis.Value.Transform();
                // Here the PPI value goes into ProcessCode, not ProcessCodeBuyerSide as in the
                // award request.
                request.Info.ProcessCode = Model.CurrentAnalysis.Value.PPI.Value;
                AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, ProcedureOriginSideDataContract.Buyer, CurrentDocument);

                AdoptPricesToBudgetFromComparativeMapResponseMessage response = client.AdoptPricesToBudgetFromComparativeMap(request);
                // A null response leaves the page as it is and still returns an empty result.
                if (response != null)
                {
                    // When the service asks for it, the reply's budget and opportunity dossier
                    // identifiers become query values for a redirect to the Edit action of
                    // OpportunityBudgetEdit in the OpportunityBudget area. Otherwise the current
                    // step is reloaded for the same analysis.
                    if (response.NeedsRedirectToDorviFen)
                    {
                        using (HtmlTextWriter wr = CreateHtmlTextWriter())
                        {
                            Messages.Clear();
                            AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditAdoptPricesToBudgetSuccess.Value);
                            Dictionary<string, object> queryString = new Dictionary<string, object>();
                            queryString.Add("budgetUniqueIdentifier", response.BudgetUniqueIdentifier);
                            queryString.Add("opportunityDossierUniqueIdentifier", response.OpportunityDossierUniqueIdentifier);
                            WriteRedirectToAction(wr, "OpportunityBudget", "OpportunityBudgetEdit", "Edit", queryString, false);
                        }
                    }
                    else
                    {

                        RedirectToStep(Model.CurrentStep.Value, Model.CurrentAnalysis.Value.UniqueIdentifier.Value, null);
                    }
                }
            }
            return new EmptyResult();
        }

        protected override void OnAfterFillModel()
        {
            // The condition holds unless DocumentRedirect is present and explicitly false. When it
            // is absent or true, the normal path runs. When it is false, the base fill is skipped
            // and the screen becomes a read-only resume.
            if (!(Model.DocumentRedirect.HasValue && Model.DocumentRedirect.Value.HasValue && !Model.DocumentRedirect.Value.Value))
            {
                base.OnAfterFillModel();
                // Any known base state other than Started locks the screen into the read-only
                // analysis view.
                if (Model.CurrentAnalysis.Value.BaseState.HasValue && Model.CurrentAnalysis.Value.BaseState.Value.HasValue && Model.CurrentAnalysis.Value.BaseState.Value.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisBaseStateDataContract.Started)
                {
                    Model.IsEnabled = false;
                    Model.CurrentPerspective = ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis;
                }
                else
                {
                    // A Started analysis, or one with no base state, is still locked while it is
                    // under creation.
                    if (Model.CurrentAnalysis.Value.UnderCreationProcess.Value.Value)
                    {
                        Model.IsEnabled = false;
                        Model.CurrentPerspective = ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis;
                    }
                }
            }
            else
            {
                // The resume perspective is used only on the redirect path and is always disabled.
                Model.IsEnabled = false;
                Model.CurrentPerspective = ComparativeAnalysisEditPerspectiveEnum.ViewAnalysisResume;
            }
        }

        /// <summary>
        /// Being virtual, this is the point a subclass overrides, and the out-parameter overload
        /// goes through it.
        /// </summary>
        public virtual bool ValidateComparativeAnalysis()
        {
            return ValidateComparativeAnalysis(Model, this);
        }

        public bool ValidateComparativeAnalysis(out bool blockActions)
        {
            bool result = ValidateComparativeAnalysis();
            // Both the access flag and the block setting count only when their wrappers hold a
            // value; short-circuiting skips reading the inner value otherwise.
            bool hasAccess = Model.HasAccessToConnect.HasValue && Model.HasAccessToConnect.Value.Value;
            bool blockFlow = Model.ConnectSettings.HasValue && Model.ConnectSettings.Value.BlockActionsAfterValidationErrors.Value.Value;
            // Actions are blocked only when validation fails, the user has access to connect and
            // the settings block after errors. For example, a failed validation with access but no
            // blocking setting gives false.
            blockActions = !result && hasAccess && blockFlow;
            return result;
        }
        #endregion
    }
}
