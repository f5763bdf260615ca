/*
 * Drives the modal that edits a buyer dossier from the support work area. Viewing logs an event
 * and defers to the base view. Saving runs team checks unless the workflow is dismissed, then
 * SaveData merges the two step sub-models into the dossier and sends it to the tendering service.
 * The saved dossier returned by the service replaces the model, and the page is either redirected
 * or re-rendered. Choosing an operation picks the matching team, re-renders the configure-process
 * part and moves the dossier's open procedure requests to that operation.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Buyer Dossier Edit Controller
    /// </summary>
    public class EditBuyerDossierForWorkAreaSupportController : EditBuyerDossierForWorkAreaSupportControllerGenerated
    {
        #region Public Methods

        /// <summary>
        /// View edit
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ViewInternal()
        {
            // Logs the view event with the dossier's unique identifier and PPI, so CurrentDossier
            // must already hold a value when the view opens.
            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "BusinessLine.Tendering.BuyerDossierEditController.BuyerDossier_ViewEdit", Model.CurrentDossier.Value.UniqueIdentifier.Value, "Marketplace.Tendering.BuyerDossier", BTResultDataContract.BTSuccess, PPI: Model.CurrentDossier.Value.PPI.Value,
                OriginObject: string.Empty);
            return base.ViewInternal();
        }

        /// <summary>
        /// Save and redirect to next step
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            bool isOk = true;
            // The three-level test is needed because DismissWorkflow is a node whose value is a
            // nullable bool. Only an explicit true takes this shortcut, which skips every team
            // check and does not call OnDocumentExecutedAction.
            if (this.Model.CurrentDossier.Value.DismissWorkflow.HasValue && this.Model.CurrentDossier.Value.DismissWorkflow.Value.HasValue && this.Model.CurrentDossier.Value.DismissWorkflow.Value.Value)
            {
                SaveData();
                AddMessageToPanel(MessageType.SUCCESS, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerDossier", "Buyer Dossier", Fenlalio.CommonLibrary.Services.Contracts.SOA.CUDOperation.Saved));
                return new EmptyResult();
            }

            // The checks form an else-if chain, so at most one error message is added per save
            // even when several problems exist.
            if (DossierHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentDossier.Value.Team))
            {
                isOk = false;
                AddMessageToPanel(MessageType.ERROR, BusinessLineSentences.TenderingMessages.BuyerDossierEditAssignErrorTeamValidation.Value);
            }

            else if (DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team) != null)
            {
                isOk = false;
                AddMessageToPanel(MessageType.ERROR, DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team));
            }

            else if(Model.CurrentDossier.Value.IsNew)
            {
                if (!Model.CurrentDossier.Value.DismissWorkflow.HasValue || !Model.CurrentDossier.Value.DismissWorkflow.Value.Value)
                {
                    if (!DossierHelper.ProcedureTeamTaskOwnerHaveAccess(Model.CurrentDossier.Value.Team.Value))
                    {
                        isOk = false;
                        AddMessageToPanel(MessageType.ERROR, BusinessLineSentences.TenderingMessages.ProcedureTeamTaskOwnerHaveNoAccessToPPI.Value);
                    }
                }
            }

            // When any check failed, nothing is sent to the service and only the error message
            // reaches the panel. Both paths return EmptyResult because output goes through the
            // message panel and rendered elements.
            if (isOk)
            { 
                // The Save action is reported to the base before the data is saved, and only on
                // this validated path.
                base.OnDocumentExecutedAction(ActionTypeName.Save);
                SaveData();
                AddMessageToPanel(MessageType.SUCCESS, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerDossier", "Buyer Dossier", Fenlalio.CommonLibrary.Services.Contracts.SOA.CUDOperation.Saved));
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Close edit
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult CloseEditInternal(FormCollection frmData)
        {
            // Closing the modal calls OnTeamChanged on the BuyerWorkArea opener in Tendering, so
            // the work area can reload the team shown there.
            return CloseModalAndCallOpenerAction("Tendering", "BuyerWorkArea", "OnTeamChanged");
        }

        /// <summary>
        /// Pulls values from the first-step (general information) and second-step (configure
        /// process) models, found by their stored keys. It copies them onto the main dossier, saves
        /// it, and then redirects or refreshes depending on the response.
        /// </summary>
        private void SaveData()
        {

            BuyerDossierEditFirstStepModel editStepGeneralData = GetModelInstance<BuyerDossierEditFirstStepModel>(Model.BuyerDossierGeneralInformationModelKey.Value);
            BuyerDossierEditSecondStepModel editStepConfigurePropertiesData = GetModelInstance<BuyerDossierEditSecondStepModel>(Model.BuyerDossierConfigureProcessModelKey.Value);

            // Internal document ids and the documents list come only from the second-step model
            // and overwrite what the main model held.
            Model.CurrentDossier.Value.InternalDocsIds.Value = editStepConfigurePropertiesData.CurrentDossier.Value.InternalDocsIds.Value;
            Model.DocumentsList.Value = editStepConfigurePropertiesData.DocumentsList.Value;

            if (editStepGeneralData.CurrentLocation.HasValue)
            {
                LocationModel currentModel = editStepGeneralData.CurrentLocation.Value;
                // The location is persisted first so that its UniqueIdentifier exists and can be
                // stored as the dossier's contract location.
                currentModel.Persist();
                Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = currentModel.UniqueIdentifier.Value;
            }

            if (!string.IsNullOrEmpty(Model.CurrentDossier.Value.LegalFrameworkCode.Value))
            {
                // The dossier's legal framework code must match the UniqueIdentifier of one of the
                // first step's legal framework nodes. That node supplies the procedure's country
                // code, version and norm copied below.
                LegalFrameworkItemModelValueNode correctLFMV = editStepGeneralData.LegalFrameworks.Value.ChildNodes.Where(item => item.Value.UniqueIdentifier.Value == Model.CurrentDossier.Value.LegalFrameworkCode.Value).FirstOrDefault();
                Model.CurrentDossier.Value.ProcedureCountryCode.Value = correctLFMV.Value.CountryCode.Value;
                Model.CurrentDossier.Value.ProcedureCountryVersion.Value = correctLFMV.Value.CountryVersion.Value;
                Model.CurrentDossier.Value.ProcedureCountryNorm.Value = correctLFMV.Value.CountryNorm.Value;
            }

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureRequestMessage saveProcedureRequestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureRequestMessage(CurrentUserContext);
                // The request carries the current step, the dossier and the additional locations,
                // each converted to its contract form by Transform.
                saveProcedureRequestMessage.CurrentDossierStep = this.Model.CurrentStep.Value.Transform();
                saveProcedureRequestMessage.Dossier = this.Model.CurrentDossier.Value.Transform();
                saveProcedureRequestMessage.AdditionalLocationsList = this.Model.AdditionalLocationsList.Value.Transform();

                var saveProcedureResponseMessage = tenderingServiceClient.SaveProcedure(saveProcedureRequestMessage);
                // Transform is an extension method called on a typed null, so the null only
                // selects the BuyerDossierModel overload. The dossier returned by the service then
                // replaces the edited one.
                this.Model.CurrentDossier.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel)null).Transform(saveProcedureResponseMessage.SavedDossier);
                // When the service asks for a redirect, the next step it returns is converted and
                // handed to HandleDorviFen. Otherwise the current form is re-rendered with the
                // saved dossier.
                if (saveProcedureResponseMessage.NeedsRedirectToDorviFen)
                {
                    HandleDorviFen((null as StepMetaDataModel).Transform(saveProcedureResponseMessage.NextDossierStep));
                }
                else
                {
                    RefresPageElements();
                }
            }
        }

        /// <summary>
        /// Refreshes page elements
        /// </summary>
        public override void RefresPageElements()
        {
            // Elements are rebuilt from the updated model before the main support form is rendered
            // into the response writer.
            base.InitializeElements();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                this._frmSupViewMainForm.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Maps the base controller's step onto the model's CurrentStep node, for both reading and
        /// writing.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return this.Model.CurrentStep.Value;
            }
            set
            {
                this.Model.CurrentStep.Value = value;
            }
        }


        /// <summary>
        /// Exposes the dossier being edited to the base controller as its procedure document.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return this.Model.CurrentDossier.Value;
            }
        }

        /// <summary>
        /// This controller has no approval area, so the base receives null.
        /// </summary>
        protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// There is no task approval key: the getter returns null and the setter discards its
        /// value.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// The init action name is the model's InitAction value converted to text.
        /// </summary>
        public override string GetInitActionName()
        {
            return this.Model.InitAction.ToString();
        }

        protected override void InitModelInternal()
        {

        }

        public override void OnBeforeInitializeElements()
        {
            // Runs before the base builds elements so that they are built disabled. This happens
            // when the current step has no Save action or its Enabled flag is false.
            StepMetaDataActionModel actionTypeSave = this.Model.CurrentStep.Value.GetActionByName(ActionTypeName.Save);

            if (actionTypeSave == null || (actionTypeSave != null && !actionTypeSave.Enabled.Value.Value))
            {
                this.Model.IsEnabled = false;
            }
            base.OnBeforeInitializeElements();
        }

        protected override ActionResult OnOperationSelectedInternal()
        {
                // Loads the operation selected on the dossier and scans its team associations for
                // the profile of the current step. The first association whose team is among the
                // available teams is assigned to the dossier, and the configure-process element is
                // rebuilt and rendered.
                using (OperationsServiceClient operationsClient = new OperationsServiceClient())
                {
                var operationGetByIdRequest = new OperationGetByIdRequestMessage(CurrentUserContext);
                operationGetByIdRequest.Id = Model.CurrentDossier.Value.OperationId.Value.Value;
                var operationGetByIdResponse = operationsClient.OperationGetById(operationGetByIdRequest);
                // With no query result, no associations or an empty association list, the team
                // stays as it was.
                if (operationGetByIdResponse.QueryResult != null && operationGetByIdResponse.QueryResult.OperationToTeamAssociations != null && operationGetByIdResponse.QueryResult.OperationToTeamAssociations.ExistingEntities.Count > 0)
                {
                    foreach (var assoc in operationGetByIdResponse.QueryResult.OperationToTeamAssociations.ExistingEntities)
                    {
                        if ( assoc.ProfileUniqueName == this.Model.CurrentStep.Value.ProfileName.Value)
                        {
                            if(Model.AvaiableTeams.HasValue)
                            {
                                var teams = Model.AvaiableTeams.Value;
                                if(teams.Exists(t => t.Value.UniqueIdentifier.Value == assoc.BuyerProcedureTeamUniqueIdentifier))
                                {
                                    Model.CurrentDossier.Value.Team.Value = teams.Where(t => t.Value.UniqueIdentifier.Value == assoc.BuyerProcedureTeamUniqueIdentifier).FirstOrDefault().Value;
                                    InitializeBuyerDossierConfigureProcessElement();
                                    using(var htmlWriter = CreateHtmlTextWriter())
                                        {
                                        this._incBuyerDossierConfigureProcess.Render(htmlWriter);
                                        }
                                    break;
                                }
                            }

                        }
                    }
                }
            }

                // This runs whether or not a team was matched. It fetches every procedure request
                // of the dossier and moves those in PendingMapping or OpenForBids to the dossier's
                // operation.
                using (var tenderingService = new TenderingServiceClient())
                {
                        var getByBuyerDossierUniqueIdentifierMessage = new GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage(CurrentUserContext);
                        getByBuyerDossierUniqueIdentifierMessage.BuyerDossierUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value;
                        var getByBuyerDossierUniqueIdentifierResponse = tenderingService.GetProcedureRequestsByBuyerDossierUniqueIdentifier(getByBuyerDossierUniqueIdentifierMessage);
                        if (getByBuyerDossierUniqueIdentifierResponse.QueryResult != null &&  getByBuyerDossierUniqueIdentifierResponse.QueryResult.Count > 0)
                        {
                            foreach (var procedureRequest in getByBuyerDossierUniqueIdentifierResponse.QueryResult.Items)
                            {
                                if (procedureRequest.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.PendingMapping || procedureRequest.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.OpenForBids)
                                {
                                    // Each qualifying request gets its own service client and
                                    // change call, and the response of the change call is not
                                    // read.
                                    using (var tenderingServiceSaveData = new TenderingServiceClient())
                                    {
                                        ChangeProcedureRequestOperationRequestMessage singleRequest = new ChangeProcedureRequestOperationRequestMessage(CurrentUserContext);
                                        singleRequest.QueryParameters = new ChangeProcedureRequestOperationQueryParametersDataContract()
                                        {
                                            ProcedureRequestId = procedureRequest.Id,
                                            OperationId = Model.CurrentDossier.Value.OperationId.Value.Value

                                        };

                                        tenderingServiceSaveData.ChangeProcedureRequestOperation(singleRequest);
                                    }

                                }
                            }
                        }
            }
            // Any rendered output was already written through the HTML writers above, so no view
            // is returned.
            return new EmptyResult();
        }
        #endregion Public Methods
    }
}
