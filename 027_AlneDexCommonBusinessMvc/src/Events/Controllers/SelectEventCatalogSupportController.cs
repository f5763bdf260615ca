/*
 * Backs an event-catalog picker shown in a modal. Each search rebuilds a filtered tree of events
 * from the full catalog and resets paging. Paging requests render the grid's HTML straight into
 * the response. Choosing an event stores it in the model, clears the filtered list and tells the
 * opener's EventSubscriptionEdit view to refresh its lookup.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using System;
using System.Linq;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Version2;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;


namespace AlneDex.CommonBusiness.Mvc.Events.Controllers
{
    public class SelectEventCatalogSupportController : Generated.SelectEventCatalogSupportControllerGenerated    {
        #region Overrides and Abstract methods implementations
        /// <summary>
        /// Resets paging and the filtered list before the base action runs, so the first view lists
        /// the whole catalog or the current criteria.
        /// </summary>
        protected override ActionResult SelectInternal() {

            RefreshSearch(false);

            return base.SelectInternal();
        }

        private void RefreshSearch(bool mantainPreviousValues)        {
            if (!mantainPreviousValues)
            {
                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                // The end index spans two grid pages; with a page size of 10 it becomes 20.
                Model.EndIndex.Value = (2 * int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }

            if (!mantainPreviousValues)            {
                // A fresh root node drops any earlier matches before the filter adds new children.
                Model.FoundEventCatalog.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValueNode>();
                var tmpEventCatalog = Model.FoundEventCatalog.Value;
                var tmpAllEventCatalog = Model.AllEventCatalog.Value;

                // Matching lowercases both sides, so "conf" keeps "Annual Conference"; an empty
                // input keeps every item.
                tmpEventCatalog.AddChildNodes(tmpAllEventCatalog.Where(item => (string.IsNullOrEmpty(Model.EventCatalogSearchCriteria.Value.InputString.Value)) ||
                                                                             (item.Value.Name.Value.ToLower().Contains(Model.EventCatalogSearchCriteria.Value.InputString.Value.ToLower()))           
                                                                             )
                                              );
            }
        }

        protected override ActionResult SearchEventsInternal(FormCollection frmData){

            RefreshSearch(false);

            // The grid is rendered only when a page number is set.
            if (Model.PageNumber.Value != null)            {
                RefreshEvents(Model.PageNumber.Value.Value);
            }            
            // The grid HTML is already in the response output, so no view result is returned.
            return new EmptyResult();
        }
     
        public ActionResult RefreshEvents(int pageNumber) {

            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;
            InitializeGridFoundEventsElement();
            if (_grdGridFoundEvents.ActivePaginator != null)
            {
                // The paginator takes the model's page and the configured page size before
                // rendering.
                _grdGridFoundEvents.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdGridFoundEvents.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdGridFoundEvents.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult SelectEventInternal() {

            // Single throws if no found event, or more than one, has the posted id.
            Model.SelectedEventCatalog.Value = Model.FoundEventCatalog.Value.Where(evn => evn.Value.Id.Value.Equals(this.SelectEventEventId)).Single().Value;
            Model.FoundEventCatalog.Value.ClearChildNodes();

            // Closes the modal and calls RefreshLookup on the opener's EventSubscriptionEdit
            // controller so it shows the chosen event.
            return CloseModalAndCallOpenerAction("EventSubscriptionEdit", "RefreshLookup");
        }

        protected override ActionResult GridFoundEventsGoToPageInternal(int startIdx, int endIdx, int pageNumber) {

            if (endIdx > Model.FoundEventCatalog.Value.ChildNodesCount)
            {
                if (Model.FoundEventCatalog.Value == null)
                {
                    Model.EndIndex.Value = (int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])) - 1;
                }

                if (Model.EndIndex.Value.HasValue && Model.EndIndex.HasValue)
                {
                    // A page at or past the current end moves the window forward: with EndIndex 20
                    // and a datasource size of 50, StartIndex becomes 21 and EndIndex 71.
                    if (startIdx >= Model.EndIndex.Value)
                    {
                        Model.StartIndex.Value = Model.EndIndex.Value + 1;
                        Model.EndIndex.Value = Model.StartIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                        RefreshSearch(true);
                    }
                }
            }

            // Runs on every request, whether or not the window moved.
            RefreshEvents(pageNumber);

            return new EmptyResult();
        }

        #endregion Overrides and Abstract methods implementations

    }
}
