namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using MetaModels;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Rides;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.DataSheetManager;

    /*<summary>
      <para>
        This class is a unit which is a auto generated controller and is one of the core components from the Management
        framework. This controller is responsible for interacting with the user through the view defined and with other
        system components directly to serve the interaction purposes. The main engine of information processing of this
        controller is the model and all data managed by this controller is encapsulated in the model.
      </para>
      <para>
        Intended as an entry point for the web Management scenario.
      </para>
    </summary>
    <remarks>
      <para>
        Review this file to check if the code still meets your needs. This file introduces the UML representation of the
        RidesManagementControllerGenerated class, which functionality is briefly described in the
        <see cref="RidesManagementControllerGenerated"/> class' summary.
      </para>
      <h3>UML DIAGRAM</h3>
      <img src="UmlModelItems45.jpg"/>
    </remarks>*/

    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase <RidesManagementModel>
    {
        #region Instancer
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode) {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel result = null;
            // The method returns null when there are no extra folders or when none of them match.
            if(Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0) {
               Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode> rootNode = Model.ExtraFolders.Value;
               // SingleOrDefault throws if more than one folder matches both the name and the
               // code. The pair is expected to be unique.
               Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode node =rootNode.SingleOrDefault(f=>f.Value.Name.Value==folderName && f.Value.FolderCode==folderCode);

               if(node!=null)
                  result =node.Value;

            }
            return result;
        }

        /// <summary>
        /// This function allows re-initializing the Management (Search)
        /// </summary>
        /// <param name="updatePerspective">Determines of we should update the currentPerspective based on current FolderCode</param>
        private void ResetManagement(bool updatePerspective)
        {
            if(updatePerspective)
            {
                //AdvancedIsBeingShown
                if(ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            //Update order
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);

            // PageNumber is zero-based, and StartIndex and EndIndex are one-based. A reset
            // therefore covers rows 1 through one default page.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The search runs before SearchExecuted is cleared, so the grid fills with the
            // folder's default results while the screen still shows that no search has been made
            // by the user.
            PerformSearch(false);

            Model.SearchExecuted.Value = false;
            if(updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            InitializeMainTableRowMiddleCell1Element();

            // The title is replaced only for folders that have an owner. Other folders keep the
            // title they already have.
            if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue)
            {
                //Grid Title On top Legend.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
                }
            }

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                WriteCell(htmlWriter, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// This function allows re-initializing the Management (Search) in its Custom Folder dates.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The previous custom results are discarded before the saved query runs again.
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // Unlike ResetManagement, this line does not check the title element for null.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
        #endregion


        #region Actions
        /*
          Do not define your action methods into this class, use the RidesManagementController class instead.
        */
        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
        {
            long? endIndex = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size falls back to the DefaultGridPageSize app setting when the model has
            // none. int.Parse throws if that setting is missing or not a number.
            int epp = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The page is fetched again only when the grid has no results yet, or when the
            // requested end index runs past both the rows already held and one page size. Example:
            // with a page size of 20 and 40 rows held, an end index of 60 triggers a search, while
            // an end index of 35 only redraws the rows already held.
            if(Model.MatchingResult.Value == null || (endIndex > Model.MatchingResult.Value.ChildNodesCount && endIndex > epp))
            {
                // The criteria indexes are zero-based and the model indexes are one-based, so each
                // is shifted by one. Example: a StartIdx of 20 becomes a StartIndex of 21. The
                // casts to int will overflow for indexes above int.MaxValue.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIndex + 1;
                PerformSearch(ModelStorageEnabled);
            }

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// This action implementation can be altered in the inherited controller class or in the view subscriptions 
        /// performed by the inherited controller class.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, RidesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RidesSearchOrderParamDataContract?orderParam, bool? searchExecuted, string name, string description, string categoryCode, string publishDateFrom, string publishDateTo, int? totalBuyersWaitingFrom, int? totalBuyersWaitingTo, int? totalBuyersWithRideFrom, int? totalBuyersWithRideTo)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, categoryCode, publishDateFrom, publishDateTo, totalBuyersWaitingFrom, totalBuyersWaitingTo, totalBuyersWithRideFrom, totalBuyersWithRideTo);
        }

        /// <summary>
        /// This action implementation can be altered in the inherited controller class or in the view subscriptions 
        /// performed by the inherited controller class.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, RidesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RidesSearchOrderParamDataContract?orderParam, bool? searchExecuted, string name, string description, string categoryCode, string publishDateFrom, string publishDateTo, int? totalBuyersWaitingFrom, int? totalBuyersWaitingTo, int? totalBuyersWithRideFrom, int? totalBuyersWithRideTo)
        {
            //Async bound arguments
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            // An empty category code becomes null so that it is not sent as a filter.
            _advancedSearchAjaxCategoryCode = string.IsNullOrEmpty(categoryCode) ? null : categoryCode;

            System.DateTime outParsed;

            // A publish date that is missing or cannot be parsed becomes null, which drops that
            // bound from the search instead of failing the request. Parsing follows the culture of
            // the current thread.
            if(System.DateTime.TryParse(publishDateFrom, out outParsed))
            {
                _advancedSearchAjaxPublishDateFrom = outParsed;
            }
            else
            {
                _advancedSearchAjaxPublishDateFrom = null;
            }

            if(System.DateTime.TryParse(publishDateTo, out outParsed))
            {
                _advancedSearchAjaxPublishDateTo = outParsed;
            }
            else
            {
                _advancedSearchAjaxPublishDateTo = null;
            }

            _advancedSearchAjaxTotalBuyersWaitingFrom = totalBuyersWaitingFrom;
            _advancedSearchAjaxTotalBuyersWaitingTo = totalBuyersWaitingTo;
            _advancedSearchAjaxTotalBuyersWithRideFrom = totalBuyersWithRideFrom;
            _advancedSearchAjaxTotalBuyersWithRideTo = totalBuyersWithRideTo;
            //End of Async BoundArguments

            _currentPerspective = perspective;

            // The model is built here only when it is not kept between requests and does not exist
            // yet. A stored model is reused with its earlier state.
            if(!ModelStorageEnabled && Model == null)
            {
                // _currentPerspective was just set to perspective, so this assignment writes back
                // the same value.
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Rides Management"));
            }

            //Custom
            ProcessAdvancedSearchAjaxBoundArguments();
            //End of custom.

            //Update order here:
            if(!string.IsNullOrWhiteSpace(sort))
            {
                // A new sort clears the paging window so that the search starts again from the top
                // under the new order.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<RidesSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            // When the page number is unset, the grid shows the first page.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new System.Web.Mvc.EmptyResult();
        }


        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? endIndex = Model.SearchCriteria.Value.EndIdx.Value;
            int epp = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // This uses the same refetch rule as ResultListGoToPageInternal. It tests
            // CustomQueryResult and calls PerformCustomSearch.
            if(Model.CustomQueryResult.Value == null || (endIndex > Model.CustomQueryResult.Value.ChildNodesCount && endIndex > epp))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIndex + 1;
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// This action implementation can be altered in the inherited controller class or in the view subscriptions 
        /// performed by the inherited controller class.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }


        #endregion

        #region Methods
        protected override void InitModelInternal()
        {
            // The remote init call is skipped when AvoidCallingInitTransaction is set. The model
            // is then left as the caller prepared it.
            if(!AvoidCallingInitTransaction)
            {
                InitRidesManagementModelResponseMessage response = null;

                // The service client is disposed before FillModel runs, so the model is filled
                // from the response only after the connection is closed.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitRidesManagementModelRequestMessage request = new InitRidesManagementModelRequestMessage(CurrentUserContext);

                    FillInitModelRequestMessage(request);
                    response = client.InitRidesManagementModel(request);
                }

                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Rides Management"));
            }
        }

        #endregion
    }
}
