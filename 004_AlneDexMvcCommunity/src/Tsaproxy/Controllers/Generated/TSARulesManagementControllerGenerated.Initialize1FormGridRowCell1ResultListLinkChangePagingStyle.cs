/*
 * Lazily builds two view elements of the rules-management screen on first call: a "Change paging
 * style" link under the result list and the custom-query result grid. Each initializer returns at
 * once if its backing field is already set, so repeated calls keep the first instance. The link
 * gets an Ajax click trigger that posts search and paging state to ChangePagingStyle. The grid is
 * filled from the model's custom-query columns and rows and, when a result exists, gets two
 * paginators and its own change-paging-style link.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tsaproxy.Models;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated 
{
	/// <summary>
	/// The Controller TSARulesManagement abstract base class.
	/// </summary>
	public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementModel>
	{
		/// <summary>
		/// Executes the initialization action for Change paging style Linkbutton
		/// </summary>		
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes the method idempotent: once the link exists, later calls change
			// nothing, including the click trigger and the service configuration.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
			// One wrapper instance serves as help text, tooltip title and visible text, so all
			// three show the same string.
			StringValueWrapper strValue_5BBEE6F8AF414D349ABD518EE08D7BEB = new StringValueWrapper("Change paging style");
			// The link's parent is whatever the result-list grid field holds at this moment, so
			// its value depends on when that grid was initialized.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
			{
				Controller = this,
				Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>true),				
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 				
				HelpText = strValue_5BBEE6F8AF414D349ABD518EE08D7BEB,
				Title = strValue_5BBEE6F8AF414D349ABD518EE08D7BEB,
				Text = strValue_5BBEE6F8AF414D349ABD518EE08D7BEB,
				OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false),
				
			};
			// This branch runs only when Text holds a format wrapper. The plain StringValueWrapper
			// assigned above does not qualify unless that type derives from
			// StringFormatValueWrapper.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
			{
				// Collects one anonymous entry per format value so the client side can get the
				// sentence parts as JSON.
				var listOfDelimitedValues = new List<object>();
				var format = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
				foreach (var value in format.Values)
				{
					// Caption keys are always empty, and a value without HasValue becomes an empty
					// string. For example, values "a" and an empty one give
					// [{CaptionResourceKey:"",ValueResourceKey:"a"},{CaptionResourceKey:"",ValueResourceKey:""}].
					listOfDelimitedValues.Add(new {CaptionResourceKey = string.Empty, ValueResourceKey = value.HasValue ? value.Value : string.Empty });
				}
				// The list is serialized for use inside an HTML attribute and stored under
				// data-sentencevalues.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(listOfDelimitedValues);
			}
		  	
			((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle).OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME, ControllerName = @"TSARulesManagement", ActionName = @"ChangePagingStyle",				UseAjax = true,				
				BlockForm = true,
																Method=System.Web.Mvc.HttpVerbs.Post,
				
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())},			
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced}},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "pageNumber",Value = new StringValueWrapper(this.Model.PageNumber.ToString())},				
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "startIndex",Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "endIndex",Value =  new StringValueWrapper(this.Model.EndIndex.ToString())},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentPagingStyle",Value =  new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},				
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "displayAdvancedParams",Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "orderParam",Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},				
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "searchExecuted",Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},				
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "name",Value = new MVCViewFormElementArgumentValue { Element = () => _txtName}},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "provider",Value = new MVCViewFormElementArgumentValue { Element = () => _txtProvider}},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "eventUniqueId",Value = new MVCViewFormElementArgumentValue { Element = () => _txtEventUniqueId}}			
				}.OfType<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>().ToList())
			});
			// This runs after the click trigger is attached. That trigger sends a blocking Ajax
			// POST to ChangePagingStyle. Model values such as page number, indices, paging style,
			// order param and search flag are turned into strings now. The name, provider, event
			// id and search text boxes are referenced through lambdas. The advanced-params flag is
			// sent as a literal jQuery visibility check, unencoded. The link is then passed here
			// with the action key "TSARulesManagement.ChangePagingStyle".
			this.GetServiceActionConfiguration(new string[]{"TSARulesManagement" + "." + "ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Executes the initialization action for CustomQueryResultGrid AjaxGrid
		/// </summary>		
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// Same lazy pattern: the grid and everything attached to it are built only on the
			// first call.
			if(this._grdCustomQueryResultGrid == null)
			{
			// An empty wrapper is shared as help text and title, so the grid shows neither.
			StringValueWrapper strValue_5BBEE6F8AF414D349ABD518EE08D7BEB = new StringValueWrapper("");	

			// Visibility is a delegate over CustomSearchMode, so it is read when evaluated rather
			// than fixed here. Column definitions and row data unwrap each model node's Value
			// through Select at construction time.
			this._grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Tsaproxy.TSARulesManagement.grdCustomQueryResultGrid")
			{
				Controller = this,
				Id = @"grdCustomQueryResultGrid",
				ValueNode = () => this.Model.CustomQueryResult,
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>this.Model.CustomSearchMode.Value.Value),				
				ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 				
				HelpText = strValue_5BBEE6F8AF414D349ABD518EE08D7BEB,
				Title = strValue_5BBEE6F8AF414D349ABD518EE08D7BEB,
				ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
				RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(vn => vn.Value))
			};
			// Paginators, the active paginator and the change-paging-style button are attached
			// only when a result value exists. Otherwise the grid has none of them.
			if(this.Model.CustomQueryResult.Value != null)
			{
				// The numbered paginator gets the result's child-node count and has-more flag. It
				// posts back to CustomQueryResultGridGoToPage with the arguments from
				// GetAllMvcViewArguments.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid pager_5BBEE6F8AF414D349ABD518EE08D7BEB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid) 
				{					
					PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
											{
												AreaName = AREA_NAME, ActionName = @"CustomQueryResultGridGoToPage", ControllerName = @"TSARulesManagement",
												Arguments = GetAllMvcViewArguments()
											}					
				};		
				// Both paginators are added to Paginators so the grid holds the two styles side by
				// side.
				this._grdCustomQueryResultGrid.Paginators.Add(pager_5BBEE6F8AF414D349ABD518EE08D7BEB);
				
				// The gradual-bind paginator uses the same count, has-more flag and postback
				// action as the numbered one.
				var scrollable_5BBEE6F8AF414D349ABD518EE08D7BEB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid) 
				{					
					PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
											{
												AreaName = AREA_NAME, ActionName = @"CustomQueryResultGridGoToPage", ControllerName = @"TSARulesManagement",
												Arguments = GetAllMvcViewArguments()
											}					
				};		
				this._grdCustomQueryResultGrid.Paginators.Add(scrollable_5BBEE6F8AF414D349ABD518EE08D7BEB);
				
				// The gradual-bind paginator starts active, and the numbered one is kept as the
				// alternative style.
				this._grdCustomQueryResultGrid.ActivePaginator = scrollable_5BBEE6F8AF414D349ABD518EE08D7BEB;
				// This calls a separate initializer for the grid's own link, not the result-list
				// link built above. It must run before the next line so the field read there is
				// populated.
				this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
				this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
			}
			// ReferenceEquals tests for null without going through any overloaded equality
			// operator. The node gets an identifier only when it is also enabled.
			if(!object.ReferenceEquals(this.Model.CustomQueryResult, null) && this.Model.CustomQueryResult.IsEnabled)
			{
				// The identifier is built from the result node and named like the grid's Id, then
				// stored back on the node.
				var nodeId_5BBEE6F8AF414D349ABD518EE08D7BEB = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
				nodeId_5BBEE6F8AF414D349ABD518EE08D7BEB.Name = @"grdCustomQueryResultGrid";
				this.Model.CustomQueryResult.NodeId = nodeId_5BBEE6F8AF414D349ABD518EE08D7BEB;
			}
			
			}
		}
	}
}
