/*
 * Builds the multi-select result grid of the bulk action view and binds it to
 * Model.MatchingResult. When a result set exists, the grid gets two paginators and a paging-style
 * link. Six header columns are then created, and four of them carry a sort button wired to an Ajax
 * ResultListOrderBy trigger that carries the whole search state. After all headers exist, each
 * trigger gets its sort argument and each button a CSS class taken from the current OrderParam. A
 * row creator then turns each result item into a row with a checkbox, a hidden record Id, four
 * data cells filled by overridable initializers, and a detail link. Model.SearchCriteria.Value
 * must already exist, because it is read throughout.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Utility class that provides default logic to generate and handle user interface representation for Community.Tendering 
	/// application PublicityAmendmentManagementBulkAction controller.
	/// </summary>	
	public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
	{
		/// <summary>
		/// Implements default generation logic for user control Grid_MainTable_TrRowMiddle_TdCell1_TblForm_TrGridRow_TdCell1_GrdResultList 
		/// inside the abstract PublicityAmendmentManagementBulkAction controller.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			#region Variables
			// Holds the lambda that hands the grid Model.MatchingResult. It is a local that starts
			// null on each call, so the ?? below builds it on this pass. The lambda reads Model
			// whenever it runs, so the grid sees whatever node the model holds at that moment.
			Func<INode> func = null;
			// Holds the row-building delegate passed to the row creator. The lambda receives the
			// row index and the typed result node for each row it builds.
			MVCViewGridRowCreator<PublicityAmendmentSearchQueryResultSetModelValueNode> func_2 = null;
			#endregion Variables

			// The grid is built only once per controller instance. Later calls find the field set
			// and change nothing, so model changes made after the first call do not reach the
			// header arguments, the sort state or the paginators.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both start from the
				// same text.
				var def_loc_tempString = new StringValueWrapper("");
				// An alias for this, used only to assign the grid field. The property assignments
				// inside the initializer refer to this directly, so both name the same controller.
				PublicityAmendmentManagementBulkActionControllerGenerated def_loc_param_this = this;
				// The first string is the resource key of the grid. Id is the client-side id that
				// the selection arguments and GetId below refer to, so the two must stay in step.
				def_loc_param_this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
					ValueNode = func ?? (func = () => Model.MatchingResult),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = def_loc_tempString,
					Title = def_loc_tempString,
					TableCssClass = "FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true
				};
				// Paging needs the result count and the more-results flag from the result set.
				// With no result set, the grid gets no paginators and no paging-style link.
				if (!(Model.MatchingResult.Value == null))
				{
					// Numbered paging is registered first, but it is not the active style. Both
					// paginators post back to the same ResultListGoToPage action with the current
					// view arguments.
					var def_loc_loadMoreButton = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger
						{
							AreaName = AREA_NAME,
							ActionName = "ResultListGoToPage",
							ControllerName = "PublicityAmendmentManagementBulkAction",
							Arguments = GetAllMvcViewArguments()
						}
					};
					// Adding a paginator to Paginators does not make it the active one; only
					// ActivePaginator below chooses the style. Both paginators are built from the
					// same ChildNodesCount and HasMoreChildNodes values read from the result set
					// here.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(def_loc_loadMoreButton);
					// Gradual paging is added second and made active below, so it is the style
					// shown by default.
					var def_loc_activePaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger
						{
							AreaName = AREA_NAME,
							ActionName = "ResultListGoToPage",
							ControllerName = "PublicityAmendmentManagementBulkAction",
							Arguments = GetAllMvcViewArguments()
						}
					};
					// GetAllMvcViewArguments is called once for each paginator, so each post-back
					// trigger gets the arguments as they stand at its own call.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(def_loc_activePaginator);
					// The active paginator is the same instance just added to Paginators, so the
					// list and the active choice agree. Pointing this at the numbered instance
					// instead would make numbered paging the style shown first.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = def_loc_activePaginator;
					// This must run before the next line, because it creates the link field that
					// the next line assigns to the grid.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					// The link is assigned only inside this branch. A grid without a result set
					// gets no ChangePagingStyleButton here, and code that reads that property must
					// cope with that.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// The selection column has no text and no ordering. Its Id must equal the HeaderId
				// of every row's selection cell.
				var def_loc_headerColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("5%")
				};
				// Headers are added in display order: selection, company, activation, expiration,
				// state, detail. Each row later adds its cells in the same order and ties each
				// cell to its header through HeaderId.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(def_loc_headerColumn);
				// Column widths in the header are 5, 30, 20, 20, 10 and 1 percent, 86 percent in
				// all. Each row cell repeats the width of its header.
				var def_loc_headerColumn_2 = new MVCViewGridHeaderColumn("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol",
					Text = new StringValueWrapper("Company"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null)
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Every header sort trigger posts the full search state by Ajax to
				// ResultListOrderBy, so ordering keeps the filters, paging style, perspective and
				// current selection. The values are read from the model here, at build time.
				var def_loc_orderButtonCallAction = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "PublicityAmendmentManagementBulkAction",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							// columnId names the clicked column, for example "CompanyCol". It
							// differs from the sort prefix added later, which is "Name" for this
							// column.
							Name = "columnId",
							Value = new MVCViewLiteralArgumentValue {Value = "CompanyCol"}
						},
						new MVCViewArgument
						{
							Name = "AllWords2Search",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}
						},
						new MVCViewArgument
						{
							Name = "PageNumber",
							Value = new MVCViewLiteralArgumentValue {Value = Model.PageNumber}
						},
						new MVCViewArgument
						{
							Name = "StartIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}
						},
						new MVCViewArgument
						{
							Name = "EndIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}
						},
						new MVCViewArgument
						{
							Name = "CurrentPagingStyle",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}
						},
						new MVCViewArgument
						{
							Name = "DisplayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}
						},
						new MVCViewArgument
						{
							Name = "OrderParam",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}
						},
						new MVCViewArgument
						{
							Name = "SearchExecuted",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}
						},
						new MVCViewArgument
						{
							Name = "CompanyId",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.CompanyId}
						},
						new MVCViewArgument
						{
							Name = "CompanyIdText",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CompanyIdText}
						},
						new MVCViewArgument
						{
							Name = "ActivationDate",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ActivationDate}
						},
						new MVCViewArgument
						{
							Name = "ExpirationDate",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ExpirationDate}
						},
						new MVCViewArgument
						{
							Name = "State",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.State}
						},
						new MVCViewArgument
						{
							Name = "Perspective",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPerspective}
						},
						new MVCViewArgument
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true
							}
						}
					})
				};
				// The sort argument is not in the collection yet. It is appended further down,
				// after all columns exist.
				def_loc_headerColumn_2.OrderByButton.OnClick.Add(def_loc_orderButtonCallAction);
				// Setting the width here, outside the initializer, has the same effect. The column
				// is changed again after it is added, when its sort button's CSS class is chosen
				// further down.
				def_loc_headerColumn_2.Width = new Unit("30%");
				// The column is added while its trigger still lacks the sort argument. The
				// trigger's Arguments collection is reached again later through
				// def_loc_orderButtonCallAction, so the sort argument appended below still ends up
				// on this button.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(def_loc_headerColumn_2);
				// Active From header. Like the company header, its resource key starts with
				// Community.Tendering.PublicityAmendmentManagement and not with the BulkAction
				// prefix used for the grid itself.
				var def_loc_headerColumn_3 = new MVCViewGridHeaderColumn("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationDateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationDateCol",
					Text = new StringValueWrapper("Active From"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null)
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Same argument set as the company trigger, apart from columnId.
				var def_loc_orderButtonCallAction_2 = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "PublicityAmendmentManagementBulkAction",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							// Only this value and the sort argument added later tell
							// ResultListOrderBy which column was clicked. Every other argument is
							// the same across the four triggers.
							Name = "columnId",
							Value = new MVCViewLiteralArgumentValue {Value = "ActivationDateCol"}
						},
						new MVCViewArgument
						{
							Name = "AllWords2Search",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}
						},
						new MVCViewArgument
						{
							Name = "PageNumber",
							Value = new MVCViewLiteralArgumentValue {Value = Model.PageNumber}
						},
						new MVCViewArgument
						{
							Name = "StartIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}
						},
						new MVCViewArgument
						{
							Name = "EndIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}
						},
						new MVCViewArgument
						{
							Name = "CurrentPagingStyle",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}
						},
						new MVCViewArgument
						{
							Name = "DisplayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}
						},
						new MVCViewArgument
						{
							Name = "OrderParam",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}
						},
						new MVCViewArgument
						{
							Name = "SearchExecuted",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}
						},
						new MVCViewArgument
						{
							Name = "CompanyId",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.CompanyId}
						},
						new MVCViewArgument
						{
							Name = "CompanyIdText",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CompanyIdText}
						},
						new MVCViewArgument
						{
							Name = "ActivationDate",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ActivationDate}
						},
						new MVCViewArgument
						{
							Name = "ExpirationDate",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ExpirationDate}
						},
						new MVCViewArgument
						{
							Name = "State",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.State}
						},
						new MVCViewArgument
						{
							Name = "Perspective",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPerspective}
						},
						new MVCViewArgument
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true
							}
						}
					})
				};
				// OrderByButton was created with a null resource key and the text &nbsp;. The
				// visible label comes from the column's Text, while the button carries the click
				// trigger and the sort CSS class.
				def_loc_headerColumn_3.OrderByButton.OnClick.Add(def_loc_orderButtonCallAction_2);
				// 20% matches the width of the Active From cell that each row creates.
				def_loc_headerColumn_3.Width = new Unit("20%");
				// Added as the third header, right after Company, so it lines up with the third
				// cell of each row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(def_loc_headerColumn_3);
				// Active Until header, built the same way as Active From but with its own Id and
				// resource key.
				var def_loc_headerColumn_4 = new MVCViewGridHeaderColumn("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdExpirationDateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExpirationDateCol",
					Text = new StringValueWrapper("Active Until"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null)
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Same argument set as the company trigger, apart from columnId.
				var def_loc_orderButtonCallAction_3 = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "PublicityAmendmentManagementBulkAction",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							// ExpirationDateCol matches the ExpirationDate sort prefix added
							// later, unlike CompanyCol and StateCol, whose prefixes differ from
							// their column ids.
							Name = "columnId",
							Value = new MVCViewLiteralArgumentValue {Value = "ExpirationDateCol"}
						},
						new MVCViewArgument
						{
							Name = "AllWords2Search",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}
						},
						new MVCViewArgument
						{
							Name = "PageNumber",
							Value = new MVCViewLiteralArgumentValue {Value = Model.PageNumber}
						},
						new MVCViewArgument
						{
							Name = "StartIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}
						},
						new MVCViewArgument
						{
							Name = "EndIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}
						},
						new MVCViewArgument
						{
							Name = "CurrentPagingStyle",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}
						},
						new MVCViewArgument
						{
							Name = "DisplayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}
						},
						new MVCViewArgument
						{
							Name = "OrderParam",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}
						},
						new MVCViewArgument
						{
							Name = "SearchExecuted",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}
						},
						new MVCViewArgument
						{
							Name = "CompanyId",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.CompanyId}
						},
						new MVCViewArgument
						{
							Name = "CompanyIdText",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CompanyIdText}
						},
						new MVCViewArgument
						{
							Name = "ActivationDate",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ActivationDate}
						},
						new MVCViewArgument
						{
							Name = "ExpirationDate",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ExpirationDate}
						},
						new MVCViewArgument
						{
							Name = "State",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.State}
						},
						new MVCViewArgument
						{
							Name = "Perspective",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPerspective}
						},
						new MVCViewArgument
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true
							}
						}
					})
				};
				// The sort argument with the ExpirationDate prefix is appended to this trigger
				// further down.
				def_loc_headerColumn_4.OrderByButton.OnClick.Add(def_loc_orderButtonCallAction_3);
				// Active From and Active Until both take 20%, so they get equal space.
				def_loc_headerColumn_4.Width = new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(def_loc_headerColumn_4);
				// Status header. At 10% it is the narrowest of the four sortable columns.
				var def_loc_headerColumn_5 = new MVCViewGridHeaderColumn("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
					Text = new StringValueWrapper("Status"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null)
					{
						Controller = this,
						Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Same argument set as the company trigger, apart from columnId.
				var def_loc_orderButtonCallAction_4 = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "PublicityAmendmentManagementBulkAction",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							// The status column sends columnId "StateCol" but uses the sort prefix
							// "ActivationState".
							Name = "columnId",
							Value = new MVCViewLiteralArgumentValue {Value = "StateCol"}
						},
						new MVCViewArgument
						{
							Name = "AllWords2Search",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}
						},
						new MVCViewArgument
						{
							Name = "PageNumber",
							Value = new MVCViewLiteralArgumentValue {Value = Model.PageNumber}
						},
						new MVCViewArgument
						{
							Name = "StartIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}
						},
						new MVCViewArgument
						{
							Name = "EndIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}
						},
						new MVCViewArgument
						{
							Name = "CurrentPagingStyle",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}
						},
						new MVCViewArgument
						{
							Name = "DisplayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}
						},
						new MVCViewArgument
						{
							Name = "OrderParam",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}
						},
						new MVCViewArgument
						{
							Name = "SearchExecuted",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}
						},
						new MVCViewArgument
						{
							Name = "CompanyId",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.CompanyId}
						},
						new MVCViewArgument
						{
							Name = "CompanyIdText",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CompanyIdText}
						},
						new MVCViewArgument
						{
							Name = "ActivationDate",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ActivationDate}
						},
						new MVCViewArgument
						{
							Name = "ExpirationDate",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ExpirationDate}
						},
						new MVCViewArgument
						{
							Name = "State",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.State}
						},
						new MVCViewArgument
						{
							Name = "Perspective",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPerspective}
						},
						new MVCViewArgument
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true
							}
						}
					})
				};
				// Attached like the other triggers. Its sort argument, with the ActivationState
				// prefix, is added later.
				def_loc_headerColumn_5.OrderByButton.OnClick.Add(def_loc_orderButtonCallAction_4);
				// 10% matches the width of the state cell in each row.
				def_loc_headerColumn_5.Width = new Unit("10%");
				// The fifth header. Only the detail column, which cannot be sorted, follows it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(def_loc_headerColumn_5);
				// The detail column has no resource key and no ordering. It only hosts the per-row
				// detail link.
				var def_loc_headerColumn_6 = new MVCViewGridHeaderColumn(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new Unit("1%")
				};
				// From here on, each sortable column is finished in three steps: append its sort
				// argument, compare OrderParam with the column's Desc value, then compare it with
				// the column's Asc value. If OrderParam.Value is null, none of the comparisons
				// match, so every button gets the neutral class and SwapSortOrder is called with
				// null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(def_loc_headerColumn_6);
				// The sort value is the field prefix followed by whatever SwapSortOrder returns
				// for the current OrderParam. Each trigger gets its own sort argument.
				def_loc_orderButtonCallAction.Arguments.Add(new MVCViewArgument {Name = "sort", Value = new MVCViewLiteralArgumentValue {Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				// The CSS class depends on the current order. Name_Desc gives "OrderByButtonASC",
				// Name_Asc gives "OrderByButtonDESC", and ordering by any other field gives the
				// neutral "OrderByButton".
				if (Model.SearchCriteria.Value.OrderParam.Value == PublicityAmendmentSearchOrderParamDataContract.Name_Desc)
				{
					// Reached only when OrderParam is Name_Desc. The other three columns then fall
					// through to their else branches, unless OrderParam also equals one of their
					// own values.
					def_loc_headerColumn_2.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == PublicityAmendmentSearchOrderParamDataContract.Name_Asc)
				{
					// Reached only when OrderParam is Name_Asc.
					def_loc_headerColumn_2.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// Covers every other OrderParam, including null and the values of the other
					// columns.
					def_loc_headerColumn_2.OrderByButton.CssClass = "OrderByButton";
				}
				// Same pattern with the "ActivationDate" prefix and the ActivationDate_Desc and
				// ActivationDate_Asc values.
				def_loc_orderButtonCallAction_2.Arguments.Add(new MVCViewArgument {Name = "sort", Value = new MVCViewLiteralArgumentValue {Value = "ActivationDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				// For example, with OrderParam ActivationDate_Asc this column's button gets
				// OrderByButtonDESC, and the company button has already been set to OrderByButton
				// above.
				if (Model.SearchCriteria.Value.OrderParam.Value == PublicityAmendmentSearchOrderParamDataContract.ActivationDate_Desc)
				{
					// Reached only when OrderParam is ActivationDate_Desc.
					def_loc_headerColumn_3.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == PublicityAmendmentSearchOrderParamDataContract.ActivationDate_Asc)
				{
					def_loc_headerColumn_3.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// The neutral class for any order that does not involve ActivationDate.
					def_loc_headerColumn_3.OrderByButton.CssClass = "OrderByButton";
				}
				// Same pattern with the "ExpirationDate" prefix.
				def_loc_orderButtonCallAction_3.Arguments.Add(new MVCViewArgument {Name = "sort", Value = new MVCViewLiteralArgumentValue {Value = "ExpirationDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				// Compares OrderParam with ExpirationDate_Desc and then with ExpirationDate_Asc,
				// exactly as the columns before it do.
				if (Model.SearchCriteria.Value.OrderParam.Value == PublicityAmendmentSearchOrderParamDataContract.ExpirationDate_Desc)
				{
					def_loc_headerColumn_4.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == PublicityAmendmentSearchOrderParamDataContract.ExpirationDate_Asc)
				{
					def_loc_headerColumn_4.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// The neutral class for any order that does not involve ExpirationDate.
					def_loc_headerColumn_4.OrderByButton.CssClass = "OrderByButton";
				}
				// Same pattern with the "ActivationState" prefix.
				def_loc_orderButtonCallAction_4.Arguments.Add(new MVCViewArgument {Name = "sort", Value = new MVCViewLiteralArgumentValue {Value = "ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				// The last sortable column. After this, all four triggers hold their sort
				// argument.
				if (Model.SearchCriteria.Value.OrderParam.Value == PublicityAmendmentSearchOrderParamDataContract.ActivationState_Desc)
				{
					def_loc_headerColumn_5.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == PublicityAmendmentSearchOrderParamDataContract.ActivationState_Asc)
				{
					def_loc_headerColumn_5.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// The neutral class for any order that does not involve ActivationState.
					def_loc_headerColumn_5.OrderByButton.CssClass = "OrderByButton";
				}
				// The row creator is called once per item of MatchingResult. The delegate is
				// cached in func_2 so it is built only once.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PublicityAmendmentSearchQueryResultSetModelValueNode, PublicityAmendmentSearchQueryResultSetModel>(Model.MatchingResult, func_2 ?? (func_2 = new MVCViewGridRowCreator<PublicityAmendmentSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
				{
					// The row takes the grid's visibility at the time the row is created. It does
					// not follow later changes to the grid.
					MVCViewGridRow def_loc_gridRow_3 = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
					{
						Controller = this,
						IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
					};
					// Selection cell. It sets no Width of its own; the 5% is given on its header
					// only.
					MVCViewGridColumn def_loc_gridColumn_4 = new MVCViewGridColumn(def_loc_gridRow_3)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
						CssClass = "GridSelectionCell"
					};
					// Cells are added to the row in header order, so the selection cell comes
					// first.
					def_loc_gridRow_3.Columns.Add(def_loc_gridColumn_4);
					// The Id carries the row index so each checkbox is unique. Name is the same
					// for all rows so the checked boxes post back together.
					MVCViewCheckBox def_loc_checkBox_4 = new MVCViewCheckBox(null)
					{
						Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
						IsVisible = BooleanValueWrapper.TRUE,
						Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
						IsChecked = Model.PublicityAmendmentsSelected.HasValue && Model.PublicityAmendmentsSelected.Value.Any((Int64ValueNode obj) => obj.Value.Equals(item.Value.Id.Value)),
						Controller = this
					};
					// IsChecked compares each selected Int64 node's Value with this item's Id. A
					// record therefore stays checked when the grid is rebuilt as long as its Id is
					// in PublicityAmendmentsSelected. When the selection has no value, every box
					// starts unchecked.
					def_loc_gridColumn_4.Elements.Add(def_loc_checkBox_4);
					// The hidden field carries the record Id next to the checkbox. On post back,
					// this lets a checked box be matched to its record instead of to its row
					// position, which shifts between pages.
					MVCViewHidden def_loc_checkSelectionValue = new MVCViewHidden(null)
					{
						Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
						Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
						Value = item.Value.Id,
						Controller = this
					};
					// The checkbox goes in before the hidden field. In each row, the checkbox and
					// the hidden value carry the same row index in their Ids.
					def_loc_gridColumn_4.Elements.Add(def_loc_checkSelectionValue);
					// Company cell. Its HeaderId is the exact Id of the Company header, and this
					// is what ties the cell to that column.
					MVCViewGridColumn def_loc_gridColumn_5 = new MVCViewGridColumn(def_loc_gridRow_3)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCompanyCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol",
						Width = new Unit("30%")
					};
					// Added second, right after the selection cell.
					def_loc_gridRow_3.Columns.Add(def_loc_gridColumn_5);
					// Each cell's content comes from a separate overridable initializer that gets
					// the cell, the item and the row index.
					var def_loc_matchingResultCompanyName_2 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompanyNameElement(def_loc_gridColumn_5, item, rowIdxResultList);
					// The element returned by the initializer becomes this cell's content through
					// this Add.
					def_loc_gridColumn_5.Elements.Add(def_loc_matchingResultCompanyName_2);
					// Active From cell, at 20% to match its header.
					MVCViewGridColumn def_loc_gridColumn_6 = new MVCViewGridColumn(def_loc_gridRow_3)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationDateCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationDateCol",
						Width = new Unit("20%")
					};
					def_loc_gridRow_3.Columns.Add(def_loc_gridColumn_6);
					// Builds the Active From content from the same item and row index that the
					// other cells receive.
					var def_loc_activationDate_2 = InitializeActivationDateElement(def_loc_gridColumn_6, item, rowIdxResultList);
					def_loc_gridColumn_6.Elements.Add(def_loc_activationDate_2);
					// Active Until cell, at 20% like its header.
					MVCViewGridColumn def_loc_gridColumn_7 = new MVCViewGridColumn(def_loc_gridRow_3)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thExpirationDateCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExpirationDateCol",
						Width = new Unit("20%")
					};
					def_loc_gridRow_3.Columns.Add(def_loc_gridColumn_7);
					// The Active Until content comes from InitializeExpirationDate4Element, called
					// with the cell, the item and the row index like the other cell initializers.
					var def_loc_expirationDate_3 = InitializeExpirationDate4Element(def_loc_gridColumn_7, item, rowIdxResultList);
					def_loc_gridColumn_7.Elements.Add(def_loc_expirationDate_3);
					// Status cell, at 10% to match its header.
					MVCViewGridColumn def_loc_gridColumn_8 = new MVCViewGridColumn(def_loc_gridRow_3)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
						Width = new Unit("10%")
					};
					def_loc_gridRow_3.Columns.Add(def_loc_gridColumn_8);
					// Builds the status content for this item. The initializer receives the cell,
					// the item and the row index.
					var def_loc_matchingResultState_2 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(def_loc_gridColumn_8, item, rowIdxResultList);
					def_loc_gridColumn_8.Elements.Add(def_loc_matchingResultState_2);
					// Detail cell, 1% wide, tied to the detail header that has no resource key and
					// no sorting.
					MVCViewGridColumn def_loc_gridColumn_9 = new MVCViewGridColumn(def_loc_gridRow_3)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
						Width = new Unit("1%")
					};
					def_loc_gridRow_3.Columns.Add(def_loc_gridColumn_9);
					// Called once per row, so each row gets its own detail link built from that
					// row's item.
					var def_loc_detailColDetailColLink_3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(def_loc_gridColumn_9, item, rowIdxResultList);
					def_loc_gridColumn_9.Elements.Add(def_loc_detailColDetailColLink_3);
					// The finished row holds six cells in header order. The row creator collects
					// one such row for each item of MatchingResult.
					return def_loc_gridRow_3;
				})));
				// The node identifier names the result set after the grid Id. It is only set when
				// the result set is enabled.
				if (!(Model.MatchingResult == null) && Model.MatchingResult.IsEnabled)
				{
					// The identifier refers back to Model.MatchingResult itself and takes the
					// grid's client-side Id as its Name, so the result node and the grid share one
					// name.
					Model.MatchingResult.NodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult)
					{
						Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"
					};
				}
			}
		}
	}
}
