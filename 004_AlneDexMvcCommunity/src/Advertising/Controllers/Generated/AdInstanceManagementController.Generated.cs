/*
 * Builds the result grid of the ad-instance management page once per controller instance and keeps
 * it in a field for the rest of the request. The grid reads the model's matching result and its
 * visibility through delegates, so both are evaluated when they are read. Paging and sorting
 * controls capture the current search criteria and paging state as argument values, so each
 * postback or ajax call sends that state back to this controller's actions. Each cell's content
 * comes from a per-column initializer method of the same partial class, called once per result
 * item by the row factory set up here.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using AlneDex.Services.Community.Contracts.Advertising;
    using AlneDex.Mvc.Community.Advertising.Models;

    using System;


    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
	{
        /// <summary>
        /// Initializes the result-list grid lazily. The first call creates the grid, its
        /// paginators, eight header columns and a row factory, then stores the grid in its field.
        /// Any later call finds the field set and does nothing. Model.SearchCriteria.Value and
        /// Model.MatchingResult are read throughout, so the model must be populated before this
        /// runs. The parent cell field should also be initialized first, because it becomes the
        /// grid's ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() 
		{
            #region  ELEMENT_INITIALIZATION 

            // This guard is what makes the method idempotent. Clearing the field is the only way
            // to force the grid to be rebuilt with fresh model values.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One empty wrapper instance is shared by HelpText and Title below, so the grid
                // shows neither text.
                var lblText_id56921 = new StringValueWrapper(String.Empty);
                            // A local alias of the controller. The grid is stored into its field
                            // through this alias further down.
                            AdInstanceManagementControllerGenerated _this = this;
            
                    // The constructor key is the element Id below with
                    // "Community.Advertising.AdInstanceManagement." in front of it. The Id itself
                    // is the bare element path.
                    var temp_id56921 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                    temp_id56921.Controller = this;
                    temp_id56921.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // ValueNode is a lambda, so the grid reads Model.MatchingResult each time it
                    // asks for its data. A node replaced on the model later is therefore still
                    // picked up.
                    temp_id56921.ValueNode = () => Model.MatchingResult;
                    // Visibility is re-evaluated on every read. The grid is shown only while the
                    // inner value of CustomSearchMode is false. The first Value unwraps the model
                    // node and the second unwraps the nullable bool.
                    temp_id56921.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                    // The parent is the enclosing table cell element. If that field has not been
                    // initialized yet, the grid gets a null parent.
                    temp_id56921.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                    temp_id56921.HelpText = lblText_id56921;
                    temp_id56921.Title = lblText_id56921;
                    temp_id56921.TableCssClass = "FenlalioGrid";
                    temp_id56921.IsSelectable = false;
                    // The grid is stored in its field before the paginators are built, because the
                    // paginator constructors and the later lines read the grid through that field.
                    _this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = temp_id56921;
                            
                    
                    // Paginators exist only when a result set is present. With a null result the
                    // grid has no paginators, no active paginator and no change-paging-style
                    // button. Rows can still be configured below.
                    if (Model.MatchingResult.Value != null)
            
                    {
                        // The numbered paginator receives the result's child-node count, its
                        // has-more flag and the grid it pages. These are read from the result at
                        // this point, not later.
                        var temp_id56922 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // Page changes post back to the ResultListGoToPage action of the
                        // AdInstanceManagement controller in this area. The whole set of view
                        // arguments is posted, so the current form state travels with the page
                        // request.
                        temp_id56922.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                        temp_id56922.PostBackTrigger.AreaName = AREA_NAME;
                        temp_id56922.PostBackTrigger.ActionName = "ResultListGoToPage";
                        temp_id56922.PostBackTrigger.ControllerName = "AdInstanceManagement";
                        temp_id56922.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(temp_id56922);
                        // A second, gradual-bind paginator is built from the same count, flag and
                        // grid. It posts to the same action with the same arguments, so either
                        // paging style reaches the same handler.
                        var temp_id56923 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        temp_id56923.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                        temp_id56923.PostBackTrigger.AreaName = AREA_NAME;
                        temp_id56923.PostBackTrigger.ActionName = "ResultListGoToPage";
                        temp_id56923.PostBackTrigger.ControllerName = "AdInstanceManagement";
                        temp_id56923.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(temp_id56923);
                        // Both paginators stay in the Paginators list, but the gradual-bind one is
                        // the active one by default. The numbered one remains available for a
                        // switch of paging style.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = temp_id56923;
                        // The change-paging-style link initializer has to run before the next line
                        // reads its field. Otherwise the grid would get a null button.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                    }
        
    // Name is the only header column whose DisplayOrderBy is true. It is the only one given an
    // order-by button and a click trigger.
    var temp_id56924 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                temp_id56924.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                temp_id56924.Text = new StringValueWrapper(@"Instance Name");
                temp_id56924.DisplayOrderBy = true;
                // The button's text is a non-breaking space, so its look comes mainly from the CSS
                // class chosen after the headers are added.
                temp_id56924.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                temp_id56924.OrderByButton.Controller = this;
                temp_id56924.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                // A click calls the ResultListOrderBy action of this controller through ajax.
                var __temp_id56924 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                __temp_id56924.AreaName = AREA_NAME;
                __temp_id56924.ControllerName = "AdInstanceManagement";
                __temp_id56924.ActionName = "ResultListOrderBy";
                // UseAjax is set here, unlike the paginator triggers, which are postback triggers.
                __temp_id56924.UseAjax = true;

                // Each argument is a literal whose Value is evaluated when this method runs. The
                // button therefore carries a snapshot of columnId "NameCol", the search criteria
                // fields and the paging state. Model changes made after initialization are not
                // reflected unless the grid is rebuilt. The action can use these values to run the
                // same search again with a different order.
                __temp_id56924.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "columnId",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = "NameCol"
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "CampaignId",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.CampaignId
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "AllWords2Search",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.AllWords2Search
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "PageNumber",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.PageNumber
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "StartIdx",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.StartIdx
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "EndIdx",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.EndIdx
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "CurrentPagingStyle",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.CurrentPagingStyle
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "DisplayAdvancedParams",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.DisplayAdvancedParams
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "OrderParam",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.OrderParam
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "SearchExecuted",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchExecuted
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "Name",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.Name
                        }
                    }
                    ,                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "Content",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.Content
                        }
                    }
                    ,                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "TargetURL",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.TargetURL
                        }
                    }
                    ,                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "OwnerCompany",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.OwnerCompany
                        }
                    }
                    ,                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "State",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                        {
                            Value = Model.SearchCriteria.Value.State
                        }
                    }
                );
                // Attaches the ajax trigger to the order-by button's click list. The sort argument
                // is added to the same collection further down.
                temp_id56924.OrderByButton.OnClick.Add(__temp_id56924);

					// Header columns render in the order they are added here. Each row column
					// later points back to its header through HeaderId, so the Ids must stay the
					// same on both sides.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(temp_id56924);
        
    // File To Display, Content, Target URL, Target Category and Activation State are plain,
    // non-sortable headers with fixed English captions.
    var temp_id56925 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFileToDisplayCol");
                temp_id56925.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFileToDisplayCol";
                temp_id56925.Text = new StringValueWrapper(@"File To Display");
                temp_id56925.DisplayOrderBy = false;

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(temp_id56925);
        
    var temp_id56926 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentCol");
                temp_id56926.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentCol";
                temp_id56926.Text = new StringValueWrapper(@"Content");
                temp_id56926.DisplayOrderBy = false;

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(temp_id56926);
        
    var temp_id56927 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetURLCol");
                temp_id56927.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetURLCol";
                temp_id56927.Text = new StringValueWrapper(@"Target URL");
                temp_id56927.DisplayOrderBy = false;

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(temp_id56927);
        
    var temp_id56928 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCategoryCol");
                temp_id56928.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCategoryCol";
                temp_id56928.Text = new StringValueWrapper(@"Target Category");
                temp_id56928.DisplayOrderBy = false;

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(temp_id56928);
        
    var temp_id56929 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol");
                temp_id56929.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                temp_id56929.Text = new StringValueWrapper(@"Activation State");
                temp_id56929.DisplayOrderBy = false;

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(temp_id56929);
        
    // The Edit header has no key and an empty caption. Its 1% width asks the table to keep the
    // column as narrow as its content allows.
    var temp_id56930 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                temp_id56930.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                temp_id56930.Text = new StringValueWrapper(@"");
                temp_id56930.DisplayOrderBy = false;
                temp_id56930.Width = new Unit("1%");

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(temp_id56930);
        
    // The Details header is configured the same way as Edit: no key, an empty caption and a width
    // of 1%.
    var temp_id56931 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                temp_id56931.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol";
                temp_id56931.Text = new StringValueWrapper(@"");
                temp_id56931.DisplayOrderBy = false;
                temp_id56931.Width = new Unit("1%");

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(temp_id56931);
        
                    // The sort argument is appended after the fifteen literal arguments, making it
                    // the sixteenth. Its value is "Name" followed by whatever SwapSortOrder
                    // returns for the current order parameter. A click therefore asks for an order
                    // derived from the one now in effect, not for a fixed direction.
                    __temp_id56924.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "sort", Value =new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
                    // The CSS class shows the current name ordering. NameASC gives
                    // OrderByButtonASC and NameDESC gives OrderByButtonDESC. Any other order
                    // parameter, such as one that sorts by another field, gives the neutral
                    // OrderByButton class.
                    if (Model.SearchCriteria.Value.OrderParam.Value == AdInstanceByCampaignIndexedSearchOrderParamDataContract.NameASC)
                    {
                        temp_id56924.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.SearchCriteria.Value.OrderParam.Value == AdInstanceByCampaignIndexedSearchOrderParamDataContract.NameDESC)
                    {
                        temp_id56924.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        temp_id56924.OrderByButton.CssClass = "OrderByButton";
                    }
                
        
        
        // The row creator is handed the MatchingResult node and a factory lambda. The lambda is
        // called with a row index and a result item, so rows are built from the data when the
        // creator runs, not during this initialization.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode, AdInstanceByCampaignIndexedSearchQueryResultSetModel>(Model.MatchingResult, (rowIdxResultList, item) =>
                    {
                        // Each row is given the grid's own IsVisible wrapper object. Rows
                        // therefore show and hide together with the grid under the same
                        // CustomSearchMode condition.
                        var gridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this, IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible };
                    // The cell Id uses the "grdResultListtd_th" form of the path. HeaderId repeats
                    // the Name header's Id exactly, which is how the cell is matched to its
                    // header.
                    var temp_id56932 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                temp_id56932.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                temp_id56932.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                gridRow.Columns.Add(temp_id56932);
                    // The cell content comes from the column's initializer method. It receives the
                    // column, the current item and the row index, so the method can bind to that
                    // row's data and build per-row element Ids.
                    var temp_id56933 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(temp_id56932, item, rowIdxResultList);
                    temp_id56932.Elements.Add(temp_id56933);
                
    // The File To Display cell follows the same pattern as Name. The column is created, linked to
    // its header, added to the row and filled by its own initializer.
    var temp_id56934 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                temp_id56934.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thFileToDisplayCol";
                temp_id56934.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFileToDisplayCol";
                gridRow.Columns.Add(temp_id56934);
                    var temp_id56935 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFileToDisplayColMatchingResultFileToDisplayNameElement(temp_id56934, item, rowIdxResultList);
                    temp_id56934.Elements.Add(temp_id56935);
                
    var temp_id56936 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                temp_id56936.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContentCol";
                temp_id56936.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentCol";
                gridRow.Columns.Add(temp_id56936);
                    var temp_id56937 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentColMatchingResultContentElement(temp_id56936, item, rowIdxResultList);
                    temp_id56936.Elements.Add(temp_id56937);
                
    // Target URL, Target Category and Activation State cells repeat that pattern. The order of the
    // Add calls must match the header order above for the columns to line up.
    var temp_id56938 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                temp_id56938.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTargetURLCol";
                temp_id56938.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetURLCol";
                gridRow.Columns.Add(temp_id56938);
                    var temp_id56939 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetURLColMatchingResultTargetURLElement(temp_id56938, item, rowIdxResultList);
                    temp_id56938.Elements.Add(temp_id56939);
                
    var temp_id56940 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                temp_id56940.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTargetCategoryCol";
                temp_id56940.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCategoryCol";
                gridRow.Columns.Add(temp_id56940);
                    var temp_id56941 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetCategoryColMatchingResultTargetCategoryElement(temp_id56940, item, rowIdxResultList);
                    temp_id56940.Elements.Add(temp_id56941);
                
    var temp_id56942 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                temp_id56942.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";
                temp_id56942.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                gridRow.Columns.Add(temp_id56942);
                    var temp_id56943 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(temp_id56942, item, rowIdxResultList);
                    temp_id56942.Elements.Add(temp_id56943);
                
    var temp_id56944 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                temp_id56944.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                temp_id56944.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                // The Edit cell's width is 1%, the same as its header, so the narrow link column
                // stays narrow in every row.
                temp_id56944.Width = new Unit("1%");
                gridRow.Columns.Add(temp_id56944);
                    // The Edit column's content is a link built per item by its initializer. The
                    // row index and item are passed so each link can point at its own row.
                    var temp_id56945 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(temp_id56944, item, rowIdxResultList);
                    temp_id56944.Elements.Add(temp_id56945);
                
    var temp_id56946 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                temp_id56946.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailsCol";
                temp_id56946.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol";
                // The Details cell also matches its header's 1% width and gets a per-item link
                // from its own initializer.
                temp_id56946.Width = new Unit("1%");
                gridRow.Columns.Add(temp_id56946);
                    var temp_id56947 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(temp_id56946, item, rowIdxResultList);
                    temp_id56946.Elements.Add(temp_id56947);
                
                        // The finished row is returned to the row creator. Its eight columns are
                        // in the same order as the eight header columns.
                        return gridRow;
                    });
                    
        // A node identifier is assigned only when the result node exists and is enabled. A missing
        // or disabled node keeps whatever NodeId it already had.
        if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
        {
            var temp_id56948 = new MVCViewElementNodeIdentifier(Model.MatchingResult);
            // The identifier's name is the grid's element path, the same string as the grid's Id.
            // This ties the model node to the grid that displays it.
            temp_id56948.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            Model.MatchingResult.NodeId = temp_id56948;
        }
                    
        }
            #endregion //ELEMENT_INITIALIZATION
            }
	}

}
