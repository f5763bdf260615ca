    /*
     * Copies the data returned by the screen's initialisation call into the bulk-action model,
     * builds the request for that call, and pushes model state onto the result grid and the search
     * widget. FillModel fills each model field only when the response carries something for it, so
     * fields the response leaves empty keep their earlier values, and it ends with the
     * OnAfterFillModel hook. FillInitModelRequestMessage chooses a starting state filter from the
     * current perspective and then hands the parameters to FillQueryParameters. SetGridState reads
     * the paging fields that FillModel fills, and ResetSearchWidget first updates the widget from
     * the model and then writes it.
     */
    using System.Configuration;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using CommonModelsAdapter = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
    {
        public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
        {
            /// <summary>
            /// Each response member goes through the same check-then-assign step, and Value and
            /// OriginalValue end up holding the same value. Complex members go through an adapter's
            /// Transform, which receives the model's current value along with the response data.
            /// Simple members are assigned directly.
            /// </summary>
            protected virtual void FillModel(InitObjectContextManagementBulkActionModelResponseMessage resp)
            {
                // A collection with zero items is treated like null, so an empty result list from
                // the service leaves the previous MatchingResult in place rather than clearing it.
                if(resp.MatchingResult != null && resp.MatchingResult.Count > 0)
                {
                    Model.MatchingResult.Value = CommonModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                    // OriginalValue is set right after Value, so right after filling both hold the
                    // data the service sent.
                    Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
                }
                if(resp.SearchCriteria != null)
                {
                    Model.SearchCriteria.Value = CommonModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                    Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
                }
                if(resp.DisplayAdvancedParams != null)
                {
                    // Scalar members are only checked for null, so a present value such as false
                    // or 0 is still copied.
                    Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                    Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
                }
                if(resp.SearchExecuted != null)
                {
                    Model.SearchExecuted.Value = resp.SearchExecuted;
                    Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
                }
                if(resp.PageNumber != null)
                {
                    Model.PageNumber.Value = resp.PageNumber;
                    Model.PageNumber.OriginalValue = Model.PageNumber.Value;
                }
                if(resp.StartIndex != null)
                {
                    Model.StartIndex.Value = resp.StartIndex;
                    Model.StartIndex.OriginalValue = Model.StartIndex.Value;
                }
                if(resp.EndIndex != null)
                {
                    Model.EndIndex.Value = resp.EndIndex;
                    Model.EndIndex.OriginalValue = Model.EndIndex.Value;
                }
                if(resp.CurrentPagingStyle != null)
                {
                    Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                    Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
                }
                if(resp.CustomSearchMode != null)
                {
                    Model.CustomSearchMode.Value = resp.CustomSearchMode;
                    Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
                }
                if(resp.SelectedFolder != null)
                {
                    Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                    Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
                }
                if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
                {
                    Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                    Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
                }
                if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
                {
                    // Query-builder results and columns use QuerybuilderModelsAdapter rather than
                    // CommonModelsAdapter, and like the other collections they are skipped when
                    // empty.
                    Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                    Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
                }
                if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
                {
                    Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                    Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
                }
                if(resp.MetaObjectContextsSelected != null && resp.MetaObjectContextsSelected.Count > 0)
                {
                    // A new root node replaces any earlier selection, so previously selected ids
                    // are dropped rather than merged. OriginalValue is assigned before the
                    // children are added below.
                    Model.MetaObjectContextsSelected.Value = new NodeBase<Int64ValueNode>();
                    Model.MetaObjectContextsSelected.OriginalValue = Model.MetaObjectContextsSelected.Value;
                    // Each id in Items becomes one Int64ValueNode child, in the order the response
                    // lists them, and duplicate ids are added as they come.
                    foreach(var elem in resp.MetaObjectContextsSelected.Items)
                    {
                        Model.MetaObjectContextsSelected.Value.AddChildNode(new Int64ValueNode(elem));
                    }
                }
                // The hook runs on every call, even when the response filled nothing.
                OnAfterFillModel();
            }                    
            
            
            protected virtual void FillInitModelRequestMessage(InitObjectContextManagementBulkActionModelRequestMessage req)
            {
                req.InitialSearchParameters = new MetaObjectContextSearchQueryParametersDataContract();
                // Activate and Delete start from inactive items and Deactivate starts from active
                // ones. Any other perspective leaves State at its default.
                if(Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Activate)
                {
                    req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
                }
                if(Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    req.InitialSearchParameters.State = BaseStateDataContract.Active;
                }
                if(Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Delete)
                {
                    req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
                }
                // The state is set before FillQueryParameters runs, so that method sees the
                // perspective-based filter already in place.
                FillQueryParameters(req.InitialSearchParameters);
            }

            /// <summary>
            /// Each of the four title spans gets a fresh StringValueWrapper, which discards
            /// whatever text it held before.
            /// </summary>
            protected void SetUpGridTitle()
            {   
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
            }
            
            public virtual void SetGridState()
            {
                // A paging style of 0 selects Normal and 1 selects Pagination. Any other value, or
                // null, leaves the grid's current style unchanged.
                if(Model.CurrentPagingStyle.Value == 0)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Normal);
                }
                else if(Model.CurrentPagingStyle.Value == 1)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Pagination);
                }
                // The page is applied only when a page number exists and the grid has an active
                // paginator after the style switch above. For example, PageNumber 3 sets
                // CurrentPage to 3.
                if(Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                    // The page size comes from the DefaultGridPageSize app setting on every call.
                    // If that setting is missing or not an integer, int.Parse throws.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
            
            protected virtual void ResetSearchWidget()
            {
                // The widget is updated from the model before it is written, so the written widget
                // reflects the current DisplayAdvancedParams.
                UpdateSearchWidget();
                WriteSearchWidget();
            }
            
            protected virtual void UpdateSearchWidget()
            {
                // This expects DisplayAdvancedParams to hold a value, since reading Value on an
                // empty nullable throws.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
        }
    }
