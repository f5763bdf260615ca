/*
 * Lazily builds part of the view-element tree for the admin IPs management page: the custom query
 * result grid with its two paginators and its paging-style link, a separator row of the form
 * table, and the bottom row of the main table. Each initializer checks its backing field for null,
 * so an element is created once and later calls reuse it. A parent is always assigned to its field
 * before its child initializers run, because each child reads that field for its ParentElement and
 * the parent then adds the finished child to its own collection.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Managers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.Constants;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Logger;
using System.Web;
using System.Web.Script.Serialization;
using Fenlalio.Translator.Services.Contracts.Models;
using System.ServiceModel;
using AlneDex.CommonBusiness.Services.Contracts.Managers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Mvc.Security;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using AlneDex.CommonBusiness.Mvc.Controllers;
using System.Reflection.Emit;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// The automatically generated controller for the Admin IPs Management page
	/// </summary>
	public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
	{
		/// <summary>
		/// Builds the result grid and wires its paging. The grid is bound to
		/// Model.CustomQueryResult, and its column and row lists are filled from the Model values
		/// at the time of this call.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
		{
			if(_grdCustomQueryResultGrid == null)
			{			
				// Help text and title share one empty wrapper instance, so the grid shows neither.
				var _standardHelpText = new StringValueWrapper(string.Empty);
				var _standardTitle = _standardHelpText;
				// IsVisible is a delegate, so Model.CustomSearchMode is read whenever visibility
				// is evaluated rather than now. The grid is shown only while that flag's inner
				// value is true.
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Users.AdminIpsManagement.grdCustomQueryResultGrid") { Controller = this, Id = "grdCustomQueryResultGrid", ValueNode = () =>  Model.CustomQueryResult, IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = _standardHelpText, Title = _standardTitle,
					ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>((from vn in Model.CustomQueryColumns.Value select vn.Value)),
					RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>((from vn in Model.CustomQueryResult.Value select vn.Value)) };
				
				#region paging
				
				#region page number paging
				// Paginators, the paging-style link and the link assignment all depend on a
				// non-null result value. Without one, the grid gets none of them.
				if (Model.CustomQueryResult.Value != null)
				{
					// Both paginators get the same total count and more-rows flag from the result
					// node, so they describe the same data set.
					var _grdCustomQueryResultGridNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
				
				// Each paginator gets its own post-back trigger aimed at the same
				// CustomQueryResultGridGoToPage action, so both paging styles are handled by one
				// action.
				_grdCustomQueryResultGridNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
				_grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
				_grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
				_grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ControllerName = "AdminIpsManagement";
				// GetAllMvcViewArguments is called separately for each paginator, so the two
				// triggers do not share an argument collection instance.
				_grdCustomQueryResultGridNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
				
				_grdCustomQueryResultGrid.Paginators.Add(_grdCustomQueryResultGridNumberedPaginator);
				#endregion
				
				#region gradual paging
				var _grdCustomQueryResultGridGradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
				
				_grdCustomQueryResultGridGradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
				_grdCustomQueryResultGridGradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
				_grdCustomQueryResultGridGradualPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
				_grdCustomQueryResultGridGradualPaginator.PostBackTrigger.ControllerName = "AdminIpsManagement";
				_grdCustomQueryResultGridGradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
				
				_grdCustomQueryResultGrid.Paginators.Add(_grdCustomQueryResultGridGradualPaginator);
				#endregion
				
								
				// The numbered paginator is added first, but the gradual one is made active, so
				// gradual paging is the initial style.
				_grdCustomQueryResultGrid.ActivePaginator = _grdCustomQueryResultGridGradualPaginator;
				#endregion
				
				// The link must exist before it is assigned, or the grid would receive null. The
				// link's initializer also reads _grdCustomQueryResultGrid as its parent, so it can
				// only run after the grid is created above.
				InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				// The node identifier is attached only when the result node exists and is enabled.
				// It is named after the grid Id, which ties the model node to this grid.
				if(Model.CustomQueryResult != null && Model.CustomQueryResult.IsEnabled){
				var _catNodeIdCustomQueryResult = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
				_catNodeIdCustomQueryResult.Name = "grdCustomQueryResultGrid";
				Model.CustomQueryResult.NodeId = _catNodeIdCustomQueryResult;}
				
			}
		}
		
		/// <summary>
		/// Creates the link that switches between paging styles through an Ajax call to
		/// ChangePagingStyle.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{			
				// Help text and title are separate wrappers with the same text. Text reuses the
				// title wrapper.
				var _standardHelpText = new StringValueWrapper("Change paging style");
				var _standardTitle = new StringValueWrapper("Change paging style");
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.AdminIpsManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle") { Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _grdCustomQueryResultGrid, HelpText = _standardHelpText, Title = _standardTitle, Text = _standardTitle, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				// Applies only when the link text is a format wrapper. Each format value becomes
				// an object with an empty value, and a value that is absent becomes empty text.
				// For example, values "a" and an absent one serialize as
				// [{value:"",text:"a"},{value:"",text:""}] into the data-sentencevalues attribute.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper != null)
				{
				    var texts = new List<object>();
                    var format = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var arg in format.Values)
                    {
                        texts.Add(new { value = string.Empty, text = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(texts);
				}
                var _grdCustomQueryResultGridLnkLinkChangePagingStyleClickMainTrigger = new MVCViewElementCallActionTrigger();

				#region on click
				// The click trigger is registered on OnClick before its target and options are set
				// below.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(_grdCustomQueryResultGridLnkLinkChangePagingStyleClickMainTrigger);
				_grdCustomQueryResultGridLnkLinkChangePagingStyleClickMainTrigger.AreaName = AREA_NAME;
				_grdCustomQueryResultGridLnkLinkChangePagingStyleClickMainTrigger.ControllerName = "AdminIpsManagement";
				_grdCustomQueryResultGridLnkLinkChangePagingStyleClickMainTrigger.ActionName = "ChangePagingStyle";
				// The click is sent as an Ajax POST with BlockForm set.
				_grdCustomQueryResultGridLnkLinkChangePagingStyleClickMainTrigger.UseAjax = true;
				_grdCustomQueryResultGridLnkLinkChangePagingStyleClickMainTrigger.BlockForm = true;
				_grdCustomQueryResultGridLnkLinkChangePagingStyleClickMainTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
				#endregion
				// Most arguments are fixed strings taken from Model when this runs: perspective,
				// page number, start and end index, paging style, order parameter and search flag.
				// allWords2Search and iP instead read the current form inputs through delegates.
				// displayAdvancedParams is a raw jQuery expression with encoding and commas
				// suppressed, so the browser evaluates it at click time.
				_grdCustomQueryResultGridLnkLinkChangePagingStyleClickMainTrigger.Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument { Name="perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument { Name="initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },new MVCViewArgument { Name="allWords2Search", Value = new MVCViewFormElementArgumentValue { Element =  () =>  _txtAllWords2SearchAdvanced } },new MVCViewArgument { Name="pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },new MVCViewArgument { Name="startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },new MVCViewArgument { Name="endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },new MVCViewArgument { Name="currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },new MVCViewArgument { Name="displayAdvancedParams", AvoidEncode=true, Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas=true } },new MVCViewArgument { Name="orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },new MVCViewArgument { Name="searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },new MVCViewArgument { Name="iP", Value = new MVCViewFormElementArgumentValue { Element =  () =>  _txtIP } }});
				// Passes the ChangePagingStyle action key together with the link to
				// GetServiceActionConfiguration.
				GetServiceActionConfiguration(new[]{"AdminIpsManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Builds the second separator row of the form table, with a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{			
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				// The cell collection must exist before the Add below, since the row starts
				// without one.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                
				// The child cell takes this row's field as its parent, so the row has to be
				// assigned first.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{			
				// The FormSeparator CSS class is the only styling this separator cell gets.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
			}
		}
		
		/// <summary>
		/// Builds the bottom row of the main table, holding one cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if(_tblMainTableTrRowBottom == null)
			{			
				_tblMainTableTrRowBottom = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable };
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                
				// Creating the cell first means the Add below receives a non-null cell.
				InitializeMainTableRowBottomCell1Element();
                
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the bottom row's cell, which hosts the bottom form table as its child element.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1 == null)
			{			
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom };
				// The child collection is created here because the form is added to it right after
				// its initializer runs.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The form initializer sets _tblMainTableTrRowBottomTdCell1TblForm, so it has to
				// run before that field is added.
				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
	}
}
