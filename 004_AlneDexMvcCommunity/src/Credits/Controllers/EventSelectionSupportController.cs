#region

using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Credits.Controllers.Generated;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Mvc.Community.Credits.Controllers
{
    public class EventSelectionSupportController : EventSelectionSupportControllerGenerated
    {
        #region Protected Methods

        protected override ActionResult SearchForEventsInternal(FormCollection frmData)
        {
            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridDatasourceSize setting is missing or not numeric;
            // the same holds for every read of it below.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

            PerformSearch(false);

            RefreshEventsGrid(0);

            return new EmptyResult();
        }

        protected override ActionResult EventsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Example with a size of 50 and 50 rows loaded: a request ending at 60 sets StartIndex
            // to 51 and EndIndex to max(60, 100) = 100, then fetches rows 51 to 100; a request
            // ending within the loaded count calls no service.
            if (endIdx > Model.BTM.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;

                int currMaxIdx = Model.EndIndex.Value.Value;

                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);

                // The service is called only when the window actually grew past its previous end.
                if (currMaxIdx < Model.EndIndex.Value)
                {
                    this.PerformSearch(true);
                }
            }

            this.RefreshEventsGrid(pageNumber);            

            return new EmptyResult();
        }

        private void RefreshEventsGrid(int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;            

            this.InitializeEventsElement();

            // The grid is written directly to the response output, which is why callers return an
            // EmptyResult.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdEvents.Render(writer);
            }
        }


        protected override ActionResult SelectEventInternal()
        {
            // The pick goes into the rule's EventId and into BTMs.Name, the values the opener's
            // event lookup is rebuilt from.
            Model.CreditsTransactionsRuleToEdit.Value.EventId.Value = (long)this.SelectEventEventId;
            Model.BTMs.Value.Name.Value = SelectEventEventName;

            return this.CloseModalAndCallOpenerAction("CreditsTransactionsRuleEdit", "RefreshEventLookup");
        }

        private void PerformSearch(bool mantainPreviousValues)
        {

            int? startIdx = 1;
            int? endIdx = int.MaxValue;

            using (var proxy = new CommonServiceClient())
            {
                CustomListDataContract<BTMGetBillableBTMsQueryResultSetDataContract> queryResult = null;

                // Unset indexes fall back to row 1 and the configured batch size, the same window
                // a new search starts with.
                if (Model.StartIndex.HasValue)
                {
                    startIdx = Model.StartIndex.Value;
                }
                else
                {
                    startIdx = 1;
                }

                if (Model.EndIndex.HasValue)
                {
                    endIdx = Model.EndIndex.Value;
                }
                else
                {
                    endIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }

                var btmSearch = new BTMGetBillableBTMsRequestMessage(UserContext.CurrentUserContext);
                // The search text becomes a contains pattern, e.g. "gala" is sent as "%gala%".
                btmSearch.BTMName = "%" + Model.EventToSearch.Value + "%";
                btmSearch.StartIdx = startIdx;
                btmSearch.EndIdx = endIdx;

                var res = proxy.BTMGetBillableBTMs(btmSearch);
                
                queryResult = res.QueryResult;

                // A new search replaces Model.BTM with a fresh result, while paging passes the
                // existing tree so the new rows are merged into it.
                if (!mantainPreviousValues)
                {
                    Model.BTM.Value = CommonModelsAdapter.Transform(null, queryResult);                   
                }
                else
                {
                    CommonModelsAdapter.Transform(Model.BTM.Value, queryResult);               
                }
            }
        }

        protected override ActionResult CancelInternal()
        {
            // Cancel closes the modal without touching the rule or calling back into the opener.
            return this.CloseModal();
        }

        #endregion
    }
}
