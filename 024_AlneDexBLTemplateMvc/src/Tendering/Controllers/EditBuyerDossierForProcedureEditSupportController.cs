/*
 * Backs the buyer dossier edit dialog opened from the procedure edit page. It extends a generated
 * controller, reads and writes the dossier, its step, an optional linked request and team data
 * held in Model, and renders parts of the dialog back to the client. OnBeforeInitializeElements
 * captures the dossier's business operation id and name when the dialog opens, so
 * CloseEditInternal can restore them on cancel. SaveAndReturnInternal sends the dossier through
 * SaveData to the tendering service and, only when the operation changed, through
 * UpdateBusinessOperation. Team choices come from GetAvailableTeams and UpdateTeamInternal, and
 * operation changes flow from RefreshOperationLookupInternal through SetDossierLocation and, when
 * accepted, a client call to OnOperationSelected.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.BLTemplate.Services.Contracts.Workflow;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class EditBuyerDossierForProcedureEditSupportController : EditBuyerDossierForProcedureEditSupportControllerGenerated
    {
        /// <summary>
        /// Set by SaveData when the save response carries an error message, and read by
        /// SaveAndReturnInternal to fill the error panel. A null response makes SaveData return
        /// false without touching it.
        /// </summary>
        private string saveProcedureErrorMessage;
        /// <summary>
        /// Error code from the same failing save response, assigned together with the message.
        /// </summary>
        private string saveProcedureErrorMessageCode;

        /// <summary>
        /// Creates a log when the Buyer Dossier Edit page is displayed.
        /// </summary>
        protected override ActionResult ViewInternal()
        {
            // The event takes the dossier's unique identifier and its PPI value with a fixed
            // success result. It is written before the base view is produced, so the entry is
            // logged even if producing the view later fails.
            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "BusinessLine.Tendering.BuyerDossierEditController.BuyerDossier_ViewEdit",
                Model.CurrentDossier.Value.UniqueIdentifier.Value,
                "Marketplace.Tendering.BuyerDossier",
                BTResultDataContract.Success,
                null,
                Model.CurrentDossier.Value.PPI.Value,
                null,
                null,
                string.Empty);
            return base.ViewInternal();
        }

        /// <summary>
        /// Loads the available teams if the dossier uses teams and its team can be changed
        /// </summary>
        public override void InitializeElements()
        {
            // UsingTeams.Value.Value is read without a HasValue check, so this step expects the
            // flag to be set. CanChangeTeam is checked at both levels, and a missing value counts
            // as false.
            if (Model.UsingTeams.Value.Value)
            {
                if (Model.CanChangeTeam.HasValue && Model.CanChangeTeam.Value.HasValue && Model.CanChangeTeam.Value.Value)
                {
                    // Fills Model.AvailableTeams before the base builds the elements, so the team
                    // selector is created with the current list.
                    GetAvailableTeams();
                }
            }
            base.InitializeElements();
        }

        /// <summary>
        /// Sets the visibility of the procedure team component
        /// </summary>
        public override void InitializeProcedureTeamElement()
        {
            // The base decides the initial visibility first. This override only changes it when
            // the base made the div visible.
            base.InitializeProcedureTeamElement();

            if (_divProcedureTeam.IsVisible.HasValue)
            {
                if (_divProcedureTeam.IsVisible.Value.Value)
                {
                    // The value is replaced with a delegate, so visibility is worked out again
                    // each time it is read, using the model as it is then. The div stays visible
                    // unless the dismiss-workflow field is shown while teams are off, and even
                    // then it shows when the dossier team has at least one approval workflow hook.
                    // Example: DismissWorkflow visible, UsingTeams false and zero hooks gives
                    // false; the same with two hooks gives true.
                    _divProcedureTeam.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return !(Model.CurrentDossier.Value.DismissWorkflow.IsVisible
                            && !Model.UsingTeams.Value.Value)
                            || Model.DossierTeam.Value.ApprovalWorkflowHooks.ChildNodesCount > 0;
                    });
                }
            }
        }

        public override void InitializeBusinessOperationElement()
        {
            // Once an amendment is loaded, the business operation lookup is disabled, so the user
            // cannot pick another operation from it while editing that amendment.
            base.InitializeBusinessOperationElement();

            if (_lkpBusinessOperation != null)
            {
                if (Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue)
                {
                    _lkpBusinessOperation.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Called when the user tries to save the procedure using the save and close the dialog button.
        /// This is saving the current step and the data.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            // The Submit action is reported to the base before SaveData runs, so it is recorded
            // even when the save then fails.
            base.OnDocumentExecutedAction(Model.CurrentDossierStep.Value, ActionTypeName.Submit);

            bool success = SaveData();
            // On failure the dialog stays open. An empty result is returned and only the error
            // panel is updated, so the edited model stays in place for another try.
            if (!success)
            {
                AddMessageToPanel(MessageType.Error, saveProcedureErrorMessage);
                return new EmptyResult();
            }
            // After a successful save, Model holds the saved copy of the dossier, so the team tree
            // and DossierTeam are rebuilt from it.
            ResetAvailableTeams();

            Model.OnPostItEdition.Value = false;
            // Clears the post-it edition flag, then closes the modal and asks the opener's
            // Tendering/ProcedureEdit RefreshPostIt action to redraw.
            return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "RefreshPostIt");
        }

        /// <summary>
        /// Called when the dialog is closed using X or Close.
        /// </summary>
        protected override ActionResult CloseEditInternal(FormCollection frmData)
        {
            // Cancelling undoes any operation picked in the lookup by restoring the values
            // captured in OnBeforeInitializeElements.
            if (Model.BusinessOperationOriginal.HasValue)
            {
                Model.CurrentDossier.Value.OperationId.Value = Model.BusinessOperationOriginal.Value;
            }

            if (Model.BusinessOperationNameOriginal.HasValue)
            {
                Model.BusinessOperationName.Value = Model.BusinessOperationNameOriginal.Value;
            }

            // If either original value was restored, OnOperationSelectedInternal runs again. The
            // team then follows the restored operation, and the restored operation is also sent to
            // the service for archived or stale requests.
            if (Model.BusinessOperationOriginal.HasValue
                || Model.BusinessOperationNameOriginal.HasValue)
            {
                OnOperationSelectedInternal();
            }

            // Unsaved team and name/reference edits are dropped. Teams are rebuilt from the
            // dossier's stored team, and the name and reference are reloaded from the service.
            ResetAvailableTeams();
            ResetNameAndReference();
            Model.OnPostItEdition.Value = false;
            return CloseModal();
        }

        /// <summary>
        /// Adds implementation specific stuff for "SaveAndReturn" action.
        /// </summary>
        protected override void AddValidationNodesForSaveAndReturn()
        {
        }

        /// <summary>
        /// Resets the available teams tree.
        /// </summary>
        private void ResetAvailableTeams()
        {
            // The tree is fetched again only when it already has entries, which happens after
            // GetAvailableTeams has filled it. An unset or empty tree is left alone.
            if (Model.AvailableTeams.HasValue && Model.AvailableTeams.Value.ChildNodesCount > 0)
            {
                GetAvailableTeams();
            }
            // DossierTeam is set back to the team stored on the dossier, so any unsaved selection
            // is dropped.
            Model.DossierTeam.Value = Model.CurrentDossier.Value.Team.Value;
        }

        /// <summary>
        /// Resets Name and Reference using data from the database
        /// </summary>
        private void ResetNameAndReference()
        {
            // Uses the Marketplace tendering client, not the aliased BLTemplate client used by the
            // other service calls in this class.
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                GetBuyerDossierNameAndReferenceByIdRequestMessage sm = new GetBuyerDossierNameAndReferenceByIdRequestMessage(CurrentUserContext);
                // Requires the dossier to already have an id, since Id.Value.Value is read
                // directly.
                sm.Id = Model.CurrentDossier.Value.Id.Value.Value;

                GetBuyerDossierNameAndReferenceByIdResponseMessage result = serviceClient.GetBuyerDossierNameAndReferenceById(sm);

                // With a null response or result, the name and reference keep their edited values.
                if (result != null && result.QueryResult != null)
                {
                    Model.CurrentDossier.Value.Name.Value = result.QueryResult.Name;
                    Model.CurrentDossier.Value.Reference.Value = result.QueryResult.Reference;
                }
            }
        }

        /// <summary>
        /// Saves the data and the procedure step.
        /// </summary>
        /// <returns>True is everything was saved without errors, false otherwise.</returns>
        private bool SaveData()
        {
            // Copies the selected team onto the dossier first, so the team is part of the dossier
            // transformed below.
            Model.CurrentDossier.Value.Team.Value = Model.DossierTeam.Value;

            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                SaveProcedureRequestMessage request = new SaveProcedureRequestMessage(CurrentUserContext);
                request.CurrentDossierStep = Model.CurrentDossierStep.Value.Transform();
                request.Dossier = Model.CurrentDossier.Value.Transform();
                request.AdditionalLocationsList = Model.AdditionalLocationsList.Value.Transform();

                // Records whether the linked request is sent as well, so its saved copy is read
                // back from the response only in that case.
                bool updateRequest = false;
                // The request is included only when both the request and the dossier have a name
                // and a reference and at least one of the pairs differs. Example: request
                // reference R1 and dossier reference R2 with equal names copies R2 onto the
                // request and sends it. If both pairs match, only the dossier is saved.
                if (Model.CurrentRequest != null
                    && Model.CurrentRequest.HasValue
                    && Model.CurrentRequest.Value.Reference != null
                    && Model.CurrentRequest.Value.Reference.HasValue
                    && Model.CurrentRequest.Value.Name != null
                    && Model.CurrentRequest.Value.Name.HasValue
                    && Model.CurrentDossier.Value.Reference != null
                    && Model.CurrentDossier.Value.Reference.HasValue
                    && Model.CurrentDossier.Value.Name != null
                    && Model.CurrentDossier.Value.Name.HasValue
                    && (Model.CurrentRequest.Value.Reference.Value != Model.CurrentDossier.Value.Reference.Value
                        || Model.CurrentRequest.Value.Name.Value != Model.CurrentDossier.Value.Name.Value))
                {

                    Model.CurrentRequest.Value.Reference.Value = Model.CurrentDossier.Value.Reference.Value;
                    Model.CurrentRequest.Value.Name.Value = Model.CurrentDossier.Value.Name.Value;

                    request.CurrentRequestStep = Model.CurrentRequestStep.Value.Transform();
                    request.Request = Model.CurrentRequest.Value.Transform();
                    request.SaveAndPublishRequest = false;
                    updateRequest = true;
                }

                SaveProcedureResponseMessage response = serviceClient.SaveProcedure(request);
                // A null response counts as failure, and the error fields are not set.
                if (response == null)
                {
                    return false;
                }
                if (response != null && !string.IsNullOrEmpty(response.ErrorMessage))
                {
                    saveProcedureErrorMessage = response.ErrorMessage;
                    saveProcedureErrorMessageCode = response.ErrorMessageCode;
                    return false;
                }
                else
                {
                    // When the service reports no error the local dossier is replaced by the saved
                    // copy, so later edits start from the stored state.
                    Model.CurrentDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.SavedDossier);
                    // The request is replaced only when it was sent. Otherwise the response is not
                    // read for a saved request.
                    if (updateRequest)
                    {
                        Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.SavedRequest);
                    }

                    // Compares the operation id captured when the dialog opened with the id on the
                    // saved dossier. Only a change calls UpdateBusinessOperation, and its result
                    // becomes the return value. So a failure there reports the save as failed even
                    // though the dossier has already been stored.
                    if (Model.BusinessOperationOriginal.Value != Model.CurrentDossier.Value.OperationId.Value)
                    {
                        bool success = UpdateBusinessOperation();
                        if (success)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
        }

        protected override ActionResult UpdateTeamInternal()
        {
            // When no team id was posted, only an empty result is returned.
            if (UpdateTeamTeamId != null)
            {
                // Single throws unless exactly one available team has this id, so the posted id
                // must come from the current AvailableTeams list. The value set here is then
                // replaced by the team returned from the workflow support service.
                Model.DossierTeam.Value =
                    Model.AvailableTeams.Value.Single(t => t.Value.Id.Value == UpdateTeamTeamId).Value;

                using (var service = new WorkflowSupportServiceClient())
                {
                    var request = new GetProcedureTeamToRepeatersRequestMessage(CurrentUserContext);
                    request.ProcedureTeamId = (long)UpdateTeamTeamId;
                    var response = service.GetProcedureTeamToRepeaters(request);

                    Model.DossierTeam.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(null, response.ProcedureTeam);
                }
                // The alert check runs on the team returned by the service. When it returns true
                // an error is shown, but the team stays selected.
                if (DossierHelper.ValidateTeamsAreaAlert(Model.DossierTeam.Value, CurrentUserContext.UserCode, Model.CurrentDossier.Value.ProfileDocUniqueName.Value))
                {
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerDossierEditSaveTeamValidation.Value);
                }

                // The team container modal is rebuilt from the new DossierTeam and rendered into
                // the response.
                InitializeProcedureTeamContainerModalElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _divProcedureTeamContainerModal.Render(writer);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Gets the available teams to change the team and updates the base model with the new available teams.
        /// </summary>
        private void GetAvailableTeams()
        {
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                GetAvailableTeamsRequestMessage reqMessage = new GetAvailableTeamsRequestMessage(CurrentUserContext);
                // Asks for buyer-side teams of the current company, matching this procedure
                // profile name and version, the PPI and whether the dossier is new.
                // ProcedureProfileVersion must have a value.
                reqMessage.BuyerSide = true;
                reqMessage.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                reqMessage.CatalogName = Model.ProcedureProfileName;
                reqMessage.CatalogVersion = Model.ProcedureProfileVersion.Value.Value;
                reqMessage.PPI = Model.CurrentPPI;
                reqMessage.DossierIsNew = Model.CurrentDossier.Value.IsNew;

                GetAvailableTeamsResponseMessage result = serviceClient.GetAvailableTeams(reqMessage);

                // With a null result or a null team list, the previous AvailableTeams value is
                // kept.
                if (result != null && result.AvailableProcedureTeams != null)
                {
                    Model.AvailableTeams.Value = ProcedureTeamsModelsAdapter.Transform(null, result.AvailableProcedureTeams);
                    ProcedureTeamModelValueNode valueNode = null;
                    // One extra node is added after the service list: the dossier's stored team
                    // when the list lacks it, otherwise the current DossierTeam. Example: the
                    // service returns teams 3 and 5 and the dossier stores team 7, so a node for
                    // team 7 is added. If the dossier stores team 5, a node built from DossierTeam
                    // is added instead.
                    if (Model.AvailableTeams != null && Model.AvailableTeams.Value != null
                        && !Model.AvailableTeams.Value.Exists(t => t.Value.Id.Value == Model.CurrentDossier.Value.Team.Value.Id.Value))
                    {
                        valueNode = new ProcedureTeamModelValueNode(Model.CurrentDossier.Value.Team.Value);
                    }
                    else
                    {
                        valueNode = new ProcedureTeamModelValueNode(Model.DossierTeam.Value);
                    }
                    Model.AvailableTeams.Value.AddChildNode(valueNode);
                }
            }
        }

        /// <summary>
        /// Updates the business operation of the current buyer dossier.
        /// </summary>
        /// <returns>True if updated was successful, false otherwise.</returns>
        private bool UpdateBusinessOperation()
        {
            // Sends the dossier's current operation id and PPI to AddProcedureProfileInstanceKey.
            // Only response.Success counts, and a null response gives false. Requires the
            // operation id to be set.
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                AddProcedureProfileInstanceKeyRequestMessage request = new AddProcedureProfileInstanceKeyRequestMessage(CurrentUserContext);
                request.OperationId = Model.CurrentDossier.Value.OperationId.Value.Value;
                request.ProcedureProfileInstanceUId = Model.CurrentDossier.Value.PPI.Value;

                AddProcedureProfileInstanceKeyResponseMessage response = serviceClient.AddProcedureProfileInstanceKey(request);

                if (response != null)
                {
                    return response.Success;
                }
            }
            return false;
        }

        /// <summary>
        /// Refreshes page elements
        /// </summary>
        public override void RefresPageElements()
        {
            // Elements are rebuilt first, which may reload the team list, and then the main form
            // is rendered.
            InitializeElements();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmSupViewMainForm.Render(writer);
            }
        }

        /// <summary>
        /// Maps the base's current step onto the dossier step, so base logic reads and writes
        /// Model.CurrentDossierStep.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentDossierStep.Value;
            }
            set
            {
                Model.CurrentDossierStep.Value = value;
            }
        }

        /// <summary>
        /// The dossier is the document the base logic works on.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get { return Model.CurrentDossier.Value; }
        }

        /// <summary>
        /// This dialog has no approval area.
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get { return null; }
        }

        /// <summary>
        /// This dialog has no task approval key, and the setter discards any value given.
        /// </summary>
        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        protected override void InitModelInternal()
        {
        }

        public override void OnBeforeInitializeElements()
        {
            // The whole model is disabled for editing unless the step has an enabled Submit
            // action. A missing action and a disabled one are treated the same.
            StepMetaDataActionModel action = Model.CurrentDossierStep.Value.GetActionByName(ActionTypeName.Submit);
            if ((action == null || !action.Enabled.Value.Value))
            {
                Model.IsEnabled = false;
            }

            // Set while the dialog is open, and cleared again by both save and close.
            Model.OnPostItEdition.Value = true;
            
            base.OnBeforeInitializeElements();
            // Captured after the base initialisation, so the originals are the values the dialog
            // opens with. CloseEditInternal restores them, and SaveData compares the saved
            // operation id against this one.
            Model.BusinessOperationOriginal.Value = Model.CurrentDossier.Value.OperationId.Value;
            Model.BusinessOperationNameOriginal.Value = Model.BusinessOperationName.Value;
        }

        protected override ActionResult OnOperationSelectedInternal()
        {
            using (OperationsServiceClient service = new OperationsServiceClient())
            {
                OperationGetByIdRequestMessage msg = new OperationGetByIdRequestMessage(CurrentUserContext);
                // Requires the dossier to have an operation id.
                msg.Id = Model.CurrentDossier.Value.OperationId.Value.Value;

                OperationGetByIdResponseMessage response = service.OperationGetById(msg);

                // For each operation-to-team association for this step's profile whose team is in
                // AvailableTeams, that team becomes DossierTeam and the main form is rendered
                // again. The loop does not stop at the first match, so with several matches each
                // one is applied and rendered in turn and the last one stays.
                if (response.QueryResult != null
                    && response.QueryResult.OperationToTeamAssociations != null
                    && response.QueryResult.OperationToTeamAssociations.ExistingEntities.Count > 0)
                {
                    foreach (var assoc in response.QueryResult.OperationToTeamAssociations.ExistingEntities.Items)
                    {
                        if (assoc.ProfileUniqueName == Model.CurrentDossierStep.Value.ProfileName.Value && Model.AvailableTeams.HasValue)
                        {
                            if (Model.AvailableTeams.Value.Exists(t => t.Value.UniqueIdentifier.Value == assoc.BuyerProcedureTeamUniqueIdentifier))
                            {
                                Model.DossierTeam.Value = Model.AvailableTeams.Value.FirstOrDefault(t => t.Value.UniqueIdentifier.Value == assoc.BuyerProcedureTeamUniqueIdentifier).Value;
                                InitializeSupViewMainFormElement();
                                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                                {
                                    _frmSupViewMainForm.Render(writer);
                                }
                            }
                        }
                    }
                }
            }

            // This second phase runs whatever the team step found: it fetches all procedure
            // requests of this dossier.
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient service = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage request = new GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage(CurrentUserContext);
                request.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                GetProcedureRequestsByBuyerDossierUniqueIdentifierResponseMessage response = service.GetProcedureRequestsByBuyerDossierUniqueIdentifier(request);

                if (response.QueryResult != null && response.QueryResult.Items.Count > 0)
                {
                    foreach (ProcedureRequestDataContract item in response.QueryResult.Items)
                    {
                        // Only requests in the ARCHIVED or STALE state are moved to the new
                        // operation; requests in any other state are skipped.
                        if (!(item.BaseState == ProcedureRequestStateDataContract.ARCHIVED || item.BaseState == ProcedureRequestStateDataContract.STALE))
                        {
                            continue;
                        }

                        // A new client is opened for each request, inside the outer client's
                        // scope.
                        using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                        {
                            ChangeProcedureRequestOperationRequestMessage changeRequestOperationRequest = new ChangeProcedureRequestOperationRequestMessage(CurrentUserContext);
                            changeRequestOperationRequest.QueryParameters = new ChangeProcedureRequestOperationQueryParametersDataContract();
                            changeRequestOperationRequest.QueryParameters.ProcedureRequestId = item.Id;
                            changeRequestOperationRequest.QueryParameters.OperationId = Model.CurrentDossier.Value.OperationId.Value.Value;

                            ChangeProcedureRequestOperationResponseMessage changeRequestOperationResult = serviceClient.ChangeProcedureRequestOperation(changeRequestOperationRequest);

                            // When the changed request is the one loaded in Model, its local copy
                            // is brought in line: the version goes up by one and the operation id
                            // is copied. Example: version 4 becomes 5. Any non-null response
                            // counts here.
                            if (changeRequestOperationResult != null && Model.CurrentRequest.HasValue && item.UniqueIdentifier == Model.CurrentRequest.Value.UniqueIdentifier.Value)
                            {
                                Model.CurrentRequest.Value.VersionNumber.Value = Model.CurrentRequest.Value.VersionNumber.Value + 1;
                                Model.CurrentRequest.Value.OperationId.Value = Model.CurrentDossier.Value.OperationId.Value;
                            }
                        }
                    }
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult GetBusinessOperationsInternal()
        {
            // Operation types are filtered only when the model lists at least one allowed type.
            // Otherwise the filter flag is false and no type list is sent.
            bool filterOperationTypes = Model.AllowedOperationTypeFilters.HasValue && Model.AllowedOperationTypeFilters.Value.ChildNodesCount > 0;
            StringListDataRecord strListParameter = new StringListDataRecord();
            if (filterOperationTypes)
            {
                foreach (StringValueNode item in Model.AllowedOperationTypeFilters.Value)
                {
                    strListParameter.Add(item.Value);
                }
            }

            using (OperationsServiceClient service = new OperationsServiceClient())
            {
                OperationSupportSearchRequestMessage request = new OperationSupportSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new OperationSupportSearchQueryParametersDataContract();
                // The typed text is trimmed and wrapped in % wildcards for a contains match, so "
                // road " becomes "%road%". Entries 1 to 10 are requested, limited to active
                // operations of the user's current company.
                request.QueryParameters.OperationFilter = "%" + GetBusinessOperationsInputText.Trim() + "%";
                request.QueryParameters.StartIdx = 1;
                request.QueryParameters.EndIdx = 10;
                request.QueryParameters.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.FilterOperationTypes = filterOperationTypes;
                request.QueryParameters.ActivationState = BaseStateDataContract.ACTIVE;
                request.QueryParameters.AllowedOperationTypes = filterOperationTypes ? strListParameter : null;
                request.QueryParameters.UserCode = CurrentUserContext.UserCode;

                OperationSupportSearchResponseMessage response = service.OperationSupportSearch(request);

                // The found operations replace the previous list. Then only the lookup's
                // autocomplete part is rendered.
                Model.FoundBusinessOperations.Value = OperationsModelsAdapter.Transform(null, response.QueryResult);
            }

            InitializeBusinessOperationElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpBusinessOperation.AutoComplete.Render(writer);
            }
            return new EmptyResult();
        }

        protected override ActionResult RefreshOperationLookupInternal()
        {
            SelectBusinessOperationModel operationModel = GetModelInstance<SelectBusinessOperationModel>(RefreshOperationLookupPopUpModelKey);
            bool setDossierLocation = true;
            // When the dossier is to share the operation's address, the operation's location is
            // applied first, and its result decides whether the selection is accepted.
            if (Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value)
            {
                setDossierLocation = SetDossierLocation(operationModel.SelectedOperationId.Value.Value);
            }
            if (setDossierLocation)
            {
                Model.CurrentDossier.Value.OperationId.Value = operationModel.SelectedOperationId.Value;
                Model.BusinessOperationName.Value = operationModel.SelectedOperationName.Value;
            }
            else
            {
                // Without a location the selection is rejected and the operation id and name are
                // cleared, so the dossier is left with no operation.
                Model.CurrentDossier.Value.OperationId.Value = default(long?);
                Model.BusinessOperationName.Value = null;
            }
            InitializeBusinessOperationElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpBusinessOperation.Render(writer);
            }

            // Only an accepted selection makes the client call OnOperationSelected with this model
            // key. A rejected one shows the null-location error instead.
            if (setDossierLocation)
            {
                CallAction("Tendering", "EditBuyerDossierForProcedureEditSupport", "OnOperationSelected", Model.ModelKey.Value);
            }
            else
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.OperationEditSameAddressOfBusinessOperationINullLocation.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Looks up the operation's location and copies it onto the dossier, and onto the parent
        /// when the parent is a BuyerDossierEditModel. Returns true only when a location was found.
        /// </summary>
        private bool SetDossierLocation(long operationId)
        {
            OperationModel operation = OperationModel.GetById(operationId);
            
            LocationModel location = null; 
            if (operation != null && !string.IsNullOrEmpty(operation.LocationUniqueIdentifier))
            {
                using (AlneDex.Services.Community.Contracts.Common.CommonServiceClient commonService = new AlneDex.Services.Community.Contracts.Common.CommonServiceClient())
                {
                    LocationGetByUniqueIdentifierRequestMessage locationGetBontextRequest = new LocationGetByUniqueIdentifierRequestMessage(CurrentUserContext) { UniqueIdentifier = operation.LocationUniqueIdentifier };
                    LocationGetByUniqueIdentifierResponseMessage locationGetResponse = commonService.LocationGetByUniqueIdentifier(locationGetBontextRequest);

                    if (locationGetResponse != null && locationGetResponse.QueryResult != null)
                    {
                        location = CommonModelsAdapter.Transform(null, locationGetResponse.QueryResult);
                    }
                }

                if (location != null)
                {
                    Model.DossierMainLocation.Value = location;
                    Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = location.UniqueIdentifier.Value;
                    Model.DossierLocationStreetAddress.Value = location.GetFullLocation();
                }
            }

            // Covers three cases: the operation is missing, it has no location identifier, or the
            // service returns no location. In each case the location fields are reset to an empty
            // LocationModel and nulls.
            if (location == null)
            {
                Model.DossierMainLocation.Value = new LocationModel();
                Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = null;
                Model.DossierLocationStreetAddress.Value = null;
            }

            // Keeps the parent edit model in line with the dialog, including after the location
            // fields were cleared.
            if (Model.ParentModel is BuyerDossierEditModel)
            {
                BuyerDossierEditModel parent = (BuyerDossierEditModel)Model.ParentModel;
                parent.DossierMainLocation.Value = Model.DossierMainLocation.Value;
                parent.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value;
            }

            return location != null;
        }
    }
}
