/*
 * Drives the page that edits and publishes a procedure's interested list. Items are loaded from
 * the procedure profile service in index windows, and items whose buyer exclusion changed collect
 * in InterestedListToPublishItems2Save until a successful save through the tendering service
 * clears it. Update and View reset the window to the first DefaultGridDatasourceSize items. Paging
 * past the loaded items widens the window and fetches another batch before the grid is redrawn.
 * Publish is a save with the community flag set that then closes the page and notifies the opener.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class PublishInterestedListSupportController : PublishInterestedListSupportControllerGenerated
    {
        /// <summary>
        /// Loads the first window of items before the base update runs. A list in the Published
        /// state switches to the View perspective, which InitializeElements uses to disable it.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            Model.InterestedListToPublishStartIdx.Value = 1;
            // int.Parse throws if the DefaultGridDatasourceSize app setting is missing or is not
            // an integer.
            Model.InterestedListToPublishEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            Model.InterestedListToPublishPageNumber.Value = 0;

            PerformSearch(false);

            if (Model.CurrentInterestedListToPublish.Value.State.Value.Value == ListToPublishStateDataContract.Published)
                Model.CurrentPerspective_PublishInterestedList = BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View;

            return base.UpdateInternal();
        }

        protected override ActionResult ViewInternal()
        {
            Model.InterestedListToPublishStartIdx.Value = 1;
            Model.InterestedListToPublishEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            Model.InterestedListToPublishPageNumber.Value = 0;

            PerformSearch(false);

            return base.ViewInternal();
        }


        public override void InitializeElements()
        {
            base.InitializeElements();

            if (Model.CurrentPerspective_PublishInterestedList == BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View)
            {
                Model.CurrentInterestedListToPublish.IsEnabled = false;
            }
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // The success message is added only when the service reports success.
            if (Save(false))
                AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.InterestedListSavedSucess.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Saves with PublishToCommunity set. Only on success is the page closed and
        /// OnInterestedListPublished called on the BuyerDossierWorkArea opener; on failure, Save's
        /// error message stays on the panel.
        /// </summary>
        protected override ActionResult PublishInternal(FormCollection frmData)
        {
            var isSuccess = Save(true);

            if (isSuccess)
                this.CloseAndCallOpenerAction("BuyerDossierWorkArea", "OnInterestedListPublished");

            return new EmptyResult();
        }

        /// <summary>
        /// Sends the current list and the items whose exclusion changed to the tendering service.
        /// On success it clears the pending items, takes the list as the service returned it and
        /// returns true; otherwise it posts the service's error message and returns false.
        /// </summary>
        private bool Save(bool publishToCommunity)
        {
            //call service interested list and return model
            var request = new SaveProcedureInterestedListToPublishRequestMessage(this.CurrentUserContext);
            request.CurrentInterestedListToPublish = TenderingModelsAdapter.Transform(Model.CurrentInterestedListToPublish.Value);

            request.RelatedPPIs2Save = ProcedureProfileModelsAdapter.Transform(Model.InterestedListToPublishItems2Save.Value);

            request.PublishToCommunity = publishToCommunity;
            request.ProcedureProfileInstanceId = Model.CurrentPPI.Value.Id.Value.Value;

            SaveProcedureInterestedListToPublishResponseMessage response = null;

            using (var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                response = service.SaveProcedureInterestedListToPublish(request);
            }

            if (response.Sucess)
            {
                // Clearing the pending items keeps the next save from sending the same changes
                // again.
                Model.InterestedListToPublishItems2Save.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();

                Model.CurrentInterestedListToPublish.Value = TenderingModelsAdapter.Transform(null, response.SavedList);
                return true;
            }
            else
            {
                AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                return false;
            }
        }

        /// <summary>
        /// Stores the new lottery value on the list, then rebuilds the grid and renders it through
        /// the writer from CreateHtmlTextWriter.
        /// </summary>
        protected override ActionResult RealizedLotteryChangedInternal()
        {
            Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value = RealizedLotteryChangedValue;
            //Then refresh grid
            InitializeInterestedListElement();

            using (var html = this.CreateHtmlTextWriter())
            {
                _grdInterestedList.Render(html);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Records a buyer-exclusion toggle on the loaded item with the given Id and queues that
        /// item for the next save; nothing is rendered back.
        /// </summary>
        protected override ActionResult ExcludedByBuyerChangedInternal()
        {

            if (ExcludedByBuyerChangedId.HasValue)
            {
                // First throws if no loaded item has this Id, so the item must lie in a window
                // that PerformSearch has already fetched.
                var obj = Model.CurrentInterestedListToPublishItems.Value.ChildNodes.First(o => o.Value.Id.Value.Value == ExcludedByBuyerChangedId.Value);
                obj.Value.ExcludedByBuyer.Value = ExcludedByBuyerChangedValue;
                if (Model.InterestedListToPublishItems2Save.Value == null)
                {
                    Model.InterestedListToPublishItems2Save.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
                }

                // The Contains check keeps one pending entry per item, so toggling the same item
                // twice still sends it once, with its latest value.
                if (!Model.InterestedListToPublishItems2Save.Value.ChildNodes.Contains(obj))
                {
                    Model.InterestedListToPublishItems2Save.Value.AddChildNode(obj);
                }

            }
            return new EmptyResult();
        }

        /// <summary>
        /// When the requested page ends beyond the loaded items, the window moves past the current
        /// end and grows by at least one batch. For example, with a batch size of 50 and 50 items
        /// loaded, endIdx 60 gives start 51 and end max(60, 100) = 100. Items 51 to 100 are then
        /// fetched and kept with the first 50, and the grid is redrawn at the requested page.
        /// </summary>
        protected override ActionResult InterestedListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.CurrentInterestedListToPublishItems.Value.ChildNodesCount)
            {
                var currEndIdx = Model.InterestedListToPublishEndIdx.Value.Value;
                Model.InterestedListToPublishStartIdx.Value = Model.InterestedListToPublishEndIdx.Value + 1;
                Model.InterestedListToPublishEndIdx.Value = Math.Max(endIdx, Model.InterestedListToPublishEndIdx.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));

                // The search runs only when the new end lies past the old one, so an unchanged
                // window is not fetched again.
                if (currEndIdx < Model.InterestedListToPublishEndIdx.Value.Value)
                    PerformSearch(true);
            }

            InterestedListRefresh(pageNumber);
            return new EmptyResult();
        }

        public override void InitializeInterestedListElement()
        {
            base.InitializeInterestedListElement();
        }

        /// <summary>
        /// Rebuilds the grid, moves its paginator to the stored page with the DefaultGridPageSize
        /// page size, and renders it. The paginator step is skipped if the grid has no paginator.
        /// </summary>
        private void InterestedListRefresh(int pageNumber)
        {
            Model.InterestedListToPublishPageNumber.Value = pageNumber;

            //refresh current grid to go to specified page
            InitializeInterestedListElement();

            //need to set the page...
            if (Model.InterestedListToPublishPageNumber.HasValue && _grdInterestedList.ActivePaginator != null)
            {
                _grdInterestedList.ActivePaginator.CurrentPage = Model.InterestedListToPublishPageNumber.Value.Value;
                _grdInterestedList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); // reset page size;
            }

            //and them rerender
            using (var html = this.CreateHtmlTextWriter())
            {
                _grdInterestedList.Render(html);
            }
        }


        /// <summary>
        /// Fetches items StartIdx to EndIdx for the current procedure profile instance. With
        /// maintainPreviousValues set, the existing items node is handed to the adapter instead of
        /// being replaced. A null or empty result leaves the loaded items as they were.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues)
        {
            var request = new GetProcedureInterestedListToPublishItemsRequestMessage(this.CurrentUserContext);
            request.QueryParameters = new GetProcedureInterestedListToPublishItemsQueryParametersDataContract();
            request.QueryParameters.ProcedureProfileInstanceId = Model.CurrentPPI.Value.Id.Value.Value;
            request.QueryParameters.StartIdx = Model.InterestedListToPublishStartIdx.Value.Value;
            request.QueryParameters.EndIdx = Model.InterestedListToPublishEndIdx.Value.Value;


            GetProcedureInterestedListToPublishItemsResponseMessage response = null;
            using (var service = new ProcedureProfileServiceClient())
            {
                response = service.GetProcedureInterestedListToPublishItems(request);
            }

            if (response.QueryResult != null && response.QueryResult.Count > 0)
            {
                if (maintainPreviousValues)
                    ProcedureProfileModelsAdapter.Transform(Model.CurrentInterestedListToPublishItems.Value, response.QueryResult);
                else
                    Model.CurrentInterestedListToPublishItems.Value = ProcedureProfileModelsAdapter.Transform(null, response.QueryResult);
            }
        }
    }

}
