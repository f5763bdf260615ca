/*
 * An MVC controller for editing a buyer dossier, built on the generated base class whose hooks it
 * overrides, with all its state held in Model. Viewing logs an event and then renders. Saving
 * first validates the procedure team, then merges data from the two step sub-models into the
 * dossier, sends it to the tendering service and either hands off to DorviFen handling or
 * re-renders the form. Selecting an operation assigns the operation's matching team to the dossier
 * and moves submitted procedure requests onto that operation.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class EditBuyerDossierSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.EditBuyerDossierSupportControllerGenerated
    {
        protected override ActionResult ViewInternal()
        {

            // Logs a success event for this dossier view, keyed by the dossier's unique identifier
            // and PPI, before the base class renders.
            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(),
                                 "BusinessLine.Tendering.BuyerDossierEditController.BuyerDossier_ViewEdit",
                                 Model.CurrentDossier.Value.UniqueIdentifier.Value,
                                 "Marketplace.Tendering.BuyerDossier",
                                 BTResultDataContract.Success,
                                 null,
                                 Model.CurrentDossier.Value.PPI.Value ,
                                 null,
                                 null,
                                 string.Empty);

            return base.ViewInternal();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Starts true, and any failed check clears it and posts an error. The save runs only
            // if it is still true, and the action returns EmptyResult either way, so errors reach
            // the user only through the message panel.
            var bolCanSaveModel = true;

            // Validation is skipped only when DismissWorkflow is present, holds a value and that
            // value is true. If either level is empty or the flag is false, the team is validated.
            if (!(Model.CurrentDossier.Value.DismissWorkflow.HasValue && Model.CurrentDossier.Value.DismissWorkflow.Value.HasValue && Model.CurrentDossier.Value.DismissWorkflow.Value.Value))
            {
                // The checks run in order and only the first failure is reported: missing task
                // assignments, then duplicate users, then owner access.
                if (DossierHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentDossier.Value.Team))
                {
                    bolCanSaveModel = false;
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerDossierEditAssignErrorTeamValidation.Value);
                }
                else if (DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team) != null)
                {
                    bolCanSaveModel = false;
                    AddMessageToPanel(MessageType.Error, DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team));
                }
                else
                {
                    // The access check for task owners applies only to dossiers that already
                    // exist, not to new ones.
                    if (!Model.CurrentDossier.Value.IsNew)
                    {
                        var dismissWorkflow = Model.CurrentDossier.Value.DismissWorkflow;
                        if (!dismissWorkflow.HasValue ||
                            !(dismissWorkflow.Value.HasValue && dismissWorkflow.Value.Value))
                        {
                            if (!DossierHelper.ProcedureTeamTaskOwnerHaveAccess(Model.CurrentDossier.Value.Team.Value))
                            {
                                bolCanSaveModel = false;
                                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureTeamTaskOwnerHaveNoAccessToPPI.Value);
                            }
                        }
                    }
                }
            }

            if (bolCanSaveModel)
            {
                // Raises the pre-save document action before the data is merged and sent to the
                // service.
                OnDocumentExecutedAction(ActionTypeName.PreSave);
                SaveData();

                AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerDossier", "Buyer Dossier", 5));
            }

            return new EmptyResult();
        }

        protected override ActionResult CloseEditInternal(FormCollection frmData)
        {
            // Closes the modal and calls OnTeamChanged on the Tendering/BuyerWorkArea opener so
            // the opener can react to team changes.
            return CloseModalAndCallOpenerAction("Tendering", "BuyerWorkArea", "OnTeamChanged");
        }

        /// <summary>
        /// Reads the two step sub-models through the keys stored in Model and copies their edits
        /// into the dossier. It then saves through the tendering service and replaces the dossier
        /// with the saved one.
        /// </summary>
        private void SaveData()
        {
            var incBuyerDossierGeneralInformation = GetModelInstance<BuyerDossierEditFirstStepModel>(Model.BuyerDossierGeneralInformationModelKey.Value);
            var incBuyerDossierEditLocalization = GetModelInstance<BuyerDossierEditSecondStepModel>(Model.BuyerDossierConfigureProcessModelKey.Value);

            // Internal document ids and the documents list come from the configure-process
            // sub-model, so edits made in that step reach the save request.
            Model.CurrentDossier.Value.InternalDocsIds.Value = incBuyerDossierEditLocalization.CurrentDossier.Value.InternalDocsIds.Value;
            Model.DocumentsList.Value = incBuyerDossierEditLocalization.DocumentsList.Value;

            if (incBuyerDossierGeneralInformation.CurrentLocation.HasValue) // if there's a location, persist it
            {
                LocationModel editLocationModel = incBuyerDossierGeneralInformation.CurrentLocation.Value;
                // The location is persisted on its own first, so its identifier can be stored on
                // the dossier as ContractLocationUniqueIdentifier.
                editLocationModel.Persist();
                Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = editLocationModel.UniqueIdentifier.Value;
            }

            if (!string.IsNullOrEmpty(Model.CurrentDossier.Value.LegalFrameworkCode.Value))
            {
                // The country code, version and norm are taken from the legal framework node whose
                // UniqueIdentifier equals the dossier's LegalFrameworkCode. They are not derived
                // when that code is null or empty.
                var country = incBuyerDossierGeneralInformation.LegalFrameworks.Value.ChildNodes.Where(item => item.Value.UniqueIdentifier.Value == Model.CurrentDossier.Value.LegalFrameworkCode.Value).FirstOrDefault();
                Model.CurrentDossier.Value.ProcedureCountryCode.Value = country.Value.CountryCode.Value;
                Model.CurrentDossier.Value.ProcedureCountryVersion.Value = country.Value.CountryVersion.Value;
                Model.CurrentDossier.Value.ProcedureCountryNorm.Value = country.Value.CountryNorm.Value;
            }

            using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new SaveProcedureRequestMessage(CurrentUserContext);
                // The request carries the current step, the dossier and the extra locations, each
                // converted to service contracts by the adapters.
                request.CurrentDossierStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);
                request.Dossier = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value);

                request.AdditionalLocationsList = CommonModelsAdapter.Transform(Model.AdditionalLocationsList.Value);

                var response = serviceClient.SaveProcedure(request);
                // The dossier is replaced by the service's saved copy, so later rendering and the
                // next step see the values the server returned.
                Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(null, response.SavedDossier);

                // The response decides the outcome: DorviFen handling with the returned next step,
                // or a re-render of the current form.
                if (response.NeedsRedirectToDorviFen)
                {
                    HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, response.NextDossierStep), false, null);
                }
                else
                {
                    RefresPageElements();
                }
            }
        }

        /// <summary>
        /// Rebuilds the view elements from the current Model and renders the main form into a fresh
        /// HTML writer.
        /// </summary>
        public override void RefresPageElements()
        {
            InitializeElements();
            using (var frmDataTextWriter = CreateHtmlTextWriter())
            {
                _frmSupViewMainForm.Render(frmDataTextWriter);
            }
        }

        /// <summary>
        /// Stored in Model so that the step survives between requests along with the rest of the
        /// dossier state.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }

        /// <summary>
        /// Exposes the buyer dossier as the procedure document the base class works on.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentDossier.Value;
            }
        }

        /// <summary>
        /// This screen has no approval area, so the base class gets null.
        /// </summary>
        protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// There is no task approval key. The getter returns null and the setter ignores its value.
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
            // The init action name is the text form of Model.InitAction.
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// This controller adds no model initialization of its own.
        /// </summary>
        protected override void InitModelInternal()
        {

        }

        /// <summary>
        /// Works in two independent parts. First it looks up the selected operation and adopts its
        /// team; then it moves the dossier's submitted procedure requests onto the operation. The
        /// second part runs whether or not a team was found.
        /// </summary>
        protected override ActionResult OnOperationSelectedInternal()
        {
            using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient())
            {
                var request = new AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdRequestMessage(CurrentUserContext);
                request.Id = Model.CurrentDossier.Value.OperationId.Value.Value;
                var response = serviceClient.OperationGetById(request);

                if (response.QueryResult != null && response.QueryResult.OperationToTeamAssociations != null && response.QueryResult.OperationToTeamAssociations.ExistingEntities.Count > 0)
                {
                    // Only the first association that matches both the current step's profile and
                    // an available team is used; the loop breaks after it.
                    foreach (var assoc in response.QueryResult.OperationToTeamAssociations.ExistingEntities)
                    {
                        // the operation is assigned to a team of the current step's profile that is available to this procedure
                        if (assoc.ProfileUniqueName == Model.CurrentStep.Value.ProfileName.Value
                            && Model.AvaiableTeams.HasValue && Model.AvaiableTeams.Value.Exists(t => t.Value.UniqueIdentifier.Value == assoc.BuyerProcedureTeamUniqueIdentifier))
                        {
                            // assign the found team as the dossier team
                            var candidateReviewTeam = Model.CurrentDossier.Value.Team;

                            // The dossier's team becomes the available team whose UniqueIdentifier
                            // matches the association.
                            candidateReviewTeam.Value = Model.AvaiableTeams.Value.FirstOrDefault(t => t.Value.UniqueIdentifier.Value == assoc.BuyerProcedureTeamUniqueIdentifier).Value;
                            // The configure-process element is rebuilt and rendered so the newly
                            // assigned team shows in its tree view.
                            InitializeBuyerDossierConfigureProcessElement();

                            using (var treeViewFrmDataTextWriter = CreateHtmlTextWriter())
                            {
                                _incBuyerDossierConfigureProcess.Render(treeViewFrmDataTextWriter);
                            }
                            break;
                        }
                    }
                }
            }

            using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage(CurrentUserContext);
                request.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                var response = serviceClient.GetProcedureRequestsByBuyerDossierUniqueIdentifier(request);
                if (response.QueryResult != null && response.QueryResult.Items.Count > 0)
                {
                    foreach (var procedureRequest in response.QueryResult.Items)
                    {
                        // Only requests in the SubmittedBA or Submitted state are moved to the new
                        // operation. Requests in any other state keep their operation.
                        if (procedureRequest.BaseState == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.SubmittedBA
                            || procedureRequest.BaseState == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Submitted)
                        {
                            // A separate client is opened for each request that changes, alongside
                            // the client used for the query.
                            using (var requestClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                            {
                                var changeRequestOperation = new ChangeProcedureRequestOperationRequestMessage(CurrentUserContext);
                                changeRequestOperation.QueryParameters = new ChangeProcedureRequestOperationQueryParametersDataContract();
                                changeRequestOperation.QueryParameters.ProcedureRequestId = procedureRequest.Id;
                                changeRequestOperation.QueryParameters.OperationId = Model.CurrentDossier.Value.OperationId.Value.Value;

                                requestClient.ChangeProcedureRequestOperation(changeRequestOperation);
                            }
                        }
                    }
                }
            }
            // Returns EmptyResult, because any output comes from the elements rendered above.
            return new EmptyResult();
        }
    }
}
