/*
 * Builds, on first use, the grid that shows custom query results and the link that switches its
 * paging style, and keeps both in controller fields so later calls reuse them. The grid takes its
 * columns and rows from the model and is visible only while custom search mode is on. When a query
 * result exists, it gets two paginators that post back to the CustomQueryResultGridGoToPage
 * action, with the gradual-bind one active. The grid initializer then calls the link initializer,
 * which needs the grid field already set because the link uses it as its parent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Alert;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;

using AlneDex.AlriTo.Mvc.Financial.Models;
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel>
    {


        /// <summary>
        /// Initializes '<code>CustomQueryResultGrid</code>' element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {	
			// Lazy guard: once the grid exists this method does nothing, so later changes to
			// columns, rows or counts in the model do not rebuild it.
			if (_grdCustomQueryResultGrid == null)
			{
				var empty = new StringValueWrapper(string.Empty);
				// The visibility delegate runs whenever visibility is read, not now, and it takes
				// the nullable's Value, so CustomSearchMode must hold a value at that moment. The
				// parent element is taken as the field holds it right now.
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid("AlriTo.Financial.SalesContractIntegration.grdCustomQueryResultGrid")  { Controller = this, Id = "grdCustomQueryResultGrid", ValueNode = () => Model.CustomQueryResult, IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CustomSearchMode.Value).Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = empty, Title = empty };
				// Unlike the rows below, columns are read without a null check, so
				// CustomQueryColumns.Value must be non-null here. Each column node is unwrapped to
				// its QueryResultColumnModel.
				_grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
				// With no result, the grid keeps no rows and also gets no paginators or
				// paging-style link, because the next block uses the same check.
				if (Model.CustomQueryResult.Value != null)
				{
					_grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
				}
				
				if (Model.CustomQueryResult.Value != null)
				{
					// Both paginators are sized from the result's child-node count and its flag
					// for more nodes, so paging reflects only what the result node reports.
					var paginator1 = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginator1.PostBackTrigger.AreaName = AREA_NAME;
					paginator1.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					paginator1.PostBackTrigger.ControllerName = "SalesContractIntegration";
					// GetAllMvcViewArguments is called once for each paginator, so the two
					// triggers do not share one argument collection.
					paginator1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(paginator1);
				
					var paginator2 = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					paginator2.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginator2.PostBackTrigger.AreaName = AREA_NAME;
					paginator2.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					paginator2.PostBackTrigger.ControllerName = "SalesContractIntegration";
					paginator2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(paginator2);
				
					// Gradual binding is the default mode. The numbered paginator stays in the
					// list as the other choice.
					_grdCustomQueryResultGrid.ActivePaginator = paginator2;
				
					// This must run after the grid field is assigned, because the link is created
					// with the grid as its parent element.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				// A node id named after the grid is set only for an enabled result node, which
				// ties posted data back to this grid.
				if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					(Model.CustomQueryResult).NodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult) { Name = "grdCustomQueryResultGrid" };
				}
			}
		}
	    /// <summary>
        /// Initializes '<code>CustomQueryResultGridLinkChangePagingStyle</code>' element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
			// Same lazy guard as the grid, so the link and its click trigger are built only once.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{	
				var msgChangePagingStyleText = new StringValueWrapper("Change paging style");
				// One wrapper serves as the title, the help text and, below, the link text.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("AlriTo.Financial.SalesContractIntegration.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")  { Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _grdCustomQueryResultGrid, HelpText = msgChangePagingStyleText, Title = msgChangePagingStyleText };
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = msgChangePagingStyleText; _grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false); 
				// This branch applies only to a format wrapper. Each format value becomes a pair
				// with an empty key, a missing value becomes an empty string, and the list is
				// serialized into the data-sentencevalues attribute.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var parameters = new List<object>();
					var wrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var textWrapper in wrapper.Values)
					{
						parameters.Add(new { k = string.Empty, v = (textWrapper.HasValue ? textWrapper.Value : string.Empty) });
					}
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
				}
				// The click sends an Ajax POST that blocks the form. Perspective, paging, index,
				// order and search flags are copied as strings now, so they show the model at the
				// time of this call. The search boxes and dates are read from their form elements.
				// displayAdvancedParams is a literal jQuery expression that the browser evaluates
				// and that is not encoded. SearchCriteria.Value must be non-null here.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SalesContractIntegration", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtReference } }, new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtState } }, new MVCViewArgument() { Name = "createdFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreatedFrom } }, new MVCViewArgument() { Name = "createdTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreatedTo } } }) });
				// Applies the service-action configuration stored under the
				// SalesContractIntegration.ChangePagingStyle key to the finished link.
				GetServiceActionConfiguration(new string[]{"SalesContractIntegration.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
	}
}
