/*
 * Builds the bidders grid of the procedure edit page as a view-element tree and registers it with
 * the controller. The grid is bound to Model.BiddersGridList, has seven header columns and gets a
 * row factory that fills seven cells for each RelatedPPIModelValueNode item. Five headers carry an
 * order button whose trigger makes an Ajax call to BiddersInterestedInvitedGridOrderBy with a
 * columnId, while the paginator posts back to BiddersInterestedInvitedGridGoToPage. Cell contents
 * come from per-cell Initialize...Element helpers that receive the cell, the item and the row
 * index. The method reads Model without null checks and takes
 * _frmFormBiddersInterestedInvitedSection as the parent in whatever state that field is in. It
 * ends by registering the grid through AddViewElementInstance.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.RequestHandling;

using AlneDex.BLTemplate.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controllers.ProcedureEdit controller base class
	/// Handles incoming requests and controls displaying AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel model on master view
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Regions Generated CreateViewElementTreeBiddersInterestedInvitedGridElement
				
		/// <summary>
		/// Initializes and configures element BiddersInterestedInvitedGrid
		/// </summary>
		public virtual void InitializeBiddersInterestedInvitedGridElement() 
		{
			// grdBiddersInterestedInvitedGrid
			if (_grdBiddersInterestedInvitedGrid == null)
			{
				// Everything below runs only while the grid field is still null, so later calls
				// keep the first grid with its columns and triggers. Title and HelpText share this
				// one wrapper instance, so a value set on it shows in both.
				StringValueWrapper grdBiddersInterestedInvitedGridLocalResourceWrapper = new StringValueWrapper("");
				// ValueNode is an anonymous method that reads Model.BiddersGridList each time it
				// is called rather than capturing the node now. ParentElement takes the form
				// section field as it stands at this moment, so that section should be initialized
				// before this method runs.
				_grdBiddersInterestedInvitedGrid = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdBiddersInterestedInvitedGrid") { Controller = this, Id = "grdBiddersInterestedInvitedGrid", ValueNode = delegate() { return Model.BiddersGridList; }, ParentElement = _frmFormBiddersInterestedInvitedSection, HelpText = grdBiddersInterestedInvitedGridLocalResourceWrapper, Title = grdBiddersInterestedInvitedGridLocalResourceWrapper };
				_grdBiddersInterestedInvitedGrid.TableCssClass = "VortalGrid";
				// Rows cannot be selected, and this method builds no selection triggers for them.
				_grdBiddersInterestedInvitedGrid.IsSelectable = false;
				
				// The paginator is built only when the list node has a value. With a null value
				// the grid gets no paginator, and ActivePaginator is not set here.
				if(Model.BiddersGridList.Value != null)
				{
					// The paginator takes its total from ChildNodesCount and its more-pages flag
					// from HasMoreChildNodes, and it is bound to this grid.
					MVCViewNumberedPaginatorGrid paginator_grdBiddersInterestedInvitedGrid = new MVCViewNumberedPaginatorGrid(Model.BiddersGridList.Value.ChildNodesCount, Model.BiddersGridList.Value.HasMoreChildNodes, _grdBiddersInterestedInvitedGrid);
					// Changing pages is a postback to BiddersInterestedInvitedGridGoToPage on
					// ProcedureEdit in AREA_NAME, not an Ajax call like the order buttons below.
					// Renaming that action changes where page requests go.
					paginator_grdBiddersInterestedInvitedGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginator_grdBiddersInterestedInvitedGrid.PostBackTrigger.AreaName = AREA_NAME;
					paginator_grdBiddersInterestedInvitedGrid.PostBackTrigger.ActionName = "BiddersInterestedInvitedGridGoToPage";
					paginator_grdBiddersInterestedInvitedGrid.PostBackTrigger.ControllerName = "ProcedureEdit";
					_grdBiddersInterestedInvitedGrid.Paginators.Add(paginator_grdBiddersInterestedInvitedGrid);
					_grdBiddersInterestedInvitedGrid.ActivePaginator = paginator_grdBiddersInterestedInvitedGrid;
				}
				
				// thBiddersGridColumnSupplier
				var thBiddersGridColumnSupplier = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBiddersGridColumnSupplier@") { Id = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnSupplier" , Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Suppliers ({0})"), Values = new CustomList<IValueWrapper<string>>() { Model.NumberOfBidders } } , DisplayOrderBy = true};
				// The header above fills "Suppliers ({0})" with Model.NumberOfBidders in place of
				// {0}, so a value of "12" reads "Suppliers (12)". The order button starts with the
				// neutral class and a null constructor argument.
				thBiddersGridColumnSupplier.OrderByButton = new MVCViewButton(null) { CssClass = "OrderByButton" };
				// Only the exact, case-sensitive strings "ASC" and "DESC" swap in a direction
				// class. A null wrapper, a missing value or any other string such as "asc" keeps
				// "OrderByButton". Every sortable header below reads the same grid-wide sort order
				// in the same way.
				if(Model.BiddersInterestedInvitedGridSortOrder != null && Model.BiddersInterestedInvitedGridSortOrder.HasValue)
				{
					if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("ASC"))
					{
						thBiddersGridColumnSupplier.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("DESC"))
					{
						thBiddersGridColumnSupplier.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				// The label is an HTML non-breaking space, so what the user sees of the button
				// comes from its CSS class.
				thBiddersGridColumnSupplier.OrderByButton.Controller = this;
				thBiddersGridColumnSupplier.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
				// The arguments to be passed to the action that the button is going to trigger.
				// These are usually entity ids that are part of the ValueNode, or some search or sort criteria
				var thBiddersGridColumnSupplierMvcTrigger = new MVCViewElementCallActionTrigger();
				// A click sends an Ajax call to BiddersInterestedInvitedGridOrderBy on
				// ProcedureEdit. All five sortable headers use this same action and differ only in
				// their columnId literal.
				thBiddersGridColumnSupplierMvcTrigger.AreaName = AREA_NAME;
				thBiddersGridColumnSupplierMvcTrigger.ControllerName = "ProcedureEdit";
				thBiddersGridColumnSupplierMvcTrigger.ActionName = "BiddersInterestedInvitedGridOrderBy";
				thBiddersGridColumnSupplierMvcTrigger.UseAjax = true;
				// The columnId is the header's name without the grid prefix and the "th" prefix.
				// Here it is "BiddersGridColumnSupplier", and changing it changes the value the
				// order action receives.
				thBiddersGridColumnSupplierMvcTrigger.Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "BiddersGridColumnSupplier" } } };
				// The header is added only after its button and trigger are complete. Headers are
				// added in the same order as the row factory adds cells.
				thBiddersGridColumnSupplier.OrderByButton.OnClick.Add(thBiddersGridColumnSupplierMvcTrigger);
				_grdBiddersInterestedInvitedGrid.HeaderColumns.Add(thBiddersGridColumnSupplier);
				
				// thBiddersGridColumnContacts
				var thBiddersGridColumnContacts = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBiddersGridColumnContacts@") { Id = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnContacts", Text = new StringValueWrapper(" Contacts") , DisplayOrderBy = false};
				// Contacts has fixed text with a leading space and DisplayOrderBy false, so no
				// order button or trigger is built for it.
				_grdBiddersInterestedInvitedGrid.HeaderColumns.Add(thBiddersGridColumnContacts);
				
				// thBiddersGridColumnFirstLastView
				var thBiddersGridColumnFirstLastView = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBiddersGridColumnFirstLastView@") { Id = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnFirstLastView", Text = new StringValueWrapper("First/Last View") , DisplayOrderBy = false};
				// First/Last View is also unsortable: it has fixed text and no order button.
				_grdBiddersInterestedInvitedGrid.HeaderColumns.Add(thBiddersGridColumnFirstLastView);
				
				// thBiddersGridColumnManuallyInvited
				var thBiddersGridColumnManuallyInvited = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBiddersGridColumnManuallyInvited@") { Id = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnManuallyInvited" , Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Direct Invitation ({0})"), Values = new CustomList<IValueWrapper<string>>() { Model.NumberOfBiddersManuallyInvited } } , DisplayOrderBy = true};
				// The same button setup as the supplier header. Its header text fills "Direct
				// Invitation ({0})" from Model.NumberOfBiddersManuallyInvited, so "3" gives
				// "Direct Invitation (3)".
				thBiddersGridColumnManuallyInvited.OrderByButton = new MVCViewButton(null) { CssClass = "OrderByButton" };
				// The same direction rule as above: only "ASC" or "DESC" changes the class.
				if(Model.BiddersInterestedInvitedGridSortOrder != null && Model.BiddersInterestedInvitedGridSortOrder.HasValue)
				{
					if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("ASC"))
					{
						thBiddersGridColumnManuallyInvited.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("DESC"))
					{
						thBiddersGridColumnManuallyInvited.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				thBiddersGridColumnManuallyInvited.OrderByButton.Controller = this;
				thBiddersGridColumnManuallyInvited.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
				// The arguments to be passed to the action that the button is going to trigger.
				// These are usually entity ids that are part of the ValueNode, or some search or sort criteria
				var thBiddersGridColumnManuallyInvitedMvcTrigger = new MVCViewElementCallActionTrigger();
				thBiddersGridColumnManuallyInvitedMvcTrigger.AreaName = AREA_NAME;
				thBiddersGridColumnManuallyInvitedMvcTrigger.ControllerName = "ProcedureEdit";
				thBiddersGridColumnManuallyInvitedMvcTrigger.ActionName = "BiddersInterestedInvitedGridOrderBy";
				thBiddersGridColumnManuallyInvitedMvcTrigger.UseAjax = true;
				// This header sends columnId "BiddersGridColumnManuallyInvited" to the shared
				// order action.
				thBiddersGridColumnManuallyInvitedMvcTrigger.Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "BiddersGridColumnManuallyInvited" } } };
				thBiddersGridColumnManuallyInvited.OrderByButton.OnClick.Add(thBiddersGridColumnManuallyInvitedMvcTrigger);
				_grdBiddersInterestedInvitedGrid.HeaderColumns.Add(thBiddersGridColumnManuallyInvited);
				
				// thBiddersGridColumnInterested
				var thBiddersGridColumnInterested = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBiddersGridColumnInterested@") { Id = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnInterested" , Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Interested ({0})"), Values = new CustomList<IValueWrapper<string>>() { Model.NumberOfBiddersInterested } } , DisplayOrderBy = true};
				// The Interested header fills "Interested ({0})" from
				// Model.NumberOfBiddersInterested and sorts through the shared action under its
				// own columnId.
				thBiddersGridColumnInterested.OrderByButton = new MVCViewButton(null) { CssClass = "OrderByButton" };
				if(Model.BiddersInterestedInvitedGridSortOrder != null && Model.BiddersInterestedInvitedGridSortOrder.HasValue)
				{
					if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("ASC"))
					{
						thBiddersGridColumnInterested.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("DESC"))
					{
						thBiddersGridColumnInterested.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				thBiddersGridColumnInterested.OrderByButton.Controller = this;
				thBiddersGridColumnInterested.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
				// The arguments to be passed to the action that the button is going to trigger.
				// These are usually entity ids that are part of the ValueNode, or some search or sort criteria
				var thBiddersGridColumnInterestedMvcTrigger = new MVCViewElementCallActionTrigger();
				thBiddersGridColumnInterestedMvcTrigger.AreaName = AREA_NAME;
				thBiddersGridColumnInterestedMvcTrigger.ControllerName = "ProcedureEdit";
				thBiddersGridColumnInterestedMvcTrigger.ActionName = "BiddersInterestedInvitedGridOrderBy";
				thBiddersGridColumnInterestedMvcTrigger.UseAjax = true;
				thBiddersGridColumnInterestedMvcTrigger.Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "BiddersGridColumnInterested" } } };
				thBiddersGridColumnInterested.OrderByButton.OnClick.Add(thBiddersGridColumnInterestedMvcTrigger);
				_grdBiddersInterestedInvitedGrid.HeaderColumns.Add(thBiddersGridColumnInterested);
				
				// thBiddersGridColumnRegisterToReply
				var thBiddersGridColumnRegisterToReply = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBiddersGridColumnRegisterToReply@") { Id = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnRegisterToReply", Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Interested to reply ({0})"), Values = new CustomList<IValueWrapper<string>>() { Model.NumberOfBiddersRegisterToReply } } , IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Model.IsRegisterToReplyAvailable.Value.Value == true; }) , DisplayOrderBy = true};
				// This header's IsVisible is a delegate that runs when visibility is asked for,
				// not now. It yields true only when Model.IsRegisterToReplyAvailable holds true,
				// and a null bool? is not equal to true, so an unset flag hides the column. The
				// matching cell uses the same test.
				thBiddersGridColumnRegisterToReply.OrderByButton = new MVCViewButton(null) { CssClass = "OrderByButton" };
				if(Model.BiddersInterestedInvitedGridSortOrder != null && Model.BiddersInterestedInvitedGridSortOrder.HasValue)
				{
					if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("ASC"))
					{
						thBiddersGridColumnRegisterToReply.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("DESC"))
					{
						thBiddersGridColumnRegisterToReply.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				thBiddersGridColumnRegisterToReply.OrderByButton.Controller = this;
				thBiddersGridColumnRegisterToReply.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
				// The arguments to be passed to the action that the button is going to trigger.
				// These are usually entity ids that are part of the ValueNode, or some search or sort criteria
				var thBiddersGridColumnRegisterToReplyMvcTrigger = new MVCViewElementCallActionTrigger();
				thBiddersGridColumnRegisterToReplyMvcTrigger.AreaName = AREA_NAME;
				thBiddersGridColumnRegisterToReplyMvcTrigger.ControllerName = "ProcedureEdit";
				thBiddersGridColumnRegisterToReplyMvcTrigger.ActionName = "BiddersInterestedInvitedGridOrderBy";
				thBiddersGridColumnRegisterToReplyMvcTrigger.UseAjax = true;
				thBiddersGridColumnRegisterToReplyMvcTrigger.Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "BiddersGridColumnRegisterToReply" } } };
				thBiddersGridColumnRegisterToReply.OrderByButton.OnClick.Add(thBiddersGridColumnRegisterToReplyMvcTrigger);
				// The header is added to HeaderColumns even when hidden, so column positions do
				// not shift; visibility is left to the IsVisible delegate.
				_grdBiddersInterestedInvitedGrid.HeaderColumns.Add(thBiddersGridColumnRegisterToReply);
				
				// thBiddersGridColumnReplied
				var thBiddersGridColumnReplied = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBiddersGridColumnReplied@") { Id = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnReplied", Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Replies ({0})"), Values = new CustomList<IValueWrapper<string>>() { Model.NumberOfBiddersReplied } } , DisplayOrderBy = true};
				// The Replies header is the last of the five sortable ones and fills "Replies
				// ({0})" with Model.NumberOfBiddersReplied.
				thBiddersGridColumnReplied.OrderByButton = new MVCViewButton(null) { CssClass = "OrderByButton" };
				if(Model.BiddersInterestedInvitedGridSortOrder != null && Model.BiddersInterestedInvitedGridSortOrder.HasValue)
				{
					if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("ASC"))
					{
						thBiddersGridColumnReplied.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if(Model.BiddersInterestedInvitedGridSortOrder.Value.Equals("DESC"))
					{
						thBiddersGridColumnReplied.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				thBiddersGridColumnReplied.OrderByButton.Controller = this;
				thBiddersGridColumnReplied.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
				// The arguments to be passed to the action that the button is going to trigger.
				// These are usually entity ids that are part of the ValueNode, or some search or sort criteria
				var thBiddersGridColumnRepliedMvcTrigger = new MVCViewElementCallActionTrigger();
				thBiddersGridColumnRepliedMvcTrigger.AreaName = AREA_NAME;
				thBiddersGridColumnRepliedMvcTrigger.ControllerName = "ProcedureEdit";
				thBiddersGridColumnRepliedMvcTrigger.ActionName = "BiddersInterestedInvitedGridOrderBy";
				thBiddersGridColumnRepliedMvcTrigger.UseAjax = true;
				thBiddersGridColumnRepliedMvcTrigger.Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "BiddersGridColumnReplied" } } };
				thBiddersGridColumnReplied.OrderByButton.OnClick.Add(thBiddersGridColumnRepliedMvcTrigger);
				_grdBiddersInterestedInvitedGrid.HeaderColumns.Add(thBiddersGridColumnReplied);
				// The row factory takes a row index and one RelatedPPIModelValueNode item and
				// returns a row with seven cells in header order. Each cell's HeaderId equals the
				// Id of its header, which ties the cell to its column. Each helper gets the cell
				// as parent plus the item and the index, so its content belongs to that row's
				// item.
				System.Func<int, RelatedPPIModelValueNode, MVCViewGridRow> BiddersInterestedInvitedGridRowCreator = delegate(int rowIdxBiddersInterestedInvitedGrid, RelatedPPIModelValueNode item) 
				{ 	
					MVCViewGridRow RowBiddersInterestedInvitedGrid = new MVCViewGridRow(_grdBiddersInterestedInvitedGrid, rowIdxBiddersInterestedInvitedGrid) { Controller = this, IsVisible = _grdBiddersInterestedInvitedGrid.IsVisible };
					
					// Cell Ids put "td_" before the header name, while HeaderId repeats the
					// header's exact Id.
					MVCViewGridColumn tdBiddersGridColumnSupplier = new MVCViewGridColumn(RowBiddersInterestedInvitedGrid) { Id = "grdBiddersInterestedInvitedGridtd_thBiddersGridColumnSupplier", HeaderId = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnSupplier" };
					RowBiddersInterestedInvitedGrid.Columns.Add(tdBiddersGridColumnSupplier);
					
					// The supplier cell holds one include element, built by
					// InitializeSupplierBusinessCard2Element for this item and row.
					MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel> SupplierBusinessCard_ = InitializeSupplierBusinessCard2Element(tdBiddersGridColumnSupplier, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnSupplier.Elements.Add(SupplierBusinessCard_);
					MVCViewGridColumn tdBiddersGridColumnContacts = new MVCViewGridColumn(RowBiddersInterestedInvitedGrid) { Id = "grdBiddersInterestedInvitedGridtd_thBiddersGridColumnContacts", HeaderId = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnContacts" };
					RowBiddersInterestedInvitedGrid.Columns.Add(tdBiddersGridColumnContacts);
					
					// The contacts cell holds a second include with the same controller and model
					// types, built by its own helper.
					MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel> SupplierContacts = InitializeBiddersGridColumnContactsSupplierContactsIncludeElement(tdBiddersGridColumnContacts, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnContacts.Elements.Add(SupplierContacts);
					MVCViewGridColumn tdBiddersGridColumnFirstLastView = new MVCViewGridColumn(RowBiddersInterestedInvitedGrid) { Id = "grdBiddersInterestedInvitedGridtd_thBiddersGridColumnFirstLastView", HeaderId = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnFirstLastView" };
					RowBiddersInterestedInvitedGrid.Columns.Add(tdBiddersGridColumnFirstLastView);
					
					// Two divs go into one cell, the first-viewer div before the last-viewer div;
					// the add order sets their order inside the cell.
					MVCViewDiv FirstViewerDiv = InitializeBiddersGridColumnFirstLastViewFirstViewerDivElement(tdBiddersGridColumnFirstLastView, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnFirstLastView.Elements.Add(FirstViewerDiv);
					MVCViewDiv LastViewerDiv = InitializeBiddersGridColumnFirstLastViewLastViewerDivElement(tdBiddersGridColumnFirstLastView, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnFirstLastView.Elements.Add(LastViewerDiv);
					MVCViewGridColumn tdBiddersGridColumnManuallyInvited = new MVCViewGridColumn(RowBiddersInterestedInvitedGrid) { Id = "grdBiddersInterestedInvitedGridtd_thBiddersGridColumnManuallyInvited", HeaderId = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnManuallyInvited" };
					RowBiddersInterestedInvitedGrid.Columns.Add(tdBiddersGridColumnManuallyInvited);
					
					// The manually-invited cell gets both spans, one from the ManuallyInvited
					// helper and one from the NoManuallyInvited helper. Both are added for every
					// row, so which one shows is left to the elements themselves.
					MVCViewSpan BiddersGridColumnManuallyInvited = InitializeBiddersGridColumnManuallyInvitedSpanElement(tdBiddersGridColumnManuallyInvited, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnManuallyInvited.Elements.Add(BiddersGridColumnManuallyInvited);
					MVCViewSpan BiddersGridColumnNoManuallyInvited = InitializeBiddersGridColumnNoManuallyInvitedSpanElement(tdBiddersGridColumnManuallyInvited, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnManuallyInvited.Elements.Add(BiddersGridColumnNoManuallyInvited);
					MVCViewGridColumn tdBiddersGridColumnInterested = new MVCViewGridColumn(RowBiddersInterestedInvitedGrid) { Id = "grdBiddersInterestedInvitedGridtd_thBiddersGridColumnInterested", HeaderId = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnInterested" };
					RowBiddersInterestedInvitedGrid.Columns.Add(tdBiddersGridColumnInterested);
					
					// The interested cell holds a single div from its helper.
					MVCViewDiv BiddersGridColumnInterestedDiv = InitializeBiddersGridColumnInterestedDivElement(tdBiddersGridColumnInterested, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnInterested.Elements.Add(BiddersGridColumnInterestedDiv);
					// This cell repeats the header's visibility delegate, so the register-to-reply
					// cell and its header hide together whenever the flag is not true.
					MVCViewGridColumn tdBiddersGridColumnRegisterToReply = new MVCViewGridColumn(RowBiddersInterestedInvitedGrid) { Id = "grdBiddersInterestedInvitedGridtd_thBiddersGridColumnRegisterToReply", HeaderId = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnRegisterToReply", IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Model.IsRegisterToReplyAvailable.Value.Value == true; }) };
					RowBiddersInterestedInvitedGrid.Columns.Add(tdBiddersGridColumnRegisterToReply);
					
					// Both spans from separate helpers go into the register-to-reply cell, Span1
					// before Span2.
					MVCViewSpan BiddersGridColumnRegisterToReplySpan1 = InitializeBiddersGridColumnRegisterToReplySpan1Element(tdBiddersGridColumnRegisterToReply, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnRegisterToReply.Elements.Add(BiddersGridColumnRegisterToReplySpan1);
					MVCViewSpan BiddersGridColumnRegisterToReplySpan2 = InitializeBiddersGridColumnRegisterToReplySpan2Element(tdBiddersGridColumnRegisterToReply, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnRegisterToReply.Elements.Add(BiddersGridColumnRegisterToReplySpan2);
					MVCViewGridColumn tdBiddersGridColumnReplied = new MVCViewGridColumn(RowBiddersInterestedInvitedGrid) { Id = "grdBiddersInterestedInvitedGridtd_thBiddersGridColumnReplied", HeaderId = "grdBiddersInterestedInvitedGrid_thBiddersGridColumnReplied" };
					RowBiddersInterestedInvitedGrid.Columns.Add(tdBiddersGridColumnReplied);
					
					// The replied cell holds a repeater followed by a span, both built for this
					// item and row.
					MVCViewRepeater BiddersGridReplies = InitializeRepeaterBiddersGridRepliesElement(tdBiddersGridColumnReplied, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnReplied.Elements.Add(BiddersGridReplies);
					MVCViewSpan spnBiddersGridReplies = InitializespnBiddersGridRepliesDivElement(tdBiddersGridColumnReplied, item, rowIdxBiddersInterestedInvitedGrid);
					tdBiddersGridColumnReplied.Elements.Add(spnBiddersGridReplies);
					return RowBiddersInterestedInvitedGrid;
				}; 
				
				// The rows creator pairs Model.BiddersGridList with the delegate above. The
				// delegate is not called here, so it reads Model and the controller's fields at
				// the time rows are made.
				_grdBiddersInterestedInvitedGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RelatedPPIModelValueNode, RelatedPPIModel>(Model.BiddersGridList, BiddersInterestedInvitedGridRowCreator);
				// ReferenceEquals tests for null without going through any overloaded equality
				// operator. A null or disabled list gets no node identifier.
				if(!object.ReferenceEquals(Model.BiddersGridList, null) && Model.BiddersGridList.IsEnabled)
				{
					// The identifier is named after the grid's Id, which links the model node to
					// this grid element.
					var BiddersGridListId = new MVCViewElementNodeIdentifier(Model.BiddersGridList);
					BiddersGridListId.Name = "grdBiddersInterestedInvitedGrid";
					Model.BiddersGridList.NodeId = BiddersGridListId;
				}
				// The grid is registered under "BiddersInterestedInvitedGrid", which differs from
				// its element Id "grdBiddersInterestedInvitedGrid"; lookups by name use this key.
				AddViewElementInstance("BiddersInterestedInvitedGrid", _grdBiddersInterestedInvitedGrid);
			}
		}
		#endregion //Regions Generated CreateViewElementTreeBiddersInterestedInvitedGridElement
	}
}
