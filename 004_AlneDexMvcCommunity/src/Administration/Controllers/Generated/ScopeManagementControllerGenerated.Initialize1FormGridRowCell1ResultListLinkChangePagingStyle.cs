/*
 * Builds, on first use, two view elements of the scope management screen: a link that posts the
 * current search and paging state to the ChangePagingStyle action over AJAX, and a dynamic grid
 * that shows custom query results. Both methods test their backing field for null, so repeat calls
 * keep the element already built. Each sets a parent element field, so that parent should be built
 * first. When query results exist, the grid gets a numbered paginator and a gradual-load
 * paginator, both posting back to CustomQueryResultGridGoToPage. The gradual one starts active,
 * and the grid's own change-paging-style link is built and attached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Models;


namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel>
    {

		 /// <summary>
		 /// Creates the change-paging-style link inside the result list grid, only on the first
		 /// call; later calls find the field set and do nothing.
		 /// </summary>
		 public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
				// A single wrapper is shared by HelpText, Title and Text, so all three show the
				// same caption.
				var title = new StringValueWrapper(@"Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = title,
					Title = title,
					Text = title,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
				// This branch runs only when Text holds a StringFormatValueWrapper. Its format
				// values are then written as JSON into the data-sentencevalues attribute, each
				// paired with an empty key; a value without HasValue is written as an empty
				// string.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var values = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var value in values.Values)
						sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                                // Clicking the link posts through AJAX and blocks the form while
                                // the call runs. Arguments built from Model are turned into
                                // strings here, when the link is built, so they carry the model
                                // state of that moment. The text-box arguments are given as
                                // delegates that return the form elements.
                                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()               
                    {
                        new MVCViewArgument()
                        {
                            // Building orderParam dereferences Model.SearchCriteria.Value, so it
                            // must be non-null here or construction throws. displayAdvancedParams
                            // is different: it passes an unencoded jQuery expression that the
                            // browser evaluates to test whether the advanced search row is
                            // visible.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced },
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                            AvoidEncode = true,
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName },
                        },
                        new MVCViewArgument()
                        {
                            Name = "code",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCode },
                        },
                    },
                });
                                 // Applies the service action configuration found under the
                                 // ScopeManagement.ChangePagingStyle key to the link. Because this
                                 // sits inside the null check, it runs once per link.
                                 GetServiceActionConfiguration(new List<string>() { "ScopeManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);             }
		 
		 }
        /// <summary>
        /// Creates the custom query result grid on the first call only. The grid is visible only
        /// when Model.CustomSearchMode holds true, and that nested Value.Value must be non-null
        /// when the visibility delegate is evaluated.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement() {
            if (_grdCustomQueryResultGrid == null)
            {
				// Title and help text are both set to an empty string.
				var emptyDescription = new StringValueWrapper("");
                // Columns take the value of each column node, so Model.CustomQueryColumns.Value
                // must be non-null. Rows instead fall back to an empty list when
                // Model.CustomQueryResult.Value is null.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Administration.ScopeManagement.grdCustomQueryResultGrid")
                {
					Controller = this,
					Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = emptyDescription,
					Title = emptyDescription,
                    ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
					RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value)),
                };
                // With no result node value, the grid gets neither paginator nor a
                // change-paging-style button; only the node identifier step below can still run.
                if (Model.CustomQueryResult.Value != null)
                {
                    // Both paginators receive the same child count and has-more flag from the
                    // result node. Both post back with the full argument set from
                    // GetAllMvcViewArguments, so a page change resends the whole search state.
                    var gridPagingNumWithLoad = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					gridPagingNumWithLoad.PostBackTrigger = new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AREA_NAME,
                        ActionName = "CustomQueryResultGridGoToPage",
                        ControllerName = "ScopeManagement",
                        Arguments = GetAllMvcViewArguments()
                    };
                    // The numbered paginator is registered first and stays available as the
                    // alternative style.
                    _grdCustomQueryResultGrid.Paginators.Add(gridPagingNumWithLoad);
                    // The gradual-bind paginator is built the same way, with the same post-back
                    // action.
                    var gridPagingGradualLoad = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					gridPagingGradualLoad.PostBackTrigger = new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AREA_NAME,
                        ActionName = "CustomQueryResultGridGoToPage",
                        ControllerName = "ScopeManagement",
                        Arguments = GetAllMvcViewArguments()
                    };
                    // Both paginators are now in Paginators, which lets the paging style be
                    // switched between them.
                    _grdCustomQueryResultGrid.Paginators.Add(gridPagingGradualLoad);
                    // Gradual loading is the style shown by default.
                    _grdCustomQueryResultGrid.ActivePaginator = gridPagingGradualLoad;
                                                            // The link element is built before it is assigned,
                                                            // so the button never points at a field that has not
                                                            // been set.
                                                            InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                        // Ties the grid's paging-style button to the link just built.
                        _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;

                }
                // ReferenceEquals tests for null without going through any equality operator on
                // the node type. Unlike the paginator block above, this runs even when the node's
                // Value is null, as long as the node itself exists and is enabled.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    // The node identifier is named after the grid's Id, which ties the model node
                    // to the grid element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    nodeIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = nodeIdentifier;
                }

            }
        }
    }
}
