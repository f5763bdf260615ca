/*
 * Handles the buyer's actions in the tendering dossier work area: creating a comparative
 * evaluation sheet, an award and an amendment, reporting published lists, and building the index
 * page. Each create action builds commit request messages from the current user context and fills
 * them with buyer-side business transaction process info for the current document. It then hands
 * them to a base helper together with the current URL and page name. Index initializes the model
 * and may redirect to a certificate error page before it fills the view elements, including a task
 * list loaded from the tendering service with translated state and priority labels.
 */
using TenderingServiceClient = AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient;
using ProcedureProfileRuntime = AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.ViewModels;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Tools;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
    {
        #region Actions

        /// <summary>
        /// Builds only the commit message and fills its process info; unlike
        /// CreateAmendmentInternal it sets no document, step or effective date here, leaving
        /// everything else to CreateComparativeEvaluationForBuyer.
        /// </summary>
        protected override ActionResult CreateEvaluationSheetInternal()
        {
            CommitDocumentInstanceChangeRequestMessage commitDocumentInstanceChangeRequestMessage = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
            // The cast to the generic base type is what exposes CurrentDocument for the buyer work
            // area model.
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(commitDocumentInstanceChangeRequestMessage, ProcedureOriginSideDataContract.Buyer, ((ProcedureDocumentControllerBaseBase<Models.BuyerDossierWorkAreaModel>)this).CurrentDocument, null);
            return CreateComparativeEvaluationForBuyer(commitDocumentInstanceChangeRequestMessage, Model.CurrentPPI.Value.UniqueIdentifier.Value, Model.CurrentUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Both messages get the same buyer-side process info for the same document, so the award
        /// request and the commit carry one transaction context; the current step is passed on as
        /// well.
        /// </summary>
        protected override ActionResult CreateAwardInternal()
        {
            CreateAwardFromProcedureRequestRequestMessage createAwardFromProcedureRequestRequestMessage = new CreateAwardFromProcedureRequestRequestMessage(CurrentUserContext);
            CommitDocumentInstanceChangeRequestMessage commitDocumentInstanceChangeRequestMessage = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);

            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(createAwardFromProcedureRequestRequestMessage, ProcedureOriginSideDataContract.Buyer, ((ProcedureDocumentControllerBaseBase<Models.BuyerDossierWorkAreaModel>)this).CurrentDocument, null);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(commitDocumentInstanceChangeRequestMessage, ProcedureOriginSideDataContract.Buyer, ((ProcedureDocumentControllerBaseBase<Models.BuyerDossierWorkAreaModel>)this).CurrentDocument, null);
            return CreateAwardForBuyer(commitDocumentInstanceChangeRequestMessage, createAwardFromProcedureRequestRequestMessage, Model.CurrentPPI.Value.UniqueIdentifier.Value, Model.CurrentStep.Value, Model.CurrentUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Adds return-context arguments to the edit link that the base builds for each amendment
        /// row, so the redirect carries this page's URL and page name.
        /// </summary>
        public override MVCViewLink InitializeAmendmentsListAmendmentsListElementsRow1Cell1EditLinkElement(MVCViewElement parent, GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var editLink = base.InitializeAmendmentsListAmendmentsListElementsRow1Cell1EditLinkElement(parent, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);
            // Single throws if the base link has zero or several click triggers, and the cast
            // throws if that trigger is not a redirect-to-action trigger.
            var trigger = (MVCViewElementRedirectToActionTrigger)editLink.OnClick.Single();
            // The name check ignores case and adds the argument only when it is absent, so a value
            // the base already set is kept and never duplicated.
            if (!trigger.Arguments.Any(trig => trig.Name.Equals("prevCtxUrl", StringComparison.InvariantCultureIgnoreCase)))
            {
                // The value is the Model.CurrentUrl wrapper itself, not its inner Value as used by
                // the action methods.
                trigger.Arguments.Add(new MVCViewArgument
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl
                });
            }
            if (!trigger.Arguments.Any(trig => trig.Name.Equals("prevCtxLbl", StringComparison.InvariantCultureIgnoreCase)))
            {
                trigger.Arguments.Add(new MVCViewArgument
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName
                });
            }
            return editLink;
        }

        /// <summary>
        /// Shows an info message and asks for a redirect to this page, returning an empty result
        /// instead of a view.
        /// </summary>
        protected override ActionResult OnInterestedListPublishedInternal()
        {
            AddMessageToPanel(MessageType.Info, TenderingMessages.InterestedListPublishedSucess.Value);
            RedirectToThisPage();
            return new EmptyResult();
        }

        /// <summary>
        /// Returns false only when the service reports one or more requests in edition for the
        /// current dossier; a null response or null query result counts as allowed. For example, a
        /// count of 0 gives true and a count of 2 gives false.
        /// </summary>
        protected bool IsAmendmentCreationAllowed()
        {
            CountRequestsByBuyerDossierUniqueIdentifierResponseMessage result = null;
            // The using block disposes the client right after the call; only the response is kept
            // for the check below.
            using (TenderingServiceClient service = new TenderingServiceClient())
            {
                CountRequestsByBuyerDossierUniqueIdentifierRequestMessage request = new CountRequestsByBuyerDossierUniqueIdentifierRequestMessage(CurrentUserContext);

                request.QueryParameters = new CountRequestsByBuyerDossierUniqueIdentifierQueryParametersDataContract();
                request.QueryParameters.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                result = service.CountRequestsByBuyerDossierUniqueIdentifier(request);
            }
            if (result != null && result.QueryResult != null && result.QueryResult.RequestsInEditionCount > 0)
            {
                return false;
            }
            return true;
        }

        protected override ActionResult CreateAmendmentInternal()
        {

            // The guard runs first, so when creation is blocked no action is recorded and no
            // commit message is built.
            if (!IsAmendmentCreationAllowed())
            { 
                AddMessageToPanel(MessageType.Warning, TenderingMessages.EditIntenalInformationNotPossibelToCreateAmendment.Value);
                return new EmptyResult();
            }
            
            // Records the modify-dossier action before the commit message is assembled.
            OnDocumentExecutedAction(ActionTypeName.ModifyDossier);
            // The effective date is the current UTC time, and the current document and step are
            // converted into their contract forms for the request.
            CommitDocumentInstanceChangeRequestMessage commitDocumentInstanceChangeRequestMessage = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext)
            {
                ChangeEffectiveDate = DateTime.UtcNow,
                Document = ProcedureProfileModelsAdapter.Transform(((ProcedureDocumentControllerBaseBase<Models.BuyerDossierWorkAreaModel>)this).CurrentDocument),
                CurrentStep = ProcedureProfileModelsAdapter.Transform(((ProcedureDocumentControllerBaseBase<Models.BuyerDossierWorkAreaModel>)this).CurrentStep)
            };

            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(commitDocumentInstanceChangeRequestMessage, ProcedureOriginSideDataContract.Buyer, ((ProcedureDocumentControllerBaseBase<Models.BuyerDossierWorkAreaModel>)this).CurrentDocument, null);
            
            // Unlike the other create actions, this passes the dossier's own PPI value instead of
            // the unique identifier from Model.CurrentPPI.
            return CreateAmendmentForBuyer(commitDocumentInstanceChangeRequestMessage, Model.CurrentDossier.Value.PPI.Value, Model.CurrentUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Only adds a success message; unlike OnInterestedListPublishedInternal it does not
        /// redirect.
        /// </summary>
        public ActionResult BiddersRepliesListPublished()
        {
            AddMessageToPanel(MessageType.Info, TenderingMessages.BuyerDossierWorkAreaBiddersRepliesListPublishedSuccess.Value);
            return new EmptyResult();
        }

        #endregion

        #region Initialization

        protected override ActionResult IndexInternal()
        {
            // The certificate check below reads Model.CurrentDossier, so the model is initialized
            // first.
            InitModel();

            // Redirects only when the dossier's profile makes a certificate mandatory and the user
            // did not sign in with the x509 certificate authentication method.
            if (ProcedureProfileRuntime.CheckIfCertificateIsMandatory(Model.CurrentDossier.Value) && CurrentUserContext.AuthenticationMethod != "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/x509")
            {
                // The absolute URL of the current request is URL-encoded so that it travels as a
                // single ReturnPage query value.
                var redirectUrl = $"{GetScreenLink("CommonLibrary.Common.CertificateErrorPage", "Index")}?ReturnPage={Server.UrlEncode(this.Request.Url.AbsoluteUri)}";
                using (var htmlWriter = CreateHtmlTextWriter())
                {
                    // Writes the redirect straight to the response through the HTML writer; the
                    // empty result that follows means no view is rendered.
                    WriteRedirectToUrl(htmlWriter, redirectUrl, true, false, false);
                }
                return new EmptyResult();
            }

            // AvoidInitializingElements lets element building be skipped while the view is still
            // returned with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Profile actions are enabled or disabled before the base builds the elements; the tasks,
        /// interested suppliers and related dossiers lists and the team alert flag are set
        /// afterwards.
        /// </summary>
        public override void InitializeElements()
        {
            EnableDisableProfileActions();
            base.InitializeElements();
            InitializeTasksList();
            InitializeSuppliersInterestedList();
            InitializeRelatedDossiersList();
            // The alert flag comes from the dossier team, the current user code, the profile
            // document name and the EditorOrViewer permission level.
            Model.ShowTeamAlert.Value = DossierHelper.ValidateTeamsAreaAlert(
                            Model.CurrentDossier.Value.Team.Value,
                            CurrentUserContext.UserCode,
                            Model.CurrentDossier.Value.ProfileDocUniqueName.Value, 
                            PermissionLevelsDataContract.EditorOrViewer);
        }

        private void InitializeTasksList()
        {
            // An empty node is created first, so the loop below still works when the service
            // returns no tasks.
            if (!Model.TasksList.HasValue)
            {
                Model.TasksList.Value = new NodeBase<GetUserTaskByObjectKeyQueryResultSetModelValueNode>();
            }

            using (TenderingServiceClient service = new TenderingServiceClient())
            {
                GetUserTaskByObjectKeyRequestMessage request = new GetUserTaskByObjectKeyRequestMessage(CurrentUserContext);

                request.QueryParameters = new GetUserTaskByObjectKeyQueryParametersDataContract();
                request.QueryParameters.ObjectKey = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                // The query covers this dossier's tasks assigned to the current user in the
                // current company and follows the session's task reassignment setting.
                request.QueryParameters.UserTaskReassignmentIsActive = CurrentUserContext.SessionResourceProvider.UserTaskReassignmentIsActive;
                request.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.AssignedUser = CurrentUserContext.UserCode;
                // Asks for the range from index 1 to index 5 of the matching tasks.
                request.QueryParameters.StartIdx = 1;
                request.QueryParameters.EndIdx = 5;

                GetUserTaskByObjectKeyResponseMessage getUserTaskByObjectKeyResponseMessage = service.GetUserTaskByObjectKey(request);
                var QueryResult =
                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(
                        null, getUserTaskByObjectKeyResponseMessage.QueryResult);

                // The list is replaced only by a non-empty result; otherwise the earlier value,
                // such as the empty node, stays.
                if (QueryResult != null && QueryResult.Count() > 0)
                {
                    Model.TasksList.Value = QueryResult;
                }
            }
            foreach (var task in Model.TasksList.Value)
            {
                // The translation key ends with the task state's text and falls back to that text;
                // a state whose text is X gives key Marketplace.Tendering.UserTaskState.X and
                // default X.
                var taskStateTranslator = new TranslatorValueWrapper()
                {
                    ScreenCode = "Marketplace.Tendering.UserTaskState." + task.Value.TaskState.Value.Value.ToString(),
                    ScopeCode = SentenceTypeDataContract.Entity,
                    DefaultValue = new StringValueWrapper(task.Value.TaskState.Value.Value.ToString())
                };
                task.Value.TaskStateLabel.Value = taskStateTranslator.Value;
                
                // Priority labels follow the same pattern, keyed under
                // Marketplace.Tendering.TaskPriority with the raw priority text as fallback.
                var taskPriorityTranslator = new TranslatorValueWrapper()
                {
                    ScreenCode = "Marketplace.Tendering.TaskPriority." + task.Value.TaskPriority.Value.Value.ToString(),
                    ScopeCode = SentenceTypeDataContract.Entity,
                    DefaultValue = new StringValueWrapper(task.Value.TaskPriority.Value.Value.ToString())
                };
                task.Value.TaskPriorityLabel.Value = taskPriorityTranslator.Value;
            }
        }

        #endregion
    }
}
