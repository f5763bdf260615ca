/*
 * Fills and relabels the task widget of a tendering dossier. After the base model fill,
 * InitializeTasksList asks the tendering service for the current user's tasks on the dossier, in
 * the index range 1 to 5. It stores them in Model.TasksList only when some come back, then gives
 * each task translated state and priority labels. OnAfterInitializeElements hides the see-more
 * link when the list is missing or empty. PrintAll repeats the query with no range, relabels the
 * tasks and re-initializes the elements.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetTasksController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.WidgetTasksControllerGenerated
    {
        /// <summary>
        /// The two class names are joined with a space into the widget title's CSS class, giving
        /// "img_format img_clipboard-list".
        /// </summary>
        protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
        protected const string WIDGET_TITLE_ICON_CSS = "img_clipboard-list";

        public override void InitializeWidgetTasksContainerTasksElement()
        {
            base.InitializeWidgetTasksContainerTasksElement();
            // This is set after the base initialization, so this class list is the one left on the
            // title element.
            _divWidgetTasksContainerSumTasks.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;
        }

        public override void OnAfterInitializeElements()
        {
            // The see-more link is hidden when the list has no value or holds zero tasks;
            // otherwise its visibility stays as initialized.
            if (Model.TasksList.HasValue == false ||
                (Model.TasksList.HasValue == true && Model.TasksList.Count() == 0))
                _divWidgetTasksContainerSumTasks.SeeMore.IsVisible = new BooleanValueWrapper(false);
        }

        protected override void OnAfterFillModel()
        {
            // The base fill runs first; the task query below then reads
            // Model.DossierUniqueIdentifier as its object key.
            base.OnAfterFillModel();
            
            InitializeTasksList();
        }

        private void InitializeTasksList()
        {
            // An empty node is put in place first, so the label loop below has a list to walk even
            // when the service returns nothing.
            if(Model.TasksList.HasValue == false)
                Model.TasksList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserTaskByObjectKeyQueryResultSetModelValueNode>();

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetUserTaskByObjectKeyRequestMessage request = new GetUserTaskByObjectKeyRequestMessage(CurrentUserContext);
                request.QueryParameters = new GetUserTaskByObjectKeyQueryParametersDataContract();
                request.QueryParameters.ObjectKey = Model.DossierUniqueIdentifier.Value;
                request.QueryParameters.UserTaskReassignmentIsActive = CurrentUserContext.SessionResourceProvider.UserTaskReassignmentIsActive;
                request.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.AssignedUser = CurrentUserContext.UserCode;
                // Only the index range 1 to 5 is requested for the widget; the user code, company
                // code and reassignment flag come from the current user context.
                request.QueryParameters.StartIdx = 1;
                request.QueryParameters.EndIdx = 5;
                GetUserTaskByObjectKeyResponseMessage response = client.GetUserTaskByObjectKey(request);
                var dataSource = TenderingModelsAdapter.Transform(null, response.QueryResult);
                // A null or empty result leaves the list as it was: either the empty node from
                // above or whatever the base fill put there.
                if(dataSource != null && dataSource.Count() > 0)
                    Model.TasksList.Value = dataSource;
            }

            Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper valueWrapper;
            // Each task needs TaskState and TaskPriority values, because both are read and cast to
            // their enums on every item.
            foreach (var item in Model.TasksList.Value)
            {
                // The translation key is the prefix plus the enum member name, and that name is
                // also the fallback text. A state whose member name is N gives the key
                // "Marketplace.Tendering.UserTaskState.N" and the default "N".
                valueWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.UserTaskState." + ((AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskStateDataContract)item.Value.TaskState.Value.Value).ToString(), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskStateDataContract)item.Value.TaskState.Value.Value).ToString()) };
                item.Value.TaskStateLabel.Value = valueWrapper.Value;

                // Priority labels follow the same pattern under the
                // "Marketplace.Tendering.TaskPriority." prefix.
                valueWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.TaskPriority." + ((AlneDex.Services.Marketplace.Contracts.Tendering.TaskPriorityDataContract)item.Value.TaskPriority.Value.Value).ToString(), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Services.Marketplace.Contracts.Tendering.TaskPriorityDataContract)item.Value.TaskPriority.Value.Value).ToString()) };
                item.Value.TaskPriorityLabel.Value = valueWrapper.Value;
            }
        }

        /// <summary>
        /// Method is used to handle the print all request.
        /// Re-fills DataSource and re-initializes the elements, because of displaying limited rows.
        /// </summary>
        public void PrintAll()
        {
            // The reload runs only when the list exists and holds fewer nodes than
            // DEFAULT_GRID_PAGE_SIZE; otherwise nothing is queried or re-initialized.
            if (Model.TasksList != null && Model.TasksList.ChildNodesCount < DEFAULT_GRID_PAGE_SIZE)
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // No index range is set here, unlike the widget query, so every task of the
                    // current user for the dossier is requested.
                    GetUserTaskByObjectKeyRequestMessage request = new GetUserTaskByObjectKeyRequestMessage(CurrentUserContext);
                    request.QueryParameters = new GetUserTaskByObjectKeyQueryParametersDataContract();
                    request.QueryParameters.ObjectKey = Model.DossierUniqueIdentifier.Value;
                    request.QueryParameters.UserTaskReassignmentIsActive = CurrentUserContext.SessionResourceProvider.UserTaskReassignmentIsActive;
                    request.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                    request.QueryParameters.AssignedUser = CurrentUserContext.UserCode;
                    GetUserTaskByObjectKeyResponseMessage response = client.GetUserTaskByObjectKey(request);
                    var dataSource = TenderingModelsAdapter.Transform(null, response.QueryResult);
                    // As in the widget load, a null or empty answer keeps the tasks already held.
                    if (dataSource != null && dataSource.Count() > 0)
                        Model.TasksList.Value = dataSource;
                }

                Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper valueWrapper;
                // Labels are built again for whatever list is now held, reloaded or not, using the
                // same key pattern as InitializeTasksList.
                foreach (var item in Model.TasksList.Value)
                {
                    valueWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.UserTaskState." + ((AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskStateDataContract)item.Value.TaskState.Value.Value).ToString(), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskStateDataContract)item.Value.TaskState.Value.Value).ToString()) };
                    item.Value.TaskStateLabel.Value = valueWrapper.Value;
                    valueWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.TaskPriority." + ((AlneDex.Services.Marketplace.Contracts.Tendering.TaskPriorityDataContract)item.Value.TaskPriority.Value.Value).ToString(), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Services.Marketplace.Contracts.Tendering.TaskPriorityDataContract)item.Value.TaskPriority.Value.Value).ToString()) };
                    item.Value.TaskPriorityLabel.Value = valueWrapper.Value;
                }

                // Elements are re-initialized last, so they are built from the reloaded and
                // relabelled list.
                InitializeElements();
            }
        }
    }
}
