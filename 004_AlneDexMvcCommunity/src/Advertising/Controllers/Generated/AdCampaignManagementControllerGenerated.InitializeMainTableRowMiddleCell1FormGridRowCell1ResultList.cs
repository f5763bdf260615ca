/*
 * Builds the result-list grid of the ad campaign management view, and does so only while the
 * grid's backing field is still null. The grid reads Model.MatchingResult lazily, hides while
 * CustomSearchMode is true, and gets two paginators, nine header columns and a row creator that
 * fills nine matching cells for each result item. Only the name and target columns offer sorting:
 * their buttons call the ResultListOrderBy action by Ajax with the current search criteria plus a
 * sort argument, and each button's CSS class reflects the current OrderParam. Paging buttons post
 * back to ResultListGoToPage instead. Header Ids are paired with row-cell HeaderIds by string, and
 * cells are added in the same order as headers. At the end the result node gets an identifier
 * named after the grid's Id.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelAdapters;
using AlneDex.Services.Community.Contracts.Advertising;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Advertising.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using AlneDex.Mvc.Community;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// The base controller class which includes all common user interface initialization and handling methods for AdCampaignManagement view.
	/// </summary>
	public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
	{
		
		/// <summary>
		/// The element initializer method for 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList' MVC view grid element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// Only on first load - because the grid element is loaded only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One wrapper instance is created here and assigned to both HelpText and Title
				// below, so the two properties refer to the same object rather than to separate
				// wrappers.
				var emptyLabelWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The constructor argument is "Community.Advertising.AdCampaignManagement."
				// followed by the element Id set two lines down; the six keyed header columns
				// follow the same pattern with their own suffix, so keep the prefix and suffixes
				// in step if the Id is renamed.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList= new MVCViewGrid("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				// The order-by buttons built further down copy the grid's Controller, so this
				// assignment has to come before they are created or they would receive an unset
				// value.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
				// This exact string is reused as the Name of the node identifier at the end of the
				// method and is the prefix of every header Id and row-cell Id, so a rename here
				// has to be carried into all of those literals.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// ValueNode is a delegate, not a snapshot: the grid reads Model.MatchingResult
				// whenever it invokes it, so a result set replaced on the model later is still
				// seen. The paginator counts below, by contrast, are read immediately.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
				// Visibility is deferred too: the lambda negates CustomSearchMode on every
				// evaluation, so the grid shows while custom search mode is false and hides while
				// it is true. Both the outer and the inner Value are dereferenced, so
				// CustomSearchMode is expected to hold a value whenever visibility is read. This
				// same wrapper object is handed to every row later.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>{ return !Model.CustomSearchMode.Value.Value;});
				// The parent is taken from the enclosing cell's field as it stands at this moment,
				// so that cell's initializer is meant to have run before this method; otherwise
				// the grid keeps whatever the field held then.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				// HelpText and Title both point at the shared wrapper from the top of the method.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyLabelWrapper;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyLabelWrapper;
				// "FenlalioGrid" is a fixed CSS class on the rendered table; style rules aimed at
				// the grid depend on this exact string.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
				// Rows are not selectable, and nothing in this method wires any selection
				// handling.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
				// Paging initialization - both the numbered and the gradual bind paginators are added.
				if (Model.MatchingResult.Value != null)
				{
					// Paging is set up only when the result set already has a value; without one
					// the grid gets no paginators, no active paginator and no paging-style button.
					// The single variable is reused for both paginators, which is why the second
					// one is the one made active.
					MVCViewPaginatorGrid paginator;
					// The numbered paginator is constructed from the child-node count and the
					// has-more flag as they are now, plus the grid as its owner. Example: with 45
					// child nodes and no more pending, both paginators are built from 45 and
					// false, and those numbers are not refreshed if the result set changes after
					// this point.
					paginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					// Each paginator gets its own trigger object, so changing one paginator's
					// trigger never affects the other.
					paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					// AREA_NAME is the same area constant the order-by triggers use, keeping
					// paging and sorting requests in one area.
					paginator.PostBackTrigger.AreaName = AREA_NAME;
					// Both paginators post back to ResultListGoToPage on the AdCampaignManagement
					// controller; renaming that action means changing both literals here.
					paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
					paginator.PostBackTrigger.ControllerName = "AdCampaignManagement";
					// GetAllMvcViewArguments is called once per paginator at build time, so each
					// trigger carries the arguments that call returns now, not at click time.
					paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					// The numbered paginator is added first and stays in the collection even
					// though it is not the active one.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);
					// The gradual-bind paginator is built from the same count and flag; because it
					// overwrites the shared variable, the ActivePaginator assignment after it
					// selects this paginator, and the paging-style link is initialized next so its
					// field is filled before it becomes the grid's ChangePagingStyleButton.
					paginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					paginator.PostBackTrigger.AreaName = AREA_NAME;
					paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
					paginator.PostBackTrigger.ControllerName = "AdCampaignManagement";
					// Same arguments call as for the numbered paginator, made again for this
					// trigger.
					paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					// After this Add the grid holds exactly two paginators, numbered first and
					// gradual-bind second.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);
					// The gradual bind paginator is the active one.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginator;
					// Initialize the link that changes the paging style.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					// Setting the link button for the given paginator.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// Headers are added in display order: Name, Owner, Target, Start Date, End Date,
				// Activation Status, then three without text for Edit, Details and Manage. The
				// local names say "Td" while the Ids say "th"; the row creator's HeaderId literals
				// point at these "th" Ids, so the pairing rests on the strings, not on the
				// variable names.
				MVCViewGridHeaderColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				// Every row's name cell uses this exact string as its HeaderId.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ad Campaign Name");
				// Name is one of only two sortable headers; DisplayOrderBy true is paired with an
				// order-by button and a call-action trigger, created together here and joined
				// through the button's OnClick list.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.DisplayOrderBy = true;
				// The button gets a null constructor argument, unlike the header columns, which
				// get key strings.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton = new MVCViewButton(null);
				// The button takes its Controller from the grid, which is this controller because
				// of the earlier assignment.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.Controller = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller;
				// The button text is the HTML non-breaking-space entity, so it carries no words;
				// the state it displays comes from the CssClass chosen after all headers have been
				// added.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColOrderByColumnTrigger;
				// Sorting uses a call-action trigger with UseAjax set, whereas paging uses
				// post-back triggers; the two are configured separately and share only the area
				// and controller names.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColOrderByColumnTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColOrderByColumnTrigger.AreaName = AREA_NAME;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColOrderByColumnTrigger.ControllerName = "AdCampaignManagement";
				// Both sortable columns call the same ResultListOrderBy action and differ only in
				// the columnId literal ("NameCol" here) and in the sort argument appended later.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColOrderByColumnTrigger.ActionName = "ResultListOrderBy";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColOrderByColumnTrigger.UseAjax = true;
				// The collection starts with seventeen arguments: columnId followed by
				// search-criteria, paging and view-state values from the model. Each value is
				// wrapped as a literal, so it is read from the model now, when the grid is built,
				// and not when the button is clicked. The "sort" argument is appended to this same
				// collection further down, making eighteen.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColOrderByColumnTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = "NameCol"}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "AllWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "PageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "StartIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "EndIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "CurrentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "OrderParam", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "SearchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "Name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "OwnerName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OwnerName}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "Target", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Target}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "StartDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartDateFrom}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "StartDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartDateTo}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "EndDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndDateFrom}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "EndDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndDateTo}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "State", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.State}}}
				);
				// Attaching the trigger to OnClick is what makes the header button call the
				// action; the trigger stays in a local so the sort argument can still be added to
				// it later.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.OnClick.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColOrderByColumnTrigger);
				// The Add order sets the column order; the row creator adds its cells in the same
				// sequence.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol);
				MVCViewGridHeaderColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdOwnerCol;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdOwnerCol = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOwnerCol");
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdOwnerCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOwnerCol";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdOwnerCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Owner");
				// Owner is not sortable, so it gets no button and no trigger; Start Date, End Date
				// and Activation Status are set up the same way.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdOwnerCol.DisplayOrderBy = false;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdOwnerCol);
				MVCViewGridHeaderColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol");
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Target");
				// Target repeats the Name column's sorting setup; its trigger differs only in the
				// columnId value "TargetCol" and, later, in the "Target" prefix of its sort
				// argument.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.DisplayOrderBy = true;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.OrderByButton = new MVCViewButton(null);
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.OrderByButton.Controller = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetColOrderByColumnTrigger;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetColOrderByColumnTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetColOrderByColumnTrigger.AreaName = AREA_NAME;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetColOrderByColumnTrigger.ControllerName = "AdCampaignManagement";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetColOrderByColumnTrigger.ActionName = "ResultListOrderBy";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetColOrderByColumnTrigger.UseAjax = true;
				// Same seventeen literal arguments as the Name trigger, again read from the model
				// at build time.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetColOrderByColumnTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = "TargetCol"}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "AllWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "PageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "StartIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "EndIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "CurrentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "OrderParam", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "SearchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "Name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "OwnerName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OwnerName}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "Target", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Target}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "StartDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartDateFrom}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "StartDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartDateTo}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "EndDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndDateFrom}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "EndDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndDateTo}},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "State", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.State}}}
				);
				// As with Name, the trigger is attached now, and its sort argument is appended
				// after all headers exist.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.OrderByButton.OnClick.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetColOrderByColumnTrigger);
				// Target is the third header, matching the third cell each row adds.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol);
				MVCViewGridHeaderColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStartDateCol;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStartDateCol = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStartDateCol");
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStartDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStartDateCol";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStartDateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Date");
				// Start Date is shown but not sortable.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStartDateCol.DisplayOrderBy = false;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStartDateCol);
				MVCViewGridHeaderColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEndDateCol;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEndDateCol = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol");
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEndDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEndDateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("End Date");
				// End Date is shown but not sortable.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEndDateCol.DisplayOrderBy = false;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEndDateCol);
				MVCViewGridHeaderColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdActivationStateCol;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdActivationStateCol = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol");
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdActivationStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdActivationStateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activation Status");
				// Activation Status is the last keyed, captioned header and is not sortable.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdActivationStateCol.DisplayOrderBy = false;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdActivationStateCol);
				MVCViewGridHeaderColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol;
				// The last three headers pass null instead of a key string and have text wrapped
				// from an empty literal; they sit above the per-row Edit, Details and Manage link
				// cells.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol = new MVCViewGridHeaderColumn(null);
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol.DisplayOrderBy = false;
				// The 1% width is a percentage Unit; the matching row cells set the same width, so
				// headers and cells agree.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol);
				MVCViewGridHeaderColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailsCol;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailsCol = new MVCViewGridHeaderColumn(null);
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailsCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailsCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailsCol.DisplayOrderBy = false;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailsCol.Width = new System.Web.UI.WebControls.Unit("1%");
				// Details is the eighth header, paired with the eighth cell of each row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailsCol);
				MVCViewGridHeaderColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdManageCol;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdManageCol = new MVCViewGridHeaderColumn(null);
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdManageCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManageCol";
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdManageCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdManageCol.DisplayOrderBy = false;
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdManageCol.Width = new System.Web.UI.WebControls.Unit("1%");
				// Manage is the ninth and last header, matching the ninth cell the row creator
				// adds.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdManageCol);
				// The sort argument is the prefix "Name" concatenated with what SwapSortOrder
				// returns for the current OrderParam. It is computed now, so the button carries a
				// value derived from the order in effect when the grid was built, and as the last
				// Add it becomes the eighteenth argument.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColOrderByColumnTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = ("Name" + SwapSortOrder<AdCampaignIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value))}});
				// Three-way choice of the Name button's class from the current OrderParam: NameASC
				// gives OrderByButtonASC, NameDESC gives OrderByButtonDESC, and any other order
				// gives the plain OrderByButton. Example: with TargetASC in effect, the Name
				// button fails both checks and gets OrderByButton.
				if ((Model.SearchCriteria.Value.OrderParam.Value == AdCampaignIndexedSearchOrderParamDataContract.NameASC))
				{
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else
				{
					// Reached only when the current order is not NameASC.
					if ((Model.SearchCriteria.Value.OrderParam.Value == AdCampaignIndexedSearchOrderParamDataContract.NameDESC))
					{
						v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						// Every order that is neither NameASC nor NameDESC, including both Target
						// orders, ends here.
						v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// Same construction for the Target trigger with the prefix "Target"; both sort
				// arguments are computed from the same OrderParam value.
				v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetColOrderByColumnTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){Value = ("Target" + SwapSortOrder<AdCampaignIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value))}});
				// Same three-way choice for the Target button. Example: with OrderParam
				// TargetDESC, the Name button keeps OrderByButton from the chain above, while this
				// chain skips TargetASC and gives OrderByButtonDESC.
				if ((Model.SearchCriteria.Value.OrderParam.Value == AdCampaignIndexedSearchOrderParamDataContract.TargetASC))
				{
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else
				{
					if ((Model.SearchCriteria.Value.OrderParam.Value == AdCampaignIndexedSearchOrderParamDataContract.TargetDESC))
					{
						v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						// Any order other than TargetASC or TargetDESC, including both Name
						// orders, leaves this button with the plain class.
						v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdTargetCol.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// Assign the grid row creator method.
				MVCViewGridRowCreator<AdCampaignIndexedSearchQueryResultSetModelValueNode> grdResultListRowCreator = new MVCViewGridRowCreator<AdCampaignIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>{
					// The delegate is called with a row index and one result item, and each call
					// builds a fresh row owned by the grid at that index.
					var row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
					// Rows use this controller, the same one the grid has.
					row.Controller = this;
					// Each row shares the grid's visibility wrapper object, so rows show and hide
					// together with the grid as CustomSearchMode changes.
					row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
					// Each cell follows four steps: create it against the row, give it an Id with
					// the "grdResultListtd_" prefix and a HeaderId equal to its header's Id, add
					// it to the row, then build and add its content element.
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthNameCol = new MVCViewGridColumn(row, null);
					// This cell Id is the same literal in every row; only the index given to the
					// row differs from one row to the next.
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
					// HeaderId must equal the Name header's Id character for character, or the
					// cell is no longer tied to that header.
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
					row.Columns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthNameCol);
					// The cell's content comes from a per-column initializer that receives the
					// cell, the current item and the row index; whatever it returns is added to
					// the cell's Elements.
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthNameColMatchingResultNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthNameCol, item, rowIdxResultList);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthNameCol.Elements.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthNameColMatchingResultNameElement);
					// Owner through Manage repeat the same four steps, in exactly the header
					// order, for nine cells in all.
					MVCViewGridColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthOwnerCol;
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthOwnerCol = new MVCViewGridColumn(row, null);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthOwnerCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thOwnerCol";
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthOwnerCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOwnerCol";
					row.Columns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthOwnerCol);
					// Owner-name content for the current item and index.
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthOwnerColMatchingResultOwnerNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOwnerColMatchingResultOwnerNameElement(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthOwnerCol, item, rowIdxResultList);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthOwnerCol.Elements.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthOwnerColMatchingResultOwnerNameElement);
					MVCViewGridColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthTargetCol;
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthTargetCol = new MVCViewGridColumn(row, null);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthTargetCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTargetCol";
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthTargetCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol";
					row.Columns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthTargetCol);
					// Target content, paired with the sortable Target header.
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthTargetColMatchingResultTargetElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthTargetCol, item, rowIdxResultList);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthTargetCol.Elements.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthTargetColMatchingResultTargetElement);
					MVCViewGridColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthStartDateCol;
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthStartDateCol = new MVCViewGridColumn(row, null);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthStartDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStartDateCol";
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthStartDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStartDateCol";
					row.Columns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthStartDateCol);
					// Start-date content for the current item.
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthStartDateColMatchingResultStartDateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStartDateColMatchingResultStartDateElement(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthStartDateCol, item, rowIdxResultList);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthStartDateCol.Elements.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthStartDateColMatchingResultStartDateElement);
					MVCViewGridColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEndDateCol;
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEndDateCol = new MVCViewGridColumn(row, null);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEndDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEndDateCol";
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEndDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol";
					row.Columns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEndDateCol);
					// End-date content for the current item.
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEndDateColMatchingResultEndDateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEndDateCol, item, rowIdxResultList);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEndDateCol.Elements.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEndDateColMatchingResultEndDateElement);
					MVCViewGridColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthActivationStateCol;
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthActivationStateCol = new MVCViewGridColumn(row, null);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthActivationStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthActivationStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
					row.Columns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthActivationStateCol);
					// Activation-state content, the last of the six data cells.
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthActivationStateColMatchingResultActivationStateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthActivationStateCol, item, rowIdxResultList);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthActivationStateCol.Elements.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthActivationStateColMatchingResultActivationStateElement);
					MVCViewGridColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditCol;
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditCol = new MVCViewGridColumn(row, null);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					// The three link cells repeat the 1% width of their headers.
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
					row.Columns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditCol);
					// The Edit, Details and Manage cells each get one link element from their own
					// initializer, built from the same item and row index.
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditColEditColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditCol, item, rowIdxResultList);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditCol.Elements.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthEditColEditColLinkElement);
					MVCViewGridColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsCol;
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsCol = new MVCViewGridColumn(row, null);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailsCol";
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol";
					// Same 1% width as the Details header.
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsCol.Width = new System.Web.UI.WebControls.Unit("1%");
					row.Columns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsCol);
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsColDetailsColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsCol, item, rowIdxResultList);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsCol.Elements.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthDetailsColDetailsColLinkElement);
					MVCViewGridColumn v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageCol;
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageCol = new MVCViewGridColumn(row, null);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thManageCol";
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManageCol";
					// Same 1% width as the Manage header.
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageCol.Width = new System.Web.UI.WebControls.Unit("1%");
					row.Columns.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageCol);
					var v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageColManageColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManageColManageColLinkElement(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageCol, item, rowIdxResultList);
					v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageCol.Elements.Add(v_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdthManageColManageColLinkElement);
					// The finished row holds nine cells, one per header, in header order.
					return row;
				});
				// The rows creator receives the result node itself, not a delegate, together with
				// the per-item delegate above; its type arguments name the item node type and the
				// result-set model type.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AdCampaignIndexedSearchQueryResultSetModelValueNode, AdCampaignIndexedSearchQueryResultSetModel>(Model.MatchingResult, grdResultListRowCreator);
				// An identifier is assigned only when the result node exists and is enabled;
				// otherwise NodeId is left unchanged.
				if ((Model.MatchingResult != null))
				{
					if (Model.MatchingResult.IsEnabled)
					{
						// The identifier wraps the result node, and its Name is set to the grid's
						// Id from the start of the method, tying the model node to this grid
						// element by that string.
						var id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
						id.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
						// Storing the identifier on the node is the last step; it happens only on
						// the first build, because the whole block is skipped once the grid field
						// is set.
						Model.MatchingResult.NodeId = id;
					}
				}
			}
		}
	}
}
