/*
 * Builds the credit transaction rule search results grid and caches it in _grdMatchingResults,
 * doing the work only while that field is still null. When the model's result node has a value, it
 * first attaches two paginators over that node. It then adds eight header columns: six carry sort
 * buttons that make Ajax calls to MatchingResultsOrderBy, and two unsorted ones head the edit and
 * detail links. Rows are built later, on demand, by a creator that calls one Initialize...Element
 * method per cell. The method also ties a node identifier and label to Model.MatchingResults and
 * stores the grid in ViewData; Model, AREA_NAME and _lnkLinkChangePagingStyle are read at call
 * time, so they must already be set.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Metadata;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<Models.CreditsTransactionsRuleManagementModel>
    {
		/// <summary>
		/// Cria os componentes de tela e popula os mesmos
		/// </summary>
		public virtual void InitializeMatchingResultsElement()
		{
			// All element locals start as null and are only assigned inside the guarded block, so
			// after a repeat call they stay null and nothing is built.
			MVCViewGrid grdMatchingResults = null;
			MVCViewGridHeaderColumn tdEvent = null;
			MVCViewElementCallActionTrigger orderbyMatchingResultsTriggerEvent = null;
			MVCViewGridHeaderColumn tdTransactionType = null;
			MVCViewElementCallActionTrigger orderbyMatchingResultsTriggerTransactionType = null;
			MVCViewGridHeaderColumn tdCreditsType = null;
			MVCViewElementCallActionTrigger orderbyMatchingResultsTriggerCreditsType = null;
			MVCViewGridHeaderColumn tdNrCredits = null;
			MVCViewElementCallActionTrigger orderbyMatchingResultsTriggerNrCredits = null;
			MVCViewGridHeaderColumn tdLastModified = null;
			MVCViewElementCallActionTrigger orderbyMatchingResultsTriggerLastModified = null;
			MVCViewGridHeaderColumn tdState = null;
			MVCViewElementCallActionTrigger orderbyMatchingResultsTriggerState = null;
			MVCViewGridHeaderColumn tdEdit = null;
			MVCViewGridHeaderColumn tdDetail = null;
			// This local is null on every entry, so the null check before the row creator is built
			// always passes and a new creator is made each time the grid is built.
			MVCViewGridRowCreator<Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode> asoRowCreator = null;
			// A single wrapper instance is shared by the grid's help text and title.
			StringValueWrapper NotDefinedStringWrapper = new StringValueWrapper("");
			// This guard makes the build run once per controller instance: a later call returns
			// without rebuilding, even if Model.MatchingResults has changed since.
			if(_grdMatchingResults == null)
			{
				// The qualified resource-style key passed here follows the same pattern as the
				// keys given to the sortable header columns and the associated label.
				grdMatchingResults = new MVCViewGrid("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults");
				grdMatchingResults.Controller = this;
				grdMatchingResults.Id = "grdMatchingResults";
				// A lambda is stored, not the node itself, so the grid reads Model.MatchingResults
				// each time it evaluates ValueNode rather than keeping the node seen at build
				// time.
				grdMatchingResults.ValueNode = () => Model.MatchingResults;
				grdMatchingResults.HelpText = NotDefinedStringWrapper;
				grdMatchingResults.Title = NotDefinedStringWrapper;
				grdMatchingResults.TableCssClass = "FenlalioGrid";
				grdMatchingResults.IsSelectable = false;
// The field is set before paginators, columns and the row creator are added, because every later
// step, including the row lambda run at render time, goes through _grdMatchingResults.
_grdMatchingResults = grdMatchingResults;
				// When the node has no value yet, no paginator is added and
				// ChangePagingStyleButton stays unset, so the grid renders without paging
				// controls.
				if(Model.MatchingResults.Value != null)
				{
					// The numbered paginator gets the node's child count and its HasMoreChildNodes
					// flag, so it can also show that more results exist beyond those loaded.
					MVCViewNumberedPaginatorGrid grdMatchingResultsBottomPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResults.Value.ChildNodesCount, Model.MatchingResults.Value.HasMoreChildNodes, _grdMatchingResults);
					grdMatchingResultsBottomPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grdMatchingResultsBottomPaginator.PostBackTrigger.AreaName = AREA_NAME;
					// Both paginators post back to the same MatchingResultsGoToPage action on this
					// controller, so one handler serves either paging style.
					grdMatchingResultsBottomPaginator.PostBackTrigger.ActionName = "MatchingResultsGoToPage";
					grdMatchingResultsBottomPaginator.PostBackTrigger.ControllerName = "CreditsTransactionsRuleManagement";
					_grdMatchingResults.Paginators.Add(grdMatchingResultsBottomPaginator);
					// The gradual-bind paginator is built from the same count and more-items flag
					// as the numbered one.
					MVCViewGradualBindPaginatorGrid grdMatchingResultsBottomPaginator2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResults.Value.ChildNodesCount, Model.MatchingResults.Value.HasMoreChildNodes, _grdMatchingResults);
					grdMatchingResultsBottomPaginator2.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grdMatchingResultsBottomPaginator2.PostBackTrigger.AreaName = AREA_NAME;
					grdMatchingResultsBottomPaginator2.PostBackTrigger.ActionName = "MatchingResultsGoToPage";
					grdMatchingResultsBottomPaginator2.PostBackTrigger.ControllerName = "CreditsTransactionsRuleManagement";
					_grdMatchingResults.Paginators.Add(grdMatchingResultsBottomPaginator2);
					// Both paginators stay in Paginators, but the gradual-bind one is made active,
					// so it is the style used until something changes ActivePaginator.
					_grdMatchingResults.ActivePaginator = grdMatchingResultsBottomPaginator2;
					// The paging style button is taken from _lnkLinkChangePagingStyle as it stands
					// now; if that element has not been built yet, the grid receives null.
					_grdMatchingResults.ChangePagingStyleButton = _lnkLinkChangePagingStyle;
				}
				// Each sortable header follows the same recipe: id, caption, an order-by button
				// whose CSS class shows the current direction, an Ajax sort trigger carrying the
				// column id, then a width.
				tdEvent = new MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults_tdEvent");
				tdEvent.Id = "grdMatchingResults_thEvent";
				tdEvent.Text = new StringValueWrapper("Event");
				tdEvent.DisplayOrderBy = true;
				tdEvent.OrderByButton = new MVCViewButton();
				tdEvent.OrderByButton.CssClass = "OrderByButton";
				// Only the direction is checked, not which column is sorted, so all six sortable
				// headers get the same ASC or DESC class. Equals is case-sensitive, so "asc" or
				// any other value keeps the neutral "OrderByButton" class.
				if( Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue )
				{
					if(
						Model.MatchingResultsSortOrder.Value.Equals("ASC"))
					{
						tdEvent.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else
					if(
						Model.MatchingResultsSortOrder.Value.Equals("DESC"))
					{
						tdEvent.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				// The button gets this controller before rendering, just as the grid, rows and
				// label do.
				tdEvent.OrderByButton.Controller = this;
				// The caption is a non-breaking space, so the button has no visible text and its
				// look comes from the CSS class chosen above.
				tdEvent.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				orderbyMatchingResultsTriggerEvent = new MVCViewElementCallActionTrigger();
				orderbyMatchingResultsTriggerEvent.AreaName = AREA_NAME;
				orderbyMatchingResultsTriggerEvent.ControllerName = "CreditsTransactionsRuleManagement";
				orderbyMatchingResultsTriggerEvent.ActionName = "MatchingResultsOrderBy";
				// UseAjax makes a header click call MatchingResultsOrderBy without a full page
				// post.
				orderbyMatchingResultsTriggerEvent.UseAjax = true;
				orderbyMatchingResultsTriggerEvent.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument[] 
				{ 
					new MVCViewArgument()
					{
						 // The columnId sent to MatchingResultsOrderBy is the bare field name
						 // "Event", not the header element id "grdMatchingResults_thEvent"; the
						 // action has to recognise these bare names.
						 Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "Event" }
					},
				});
				tdEvent.OrderByButton.OnClick.Add(orderbyMatchingResultsTriggerEvent);
				
// Widths add up to the full table: two columns at 20 percent and six at 10 percent give 20+20+60 =
// 100 percent. Each data cell repeats its header's width.
tdEvent.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
// Headers are added in display order, and the row creator adds cells in the same order so cells
// line up with headers.
_grdMatchingResults.HeaderColumns.Add(tdEvent);
				// The transaction type column is captioned "Transaction" but sorts by
				// "TransactionType", at 20 percent width.
				tdTransactionType = new MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults_tdTransactionType");
				tdTransactionType.Id = "grdMatchingResults_thTransactionType";
				tdTransactionType.Text = new StringValueWrapper("Transaction");
				tdTransactionType.DisplayOrderBy = true;
				tdTransactionType.OrderByButton = new MVCViewButton();
				tdTransactionType.OrderByButton.CssClass = "OrderByButton";
				if( Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue )
				{
					if(
						Model.MatchingResultsSortOrder.Value.Equals("ASC"))
					{
						tdTransactionType.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else
					if(
						Model.MatchingResultsSortOrder.Value.Equals("DESC"))
					{
						tdTransactionType.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdTransactionType.OrderByButton.Controller = this;
				tdTransactionType.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				orderbyMatchingResultsTriggerTransactionType = new MVCViewElementCallActionTrigger();
				orderbyMatchingResultsTriggerTransactionType.AreaName = AREA_NAME;
				orderbyMatchingResultsTriggerTransactionType.ControllerName = "CreditsTransactionsRuleManagement";
				orderbyMatchingResultsTriggerTransactionType.ActionName = "MatchingResultsOrderBy";
				orderbyMatchingResultsTriggerTransactionType.UseAjax = true;
				orderbyMatchingResultsTriggerTransactionType.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument[] 
				{ 
					new MVCViewArgument()
					{
						 Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "TransactionType" }
					},
				});
				tdTransactionType.OrderByButton.OnClick.Add(orderbyMatchingResultsTriggerTransactionType);
				
tdTransactionType.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
_grdMatchingResults.HeaderColumns.Add(tdTransactionType);
				// The credits type column sorts by "CreditsType" and takes 10 percent.
				tdCreditsType = new MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults_tdCreditsType");
				tdCreditsType.Id = "grdMatchingResults_thCreditsType";
				tdCreditsType.Text = new StringValueWrapper("Credits Type");
				tdCreditsType.DisplayOrderBy = true;
				tdCreditsType.OrderByButton = new MVCViewButton();
				tdCreditsType.OrderByButton.CssClass = "OrderByButton";
				if( Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue )
				{
					if(
						Model.MatchingResultsSortOrder.Value.Equals("ASC"))
					{
						tdCreditsType.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else
					if(
						Model.MatchingResultsSortOrder.Value.Equals("DESC"))
					{
						tdCreditsType.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdCreditsType.OrderByButton.Controller = this;
				tdCreditsType.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				orderbyMatchingResultsTriggerCreditsType = new MVCViewElementCallActionTrigger();
				orderbyMatchingResultsTriggerCreditsType.AreaName = AREA_NAME;
				orderbyMatchingResultsTriggerCreditsType.ControllerName = "CreditsTransactionsRuleManagement";
				orderbyMatchingResultsTriggerCreditsType.ActionName = "MatchingResultsOrderBy";
				orderbyMatchingResultsTriggerCreditsType.UseAjax = true;
				orderbyMatchingResultsTriggerCreditsType.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument[] 
				{ 
					new MVCViewArgument()
					{
						 Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "CreditsType" }
					},
				});
				tdCreditsType.OrderByButton.OnClick.Add(orderbyMatchingResultsTriggerCreditsType);
				
tdCreditsType.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
_grdMatchingResults.HeaderColumns.Add(tdCreditsType);
				// The credit count column sorts by "NrCredits" and takes 10 percent.
				tdNrCredits = new MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults_tdNrCredits");
				tdNrCredits.Id = "grdMatchingResults_thNrCredits";
				tdNrCredits.Text = new StringValueWrapper("Nr Credits");
				tdNrCredits.DisplayOrderBy = true;
				tdNrCredits.OrderByButton = new MVCViewButton();
				tdNrCredits.OrderByButton.CssClass = "OrderByButton";
				if( Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue )
				{
					if(
						Model.MatchingResultsSortOrder.Value.Equals("ASC"))
					{
						tdNrCredits.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else
					if(
						Model.MatchingResultsSortOrder.Value.Equals("DESC"))
					{
						tdNrCredits.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdNrCredits.OrderByButton.Controller = this;
				tdNrCredits.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				orderbyMatchingResultsTriggerNrCredits = new MVCViewElementCallActionTrigger();
				orderbyMatchingResultsTriggerNrCredits.AreaName = AREA_NAME;
				orderbyMatchingResultsTriggerNrCredits.ControllerName = "CreditsTransactionsRuleManagement";
				orderbyMatchingResultsTriggerNrCredits.ActionName = "MatchingResultsOrderBy";
				orderbyMatchingResultsTriggerNrCredits.UseAjax = true;
				orderbyMatchingResultsTriggerNrCredits.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument[] 
				{ 
					new MVCViewArgument()
					{
						 Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "NrCredits" }
					},
				});
				tdNrCredits.OrderByButton.OnClick.Add(orderbyMatchingResultsTriggerNrCredits);
				
tdNrCredits.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
_grdMatchingResults.HeaderColumns.Add(tdNrCredits);
				// The last-modified column sorts by "LastModified" and takes 10 percent.
				tdLastModified = new MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults_tdLastModified");
				tdLastModified.Id = "grdMatchingResults_thLastModified";
				tdLastModified.Text = new StringValueWrapper("Last Modified");
				tdLastModified.DisplayOrderBy = true;
				tdLastModified.OrderByButton = new MVCViewButton();
				tdLastModified.OrderByButton.CssClass = "OrderByButton";
				if( Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue )
				{
					if(
						Model.MatchingResultsSortOrder.Value.Equals("ASC"))
					{
						tdLastModified.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else
					if(
						Model.MatchingResultsSortOrder.Value.Equals("DESC"))
					{
						tdLastModified.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdLastModified.OrderByButton.Controller = this;
				tdLastModified.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				orderbyMatchingResultsTriggerLastModified = new MVCViewElementCallActionTrigger();
				orderbyMatchingResultsTriggerLastModified.AreaName = AREA_NAME;
				orderbyMatchingResultsTriggerLastModified.ControllerName = "CreditsTransactionsRuleManagement";
				orderbyMatchingResultsTriggerLastModified.ActionName = "MatchingResultsOrderBy";
				orderbyMatchingResultsTriggerLastModified.UseAjax = true;
				orderbyMatchingResultsTriggerLastModified.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument[] 
				{ 
					new MVCViewArgument()
					{
						 Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "LastModified" }
					},
				});
				tdLastModified.OrderByButton.OnClick.Add(orderbyMatchingResultsTriggerLastModified);
				
tdLastModified.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
_grdMatchingResults.HeaderColumns.Add(tdLastModified);
				// The state column is the last sortable one; it sorts by "State" and takes 10
				// percent.
				tdState = new MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults_tdState");
				tdState.Id = "grdMatchingResults_thState";
				tdState.Text = new StringValueWrapper("State");
				tdState.DisplayOrderBy = true;
				tdState.OrderByButton = new MVCViewButton();
				tdState.OrderByButton.CssClass = "OrderByButton";
				if( Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue )
				{
					if(
						Model.MatchingResultsSortOrder.Value.Equals("ASC"))
					{
						tdState.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else
					if(
						Model.MatchingResultsSortOrder.Value.Equals("DESC"))
					{
						tdState.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdState.OrderByButton.Controller = this;
				tdState.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				orderbyMatchingResultsTriggerState = new MVCViewElementCallActionTrigger();
				orderbyMatchingResultsTriggerState.AreaName = AREA_NAME;
				orderbyMatchingResultsTriggerState.ControllerName = "CreditsTransactionsRuleManagement";
				orderbyMatchingResultsTriggerState.ActionName = "MatchingResultsOrderBy";
				orderbyMatchingResultsTriggerState.UseAjax = true;
				orderbyMatchingResultsTriggerState.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument[] 
				{ 
					new MVCViewArgument()
					{
						 Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "State" }
					},
				});
				tdState.OrderByButton.OnClick.Add(orderbyMatchingResultsTriggerState);
				
tdState.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
_grdMatchingResults.HeaderColumns.Add(tdState);
				// The edit header uses the parameterless constructor and has no caption or sort
				// button; it only reserves 10 percent above the edit links.
				tdEdit = new MVCViewGridHeaderColumn();
				tdEdit.Id = "grdMatchingResults_thEdit";
				tdEdit.Text = new StringValueWrapper("");
				tdEdit.DisplayOrderBy = false;
				
tdEdit.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
_grdMatchingResults.HeaderColumns.Add(tdEdit);
				// The detail header is set up like the edit header and sits above the detail
				// links.
				tdDetail = new MVCViewGridHeaderColumn();
				tdDetail.Id = "grdMatchingResults_thDetail";
				tdDetail.Text = new StringValueWrapper("");
				tdDetail.DisplayOrderBy = false;
				
tdDetail.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
_grdMatchingResults.HeaderColumns.Add(tdDetail);
				if( asoRowCreator == null )
				{
					// The creator lambda receives the row index and the result item, and returns
					// one fully populated row.
					asoRowCreator = new MVCViewGridRowCreator<Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode>
					((rowIdxMatchingResults, item ) =>
					{
						// The row is bound to the cached grid field, not to a captured local, so
						// it reads whatever _grdMatchingResults holds when the row is created.
						MVCViewGridRow row = new MVCViewGridRow(_grdMatchingResults, rowIdxMatchingResults);
						row.Controller = this;
						// Visibility is copied from the grid when the row is created, so later
						// changes to the grid's IsVisible do not reach rows already built.
						row.IsVisible = _grdMatchingResults.IsVisible;
						// Each cell's HeaderId equals the Id of the header built above, which is
						// how a cell is matched to its column. The cell Id repeats the "_th"
						// header suffix after a "grdMatchingResultstd_" prefix.
						MVCViewGridColumn colEvent = new MVCViewGridColumn(row);
						colEvent.Id = "grdMatchingResultstd_thEvent";
						colEvent.HeaderId = "grdMatchingResults_thEvent";
						colEvent.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
						row.Columns.Add(colEvent);
						// The cell content comes from InitializeEventElement, given the cell, the
						// item and the row index. The returned span is added only after the column
						// has been added to the row.
						MVCViewSpan Event = InitializeEventElement(colEvent, item, rowIdxMatchingResults);
						colEvent.Elements.Add(Event);
						MVCViewGridColumn colTransactionType = new MVCViewGridColumn(row);
						colTransactionType.Id = "grdMatchingResultstd_thTransactionType";
						colTransactionType.HeaderId = "grdMatchingResults_thTransactionType";
						colTransactionType.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
						row.Columns.Add(colTransactionType);
						// The same pattern repeats for each remaining cell, each with its own
						// Initialize...Element method and the width of its header.
						MVCViewSpan TransactionType = InitializeTransactionTypeElement(colTransactionType, item, rowIdxMatchingResults);
						colTransactionType.Elements.Add(TransactionType);
						MVCViewGridColumn colCreditsType = new MVCViewGridColumn(row);
						colCreditsType.Id = "grdMatchingResultstd_thCreditsType";
						colCreditsType.HeaderId = "grdMatchingResults_thCreditsType";
						colCreditsType.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
						row.Columns.Add(colCreditsType);
						MVCViewSpan CreditsType = InitializeCreditsTypeElement(colCreditsType, item, rowIdxMatchingResults);
						colCreditsType.Elements.Add(CreditsType);
						MVCViewGridColumn colNrCredits = new MVCViewGridColumn(row);
						colNrCredits.Id = "grdMatchingResultstd_thNrCredits";
						colNrCredits.HeaderId = "grdMatchingResults_thNrCredits";
						colNrCredits.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
						row.Columns.Add(colNrCredits);
						MVCViewSpan NrCredits = InitializeNrCreditsElement(colNrCredits, item, rowIdxMatchingResults);
						colNrCredits.Elements.Add(NrCredits);
						MVCViewGridColumn colLastModified = new MVCViewGridColumn(row);
						colLastModified.Id = "grdMatchingResultstd_thLastModified";
						colLastModified.HeaderId = "grdMatchingResults_thLastModified";
						colLastModified.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
						row.Columns.Add(colLastModified);
						MVCViewSpan LastModified = InitializeLastModifiedElement(colLastModified, item, rowIdxMatchingResults);
						colLastModified.Elements.Add(LastModified);
						MVCViewGridColumn colState = new MVCViewGridColumn(row);
						colState.Id = "grdMatchingResultstd_thState";
						colState.HeaderId = "grdMatchingResults_thState";
						colState.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
						row.Columns.Add(colState);
						MVCViewSpan State = InitializeStateElement(colState, item, rowIdxMatchingResults);
						colState.Elements.Add(State);
						MVCViewGridColumn colEdit = new MVCViewGridColumn(row);
						colEdit.Id = "grdMatchingResultstd_thEdit";
						colEdit.HeaderId = "grdMatchingResults_thEdit";
						colEdit.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
						row.Columns.Add(colEdit);
						// The edit and detail cells get links instead of spans, from
						// InitializeEditElement and InitializeDetailElement, each given the same
						// cell, item and index arguments.
						MVCViewLink Edit = InitializeEditElement(colEdit, item, rowIdxMatchingResults);
						colEdit.Elements.Add(Edit);
						MVCViewGridColumn colDetail = new MVCViewGridColumn(row);
						colDetail.Id = "grdMatchingResultstd_thDetail";
						colDetail.HeaderId = "grdMatchingResults_thDetail";
						colDetail.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
						row.Columns.Add(colDetail);
						MVCViewLink Detail = InitializeDetailElement(colDetail, item, rowIdxMatchingResults);
						colDetail.Elements.Add(Detail);
						// Eight cells are returned in header order; adding or removing a header
						// means changing this lambda in step.
						return row;
					});
				}
				// The collection row creator pairs the result node with the per-item lambda, so
				// rows are produced from the node's items when the grid renders, not here.
				_grdMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode, Models.CreditsTransactionsRuleSearchQueryResultSetModel>(Model.MatchingResults, asoRowCreator);
				MVCViewElementNodeIdentifier idMatchingResults = null;
				// The identifier is built over the same result node the grid and row creator read.
				idMatchingResults = new MVCViewElementNodeIdentifier(Model.MatchingResults);
				idMatchingResults.Name = "grdMatchingResults";
				// Storing the identifier on the node links the model's result set to the element
				// name "grdMatchingResults".
				Model.MatchingResults.NodeId = idMatchingResults;
				MVCViewLabel lblMatchingResults = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults");
				lblMatchingResults.Id = "MatchingResultsLabel";
				lblMatchingResults.Controller = this;
				// The label text comes from the identifier's Label, not from a literal, so the
				// caption follows the node identifier.
				lblMatchingResults.Text = idMatchingResults.Label;
				_grdMatchingResults.AssociatedLabel = lblMatchingResults;
				// The grid is published under the same "grdMatchingResults" key used for its Id
				// and node name, which is the key the view reads it back with.
				ViewData[ "grdMatchingResults" ] = _grdMatchingResults;
			}
		}
    }
    
}
