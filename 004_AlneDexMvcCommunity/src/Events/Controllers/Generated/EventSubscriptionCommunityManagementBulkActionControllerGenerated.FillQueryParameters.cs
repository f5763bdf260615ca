/* AlneDex.Mvc.Community.Events.Controllers.Generated.EventSubscriptionCommunityManagementBulkActionControllerGenerated.cs */
using System.Web;
using System.Web.UI;
using System.Linq;
using System.Configuration;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Manager;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Providers;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
    {
        /// <summary>
        /// Runs a paged indexed search of event subscriptions for a bulk activate, deactivate or
        /// delete screen, and renders parts of the page to the response. PerformSearch creates a
        /// query parameters object, FillQueryParameters copies the Model's search criteria into it,
        /// and only if ValidateSearchParameters accepts them does the service call run. The adapter
        /// then turns the result into Model.MatchingResult. RefreshMatchingResultsGrid stores the
        /// page number, builds the form if needed, sets grid state and writes the grid title and
        /// grid straight to the response output. GetSelectedEventSubscriptions gathers ticked ids
        /// and removes matching rows from the current results, while the private helpers return
        /// perspective flags, model values and view elements.
        /// </summary>
        protected virtual void FillQueryParameters(EventSubscriptionIndexedSearchCommunityQueryParametersDataContract queryPrms)
        {
            // Free-text words are always applied when present, trimmed, whether or not the
            // advanced panel is shown.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();

            // Field-level criteria apply only when a folder is selected or the advanced flag is
            // set and true; otherwise only free text, the perspective state, ordering and paging
            // reach the query.
            if ((Model.SelectedFolder.HasValue) ||
                (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                // Name, event name and description are trimmed and wrapped in percent signs for a
                // contains-style match, e.g. "  conf " becomes "%conf%".
                if (Model.SearchCriteria.Value.Name.HasValue)
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                if (Model.SearchCriteria.Value.EventName.HasValue)
                    queryPrms.EventName = string.Format("%{0}%", Model.SearchCriteria.Value.EventName.Value.Trim());
                if (Model.SearchCriteria.Value.Description.HasValue)
                    queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
                // Job type, dates and state are copied without the HasValue check used for the
                // text fields above.
                queryPrms.JobType = Model.SearchCriteria.Value.JobType.Value;
                queryPrms.BeginDate = Model.SearchCriteria.Value.BeginDate.Value;
                queryPrms.EndDate = Model.SearchCriteria.Value.EndDate.Value;
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }

            // The perspective overrides any state from the criteria: Activate and Delete look for
            // INITIAL items, Deactivate looks for ACTIVE ones, and any other perspective keeps the
            // criteria state.
            if (Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate)
                queryPrms.State = BaseStateDataContract.INITIAL;
            else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate)
                queryPrms.State = BaseStateDataContract.ACTIVE;
            else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete)
                queryPrms.State = BaseStateDataContract.INITIAL;
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            // Without a start index, paging starts at row 1.
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1;

            // Without an end index, the DefaultGridPageSize app setting is parsed, so with "20"
            // and no indexes the query asks for rows 1 to 20; a missing or non-numeric setting
            // makes int.Parse throw.
            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

        }

        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            // The page number is set after the context URL update and before the form and grid
            // state are prepared, so the steps that follow run with the requested page.
            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            // create the grid state
            SetGridState();

            // Renders the grid 
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Only the grid title and result grid are written, not the whole form, giving a
                // partial refresh of the page.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        protected virtual void InitializeFieldsPartial()
        {
            // The form element tree is built once; later calls reuse the existing form field.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
        }

        protected virtual void WriteFieldsPartial()
        {
            //Writes the form
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Relies on the form already being built, e.g. by InitializeFieldsPartial, since
                // the form field is null until then.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // The message is added to Messages for the view; nothing is written to the response
            // here.
            Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }

        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so it is true even when validation rejects the parameters and
            // no service call is made.
            Model.SearchExecuted.Value = true;
            using (EventsServiceClient svcClient = new EventsServiceClient())
            {
                CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> qr = null;
                EventSubscriptionIndexedSearchCommunityRequestMessage reqMsg = new EventSubscriptionIndexedSearchCommunityRequestMessage(UserContext.CurrentUserContext);
                reqMsg.QueryParameters = new EventSubscriptionIndexedSearchCommunityQueryParametersDataContract();
                FillQueryParameters(reqMsg.QueryParameters);
                // When validation fails, Model.MatchingResult keeps its previous value.
                if (ValidateSearchParameters(reqMsg.QueryParameters))
                {
                    var respMsg = svcClient.EventSubscriptionIndexedSearchCommunity(reqMsg);
                    qr = respMsg.QueryResult;
                    // Passing null gives the adapter no previous results to start from; passing
                    // the current MatchingResult hands the existing results to the adapter along
                    // with the new rows.
                    if (!mantainPreviousValues)
                        Model.MatchingResult.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(null, qr);
                    else
                        Model.MatchingResult.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.MatchingResult.Value, qr);
                }
            }
        }

        protected virtual void GetSelectedEventSubscriptions(out CustomList<long> selectedIds, out NodeBase<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();

            // Removals in the loop are made through remainingResults, which starts as the model's
            // current result node.
            remainingResults = Model.MatchingResult.Value;
            for (int i = 0; i < Model.EventSubscriptionsSelected.Value.Count(); i++)
            {
                int pageNumber = Model.PageNumber.Value.Value;
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

                // Ids are added in selection order; an id selected twice is added twice.
                selectedIds.Add(Model.EventSubscriptionsSelected.Value[i].Value.Value);

                // The first result whose Id equals the selected id is removed; if none matches,
                // FirstOrDefault yields null and that null is passed to RemoveChildNode.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(r => r.Value.Id.Value.Value == Model.EventSubscriptionsSelected.Value[i].Value.Value));
            }
        }


        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            // The nullable result lets callers tell "no folder selected" apart from a chosen
            // folder.
            return GetPerpectiveFoldersSelectedItem();
        }

        private static IValueWrapper<string> GetFolderLabelWrapper(string folderName, string folderLabel)
        {
            // Only folderLabel is wrapped; folderName has no effect on the result.
            return new StringValueWrapper(folderLabel);
        }

        private bool? IsActivatePerspective()
        {
            // The equality test is wrapped in a bool?, so this and the two checks below return
            // true or false, never null.
            return new bool?(this.Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate);
        }

        private bool? IsDeactivatePerspective()
        {
            return new bool?(this.Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate);
        }

        private bool? IsDeletePerspective()
        {
            return new bool?(this.Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete);
        }

        private static bool AlwaysFalseCondition1()
        {
            // Returns false on every call, as do the other AlwaysFalseCondition helpers below.
            return false;
        }

        private UrlValueWrapper GetPreviousContextUrl()
        {
            // Returns the model's stored URL wrapper itself, not a new one.
            return this.Model.PreviousContextUrl;
        }

        private MVCViewElement GetAllWords2SearchElement()
        {
            // Each element getter returns the controller's own field, so callers work on the same
            // element instance the controller holds.
            return this._txtAllWords2Search;
        }

        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetNameElement()
        {
            return this._txtName;
        }

        private MVCViewElement GetEventNameElement()
        {
            return this._txtEventName;
        }

        private MVCViewElement GetDescriptionElement()
        {
            return this._txtDescription;
        }

        private MVCViewElement GetJobTypeElement()
        {
            return this._selJobType;
        }

        private MVCViewElement GetBeginDateElement()
        {
            return this._dtmbBeginDate;
        }

        private MVCViewElement GetEndDateElement()
        {
            return this._dtmbEndDate;
        }

        private MVCViewElement GetStateElement()
        {
            return this._selState;
        }

        private static bool AlwaysFalseCondition2()
        {
            return false;
        }

        private static bool AlwaysFalseCondition3()
        {
            return false;
        }

        private static bool AlwaysFalseCondition4()
        {
            return false;
        }

        private static bool AlwaysFalseCondition5()
        {
            return false;
        }

        private MVCViewElement GetAdvancedSearchDefaultElement()
        {
            // The default advanced search element is the same advanced free-text box that
            // GetAllWords2SearchAdvancedElement returns.
            return this._txtAllWords2SearchAdvanced;
        }


    }
}
