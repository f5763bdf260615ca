/*
 * Builds the selectable, multi-select result grid for the bulk-action page and stores it in a
 * field, so repeat calls do nothing once the grid exists. When Model.MatchingResult holds a result
 * set, the grid gets two paginators that post back to ResultListGoToPage, with the gradual one
 * active, plus a button for changing paging style. It then adds nine header columns; only Name and
 * Target can be sorted, through Ajax triggers to ResultListOrderBy that resend every search field.
 * Each sort button's CSS class is set from the current OrderParam. Rows are not built here: a
 * delegate is registered that builds each row later from a MatchingResult item.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI.WebControls;
using Fenlalio.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ReferenceData.Contracts;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region Generated

	public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
	{ 

        /// <summary>
        /// Precondition: Model.SearchCriteria must be a
        /// ValueNodeBase&lt;AdCampaignIndexedSearchQueryParametersModel&gt; with a non-null Value,
        /// and its OrderParam must be a
        /// ValueNodeBase&lt;AdCampaignIndexedSearchOrderParamDataContract?&gt;. Otherwise the casts
        /// below throw InvalidCastException or NullReferenceException while the sort triggers are
        /// being built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
			// The null check makes this a build-once method per controller instance. Any argument
			// values computed below are fixed when the grid is built, and later calls in the same
			// request do not refresh them.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One wrapper serves as both HelpText and Title, so the grid's help text and title
				// are both empty and stay identical.
				StringValueWrapper helpTextValueSource = new StringValueWrapper(string.Empty);

				// ValueNode is a lambda, so the grid reads Model.MatchingResult whenever it
				// invokes it, not when it is constructed. IsSelectable and IsMultiSelection match
				// the per-row checkbox column and the MultiSelection = true selection arguments on
				// the sort triggers. The parent is the cell field cast to MVCViewElement, so that
				// field should already be initialized before this runs.
				MVCViewGrid gridResultListElement = new MVCViewGrid("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", 
						ValueNode = () => Model.MatchingResult,
						ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
						HelpText = helpTextValueSource, 
						Title = helpTextValueSource,
						TableCssClass = "FenlalioGrid",
                        IsSelectable = true,
                        IsMultiSelection = true,
					};
				// The field is assigned before the paginators and columns are added. If a later
				// step throws, the field holds a partly built grid, and the null check at the top
				// stops any rebuild.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = gridResultListElement;

				// Paging only exists when a result set is present. With a null Value the grid has
				// no paginators, no active paginator and no paging-style button.
				if (Model.MatchingResult.Value != null)
				{
					// Both paginators get the same ChildNodesCount and HasMoreChildNodes from the
					// result set and the same grid. Only how pages are offered differs, and both
					// post back to the same action.
					MVCViewNumberedPaginatorGrid  numberedPaginator = new MVCViewNumberedPaginatorGrid (
						Model.MatchingResult.Value.ChildNodesCount, 
						Model.MatchingResult.Value.HasMoreChildNodes,
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // A new trigger is created for each paginator, so the numbered and gradual
                    // paginators do not share or overwrite each other's AreaName, ActionName or
                    // Arguments.
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
					numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
					numberedPaginator.PostBackTrigger.ControllerName = "AdCampaignManagementBulkAction";
					// GetAllMvcViewArguments is called separately for each paginator, so each
					// trigger receives its own result from that call.
					numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
					// The gradual paginator is added second, after the numbered one, and shares
					// its target action ResultListGoToPage and controller.
					MVCViewGradualBindPaginatorGrid  gradualPaginator = new MVCViewGradualBindPaginatorGrid (
						Model.MatchingResult.Value.ChildNodesCount, 
						Model.MatchingResult.Value.HasMoreChildNodes,
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
					gradualPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
					gradualPaginator.PostBackTrigger.ControllerName = "AdCampaignManagementBulkAction";
					gradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualPaginator);
					// The gradual paginator is always the active one here, whatever
					// Model.CurrentPagingStyle holds; the numbered one stays registered in
					// Paginators beside it.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualPaginator;
					// This must run before the next line reads the LnkLinkChangePagingStyle field.
					// If the order were reversed, ChangePagingStyleButton would receive whatever
					// that field held before, null on a first build.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

				}

				// These four locals are declared outside the header block so the sort-class block
				// after it can still use them. C# definite assignment holds because the triggers
				// are assigned inside the button initializers and the header columns are assigned
				// directly.
				MVCViewElementCallActionTrigger triggerOrderByNameCol;
				MVCViewElementCallActionTrigger triggerOrderByTargetCol;
				MVCViewGridHeaderColumn headerColumnNameColElement;
				MVCViewGridHeaderColumn headerColumnTargetColElement;

                {
				// The first header column is the selection column: no text, no sort button and a
				// fixed 5% width. Its Id ends in thCheck, which each row's checkbox cell links to
				// through HeaderId.
				MVCViewGridHeaderColumn headerColumnCheckElement = new MVCViewGridHeaderColumn("checkHeaderColumn")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", 
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("5%")
				};
				// The order of HeaderColumns.Add calls sets the column order: Check, Name, Owner,
				// Target, StartDate, EndDate, ActivationState, Details, Manage. The row delegate
				// adds its cells in the same order, so the two sequences must be changed together.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnCheckElement);
				
				// The Name header is sortable. Its OrderByButton shows only a non-breaking space,
				// so its look comes from the CSS class set further down. The assignment inside the
				// OnClick collection initializer both adds the trigger to the button and keeps a
				// reference in triggerOrderByNameCol, which the sort argument is appended to
				// later.
				headerColumnNameColElement = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", 
					Text = new StringValueWrapper("Ad Campaign Name"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
					    Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							(triggerOrderByNameCol = new MVCViewElementCallActionTrigger()
							{
								AreaName = AREA_NAME,
								ControllerName = "AdCampaignManagementBulkAction",
								ActionName = "ResultListOrderBy",
								UseAjax = true,
								Arguments = 
								{
									new MVCViewArgument()
									{
										// columnId tells ResultListOrderBy which header was
										// clicked. The arguments after it resend the current
										// search fields, paging values, perspective and selection
										// so the Ajax call can rerun the same query. Their
										// right-hand expressions are evaluated when this method
										// builds the grid, not when the button is clicked.
										Name = "columnId",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = "NameCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.AllWords2Search
										}
									},
									new MVCViewArgument()
									{
										Name = "PageNumber",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument()
									{
										Name = "StartIdx",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.StartIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "EndIdx",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.EndIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument()
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument()
									{
										Name = "OrderParam",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam
										}
									},
									new MVCViewArgument()
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument()
									{
										Name = "Name",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.Name
										}
									},
									new MVCViewArgument()
									{
										Name = "OwnerName",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OwnerName
										}
									},
									new MVCViewArgument()
									{
										Name = "Target",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.Target
										}
									},
									new MVCViewArgument()
									{
										Name = "StartDateFrom",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.StartDateFrom
										}
									},
									new MVCViewArgument()
									{
										Name = "StartDateTo",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.StartDateTo
										}
									},
									new MVCViewArgument()
									{
										Name = "EndDateFrom",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.EndDateFrom
										}
									},
									new MVCViewArgument()
									{
										Name = "EndDateTo",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.EndDateTo
										}
									},
									new MVCViewArgument()
									{
										Name = "State",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.State
										}
									},
									new MVCViewArgument()
									{
										Name = "Perspective",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument()
									{
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								}
							})
						}
					}
				};
				// The Name header must be added after the check header and before Owner to keep
				// its position matched with the row cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnNameColElement);
				
				// The Owner header has no sort button, because DisplayOrderBy is false and no
				// trigger is attached.
				MVCViewGridHeaderColumn headerColumnOwnerColElement = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOwnerCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOwnerCol", 
					Text = new StringValueWrapper("Owner"),
					DisplayOrderBy = false
				};
				// The Owner header is added third, matching the third cell the row delegate adds.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnOwnerColElement);
				
				// The Target header repeats the Name header's trigger, with the same action, Ajax
				// flag and argument list; only columnId differs. Any search field added to or
				// removed from one list must be added to or removed from the other.
				headerColumnTargetColElement = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol", 
					Text = new StringValueWrapper("Target"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
					    Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							(triggerOrderByTargetCol = new MVCViewElementCallActionTrigger()
							{
								AreaName = AREA_NAME,
								ControllerName = "AdCampaignManagementBulkAction",
								ActionName = "ResultListOrderBy",
								UseAjax = true,
								Arguments = 
								{
									new MVCViewArgument()
									{
										// "TargetCol" is the only argument value that sets this
										// trigger apart from the Name trigger before the sort
										// argument is appended.
										Name = "columnId",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = "TargetCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.AllWords2Search
										}
									},
									new MVCViewArgument()
									{
										Name = "PageNumber",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument()
									{
										Name = "StartIdx",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.StartIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "EndIdx",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.EndIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument()
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument()
									{
										Name = "OrderParam",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam
										}
									},
									new MVCViewArgument()
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument()
									{
										Name = "Name",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.Name
										}
									},
									new MVCViewArgument()
									{
										Name = "OwnerName",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OwnerName
										}
									},
									new MVCViewArgument()
									{
										Name = "Target",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.Target
										}
									},
									new MVCViewArgument()
									{
										Name = "StartDateFrom",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.StartDateFrom
										}
									},
									new MVCViewArgument()
									{
										Name = "StartDateTo",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.StartDateTo
										}
									},
									new MVCViewArgument()
									{
										Name = "EndDateFrom",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.EndDateFrom
										}
									},
									new MVCViewArgument()
									{
										Name = "EndDateTo",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.EndDateTo
										}
									},
									new MVCViewArgument()
									{
										Name = "State",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.State
										}
									},
									new MVCViewArgument()
									{
										Name = "Perspective",
										Value = new MVCViewLiteralArgumentValue
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument()
									{
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								}
							})
						}
					}
				};
				// The Target header is added fourth, matching the row delegate's Target cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnTargetColElement);
				
				// The Start Date, End Date and Activation Status headers are plain, non-sortable
				// columns. Each Id ends in th...Col, which the matching row cell uses as its
				// HeaderId.
				MVCViewGridHeaderColumn headerColumnStartDateColElement = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStartDateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStartDateCol", 
					Text = new StringValueWrapper("Start Date"),
					DisplayOrderBy = false
				};
				// Adding the Start Date header here places it fifth, matching the row delegate.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnStartDateColElement);
				
				// The End Date header has no sort button; DisplayOrderBy is false.
				MVCViewGridHeaderColumn headerColumnEndDateColElement = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol", 
					Text = new StringValueWrapper("End Date"),
					DisplayOrderBy = false
				};
				// The End Date header is added sixth.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnEndDateColElement);
				
				// The Activation Status header has no sort button; DisplayOrderBy is false.
				MVCViewGridHeaderColumn headerColumnActivationStateColElement = new MVCViewGridHeaderColumn("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol", 
					Text = new StringValueWrapper("Activation Status"),
					DisplayOrderBy = false
				};
				// The Activation Status header is added seventh.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnActivationStateColElement);
				
				// The Details and Manage headers pass null to the constructor instead of a key,
				// have empty text and take 1% width. The row cells for these columns also set 1%,
				// so the header and the cells agree.
				MVCViewGridHeaderColumn headerColumnDetailsColElement = new MVCViewGridHeaderColumn(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol", 
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new Unit("1%")
				};
				// The Details header is added eighth.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnDetailsColElement);
				
				MVCViewGridHeaderColumn headerColumnManageColElement = new MVCViewGridHeaderColumn(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManageCol", 
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new Unit("1%")
				};
				// The Manage header is added last, ninth, matching the last cell the row delegate
				// adds.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnManageColElement);
				}

                {
                // The sort argument is appended after the initializer's arguments, so it comes
                // last in the trigger's list. Its value is the literal "Name" followed by whatever
                // SwapSortOrder returns for the current nullable OrderParam value.
                triggerOrderByNameCol.Arguments.Add(new MVCViewArgument()
                                                                                        {
                                                                                            Name = "sort",
                                                                                            Value = new MVCViewLiteralArgumentValue{Value = ("Name" + SwapSortOrder(((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value))}
                                                                                        });
                    // The Name button's CSS class follows the current order. NameAsc gives
                    // OrderByButtonASC and NameDesc gives OrderByButtonDESC. Null, or any Target
                    // order, falls to the else branch with the neutral OrderByButton; for example,
                    // with OrderParam = TargetAsc the Name button gets OrderByButton.
                    if (((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value == AdCampaignIndexedSearchOrderParamDataContract.NameAsc && ((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value != null)
                    {
                        // The ascending class is set only while the current order is NameAsc.
                        headerColumnNameColElement.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value == AdCampaignIndexedSearchOrderParamDataContract.NameDesc && ((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value != null)
                    {
                        // The descending class is set only while the current order is NameDesc.
                        headerColumnNameColElement.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Every other order value, null included, leaves the Name button neutral.
                        headerColumnNameColElement.OrderByButton.CssClass = "OrderByButton";
                    }
                // The Target sort argument is built the same way with the "Target" prefix. Both
                // sort arguments are computed from the same OrderParam value at build time.
                triggerOrderByTargetCol.Arguments.Add(new MVCViewArgument()
                                                                                        {
                                                                                            Name = "sort",
                                                                                            Value = new MVCViewLiteralArgumentValue{Value = ("Target" + SwapSortOrder(((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value))}
                                                                                        });
                    // The same three-way choice applies to the Target button. For OrderParam =
                    // TargetAsc it gets OrderByButtonASC while the Name button above gets
                    // OrderByButton, so at most one of the two buttons shows a direction.
                    if (((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value == AdCampaignIndexedSearchOrderParamDataContract.TargetAsc && ((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value != null)
                    {
                        // The ascending class is set only while the current order is TargetAsc.
                        headerColumnTargetColElement.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value == AdCampaignIndexedSearchOrderParamDataContract.TargetDesc && ((ValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract?>) ((ValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>) Model.SearchCriteria).Value.OrderParam).Value != null)
                    {
                        // The descending class is set only while the current order is TargetDesc.
                        headerColumnTargetColElement.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Every other order value, null or any Name order included, leaves the
                        // Target button neutral.
                        headerColumnTargetColElement.OrderByButton.CssClass = "OrderByButton";
                    }
                {
                    // The delegate receives a row index and one result item, and returns a fully
                    // built row. It captures this, so every Model read inside it happens whenever
                    // the delegate is invoked, not while this method runs.
                    MVCViewGridRowCreator<AdCampaignIndexedSearchQueryResultSetModelValueNode> createRowGridResultListElement = new MVCViewGridRowCreator<AdCampaignIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                    {
                        // Each row copies the grid's IsVisible value at the moment the row is
                        // created. The third constructor argument is null.
                        MVCViewGridRow rowGridResultListElement = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible};

                        // The selection cell uses the GridSelectionCell class. Its HeaderId points
                        // at the thCheck header added first.
                        var colCheckGridResultListElement = new MVCViewGridColumn(rowGridResultListElement)
                            {
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", 
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                            CssClass = "GridSelectionCell",
                        };

                        // Cells must be added in header order, with the checkbox cell first.
                        rowGridResultListElement.Columns.Add(colCheckGridResultListElement);

	                        // The Id gets the row index as a suffix so it is unique per row; row 3
	                        // gives an Id ending in "_chkCheck_3". The Name is the same on every
	                        // row, so the checked boxes are posted under one form field. IsChecked
	                        // is true only when AdCampaignsSelected has a value and one of its
	                        // entries equals this item's Id.Value; when HasValue is false, Value
	                        // is never read.
	                        MVCViewCheckBox checkBoxGridResultListChkCheckTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListElement = new MVCViewCheckBox()
	                        {
						            Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), 
	                            IsVisible = BooleanValueWrapper.TRUE,
						            Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", 
						            IsChecked = Model.AdCampaignsSelected.HasValue && Model.AdCampaignsSelected.Value.Any((obj) => obj.Value.Equals(item.Value.Id.Value)),
	                            Controller = this
	                        };
// The checkbox goes in before the hidden field, so the cell holds the checkbox first and the
// hidden row value second.
colCheckGridResultListElement.Elements.Add(checkBoxGridResultListChkCheckTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListElement);
	                        // Each row carries its item Id in a hidden field. Like the checkbox,
	                        // it has a per-row Id built from the row index and a Name shared by
	                        // all rows.
	                        MVCViewHidden hiddenGridResultListChkCheckTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListElement = new MVCViewHidden()
	                        {
						            Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), 
						            Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", 
						            Value = item.Value.Id,
	                            Controller = this
	                        };
// The selection cell is complete once it holds both the checkbox and the hidden Id.
colCheckGridResultListElement.Elements.Add(hiddenGridResultListChkCheckTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListElement);

                        // The Name cell's HeaderId must equal the Name header's Id, thNameCol, to
                        // tie the cell to that header.
                        var colNameColGridResultListElement = new MVCViewGridColumn(rowGridResultListElement)
                            {
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol", 
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                            };

                        // The Name cell is added second, after the selection cell.
                        rowGridResultListElement.Columns.Add(colNameColGridResultListElement);

                        // The span comes from a separate initializer that receives the cell, the
                        // item and the row index. The same pattern is used for the Owner, Target,
                        // date and state cells below.
                        MVCViewSpan spanNameMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNameColElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(colNameColGridResultListElement, item, rowIdxResultList);
                        colNameColGridResultListElement.Elements.Add(spanNameMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNameColElement);
                        // The Owner cell links to thOwnerCol and takes the third position.
                        var colOwnerColGridResultListElement = new MVCViewGridColumn(rowGridResultListElement)
                            {
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thOwnerCol", 
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOwnerCol",
                            };

                        rowGridResultListElement.Columns.Add(colOwnerColGridResultListElement);

                        // The Owner span is built from the same item and row index as the other
                        // cells in this row.
                        MVCViewSpan spanOwnerNameMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListOwnerNameColElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOwnerColMatchingResultOwnerNameElement(colOwnerColGridResultListElement, item, rowIdxResultList);
                        colOwnerColGridResultListElement.Elements.Add(spanOwnerNameMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListOwnerNameColElement);
                        // The Target cell links to thTargetCol and takes the fourth position.
                        var colTargetColGridResultListElement = new MVCViewGridColumn(rowGridResultListElement)
                            {
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTargetCol", 
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol",
                            };

                        rowGridResultListElement.Columns.Add(colTargetColGridResultListElement);

                        // The Target span comes from its own initializer, called with this cell,
                        // the item and the row index.
                        MVCViewSpan spanTargetMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTargetColElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(colTargetColGridResultListElement, item, rowIdxResultList);
                        colTargetColGridResultListElement.Elements.Add(spanTargetMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTargetColElement);
                        // The Start Date cell links to thStartDateCol and takes the fifth
                        // position.
                        var colStartDateColGridResultListElement = new MVCViewGridColumn(rowGridResultListElement)
                            {
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStartDateCol", 
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStartDateCol",
                            };

                        rowGridResultListElement.Columns.Add(colStartDateColGridResultListElement);

                        // The Start Date span comes from its own initializer, called with this
                        // cell, the item and the row index.
                        MVCViewSpan spanStartDateMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListStartDateColElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStartDateColMatchingResultStartDateElement(colStartDateColGridResultListElement, item, rowIdxResultList);
                        colStartDateColGridResultListElement.Elements.Add(spanStartDateMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListStartDateColElement);
                        // The End Date cell links to thEndDateCol and takes the sixth position.
                        var colEndDateColGridResultListElement = new MVCViewGridColumn(rowGridResultListElement)
                            {
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEndDateCol", 
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol",
                            };

                        rowGridResultListElement.Columns.Add(colEndDateColGridResultListElement);

                        // The End Date span comes from its own initializer, called with this cell,
                        // the item and the row index.
                        MVCViewSpan spanEndDateMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListEndDateColElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(colEndDateColGridResultListElement, item, rowIdxResultList);
                        colEndDateColGridResultListElement.Elements.Add(spanEndDateMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListEndDateColElement);
                        // The Activation Status cell links to thActivationStateCol and takes the
                        // seventh position.
                        var colActivationStateColGridResultListElement = new MVCViewGridColumn(rowGridResultListElement)
                            {
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol", 
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol",
                            };

                        rowGridResultListElement.Columns.Add(colActivationStateColGridResultListElement);

                        // The Activation Status span comes from its own initializer, called with
                        // this cell, the item and the row index.
                        MVCViewSpan spanActivationStateMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListActivationStateColElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(colActivationStateColGridResultListElement, item, rowIdxResultList);
                        colActivationStateColGridResultListElement.Elements.Add(spanActivationStateMatchingResultTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListActivationStateColElement);
                        // The Details cell repeats the 1% width of its header and holds a link
                        // instead of a span.
                        var colDetailsColGridResultListElement = new MVCViewGridColumn(rowGridResultListElement)
                            {
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailsCol", 
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol",
                            Width = new Unit("1%"),
                            };

                        // The Details cell is added eighth.
                        rowGridResultListElement.Columns.Add(colDetailsColGridResultListElement);

                        // The Details link is built per row from the item and row index, so each
                        // row's link belongs to its own result item.
                        MVCViewLink linkDetailsColDetailsColTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(colDetailsColGridResultListElement, item, rowIdxResultList);
                        colDetailsColGridResultListElement.Elements.Add(linkDetailsColDetailsColTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListElement);
                        // The Manage cell is the last of the nine and also uses 1% width.
                        var colManageColGridResultListElement = new MVCViewGridColumn(rowGridResultListElement)
                            {
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thManageCol", 
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManageCol",
                            Width = new Unit("1%"),
                            };

                        // The Manage cell is added ninth, after Details.
                        rowGridResultListElement.Columns.Add(colManageColGridResultListElement);

                        // The Manage link is built per row from the item and row index, like the
                        // Details link.
                        MVCViewLink linkManageColManageColTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManageColManageColLinkElement(colManageColGridResultListElement, item, rowIdxResultList);
                        colManageColGridResultListElement.Elements.Add(linkManageColManageColTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListElement);
                        // The returned row holds nine cells, in header order.
                        return rowGridResultListElement;
                    });

                // The RowCreator is set through the local variable, which refers to the same grid
                // object stored in the field. The rows creator is given Model.MatchingResult and
                // the row delegate, so rows are built from that node later, not here.
                gridResultListElement.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdCampaignIndexedSearchQueryResultSetModelValueNode, AdCampaignIndexedSearchQueryResultSetModel>(Model.MatchingResult, createRowGridResultListElement);
                    // The node identifier is set only when MatchingResult exists and is enabled. A
                    // disabled result node keeps whatever NodeId it already had.
                    if (!object.ReferenceEquals(Model.MatchingResult, null)
						&& Model.MatchingResult.IsEnabled)
					{
						// The identifier wraps the MatchingResult node itself.
						var identifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
						// The identifier's Name is set to the grid's Id string, tying the result
						// node to this grid.
						identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
						// The identifier is stored on the node, so the node now carries the grid's
						// name through its NodeId.
						Model.MatchingResult.NodeId = identifier;
					}
				}
			}
		}

        }
	}

    #endregion
}
