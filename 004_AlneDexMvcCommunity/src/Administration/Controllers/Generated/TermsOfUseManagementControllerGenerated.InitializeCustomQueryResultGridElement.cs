/*
 * Lazily builds the view elements for the terms-of-use management screen's custom-query result
 * grid, its paging-style link and a separator row of the form table. Each initializer checks its
 * backing field for null, builds the element bound to this controller and a parent element, and
 * stores it, so later calls reuse the first instance. Parent elements are read from their fields
 * when an element is built, so a parent that is still null at that moment leaves the child without
 * one. The grid initializer calls the link initializer after storing the grid, because the link
 * names the grid as its parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib;

using System.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.Translator.Mvc;
using System.Security;
using Fenlalio.Receiver.Mvc;
using System.Transactions;
using System.Web;
using Newtonsoft.Json;



using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Models;


using AlneDex.Mvc.Community.Business;
using AlneDex.Services.Community.Contracts.Models;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
	/// <summary>Partial view controller definition.</summary>
	public abstract partial class TermsOfUseManagementControllerGenerated: CommunityManagementControllerBase<TermsOfUseManagementModel> {
		
		/// <summary>Initializes CustomQueryResultGridElement element.</summary>
		/// <remarks>CUSTOMQUERY GRID</remarks>
		public virtual void InitializeCustomQueryResultGridElement() {
			// The null check makes this run once per controller instance, so column, row and
			// paging data reflect the model as it was on that first call.
			if (_grdCustomQueryResultGrid == null) {
				// One empty wrapper serves as both help text and title, so the grid shows no
				// caption.
				StringValueWrapper grdCustomQueryResultGridTitle = new StringValueWrapper("");
				// Visibility is a delegate, so CustomSearchMode is read each time visibility is
				// evaluated rather than once here.
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Administration.TermsOfUseManagement.grdCustomQueryResultGrid") {
				Controller=this, 
				Id = "grdCustomQueryResultGrid", 
				ValueNode=() => Model.CustomQueryResult, 
				IsVisible=new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value), 
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
				HelpText = grdCustomQueryResultGridTitle, 
				Title = grdCustomQueryResultGridTitle
				};
				// Columns are taken from the model's column nodes without a null check, so
				// CustomQueryColumns.Value must be set before this runs.
				_grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
				// With no result value the grid gets an empty row list rather than null, so
				// rendering sees zero rows.
				_grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value));
				// Paginators and the paging-style link are only added when there is a result to
				// page through.
				if (Model.CustomQueryResult.Value != null) {
					// Both paginators get the same node count and has-more flag, so either can
					// page the same data when the user switches style.
					MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
					numberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					numberedPaginator.PostBackTrigger.ControllerName = "TermsOfUseManagement";
					// Each trigger posts every current view argument to the same go-to-page
					// action, so the page request carries the full screen state.
					numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
				    _grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);
				    MVCViewGradualBindPaginatorGrid gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					gradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
					gradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					gradualBindPaginator.PostBackTrigger.ControllerName = "TermsOfUseManagement";
					gradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
				    _grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
				    // The gradual-bind paginator is added second but made the active one, so it is
				    // the style shown first.
				    _grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
				    // The link must be built after the grid is stored, since the link reads the
				    // grid field as its parent.
				    InitializeCustomQueryResultGridLinkChangePagingStyleElement(); 
				    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
			    // A node identifier is attached only to an enabled result node; a disabled or null
			    // node is left without one.
			    if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled) {
			        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
			        nodeIdentifier.Name = "grdCustomQueryResultGrid";
			        Model.CustomQueryResult.NodeId = nodeIdentifier;
			    }
			}
		}
		/// <summary>Initializes CustomQueryResultGridLinkChangePagingStyle element.</summary>
		/// <remarks>CHANGE PAGING STYLE</remarks>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() {
			// Built once, so the argument values captured below as strings keep the model values
			// from this first call.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null) {
				// The same text wrapper is shared by help text, title and link text.
				StringValueWrapper grdCustomQueryResultGridLnkLinkChangePagingStyleTitle = new StringValueWrapper("Change paging style");
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.TermsOfUseManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle") {
				Controller=this, 
				Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", 
				IsVisible=new DelegateValueWrapper<bool?>(() => true), 
				ParentElement = _grdCustomQueryResultGrid, 
				HelpText = grdCustomQueryResultGridLnkLinkChangePagingStyleTitle, 
				Title = grdCustomQueryResultGridLnkLinkChangePagingStyleTitle, 
				Text = grdCustomQueryResultGridLnkLinkChangePagingStyleTitle, 
				OpenInNewWindow=new DelegateValueWrapper<bool>(() => false)
				};
				// Only a format wrapper carries values to expose; then each value is serialized
				// into a data attribute for client-side use.
				if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
					var sentenceParameters = new List<object>();
					var sentenceWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var argument in sentenceWrapper.Values) {
					// A value without content becomes an empty string, so the JSON array keeps one
					// entry per format value in order.
					sentenceParameters.Add(new { Condition = String.Empty, Value = argument.HasValue ? argument.Value : String.Empty });
					}
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
				};
				// Clicking posts to ChangePagingStyle by AJAX while blocking the form. Plain
				// values are snapshot strings of the model taken now. Form-element arguments
				// resolve their fields through delegates, so those elements may be built after
				// this link. displayAdvancedParams is a literal jQuery expression passed
				// unencoded, so its value comes from the advanced-parameters row's visibility in
				// the browser.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(
				   new MVCViewElementCallActionTrigger() {  
				       AreaName = AREA_NAME,
				       ControllerName = "TermsOfUseManagement",
				       ActionName = "ChangePagingStyle",
				       UseAjax = true,
				       BlockForm = true,
				       Method = HttpVerbs.Post , 
				       Arguments = new MVCViewArgumentCollection(new []{ 
				       		new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
				       		new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, 
				       		new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } }, 
				       		new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, 
				       		new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, 
				       		new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, 
				       		new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, 
				       		new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true},AvoidEncode=true }, 
				       		new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, 
				       		new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }, 
				       		new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } }, 
				       		new MVCViewArgument { Name = "target", Value = new MVCViewFormElementArgumentValue { Element = () => _selTarget } }, 
				       		new MVCViewArgument { Name = "publishedVersion", Value = new MVCViewFormElementArgumentValue { Element = () => _txtPublishedVersion } }, 
				       		new MVCViewArgument { Name = "publicationDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbPublicationDateFrom } } 
				       }),
				   });
				// The link is passed to the service action configuration for the ChangePagingStyle
				// key after its trigger is attached.
				GetServiceActionConfiguration(new string[]{ "TermsOfUseManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>Initializes MainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2 element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
			// Lazily builds the row once; its parent is the form table field as it stands when
			// this runs.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow {
				Controller=this, 
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", 
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// A fresh cell collection is needed before the cell can be added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs first so the field added on the next line has been
				// set.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
	}
}
