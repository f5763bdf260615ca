/*
 * Builds the search-result grid for this controller: a selectable, multi-selection table bound to
 * Model.MatchingResult, stored in the
 * _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList field so it is built at most
 * once while that field stays set. When results exist, two paginators are attached that post back
 * to ResultListGoToPage, along with a paging-style switch link. Header columns come next, and
 * three of them get order-by buttons that call ResultListOrderBy over Ajax with the full search
 * state. A sort argument and a CSS class are then added to each button, based on the current
 * OrderParam. Finally, a row lambda builds each row's checkbox, hidden id and four value cells,
 * and the result node receives an identifier named after the grid.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using MvcLib = Fenlalio.CommonLibrary.MvcLib;
using MVCLib = Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using bCommonBusiness = Fenlalio.CommonLibrary.Business;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using FenlalioExceptions = Fenlalio.CommonLibrary.Common.Exceptions;
using FormateModels = Fenlalio.ReferenceData.Mvc.Models;
using ElmeLor = Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
	{
		// elements initialization
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// grid types
			MVCViewGridRowCreator<AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode> rowCreatorResultList = null;
			// order by triggers
			MVCViewElementCallActionTrigger nameColOrderBy = null;
			// Declared outside the header blocks and set inside them, so the sort argument can be
			// appended to each trigger after all columns exist.
			MVCViewElementCallActionTrigger requestStateColOrderBy = null;
			// Like the other two triggers, this one is non-null by the time the sort-argument step
			// reads it, because its header block runs unconditionally within the creation branch.
			MVCViewElementCallActionTrigger dateColOrderBy = null;
			// new element creation -----------------------------------------------
			if( this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null )
			{
				// Everything from here runs only when the grid field is still null, so a repeated
				// call leaves an existing grid and its columns untouched. One wrapper instance is
				// shared by HelpText and Title.
				MVCLib.Expressions.StringValueWrapper emptyText = new MVCLib.Expressions.StringValueWrapper("");
				// object
				MVCViewGrid grdResultList = new MVCViewGrid( "Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList" )
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
					ValueNode = delegate() { return Model.MatchingResult;},
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = emptyText,
					Title = emptyText,
				};
				// The grid's table gets the "FenlalioGrid" CSS class.
				grdResultList.TableCssClass = "FenlalioGrid";
				// Makes rows selectable; each row gets the checkbox built in the row lambda below.
				grdResultList.IsSelectable = true;
				// Allows several rows to be checked at once, matching MultiSelection = true in the
				// selection argument each order-by trigger sends.
				grdResultList.IsMultiSelection = true;
				// The field is assigned before paginators and columns are added, and everything
				// after this line reaches the grid through the field rather than the local.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grdResultList;
				// add paginator
				if( this.Model.MatchingResult.Value != null )
				{
					// Built only when the result node holds a value. It is sized from that value's
					// ChildNodesCount and HasMoreChildNodes and tied to the grid passed as its
					// third argument.
					MVCViewNumberedPaginatorGrid paginatorGrd = new MVCViewNumberedPaginatorGrid( Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList );
					// Each paginator gets its own post-back trigger aimed at the
					// ResultListGoToPage action of this controller, within AREA_NAME.
					paginatorGrd.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginatorGrd.PostBackTrigger.AreaName = AREA_NAME;
					paginatorGrd.PostBackTrigger.ActionName = "ResultListGoToPage";
					paginatorGrd.PostBackTrigger.ControllerName = "CertificateRequestManagementBulkAction";
					// Arguments come from GetAllMvcViewArguments at build time, so a page change
					// carries whatever view arguments that method yields when the grid is built.
					paginatorGrd.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					// Registered first; the grid keeps both paginators in its Paginators
					// collection, and only one is set as active below.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add( paginatorGrd );
					
					// Second paginator, over the same counts and grid as the numbered one, with an
					// identically configured post-back trigger.
					MVCViewGradualBindPaginatorGrid paginatorBindArea = new MVCViewGradualBindPaginatorGrid( Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList );
					paginatorBindArea.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginatorBindArea.PostBackTrigger.AreaName = AREA_NAME;
					paginatorBindArea.PostBackTrigger.ActionName = "ResultListGoToPage";
					paginatorBindArea.PostBackTrigger.ControllerName = "CertificateRequestManagementBulkAction";
					// A separate GetAllMvcViewArguments call, so this trigger gets its own
					// argument collection object rather than sharing the numbered paginator's.
					paginatorBindArea.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					// With this line, both paging styles are present on the grid.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add( paginatorBindArea );
					
					// The gradual-bind paginator starts as the active one, whatever the model's
					// CurrentPagingStyle holds.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorBindArea;
					
					// Initializes the paging-style link just before its field is handed to the
					// grid; this happens only inside the branch where results exist.
					this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					// Links the switch control to the grid so the grid holds both paginators and
					// the control that changes between them.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// columns
				MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn( "checkHeaderColumn" )
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
					Text = new MvcLib.Expressions.StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit(5, UnitType.Percentage)
				};
				// The checkbox header column has empty text, no ordering and 5% width. Its Id is
				// the HeaderId that each row's checkbox cell (column0) points to.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( checkHeaderColumn );
				// The Usercode column is shown but not orderable; no order-by button is created
				// for it.
				MVCViewGridHeaderColumn usercodeColHeaderColumn = new MVCViewGridHeaderColumn( "Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUsercodeCol" )
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUsercodeCol",
					Text = new MvcLib.Expressions.StringValueWrapper("Usercode"),
					DisplayOrderBy = false,
					Width = new Unit(15, UnitType.Percentage)
				};
				// Header columns are added in display order: check, Usercode, Name, Request State,
				// Date. The row lambda adds cells in the same order.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( usercodeColHeaderColumn );
				// The Name column is orderable. Its button and trigger are wired before the width
				// is set and the column is added.
				MVCViewGridHeaderColumn nameColHeaderColumn = new MVCViewGridHeaderColumn( "Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol" )
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
					Text = new MvcLib.Expressions.StringValueWrapper("Name"),
					DisplayOrderBy = true
				};
					// The order-by button is created with a null argument and bound to this
					// controller so it can raise its trigger.
					nameColHeaderColumn.OrderByButton = new MVCViewButton(null) { Controller = this };
					// The button's visible text is a non-breaking space; its look comes from the
					// CSS class picked later from the current sort order.
					nameColHeaderColumn.OrderByButton.Text = new MvcLib.Expressions.StringValueWrapper("&nbsp;");
					{
						// The Ajax trigger sends columnId "NameCol" together with the search
						// criteria, paging, display and perspective values read from the model
						// when this method runs. It also sends the grid's current checkbox
						// selection as a multi-selection value keyed to the grid's GetId result.
						nameColOrderBy = new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "CertificateRequestManagementBulkAction",
							ActionName = "ResultListOrderBy",
							UseAjax = true,
							Arguments = new MVCLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCLib.ViewElements.Triggers.MVCViewArgument[] {
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "columnId", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = "NameCol"}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "AllWords2Search", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "PageNumber", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.PageNumber}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "StartIdx", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "EndIdx", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "CurrentPagingStyle", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "DisplayAdvancedParams", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "OrderParam", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "SearchExecuted", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "Name", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Name}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "Usercode", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Usercode}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "RequestState", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.RequestState}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "DateFrom", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.DateFrom}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "DateTo", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.DateTo}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "Perspective", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.CurrentPerspective}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCLib.ViewElements.Triggers.MVCViewSelectionArgumentValue(){ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}},
							})
						};
						// Attaching the trigger to OnClick ties the button click to
						// ResultListOrderBy. The "sort" argument is still missing at this point
						// and is appended further down.
						nameColHeaderColumn.OrderByButton.OnClick.Add( nameColOrderBy );
					}
				// Width is set after the button wiring, but before the column is added to the
				// grid.
				nameColHeaderColumn.Width = new Unit(30, UnitType.Percentage);
				// Adds Name as the third header column, after check and Usercode.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( nameColHeaderColumn );
				// The Request State column follows the same pattern as Name: an orderable header
				// with its own button and trigger.
				MVCViewGridHeaderColumn requestStateColHeaderColumn = new MVCViewGridHeaderColumn( "Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestStateCol" )
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestStateCol",
					Text = new MvcLib.Expressions.StringValueWrapper("Request State"),
					DisplayOrderBy = true
				};
					// Each orderable column gets its own button instance; none is shared between
					// headers.
					requestStateColHeaderColumn.OrderByButton = new MVCViewButton(null) { Controller = this };
					requestStateColHeaderColumn.OrderByButton.Text = new MvcLib.Expressions.StringValueWrapper("&nbsp;");
					{
						// This argument list matches the Name trigger except for columnId
						// "RequestStateCol". A change to the search arguments must be made in all
						// three triggers.
						requestStateColOrderBy = new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "CertificateRequestManagementBulkAction",
							ActionName = "ResultListOrderBy",
							UseAjax = true,
							Arguments = new MVCLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCLib.ViewElements.Triggers.MVCViewArgument[] {
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "columnId", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = "RequestStateCol"}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "AllWords2Search", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "PageNumber", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.PageNumber}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "StartIdx", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "EndIdx", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "CurrentPagingStyle", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "DisplayAdvancedParams", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "OrderParam", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "SearchExecuted", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "Name", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Name}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "Usercode", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Usercode}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "RequestState", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.RequestState}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "DateFrom", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.DateFrom}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "DateTo", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.DateTo}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "Perspective", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.CurrentPerspective}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCLib.ViewElements.Triggers.MVCViewSelectionArgumentValue(){ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}},
							})
						};
						// The click is wired here too; the "sort" value "CertificateRequestState…"
						// is appended later.
						requestStateColHeaderColumn.OrderByButton.OnClick.Add( requestStateColOrderBy );
					}
				// A 20% width, which matches the row cell column3 below.
				requestStateColHeaderColumn.Width = new Unit(20, UnitType.Percentage);
				// Fourth header column; it pairs with column3 through the thRequestStateCol id.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( requestStateColHeaderColumn );
				// The Date column, last and orderable, follows the same pattern as the other two.
				MVCViewGridHeaderColumn dateColHeaderColumn = new MVCViewGridHeaderColumn( "Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol" )
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDateCol",
					Text = new MvcLib.Expressions.StringValueWrapper("Date"),
					DisplayOrderBy = true
				};
					// Same button set-up: null argument, bound to this controller, with a CSS
					// class chosen later.
					dateColHeaderColumn.OrderByButton = new MVCViewButton(null) { Controller = this };
					dateColHeaderColumn.OrderByButton.Text = new MvcLib.Expressions.StringValueWrapper("&nbsp;");
					{
						// Identical arguments apart from columnId "DateCol". The sort key appended
						// later is "VersionDate", which is a different name from the column id.
						dateColOrderBy = new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "CertificateRequestManagementBulkAction",
							ActionName = "ResultListOrderBy",
							UseAjax = true,
							Arguments = new MVCLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCLib.ViewElements.Triggers.MVCViewArgument[] {
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "columnId", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = "DateCol"}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "AllWords2Search", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "PageNumber", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.PageNumber}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "StartIdx", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "EndIdx", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "CurrentPagingStyle", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "DisplayAdvancedParams", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "OrderParam", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "SearchExecuted", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "Name", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Name}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "Usercode", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Usercode}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "RequestState", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.RequestState}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "DateFrom", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.DateFrom}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "DateTo", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.DateTo}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "Perspective", Value=new MVCLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.CurrentPerspective}},
								new MVCLib.ViewElements.Triggers.MVCViewArgument() {Name= "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCLib.ViewElements.Triggers.MVCViewSelectionArgumentValue(){ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}},
							})
						};
						// The click is wired to the Date trigger, which is completed by the sort
						// step below.
						dateColHeaderColumn.OrderByButton.OnClick.Add( dateColOrderBy );
					}
				// A 40% width, which matches the row cell column4.
				dateColHeaderColumn.Width = new Unit(40, UnitType.Percentage);
				// Last header column; all five are now in place before the sort arguments are
				// added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( dateColHeaderColumn );
				// sorting button
				// sort order by button
				nameColOrderBy.Arguments.Add( new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + this.SwapSortOrder( Model.SearchCriteria.Value.OrderParam.Value ) } } );
				// The button's class reflects the current order. If OrderParam equals the Name ASC
				// constant, the class is "OrderByButtonASC"; if it equals the DESC constant,
				// "OrderByButtonDESC"; any other value, including another column's order, gives
				// plain "OrderByButton".
				if( Model.SearchCriteria.Value.OrderParam.Value == CertificateRequestSearchOrderParamDataContract.ASC_DISPLAY_NAME )
					nameColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				else if( Model.SearchCriteria.Value.OrderParam.Value == CertificateRequestSearchOrderParamDataContract.DESC_DISPLAY_NAME )
					nameColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				else
					nameColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				// sorting button
				// sort order by button
				requestStateColOrderBy.Arguments.Add( new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "CertificateRequestState" + this.SwapSortOrder( Model.SearchCriteria.Value.OrderParam.Value ) } } );
				// For example, when the grid is ordered by Date, neither state constant matches,
				// so this button falls back to "OrderByButton".
				if( Model.SearchCriteria.Value.OrderParam.Value == CertificateRequestSearchOrderParamDataContract.ASC_CERTIFICATE_REQUEST_STATE )
					requestStateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				else if( Model.SearchCriteria.Value.OrderParam.Value == CertificateRequestSearchOrderParamDataContract.DESC_CERTIFICATE_REQUEST_STATE )
					requestStateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				else
					requestStateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				// sorting button
				// sort order by button
				dateColOrderBy.Arguments.Add( new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "VersionDate" + this.SwapSortOrder( Model.SearchCriteria.Value.OrderParam.Value ) } } );
				// If OrderParam equals ASC_VERSION_DATE, only this button gets "OrderByButtonASC",
				// and the Name and Request State buttons keep "OrderByButton".
				if( Model.SearchCriteria.Value.OrderParam.Value == CertificateRequestSearchOrderParamDataContract.ASC_VERSION_DATE )
					dateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				else if( Model.SearchCriteria.Value.OrderParam.Value == CertificateRequestSearchOrderParamDataContract.DESC_VERSION_DATE )
					dateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				else
					dateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				// row creator
				if( rowCreatorResultList == null )
				{
					// The lambda receives a row index and one result item and returns a fully
					// built row. Both the index and the item feed into the element ids and cell
					// values below.
					rowCreatorResultList = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode>(( int rowIdxResultList, AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode item ) =>
					{
						// add row
						MVCViewGridRow row = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this };
						// The row copies the grid's IsVisible as it stands when the row is
						// created.
						row.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
						// Tag column
						
						MVCViewGridColumn column0 = new MVCViewGridColumn( row, null ) 
						{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", 
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
						CssClass = "GridSelectionCell"
						};
						// The selection cell goes in first, so its position lines up with the
						// checkbox header column added first.
						row.Columns.Add( column0 );
						
						// Each checkbox Id carries the row index (row 3 gives "…_chkCheck_3"),
						// while its Name is the same on every row. It is checked only when
						// CertificateRequestsSelected has a value containing an entry equal to the
						// item's Id. With selections 7 and 9, the row for item 9 starts checked.
						// The HasValue test comes first, so Value is not read when nothing is
						// selected.
						MVCViewCheckBox chkCheck = new MVCViewCheckBox(null)
						{
						    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
						    IsVisible = MvcLib.Expressions.BooleanValueWrapper.TRUE,
						    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
						    IsChecked = Model.CertificateRequestsSelected.HasValue && Model.CertificateRequestsSelected.Value.Any(obj => (obj.Value.Equals(item.Value.Id.Value)))
						}
						;
						// The controller is set after construction, outside the initializer, as
						// with the hidden field below.
						chkCheck.Controller = this;
						// The checkbox and the hidden row value share one cell, column0.
						column0.Elements.Add( chkCheck );
						
						// The hidden field holds the item's Id next to the checkbox. Like the
						// checkbox, its Id is unique per row and its Name is shared by all rows.
						MVCViewHidden hdfRowValue = new MVCViewHidden(null)
						{
						    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
						    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
						    Value = item.Value.Id
						}
						;
						// The hidden field is also bound to this controller before being added.
						hdfRowValue.Controller = this;
						// Column0 now holds two elements, in order: checkbox, then hidden value.
						column0.Elements.Add( hdfRowValue );
						// Each data cell's HeaderId matches one header column's Id, which links
						// cell and header; width 15% matches the Usercode header.
						MVCViewGridColumn column1 = new MVCViewGridColumn( row, null ) 
						{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUsercodeCol", 
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUsercodeCol",
						Width = new Unit(15, UnitType.Percentage)
						};
						row.Columns.Add( column1 );
						// The cell content comes from a per-column initializer that gets the cell,
						// the item and the row index, and returns a span.
						MVCViewSpan val1Column1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUsercodeColMatchingResultUsercodeElement( column1, item, rowIdxResultList );
						column1.Elements.Add( val1Column1 );
						MVCViewGridColumn column2 = new MVCViewGridColumn( row, null ) 
						{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol", 
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
						Width = new Unit(30, UnitType.Percentage)
						};
						row.Columns.Add( column2 );
						// The same three-argument call pattern builds the Name span.
						MVCViewSpan val2Column2 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement( column2, item, rowIdxResultList );
						column2.Elements.Add( val2Column2 );
						MVCViewGridColumn column3 = new MVCViewGridColumn( row, null ) 
						{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestStateCol", 
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestStateCol",
						Width = new Unit(20, UnitType.Percentage)
						};
						row.Columns.Add( column3 );
						// The Request State span comes from its own initializer with the same
						// inputs.
						MVCViewSpan val3Column3 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestStateColMatchingResultRequestStateElement( column3, item, rowIdxResultList );
						column3.Elements.Add( val3Column3 );
						MVCViewGridColumn column4 = new MVCViewGridColumn( row, null ) 
						{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDateCol", 
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDateCol",
						Width = new Unit(40, UnitType.Percentage)
						};
						row.Columns.Add( column4 );
						// The Date span is built last, matching the last header column.
						MVCViewSpan val4Column4 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateColMatchingResultDateElement( column4, item, rowIdxResultList );
						column4.Elements.Add( val4Column4 );
						// The completed row has five cells, in the same order as the header
						// columns.
						return row;
					});
				}
				// Links the result node and the row lambda into the grid's row creator, so rows
				// are produced from Model.MatchingResult when the grid renders.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModel>( this.Model.MatchingResult, rowCreatorResultList);
				// add id to node
				if( !object.ReferenceEquals( this.Model.MatchingResult, null ) && this.Model.MatchingResult.IsEnabled )
				{
					// An identifier is attached only when the result node exists and is enabled;
					// otherwise the node keeps its current NodeId.
					MVCViewElementNodeIdentifier valueNodeId = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					// The identifier name equals the grid's Id, which ties the value node to this
					// grid element.
					valueNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// This is the last step; the grid field is already set, so a later call skips
					// this whole block, including this assignment.
					this.Model.MatchingResult.NodeId = valueNodeId;
				}
			}
		}
	}
}
