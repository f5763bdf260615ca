/*
 * Builds the bulk-action page's multi-select result grid once per controller instance and keeps it
 * in a field bound to Model.MatchingResult. When the result node has a value, it attaches a
 * numbered paginator and a gradual-bind paginator, both posting to ResultListGoToPage, makes the
 * gradual one active, and wires a paging-style toggle link built by a sibling initializer. It then
 * adds a check column and five sortable header columns whose order buttons call ResultListOrderBy
 * over Ajax, each carrying a snapshot of the current search state and the grid selection. A second
 * pass appends a sort argument to each button and picks its CSS class from the current OrderParam.
 * A row creator and a node identifier then tie the grid to the result set.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		/// <summary>
		/// Members of Model.SearchCriteria.Value are read directly, so that value must be non-null
		/// when the grid is first built. Model.MatchingResult.Value is also dereferenced before any
		/// reference check on MatchingResult itself. The parent cell field is assigned as it
		/// stands, so its own initializer has to run first, or the grid gets whatever that field
		/// holds, possibly null. Being virtual, the whole setup can be replaced by a derived
		/// controller.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// One wrapper instance is shared by the grid's HelpText and Title, so both start out
			// as the same empty value object. The check column further down builds its own
			// separate empty wrapper instead.
			StringValueWrapper emptyStringValue = new StringValueWrapper("");
			
			// Lazy guard: once the field is set, later calls do nothing. Every literal argument
			// captured below therefore reflects the model as it stood on the first call, not on
			// any later request handled by the same instance.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// The constructor takes a dotted resource-style key, while Id holds the element id
				// that base.GetId later resolves for the selection arguments. ValueNode is a
				// lambda, so Model.MatchingResult is read each time the grid evaluates it rather
				// than fixed now. IsSelectable with IsMultiSelection allows several rows to be
				// selected, which each order button's selection argument mirrors with
				// MultiSelection = true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
					ValueNode = () => Model.MatchingResult,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = emptyStringValue,
					Title = emptyStringValue,
					TableCssClass = "FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true
				};
				
				// Paging needs the row count and the more-rows flag from the result value. When
				// the value is null, for example before any search has filled it, the grid gets no
				// paginators and no paging-style link. Header columns, sort buttons and the row
				// creator are still configured below in that case.
				if (Model.MatchingResult.Value != null)
				{
					// Constructed from ChildNodesCount and HasMoreChildNodes of the current result
					// and from the grid itself. Its postback trigger targets ResultListGoToPage on
					// this controller in AREA_NAME and carries whatever GetAllMvcViewArguments
					// returns at this point.
					MVCViewNumberedPaginatorGrid numberedGridPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = "ResultListGoToPage",
							ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
							Arguments = this.GetAllMvcViewArguments()
						}
					};
					// Registered but not made active, so it sits in the Paginators list as the
					// alternative style.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedGridPaginator);
					// Takes the same count, more-rows flag and ResultListGoToPage postback as the
					// numbered paginator. Both styles therefore page through the same action and
					// differ only in how they present the pages.
					MVCViewGradualBindPaginatorGrid gradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = "ResultListGoToPage",
							ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
							Arguments = this.GetAllMvcViewArguments()
						}
					};
					// Added after the numbered paginator, giving the list the order numbered, then
					// gradual.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginatorGrid);
					// Set only after both Add calls, so the active paginator is one that is
					// already in the list. The gradual-bind style is what the page shows by
					// default.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginatorGrid;
					
					// Must run before the next line reads the link field. Otherwise
					// ChangePagingStyleButton would receive whatever that field held before,
					// possibly null.
					this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					// Only reached when paginators exist, so a grid with no result value never
					// gets a paging-style toggle.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				
				// A 5% selection column with empty text. DisplayOrderBy is false, so it gets no
				// order button, no sort argument and no CSS class logic below.
				MVCViewGridHeaderColumn tdCheck = new MVCViewGridHeaderColumn("checkHeaderColumn")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("5%")
				};
				// Columns are appended in display order: check, Name, Description, State, Origin
				// Side, Default. HeaderColumns order is the only place that order is set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdCheck);
				
				// Name column, 30% wide. Its order button holds a single trigger that sends 18
				// arguments: the columnId literal, sixteen snapshots of search criteria, paging,
				// display and perspective state, and the grid selection. A nineteenth, "sort", is
				// appended to the same trigger after all columns exist.
				MVCViewGridHeaderColumn tdNameCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
					Text = new StringValueWrapper("Name"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// UseAjax makes the order-by request asynchronous. All five
								// sortable columns call this same ResultListOrderBy action, and
								// only their columnId and sort values differ.
								AreaName = AREA_NAME,
								ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
								ActionName = "ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
								{
									new MVCViewArgument()
									{
										// "NameCol" identifies the clicked header to the action.
										// The MVCViewLiteralArgumentValue entries that follow read
										// values such as Model.PageNumber and OrderParam now, so
										// the request replays the search state as it was when the
										// grid was built.
										Name = "columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "NameCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogName",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogName
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogVersion",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogVersion
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument()
									{
										Name = "PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument()
									{
										Name = "StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument()
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument()
									{
										Name = "OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument()
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument()
									{
										Name = "Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument()
									{
										Name = "Description",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Description
										}
									},
									new MVCViewArgument()
									{
										Name = "State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument()
									{
										Name = "OriginSide",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OriginSide
										}
									},
									new MVCViewArgument()
									{
										Name = "TeamDefault",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.TeamDefault
										}
									},
									new MVCViewArgument()
									{
										Name = "Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument()
									{
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								})
							}
						}
					},
					Width = new Unit("30%")
				};
				// The column is added before its sort argument and CSS class are set. The later
				// code reaches the same button and trigger through the tdNameCol variable.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdNameCol);
				
				// Description column, 40% wide. Its argument list matches the Name column's entry
				// for entry, except that columnId is "DescriptionCol".
				MVCViewGridHeaderColumn tdDescriptionCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol",
					Text = new StringValueWrapper("Description"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// Same Ajax call to ResultListOrderBy in AREA_NAME as the Name
								// button.
								AreaName = AREA_NAME,
								ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
								ActionName = "ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
								{
									new MVCViewArgument()
									{
										// "DescriptionCol" is the distinguishing value. The
										// remaining seventeen arguments repeat the Name list in
										// the same order and end with the selection of this grid,
										// whose id comes from base.GetId.
										Name = "columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "DescriptionCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogName",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogName
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogVersion",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogVersion
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument()
									{
										Name = "PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument()
									{
										Name = "StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument()
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument()
									{
										Name = "OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument()
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument()
									{
										Name = "Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument()
									{
										Name = "Description",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Description
										}
									},
									new MVCViewArgument()
									{
										Name = "State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument()
									{
										Name = "OriginSide",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OriginSide
										}
									},
									new MVCViewArgument()
									{
										Name = "TeamDefault",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.TeamDefault
										}
									},
									new MVCViewArgument()
									{
										Name = "Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument()
									{
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								})
							}
						}
					},
					Width = new Unit("40%")
				};
				// Added before its sort argument is appended and its CSS class is chosen below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDescriptionCol);
				
				// State column, 10% wide, labelled "State". The sort argument it receives later
				// uses the prefix "ActivationState", matching the ActivationState_ASC and
				// ActivationState_DESC members it is compared against, not its label.
				MVCViewGridHeaderColumn tdStateCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
					Text = new StringValueWrapper("State"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// Same ResultListOrderBy target; only columnId and the later sort
								// value tell this button apart.
								AreaName = AREA_NAME,
								ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
								ActionName = "ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
								{
									new MVCViewArgument()
									{
										// "StateCol" follows the same suffix pattern as this
										// column's key and id. The rest of the list is the shared
										// snapshot of criteria and selection.
										Name = "columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "StateCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogName",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogName
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogVersion",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogVersion
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument()
									{
										Name = "PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument()
									{
										Name = "StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument()
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument()
									{
										Name = "OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument()
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument()
									{
										Name = "Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument()
									{
										Name = "Description",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Description
										}
									},
									new MVCViewArgument()
									{
										Name = "State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument()
									{
										Name = "OriginSide",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OriginSide
										}
									},
									new MVCViewArgument()
									{
										Name = "TeamDefault",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.TeamDefault
										}
									},
									new MVCViewArgument()
									{
										Name = "Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument()
									{
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								})
							}
						}
					},
					Width = new Unit("10%")
				};
				// Third sortable column added, after Name and Description.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdStateCol);
				
				// Origin Side column, 10% wide. Its later sort prefix is "BelongsTo", the same
				// prefix as the BelongsTo_ASC and BelongsTo_DESC members used for its CSS class,
				// while the criteria argument is named OriginSide.
				MVCViewGridHeaderColumn tdOriginCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOriginCol",
					Text = new StringValueWrapper("Origin Side"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// Same Ajax call as the other order buttons.
								AreaName = AREA_NAME,
								ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
								ActionName = "ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
								{
									new MVCViewArgument()
									{
										// "OriginCol" identifies this header to the action. The
										// remaining arguments are the shared snapshot list in the
										// same order.
										Name = "columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "OriginCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogName",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogName
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogVersion",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogVersion
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument()
									{
										Name = "PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument()
									{
										Name = "StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument()
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument()
									{
										Name = "OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument()
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument()
									{
										Name = "Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument()
									{
										Name = "Description",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Description
										}
									},
									new MVCViewArgument()
									{
										Name = "State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument()
									{
										Name = "OriginSide",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OriginSide
										}
									},
									new MVCViewArgument()
									{
										Name = "TeamDefault",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.TeamDefault
										}
									},
									new MVCViewArgument()
									{
										Name = "Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument()
									{
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								})
							}
						}
					},
					Width = new Unit("10%")
				};
				// Fourth sortable column added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdOriginCol);
				
				// Default column, 10% wide. Its sort prefix "Default" and its Default_ASC and
				// Default_DESC comparisons line up, while the criteria argument carrying the
				// filter is named TeamDefault.
				MVCViewGridHeaderColumn tdDefaultCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDefaultCol",
					Text = new StringValueWrapper("Default"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton()
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;"),
						OnClick =
						{
							new MVCViewElementCallActionTrigger()
							{
								// Same ResultListOrderBy target as the other four sortable
								// columns.
								AreaName = AREA_NAME,
								ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
								ActionName = "ResultListOrderBy",
								UseAjax = true,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
								{
									new MVCViewArgument()
									{
										// "DefaultCol" is the last columnId. Its remaining
										// arguments match the other columns' lists.
										Name = "columnId",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = "DefaultCol"
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogName",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogName
										}
									},
									new MVCViewArgument()
									{
										Name = "CatalogVersion",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.CatalogVersion
										}
									},
									new MVCViewArgument()
									{
										Name = "AllWords2Search",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.AllWords2Search
										}
									},
									new MVCViewArgument()
									{
										Name = "PageNumber",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.PageNumber
										}
									},
									new MVCViewArgument()
									{
										Name = "StartIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.StartIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "EndIdx",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.EndIdx
										}
									},
									new MVCViewArgument()
									{
										Name = "CurrentPagingStyle",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPagingStyle
										}
									},
									new MVCViewArgument()
									{
										Name = "DisplayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.DisplayAdvancedParams
										}
									},
									new MVCViewArgument()
									{
										Name = "OrderParam",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OrderParam
										}
									},
									new MVCViewArgument()
									{
										Name = "SearchExecuted",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchExecuted
										}
									},
									new MVCViewArgument()
									{
										Name = "Name",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Name
										}
									},
									new MVCViewArgument()
									{
										Name = "Description",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.Description
										}
									},
									new MVCViewArgument()
									{
										Name = "State",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.State
										}
									},
									new MVCViewArgument()
									{
										Name = "OriginSide",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.OriginSide
										}
									},
									new MVCViewArgument()
									{
										Name = "TeamDefault",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.SearchCriteria.Value.TeamDefault
										}
									},
									new MVCViewArgument()
									{
										Name = "Perspective",
										Value = new MVCViewLiteralArgumentValue()
										{
											Value = Model.CurrentPerspective
										}
									},
									new MVCViewArgument()
									{
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = new MVCViewSelectionArgumentValue()
										{
											GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
											MultiSelection = true
										}
									}
								})
							}
						}
					},
					Width = new Unit("10%")
				};
				// After this line every sortable column is in the grid. The statements below then
				// go back through the column variables to finish each button. OnClick[0] is the
				// only trigger each initializer placed on a button, so the cast to
				// MVCViewActionBaseTrigger lands on that call-action trigger.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDefaultCol);
				
				((MVCViewActionBaseTrigger)tdNameCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
				{
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				
				// The appended sort value is the column prefix followed by SwapSortOrder of the
				// current OrderParam value. For example, with OrderParam at Name_ASC, the Name
				// button sends "Name" plus SwapSortOrder(Name_ASC). The branches then style that
				// button as ascending and leave it neutral for any other value.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Name_ASC)
				{
					// The current order is this column ascending.
					tdNameCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Name_DESC)
				{
					// The current order is this column descending.
					tdNameCol.OrderByButton.CssClass = "OrderByButtonDESC";					
				}
				else
				{
					// Any OrderParam value that is not one of Name's two members gives the neutral
					// class, including orders on other columns.
					tdNameCol.OrderByButton.CssClass = "OrderByButton";										
				}
				
				((MVCViewActionBaseTrigger)tdDescriptionCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
				{
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "Description" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				
				// Same pattern for Description: prefix "Description", with the class chosen from
				// Description_ASC or Description_DESC.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Description_ASC)
				{
					// Ascending on Description.
					tdDescriptionCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Description_DESC)
				{
					// Descending on Description.
					tdDescriptionCol.OrderByButton.CssClass = "OrderByButtonDESC";					
				}
				else
				{
					// Neutral when Description is not the current order column.
					tdDescriptionCol.OrderByButton.CssClass = "OrderByButton";										
				}
				
				((MVCViewActionBaseTrigger)tdStateCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
				{
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				
				// State uses the "ActivationState" prefix in its sort value, and its class depends
				// on ActivationState_ASC or ActivationState_DESC.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.ActivationState_ASC)
				{
					// Ascending on activation state.
					tdStateCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.ActivationState_DESC)
				{
					// Descending on activation state.
					tdStateCol.OrderByButton.CssClass = "OrderByButtonDESC";					
				}
				else
				{
					// Neutral when the current order is on another column.
					tdStateCol.OrderByButton.CssClass = "OrderByButton";										
				}
				
				((MVCViewActionBaseTrigger)tdOriginCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
				{
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "BelongsTo" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				
				// Origin Side uses the "BelongsTo" prefix and the BelongsTo_ASC or BelongsTo_DESC
				// members.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.BelongsTo_ASC)
				{
					// Ascending on BelongsTo.
					tdOriginCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.BelongsTo_DESC)
				{
					// Descending on BelongsTo.
					tdOriginCol.OrderByButton.CssClass = "OrderByButtonDESC";					
				}
				else
				{
					// Neutral otherwise.
					tdOriginCol.OrderByButton.CssClass = "OrderByButton";										
				}
				
				((MVCViewActionBaseTrigger)tdDefaultCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
				{
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "Default" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				
				// Default uses the "Default" prefix and the Default_ASC or Default_DESC members.
				// For any given OrderParam value, each button receives exactly one of the three
				// classes.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Default_ASC)
				{
					// Ascending on Default.
					tdDefaultCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Default_DESC)
				{
					// Descending on Default.
					tdDefaultCol.OrderByButton.CssClass = "OrderByButtonDESC";					
				}
				else
				{
					// Neutral otherwise.
					tdDefaultCol.OrderByButton.CssClass = "OrderByButton";										
				}
				
				// Wraps InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRow as the
				// per-row callback, typed on the result-set child node model.
				MVCViewGridRowCreator<ProcedureTeamIndexedSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<ProcedureTeamIndexedSearchQueryResultSetModelValueNode>(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRow);
				
				// Pairs Model.MatchingResult with the per-row callback, so rows are built from
				// that node's collection. This is set even when the result value is null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
				
				// Only an enabled result node gets an identifier. A disabled one keeps whatever
				// NodeId it already had.
				if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					// The identifier is constructed from the result node itself.
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					
					// Named with the same string as the grid's Id, so the model node and the grid
					// element share one name.
					nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// Assigned on the model node, which this grid's ValueNode lambda also reads.
					Model.MatchingResult.NodeId = nodeIdentifier;
				}
			}
		}
	}
}
