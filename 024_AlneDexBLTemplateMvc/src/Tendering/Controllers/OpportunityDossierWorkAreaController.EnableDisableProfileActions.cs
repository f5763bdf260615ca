/*
 * Sets which actions the opportunity dossier work area offers and loads two lists for the current
 * dossier. The action flags come from the current step's action nodes, matched by name, then
 * adjusted by the reply setting and the errors-and-omissions due date. Each list method makes sure
 * a list exists, queries the tendering service for the current dossier and company, and replaces
 * the list only when the adapter returns rows. The task list then gets translated state and
 * priority labels, so the query must run first. Both list methods need Model.CurrentDossier to
 * hold a value.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkAreaController : OpportunityDossierWorkAreaControllerGenerated
    {
        /// <summary>
        /// Flags change only when the current step and its actions have values; otherwise all four
        /// keep whatever they held before. An action counts as available when a child node with the
        /// matching name exists and its Enabled value is true; if names repeat, FirstOrDefault uses
        /// the first match.
        /// </summary>
        private void EnableDisableProfileActions()
        {
            if (Model.CurrentStep != null && Model.CurrentStep.HasValue && Model.CurrentStep.Value.Actions.HasValue)
            {

                var createObjectionAction = Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateObjection.ToString());
                Model.IsRedirectToCreateObjectionsActionAvailable.Value = createObjectionAction != null && createObjectionAction.Value.Enabled.Value.Value;

                var createReply = Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateReply.ToString());
                Model.IsCreateReplyActionAvailable.Value = createReply != null && createReply.Value.Enabled.Value.Value;

                // An explicit false for AllowReplies overrides the step's reply action, while a
                // null or missing value leaves the step's decision in place.
                if (Model.AllowReplies != null && Model.AllowReplies.Value.HasValue && !Model.AllowReplies.Value.Value)
                {
                    Model.IsCreateReplyActionAvailable.Value = false;
                }

                // Errors-and-omissions starts as available whatever the step's actions say, and
                // only a past due date switches it off.
                Model.IsCreateErrorsAndOmissionsAvailable.Value = true;

                // A missing date or DateTime.MinValue is treated as no deadline. Example: a due
                // date of yesterday compares below DateTime.UtcNow, so the flag becomes false.
                // CompareTo compares ticks only and ignores the date's Kind.
                if (Model.IsCreateErrorsAndOmissionsAvailable.Value.Value &&
                     Model.ErrorsAndOmissionsDueDate.HasValue &&
                     Model.ErrorsAndOmissionsDueDate.Value.HasValue &&
                     Model.ErrorsAndOmissionsDueDate.Value != DateTime.MinValue)
                {
                    if (Model.ErrorsAndOmissionsDueDate.Value.Value.CompareTo(DateTime.UtcNow) < 0)
                    {
                        Model.IsCreateErrorsAndOmissionsAvailable.Value = false;
                    }
                }
            }
        }

        private void InitializeSalesContractList()
        {
            // The empty list gives the view something to read when the service returns nothing.
            if (!Model.SalesContractList.HasValue)
            {
                Model.SalesContractList.Value = new NodeBase<SalesContractByOpportunityDossierQueryResultSetModelValueNode>();
            }

            using (var serviceClient = new TenderingServiceClient())
            {
                var request = new SalesContractByOpportunityDossierRequestMessage(CurrentUserContext);
                request.QueryParameters = new SalesContractByOpportunityDossierQueryParametersDataContract();


                request.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.OpportunityDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;

                var response = serviceClient.SalesContractByOpportunityDossier(request);

                // A null or empty result keeps the existing list, even if that list already held
                // rows.
                var resultSetModel = TenderingModelsAdapter.Transform(null, response.QueryResult);

                if (resultSetModel != null && resultSetModel.Count() > 0)
                {
                    Model.SalesContractList.Value = resultSetModel;
                }
            }
        }

        private void InitializeTasksList()
        {
            // As with the sales contracts, the empty list keeps the label loop below from reading
            // a missing value when no tasks come back.
            if (!Model.TasksList.HasValue)
            {
                Model.TasksList.Value = new NodeBase<GetUserTaskByObjectKeyQueryResultSetModelValueNode>();
            }

            using (var serviceClient = new TenderingServiceClient())
            {
                var request = new GetUserTaskByObjectKeyRequestMessage(CurrentUserContext);

                request.QueryParameters = new GetUserTaskByObjectKeyQueryParametersDataContract();

                request.QueryParameters.ObjectKey = Model.CurrentDossier.Value.UniqueIdentifier.Value;

                request.QueryParameters.UserTaskReassignmentIsActive = CurrentUserContext.SessionResourceProvider.UserTaskReassignmentIsActive;
                request.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.AssignedUser = CurrentUserContext.UserCode;
                // The index range 1 to 5 asks the service for a bounded slice of the user's tasks,
                // not all of them.
                request.QueryParameters.StartIdx = 1;
                request.QueryParameters.EndIdx = 5;
                var response = serviceClient.GetUserTaskByObjectKey(request);

                var resultSetModel = TenderingModelsAdapter.Transform(null, response.QueryResult);

                if (resultSetModel != null && resultSetModel.Count() > 0)
                {
                    Model.TasksList.Value = resultSetModel;
                }
            }

            // this must be performed after populating the tasks results, so that we can use the results retrieved

            foreach(var task in Model.TasksList.Value)
            {
                // The screen code is built from the state's string form. For example, a state that
                // prints as "Open" looks up "Marketplace.Tendering.UserTaskState.Open", and "Open"
                // itself is the default text. The state value is read without a null check.
                var taskState = new TranslatorValueWrapper()
                {
                    ScreenCode = string.Concat("Marketplace.Tendering.UserTaskState.", task.Value.TaskState.Value.Value.ToString()),
                    ScopeCode = SentenceTypeDataContract.Enumeration,
                    DefaultValue = new StringValueWrapper(task.Value.TaskState.Value.Value.ToString())
                };

                task.Value.TaskStateLabel.Value = taskState.Value;

                // Priority labels follow the same pattern under the
                // "Marketplace.Tendering.TaskPriority." prefix, with the raw priority text as the
                // default.
                var taskPriority = new TranslatorValueWrapper()
                {
                    ScreenCode = string.Concat("Marketplace.Tendering.TaskPriority.", task.Value.TaskPriority.Value.Value.ToString()),
                    ScopeCode = SentenceTypeDataContract.Enumeration,
                    DefaultValue = new StringValueWrapper(task.Value.TaskPriority.Value.Value.ToString())
                };

                task.Value.TaskPriorityLabel.Value = taskPriority.Value;
            }
        }
    }
}
