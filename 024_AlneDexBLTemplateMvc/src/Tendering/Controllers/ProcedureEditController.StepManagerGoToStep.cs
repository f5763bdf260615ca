/*
 * Handles moving between steps of the procedure edit wizard and sets up validation before a save.
 * A step change first checks that the requested step differs from the current one and may lock and
 * re-render the read-only parts of an approved dossier. It then defers to the base step manager,
 * copies four JSON view-model strings from the posted form, refreshes step-specific areas and
 * stores those strings through SaveViewModel. Each of the five Disabled helpers clears IsEnabled
 * flags on model nodes, initializes the matching view elements and writes them through a fresh
 * HtmlTextWriter. AddValidationNodesForSave registers nodes with NodeValidationContext.Current and
 * then trims or extends them according to the request state.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.UI;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{    
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// When the posted target id equals the current step id, the action returns an EmptyResult
        /// and does nothing, so clicking the active step runs neither the base navigation nor the
        /// refresh steps below.
        /// </summary>
        public override ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            if (!frmData["Post_Back_Arguments_Hidden"].Equals(Model.StepManager.CurrentStep.Id))
            {
                // The lock-down branch runs when there is no request, or when the target step id
                // contains "BuyerDossierInfo" outside the ViewProcedure perspective; in either
                // case the acquisitions search flag is turned off.
                if (!Model.CurrentRequest.HasValue || (frmData["Post_Back_Arguments_Hidden"] != null && frmData["Post_Back_Arguments_Hidden"].Contains("BuyerDossierInfo") && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.ViewProcedure)) { 
                    this.executeAcquisitionsSearch = false;
                    // With no current request, the first operand above is true, but the Value
                    // reads below are then skipped, as they need a request.
                    if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure && Model.CurrentRequest.HasValue)
                    {
                        // Steps are disabled only in the UpdateProcedure perspective, for a
                        // request in Draft or Request base state whose current dossier step is
                        // "StepDossierApproved" in "VIEW" mode. For example, a Draft request on
                        // StepDossierApproved in any other mode disables nothing.
                        if ((Model.CurrentRequest.Value.BaseState.Value == ProcedureRequestStateDataContract.Draft || Model.CurrentRequest.Value.BaseState.Value == ProcedureRequestStateDataContract.Request) 
                            && (Model.CurrentDossierStep.Value.StepUniqueName.Value == "StepDossierApproved" && Model.CurrentDossierStep.Value.DocModeName.Value == "VIEW"))
                        {
                            DisabledStepGeneralInfo();
                            DisabledStepObjectClassification();
                            DisabledStepUNSPSCCategory();
                            DisabledStepAnnualPurchasingPlan();
                            DisabledStepInternalDocuments();
                        }
                    }
                }
                // The approval area element is initialized before the base navigation runs.
                InitializeApprovalAreaElement();
                ActionResult actionResult = base.StepManagerGoToStep(frmData);
                // This must come before OnChangeStep, because SaveViewModelInStep, which
                // OnChangeStep calls, reads the four properties filled here.
                UpdateViewModelsData();
                OnChangeStep();
                return actionResult;
                
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Clears the enabled flags on the general-info dossier fields first. Only then does it
        /// initialize the reference, name, description and related-dossier rows and write all four,
        /// in that order, through one writer that the using block disposes.
        /// </summary>
        private void DisabledStepGeneralInfo()
        {
            this.Model.CurrentDossier.Value.Reference.IsEnabled = false;
            this.Model.CurrentDossier.Value.Name.IsEnabled = false;
            this.Model.CurrentDossier.Value.Description.IsEnabled = false;
            this.Model.CurrentDossier.Value.Description.IsEnabled = false;
            this.Model.CurrentDossier.Value.RelatedBuyerDossiersIds.IsEnabled = false;
            this.Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsEnabled = false;
            this.InitializeDossierReferenceRowElement();
            this.InitializeDossierNameRowElement();
            this.InitializeDescriptionRowElement();
            this.InitializeRelatedToAnotherDossierRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, this._trDossierReferenceRow);
                WriteRow(writer, this._trDossierNameRow);
                WriteRow(writer, this._trDescriptionRow);
                WriteRow(writer, this._trRelatedToAnotherDossierRow);
            }
        }

        /// <summary>
        /// Follows the same pattern for object classification: eight node flags are cleared, then
        /// eight rows are initialized and written. The sub-type row is rebuilt and written even
        /// though no flag is cleared for it here.
        /// </summary>
        private void DisabledStepObjectClassification()
        {
            this.Model.CurrentDossier.Value.TypeOfContractCode.IsEnabled = false;
            this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsEnabled = false;
            this.Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.IsEnabled = false;
            this.Model.CurrentDossier.Value.IsPublic.IsEnabled = false;
            this.Model.CurrentDossier.Value.ObjectDescription.IsEnabled = false;
            this.Model.CurrentDossier.Value.Duration.IsEnabled = false;
            this.Model.CurrentDossier.Value.DurationType.IsEnabled = false;
            this.Model.CurrentDossier.Value.ContractEndDate.IsEnabled = false;

            this.InitializeRowTypeOfContractElement();
            this.InitializeRowSubTypeOfContractElement();
            this.InitializeRowJustificationTypeOfContractElement();
            this.InitializeRowJustificationTypeOfContractFreeTextElement();
            this.InitializeRowIsPublicElement();
            this.InitializeRowObjectDescriptionElement();
            this.InitializeRowDurationElement();
            this.InitializeObjectClassificationObjectClassificationTableContractEndDateRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, this._trRowTypeOfContract);
                WriteRow(writer, this._trRowSubTypeOfContract);
                WriteRow(writer, this._trRowJustificationTypeOfContract);
                WriteRow(writer, this._trRowJustificationTypeOfContractFreeText);
                WriteRow(writer, this._trRowIsPublic);
                WriteRow(writer, this._trRowObjectDescription);
                WriteRow(writer, this._trRowDuration);
                WriteRow(writer, this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow);
            }
        }

        /// <summary>
        /// Only the category meta-model name node is disabled. The categorization block is a
        /// CategorizationEditController created anew on each call, marked as included, sharing this
        /// controller's context and set with this controller as its parent.
        /// </summary>
        private void DisabledStepUNSPSCCategory()
        {
            this.Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.IsEnabled = false;
            this.InitializeCategorizationRowDossierCategorizationElement();
            this._divCategorizationRowIncDossierCategorization.IncludedController = new AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController();
            this._divCategorizationRowIncDossierCategorization.IncludedController.IsIncludedController = true;
            this._divCategorizationRowIncDossierCategorization.IncludedController.ControllerContext = this.ControllerContext;
            this._divCategorizationRowIncDossierCategorization.IncludedController.ParentController = this;
            // With no model yet, View(null) is called with the init transaction and element
            // initialization suppressed, which creates one. The model is then attached as a child
            // model and takes the div's client id as its view element prefix, and its key is kept
            // in DossierCategorizationModelKey.
            if (this._divCategorizationRowIncDossierCategorization.IncludedController.Model == null)
            {
                this._divCategorizationRowIncDossierCategorization.IncludedController.AvoidCallingInitTransaction = true;
                this._divCategorizationRowIncDossierCategorization.IncludedController.AvoidInitializingElements = true;
                this._divCategorizationRowIncDossierCategorization.IncludedController.View(null);
                this.Model.AddChildModel(this._divCategorizationRowIncDossierCategorization.IncludedController.Model);
                this._divCategorizationRowIncDossierCategorization.IncludedController.Model.ViewElementsPrefix.Value = this._divCategorizationRowIncDossierCategorization.ClientId;
                this.Model.DossierCategorizationModelKey.Value = this._divCategorizationRowIncDossierCategorization.IncludedController.Model.ModelKey.Value;
            }
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The whole included block is rendered here, not separate rows as in the
                // general-info and classification helpers.
                this._divCategorizationRowIncDossierCategorization.Render(writer);
            }
        }


        /// <summary>
        /// Disables the choice of acquisition from the annual plan and the planned acquisition
        /// result, then initializes and renders the plan details fieldset.
        /// </summary>
        private void DisabledStepAnnualPurchasingPlan()
        {
            this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled = false;
            this.Model.PlanedAcquisitionResult.IsEnabled = false;
            this.InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.Render(writer);
            }
        }

        /// <summary>
        /// Only the buttons div of the internal documents table is initialized and re-rendered
        /// after the document list is disabled.
        /// </summary>
        private void DisabledStepInternalDocuments()
        {
            this.Model.DocumentsList.IsEnabled = false;
            this.InitializeInternalDocsInternalDocsTableRow2Cell1ButtonsElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons.Render(writer);
            }
        }

        /// <summary>
        /// Step ids are matched by substring, and "OpeningPhase" is tested first, so an id
        /// containing both words only refreshes phases; both tests skip a null current step. The
        /// approval area, view-model save and toolbars are refreshed on every step change.
        /// </summary>
        private void OnChangeStep()
        {
            if (Model.StepManager.CurrentStep != null && Model.StepManager.CurrentStep.Id.Contains("OpeningPhase"))
            {
                RefreshPhases();
            }
            else if (Model.StepManager.CurrentStep != null && Model.StepManager.CurrentStep.Id.Contains("Choose"))
            {
                RefreshProceduresToChoose();
            }
            RefreshApprovalArea();
            SaveViewModelInStep();
            RefreshToolbars();
            if (this.Model.CurrentRequest.HasValue)
            {
                // The flag is a nullable read with .Value, so it has to hold a value whenever a
                // request exists. When it is true, the questionnaire controller adjusts the data
                // sheet item box visibility for the new step id.
                if (this.Model.UseDataSheetManagerItemBox.Value.Value)
                {
                    var dataSheetManagerController = GetQuestionnaireController();
                    dataSheetManagerController.ChangeDataSheetItemBoxVisibilityOnStepChanged(this.Model.StepManager.CurrentStep.Id);
                }
            }
        }

        /// <summary>
        /// The four strings come from Request.Form under the field names shown, not from the
        /// FormCollection passed to the action.
        /// </summary>
        private void UpdateViewModelsData()
        {
            this.StepManagerGoToStepViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            this.StepManagerGoToStepViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
            this.StepManagerGoToStepViewModelsDataJSONStringEvaluation = Convert.ToString(Request.Form["viewModelsDataJSONStringEvaluation"]);
            this.StepManagerGoToStepviewModelsDataJSONLotValues = Convert.ToString(Request.Form["viewModelsDataJSONLotValues"]);
        }

        /// <summary>
        /// The arguments go in the order business items, price-list lines, evaluation, lots.
        /// </summary>
        private void SaveViewModelInStep()
        {
            SaveViewModel(
                StepManagerGoToStepViewModelsDataJSONStringBusinessItemValues,
                StepManagerGoToStepViewModelsDataJSONPricelistLineValues,
                StepManagerGoToStepViewModelsDataJSONStringEvaluation,
                StepManagerGoToStepviewModelsDataJSONLotValues);
        }

        /// <summary>
        /// Nodes driven by step metadata are used only outside the AmendmentRequest perspective and
        /// only when both a request and step metadata are present; otherwise the default document
        /// validation nodes are added.
        /// </summary>
        protected override void AddValidationNodesForSave()
        {
            CustomList<INode> nodesList;
            if (this.Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest && Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.StepsMetaDataModel.HasValue)
            {
                nodesList = this.ContextGetDocumentNodesForValidation(ConvertStepsMetaDataModel(this.Model.StepsMetaDataModel));
            }
            else
            {
                nodesList = GetDocumentNodesForValidation();
            }
            NodeValidationContext.Current.AddNodes(nodesList);
            if (this.Model.CurrentRequest.HasValue)
            {
                ValidateDeliveryExecutionDates();
                BooleanValueNode allowAuctionInfo = this.Model.CurrentRequest.Value.AllowAuctionInfo;
                // The publishing date entries named "requiredAuctionPublishingDate" and "*" are
                // removed unless AllowAuctionInfo holds true. An unset node, false, and a stored
                // null (GetValueOrDefault gives false) all lead to removal.
                if ((allowAuctionInfo.HasValue && !allowAuctionInfo.Value.GetValueOrDefault()) || !allowAuctionInfo.HasValue)
                {
                    NodeValidationContext.Current.RemoveNode(this.Model.Auction.Value.AuctionPublishingDate, "requiredAuctionPublishingDate");
                    NodeValidationContext.Current.RemoveNode(this.Model.Auction.Value.AuctionPublishingDate, "*");
                }
                // The invitations and evaluation includes are created and their models loaded here
                // only when still null, before the announcement, delivery date and generic-rule
                // steps run.
                if (this._incInvitations == null)
                {
                    this.InitializeInvitationsElement();
                    this._incInvitations.ModelCreator.LoadModel(this._incInvitations);
                }
                if (this._incEvaluation == null)
                {
                    this.InitializeEvaluationElement();
                    this._incEvaluation.ModelCreator.LoadModel(this._incEvaluation);
                }
                AddAnnouncementNodesForValidation();
                ValidateDeliveryExecutionDates();
                RemoveGenericRulesValidation();
            }
        }
    }
}
