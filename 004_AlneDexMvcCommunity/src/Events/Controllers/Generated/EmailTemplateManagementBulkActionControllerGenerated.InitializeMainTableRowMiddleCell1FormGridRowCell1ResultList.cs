/*
 * Builds, once per controller instance, the grid that shows email template search results with
 * paging, multi-row selection and per-column sorting. The grid is stored in a field, so calls
 * after the first reuse it as it was first built. Rows are not built here: a delegate is handed to
 * a rows creator together with the MatchingResult collection node, and it builds one row per
 * result item when invoked. Every sort link carries the current search state, the current
 * selection and a "sort" argument, so a sort request can rebuild the same search. Paging controls
 * are added only when the result node holds a value.
 */
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MetaModels;
using System.Linq;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System.ServiceModel;
using System.Web;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
{
/// <summary>
/// Lazily creates the result-list grid and attaches it to its parent cell. Requires
/// Model.SearchCriteria.Value to be set, because the sort-link arguments read from it
/// unconditionally.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
{
// Guard that makes the method idempotent: once the field is set, later calls return at once, so
// model changes made after the first call do not reach headers, triggers or CSS classes already
// built.
if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
{
// One empty-text wrapper instance is shared by HelpText and Title below, so both render empty.
StringValueWrapper strInitVWResultListRepeaterEmptyMessage = new StringValueWrapper("");
// The constructor string has the same dotted form as the resource-style keys passed to the header
// columns; the Id set below is the bare element id.
MVCViewGrid mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc = new MVCViewGrid("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
// The grid keeps a reference back to this controller, as the buttons, rows and row elements below
// also do.
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc.Controller = this;
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
// ValueNode is a lambda, so the grid reads Model.MatchingResult each time it is evaluated rather
// than capturing the node now.
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc.ValueNode = () => Model.MatchingResult;
// The parent cell field must already be initialized; if it is still null the grid is left without
// a parent.
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc.HelpText = strInitVWResultListRepeaterEmptyMessage;
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc.Title = strInitVWResultListRepeaterEmptyMessage;
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc.TableCssClass = "FenlalioGrid";
// Selectable plus multi-selection matches the checkbox column built per row and the
// MultiSelection=true selection arguments passed to the sort triggers.
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc.IsSelectable = true;
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc.IsMultiSelection = true;
// The field is assigned before the paginators are built because their constructors and the
// Paginators list are reached through this field.
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLoc;
// Paging is set up only when there is a result set; with no value the grid gets neither paginators
// nor the paging-style switch button.
if (Model.MatchingResult.Value != null)
{
// Both paginators are fed the same child count and "has more" flag from the result node, so they
// describe the same underlying page state.
MVCViewNumberedPaginatorGrid mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListPagLoc = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount,
Model.MatchingResult.Value.HasMoreChildNodes,
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
// Paging posts back to the ResultListGoToPage action of this controller in this area;
// GetAllMvcViewArguments is called here and again for the second paginator, so each trigger
// receives the result of its own call.
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListPagLoc.PostBackTrigger = new MVCViewElementPostBackTrigger();
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListPagLoc.PostBackTrigger.AreaName = AREA_NAME;
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListPagLoc.PostBackTrigger.ActionName = "ResultListGoToPage";
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListPagLoc.PostBackTrigger.ControllerName = "EmailTemplateManagementBulkAction";
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListPagLoc.PostBackTrigger.Arguments = GetAllMvcViewArguments();
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListPagLoc);
// A second paginator over the same data; both stay in the Paginators list, and the one assigned to
// ActivePaginator below is the one in use.
MVCViewGradualBindPaginatorGrid
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListGBPagLoc = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount,
Model.MatchingResult.Value.HasMoreChildNodes,
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListGBPagLoc.PostBackTrigger = new MVCViewElementPostBackTrigger();
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListGBPagLoc.PostBackTrigger.AreaName = AREA_NAME;
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListGBPagLoc.PostBackTrigger.ActionName = "ResultListGoToPage";
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListGBPagLoc.PostBackTrigger.ControllerName = "EmailTemplateManagementBulkAction";
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListGBPagLoc.PostBackTrigger.Arguments = GetAllMvcViewArguments();
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListGBPagLoc);
// The gradual-bind paginator is the active one by default; the numbered one stays in the list as
// the alternative.
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListGBPagLoc;
// This call must come first because the next line reads the paging-style link field, which is
// expected to be filled by it; reversing the two lines would assign the field's old value.
InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
}
// Header for the selection checkbox column. Its Id is the HeaderId that each row's checkbox cell
// points back to, so the two strings have to stay equal.
MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck = new MVCViewGridHeaderColumn(
"checkHeaderColumn");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
// Empty text and no sort button: this column only holds checkboxes.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck.Text = new StringValueWrapper(string.Empty);
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck.DisplayOrderBy = false;
// The header widths set in this method are 5% here, 15% for Modified Date and the send-sample
// column, and 1% for the detail column; Name, Description and Create Date get no width.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck.Width = new Unit("5%");
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck);
// The constructor key ends in tdNameCol while the Id ends in thNameCol; rows link to the header
// through the thNameCol Id.
MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol = new MVCViewGridHeaderColumn("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.Text = new StringValueWrapper("Template Name");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.DisplayOrderBy = true;
// Sortable columns get an order-by button whose click is bound below to an AJAX call of
// ResultListOrderBy; its CSS class is chosen later from the current sort order.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton = new MVCViewButton();
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.Controller = this;
// The button text is a non-breaking space entity, so the button shows no visible text on its own.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
// Trigger for sorting by Name. The Create Date and Modified Date triggers below have the same
// shape and differ only in the columnId value.
MVCViewElementCallActionTrigger tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColLnkOrderBy = new MVCViewElementCallActionTrigger();
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColLnkOrderBy.AreaName = AREA_NAME;
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColLnkOrderBy.ControllerName = "EmailTemplateManagementBulkAction";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColLnkOrderBy.ActionName = "ResultListOrderBy";
// UseAjax is set on the sort triggers only; the paging triggers above are post-back triggers.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColLnkOrderBy.UseAjax = true;
// The argument values are read from the model now, when this method runs; later model changes do
// not reach the array literal. The list round-trips the free-text terms, page number, index range,
// paging style, advanced-params flag, order, search-executed flag, each criterion field and the
// perspective, and ends with a selection argument tied to the grid's id so the checked rows travel
// with the sort request.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColLnkOrderBy.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
 new MVCViewArgument
 {
 // columnId names the column that was clicked; the values used in this method are "NameCol",
 // "CreateDateCol" and "VersionDateCol".
 Name = "columnId",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = "NameCol"
 }
 },
 new MVCViewArgument
 {
 Name = "AllWords2Search",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.AllWords2Search
 }
 },
 new MVCViewArgument
 {
 Name = "PageNumber",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.PageNumber
 }
 },
 new MVCViewArgument
 {
 Name = "StartIdx",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.StartIdx
 }
 },
 new MVCViewArgument
 {
 Name = "EndIdx",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.EndIdx
 }
 },
 new MVCViewArgument
 {
 Name = "CurrentPagingStyle",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.CurrentPagingStyle
 }
 },
 new MVCViewArgument
 {
 Name = "DisplayAdvancedParams",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.DisplayAdvancedParams
 }
 },
 new MVCViewArgument
 {
 Name = "OrderParam",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.OrderParam
 }
 },
 new MVCViewArgument
 {
 Name = "SearchExecuted",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchExecuted
 }
 },
 new MVCViewArgument
 {
 Name = "Name",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.Name
 }
 },
 new MVCViewArgument
 {
 Name = "Description",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.Description
 }
 },
 new MVCViewArgument
 {
 Name = "HTMLCode",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.HTMLCode
 }
 },
 new MVCViewArgument
 {
 Name = "Language",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.Language
 }
 },
 new MVCViewArgument
 {
 Name = "CreateDate",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.CreateDate
 }
 },
 new MVCViewArgument
 {
 Name = "VersionDate",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.VersionDate
 }
 },
 new MVCViewArgument
 {
 Name = "Perspective",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.CurrentPerspective
 }
 },
 new MVCViewArgument
 {
 Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
 Value = new MVCViewSelectionArgumentValue
 {GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}
 }});
// Binding the trigger to OnClick is what makes the button call the action; a sortable header
// without this line would show a button that does nothing.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.OnClick.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColLnkOrderBy);
// Header columns are added in display order, and the row delegate adds cells in the same order:
// check, name, description, create date, modified date, send sample, detail.
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol);
// Description is shown but not sortable, so it gets no button and no trigger.
MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDescriptionCol = new MVCViewGridHeaderColumn("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDescriptionCol.Text = new StringValueWrapper("Template Description");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDescriptionCol.DisplayOrderBy = false;
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDescriptionCol);
// Create Date header; it is sortable, and its trigger differs from the Name trigger only in its
// columnId.
MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol = new MVCViewGridHeaderColumn("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.Text = new StringValueWrapper("Create Date");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.DisplayOrderBy = true;
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.OrderByButton = new MVCViewButton();
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.OrderByButton.Controller = this;
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
MVCViewElementCallActionTrigger tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateColLnkOrderBy = new MVCViewElementCallActionTrigger();
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateColLnkOrderBy.AreaName = AREA_NAME;
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateColLnkOrderBy.ControllerName = "EmailTemplateManagementBulkAction";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateColLnkOrderBy.ActionName = "ResultListOrderBy";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateColLnkOrderBy.UseAjax = true;
// Same argument set as the Name trigger, with columnId "CreateDateCol"; a new argument added to
// one of the three sort triggers needs to be added to the others as well, or sorting by that
// column loses it.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateColLnkOrderBy.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
 new MVCViewArgument
 {
 // Identifies Create Date as the clicked column to the ResultListOrderBy action.
 Name = "columnId",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = "CreateDateCol"
 }
 },
 new MVCViewArgument
 {
 Name = "AllWords2Search",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.AllWords2Search
 }
 },
 new MVCViewArgument
 {
 Name = "PageNumber",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.PageNumber
 }
 },
 new MVCViewArgument
 {
 Name = "StartIdx",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.StartIdx
 }
 },
 new MVCViewArgument
 {
 Name = "EndIdx",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.EndIdx
 }
 },
 new MVCViewArgument
 {
 Name = "CurrentPagingStyle",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.CurrentPagingStyle
 }
 },
 new MVCViewArgument
 {
 Name = "DisplayAdvancedParams",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.DisplayAdvancedParams
 }
 },
 new MVCViewArgument
 {
 Name = "OrderParam",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.OrderParam
 }
 },
 new MVCViewArgument
 {
 Name = "SearchExecuted",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchExecuted
 }
 },
 new MVCViewArgument
 {
 Name = "Name",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.Name
 }
 },
 new MVCViewArgument
 {
 Name = "Description",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.Description
 }
 },
 new MVCViewArgument
 {
 Name = "HTMLCode",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.HTMLCode
 }
 },
 new MVCViewArgument
 {
 Name = "Language",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.Language
 }
 },
 new MVCViewArgument
 {
 Name = "CreateDate",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.CreateDate
 }
 },
 new MVCViewArgument
 {
 Name = "VersionDate",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.VersionDate
 }
 },
 new MVCViewArgument
 {
 Name = "Perspective",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.CurrentPerspective
 }
 },
 new MVCViewArgument
 {
 Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
 Value = new MVCViewSelectionArgumentValue
 {GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}
 }});
// Without this binding the Create Date button would render but send no request.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.OrderByButton.OnClick.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateColLnkOrderBy);
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol);
// Modified Date header; the Text shown is "Modified Date", while the id, the columnId and the
// criteria use the VersionDate name.
MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol = new MVCViewGridHeaderColumn("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.Text = new StringValueWrapper("Modified Date");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.DisplayOrderBy = true;
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.OrderByButton = new MVCViewButton();
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.OrderByButton.Controller = this;
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
MVCViewElementCallActionTrigger tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateColLnkOrderBy = new MVCViewElementCallActionTrigger();
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateColLnkOrderBy.AreaName = AREA_NAME;
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateColLnkOrderBy.ControllerName = "EmailTemplateManagementBulkAction";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateColLnkOrderBy.ActionName = "ResultListOrderBy";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateColLnkOrderBy.UseAjax = true;
// Same argument set again, with columnId "VersionDateCol".
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateColLnkOrderBy.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
 new MVCViewArgument
 {
 // Identifies the Modified Date (VersionDate) column to the sort action.
 Name = "columnId",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = "VersionDateCol"
 }
 },
 new MVCViewArgument
 {
 Name = "AllWords2Search",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.AllWords2Search
 }
 },
 new MVCViewArgument
 {
 Name = "PageNumber",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.PageNumber
 }
 },
 new MVCViewArgument
 {
 Name = "StartIdx",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.StartIdx
 }
 },
 new MVCViewArgument
 {
 Name = "EndIdx",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.EndIdx
 }
 },
 new MVCViewArgument
 {
 Name = "CurrentPagingStyle",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.CurrentPagingStyle
 }
 },
 new MVCViewArgument
 {
 Name = "DisplayAdvancedParams",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.DisplayAdvancedParams
 }
 },
 new MVCViewArgument
 {
 Name = "OrderParam",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.OrderParam
 }
 },
 new MVCViewArgument
 {
 Name = "SearchExecuted",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchExecuted
 }
 },
 new MVCViewArgument
 {
 Name = "Name",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.Name
 }
 },
 new MVCViewArgument
 {
 Name = "Description",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.Description
 }
 },
 new MVCViewArgument
 {
 Name = "HTMLCode",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.HTMLCode
 }
 },
 new MVCViewArgument
 {
 Name = "Language",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.Language
 }
 },
 new MVCViewArgument
 {
 Name = "CreateDate",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.CreateDate
 }
 },
 new MVCViewArgument
 {
 Name = "VersionDate",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.SearchCriteria.Value.VersionDate
 }
 },
 new MVCViewArgument
 {
 Name = "Perspective",
 Value = new MVCViewLiteralArgumentValue
 {
 Value = Model.CurrentPerspective
 }
 },
 new MVCViewArgument
 {
 Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
 Value = new MVCViewSelectionArgumentValue
 {GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}
 }});
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.OrderByButton.OnClick.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateColLnkOrderBy);
// Width is set on this header and again on the matching row cell, so a change to one should be
// repeated in the other.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.Width = new Unit("15%");
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol);
// The send-sample and detail headers use the parameterless constructor and empty text; they only
// reserve space for the per-row links.
MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdSendSampleEmailCol = new MVCViewGridHeaderColumn();
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdSendSampleEmailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSendSampleEmailCol";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdSendSampleEmailCol.Text = new StringValueWrapper("");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdSendSampleEmailCol.DisplayOrderBy = false;
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdSendSampleEmailCol.Width = new Unit("15%");
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdSendSampleEmailCol);
MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol = new MVCViewGridHeaderColumn();
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol.Text = new StringValueWrapper("");
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol.DisplayOrderBy = false;
// 1% makes the detail column as narrow as its content allows.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol.Width = new Unit("1%");
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol);
// Appends a "sort" argument after the shared list, so it is the last entry of the Name trigger's
// arguments. Its value is "Name" followed by whatever SwapSortOrder returns for the current order,
// built once when the grid is created.
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColLnkOrderBy.Arguments.Add(
                new MVCViewArgument()
                {
                    Name = "sort",
                    Value =
                        new MVCViewLiteralArgumentValue()
                        {
                            Value =
                            "Name" +
                            SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                        }
                });
// Sets the Name button's CSS class from the current order so the user sees which way, if any, this
// column is sorted. OrderParam holds one value, so at most one of the three sortable columns gets
// an ASC or DESC class.
switch (Model.SearchCriteria.Value.OrderParam.Value)
                    {
                        // Ascending on Name: for example OrderParam = Name gives this button
                        // "OrderByButtonASC", while Create Date and Modified Date fall to their
                        // defaults.
                        case EmailTemplateIndexedSearchOrderParamDataContract.Name:
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass =
                                "OrderByButtonASC";
                            break;
                        // Descending on Name.
                        case EmailTemplateIndexedSearchOrderParamDataContract.NameDESC:
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass =
                                "OrderByButtonDESC";
                            break;
                        // Any order on another column leaves this button in the neutral
                        // "OrderByButton" style.
                        default:
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass =
                                "OrderByButton";
                            break;
                    }
// Same "sort" argument pattern for Create Date, using the prefix "CreateDate".
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateColLnkOrderBy.Arguments.Add(
                new MVCViewArgument()
                {
                    Name = "sort",
                    Value =
                        new MVCViewLiteralArgumentValue()
                        {
                            Value =
                            "CreateDate" +
                            SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                        }
                });
// Example: OrderParam = CreateDateDESC gives this button "OrderByButtonDESC" and leaves Name and
// Modified Date at "OrderByButton".
switch (Model.SearchCriteria.Value.OrderParam.Value)
                    {
                        // Ascending on Create Date.
                        case EmailTemplateIndexedSearchOrderParamDataContract.CreateDate:
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.OrderByButton.CssClass =
                                "OrderByButtonASC";
                            break;
                        // Descending on Create Date.
                        case EmailTemplateIndexedSearchOrderParamDataContract.CreateDateDESC:
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.OrderByButton.CssClass =
                                "OrderByButtonDESC";
                            break;
                        default:
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCreateDateCol.OrderByButton.CssClass =
                                "OrderByButton";
                            break;
                    }
// Same "sort" argument pattern for Modified Date, using the prefix "VersionDate".
tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateColLnkOrderBy.Arguments.Add(
                new MVCViewArgument()
                {
                    Name = "sort",
                    Value =
                        new MVCViewLiteralArgumentValue()
                        {
                            Value =
                            "VersionDate" +
                            SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                        }
                });
// Chooses the Modified Date button style the same way as the two switches above.
switch (Model.SearchCriteria.Value.OrderParam.Value)
                    {
                        // Ascending on VersionDate.
                        case EmailTemplateIndexedSearchOrderParamDataContract.VersionDate:
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.OrderByButton.CssClass =
                                "OrderByButtonASC";
                            break;
                        // Descending on VersionDate.
                        case EmailTemplateIndexedSearchOrderParamDataContract.VersionDateDESC:
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.OrderByButton.CssClass =
                                "OrderByButtonDESC";
                            break;
                        default:
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdVersionDateCol.OrderByButton.CssClass =
                                "OrderByButton";
                            break;
                    }
// Row factory called with a row index and one result item; it returns a fully built row. Each
// cell's HeaderId matches a header Id set above, and cells are added in header order, so moving a
// header means moving its cell as well.
MVCViewGridRowCreator<EmailTemplateIndexedSearchQueryResultSetModelValueNode> createRowResultList = new MVCViewGridRowCreator<EmailTemplateIndexedSearchQueryResultSetModelValueNode>(
        delegate (int rowIdxResultList, EmailTemplateIndexedSearchQueryResultSetModelValueNode item)
        {
            // The row is tied to the grid by the field rather than a local, so it uses whatever
            // grid the field holds when the delegate runs.
            MVCViewGridRow mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow = new MVCViewGridRow(
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                rowIdxResultList)
                {
                    Controller = this
                };
            // Visibility is copied from the grid when the row is created, not bound, so hiding the
            // grid later does not hide rows already built.
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            // Selection cell: holds the checkbox and a hidden field with the item's id.
            MVCViewGridColumn mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheck = new MVCViewGridColumn(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow);
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheck.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheck.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
            // GridSelectionCell is the CSS class of this cell.
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheck.CssClass = "GridSelectionCell";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow.Columns.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheck);
            // Checkbox for multi-selection of this template.
            MVCViewCheckBox mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListChkCheck = new MVCViewCheckBox();
            // The Id includes the row index, so ids are unique per row; for row 3 it ends in
            // "_chkCheck_3".
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListChkCheck.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListChkCheck.IsVisible = BooleanValueWrapper.TRUE;
            // The Name is the same for every row, so a post carries every checked box under one
            // field name.
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListChkCheck.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
            // Checked when the model's selection exists and any selected value equals this item's
            // Id, so a selection survives paging and sorting. Example: selected values 7 and 12
            // with item Id 12 gives a checked box; with no selection at all every box is
            // unchecked.
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListChkCheck.IsChecked = (Model.EmailTemplatesSelected.HasValue && 
Model.EmailTemplatesSelected.Value.Any(obj => obj.Value== item.Value.Id.Value));
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListChkCheck.Controller = this;
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheck.Elements.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListChkCheck);
            // Hidden field holding this row's template Id next to the checkbox.
            MVCViewHidden mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheckChkCheckHdfRowValue = new MVCViewHidden();
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheckChkCheckHdfRowValue.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
            // Shared name across rows, like the checkbox, so the posted values line up by field
            // name; the Id again carries the row index.
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheckChkCheckHdfRowValue.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
            // The value is the item's Id node.
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheckChkCheckHdfRowValue.Value = item.Value.Id;
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheckChkCheckHdfRowValue.Controller = this;
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheck.Elements.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCheckChkCheckHdfRowValue);
            // Name cell; its content comes from a helper.
            MVCViewGridColumn mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdNameCol = new MVCViewGridColumn(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow);
            // Row cell ids use the "grdResultListtd_th..." form while HeaderId uses the header's
            // "grdResultList_th..." Id; only HeaderId has to match a header.
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
            // Links the cell to the Name header above.
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow.Columns.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdNameCol);
// The span is built by a separate initializer from the cell, the item and the row index, and then
// added to the cell.
MVCViewSpan mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementNameColMatchingResultNameElement =
InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdNameCol,
item,
rowIdxResultList);
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdNameCol.Elements.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementNameColMatchingResultNameElement);
            // Description cell, filled in the same way as the Name cell.
            MVCViewGridColumn mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDescriptionCol = new MVCViewGridColumn(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow);
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDescriptionCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow.Columns.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDescriptionCol);
// Helper-built span for the description text.
MVCViewSpan mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementDescriptionColMatchingResultDescriptionElement =
InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDescriptionCol,
item,
rowIdxResultList);
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDescriptionCol.Elements.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementDescriptionColMatchingResultDescriptionElement);
            // Create date cell, filled in the same way.
            MVCViewGridColumn mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCreateDateCol = new MVCViewGridColumn(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow);
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCreateDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateDateCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCreateDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow.Columns.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCreateDateCol);
// Helper-built span for the create date.
MVCViewSpan mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementCreateDateColMatchingResultCreateDateElement =
InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCreateDateCol,
item,
rowIdxResultList);
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdCreateDateCol.Elements.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementCreateDateColMatchingResultCreateDateElement);
            // Modified date cell.
            MVCViewGridColumn mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdVersionDateCol = new MVCViewGridColumn(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow);
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdVersionDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdVersionDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
            // Repeats the 15% header width on the cell.
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdVersionDateCol.Width = new Unit("15%");
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow.Columns.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdVersionDateCol);
// Helper-built span for the version date.
MVCViewSpan mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementVersionDateColMatchingResultVersionDateElement =
InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdVersionDateCol,
item,
rowIdxResultList);
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdVersionDateCol.Elements.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementVersionDateColMatchingResultVersionDateElement);
            // Send-sample cell; it holds a link rather than a span.
            MVCViewGridColumn mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdSendSampleEmailCol = new MVCViewGridColumn(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow);
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdSendSampleEmailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thSendSampleEmailCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdSendSampleEmailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSendSampleEmailCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdSendSampleEmailCol.Width = new Unit("15%");
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow.Columns.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdSendSampleEmailCol);
// The link is built per row from the item and row index by its own initializer.
MVCViewLink mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLnkSendSampleEmail =
InitializelnkSendSampleEmailElement(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdSendSampleEmailCol,
item,
rowIdxResultList);
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdSendSampleEmailCol.Elements.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListLnkSendSampleEmail);
            // Detail cell, 1% wide like its header.
            MVCViewGridColumn mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDetailCol = new MVCViewGridColumn(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow);
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDetailCol.Width = new Unit("1%");
            mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow.Columns.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDetailCol);
// Helper-built detail link for this item.
MVCViewLink mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementDetailColDetailColLink =
InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDetailCol,
item,
rowIdxResultList);
mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListTdDetailCol.Elements.Add(mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListElementDetailColDetailColLink);
// The finished row goes back to the rows creator that called this delegate.
return mvcViewEmailTemplateIndexedSearchQueryResultSetModelResultListRow;
        }
        );

// Pairs the MatchingResult collection node with the row delegate. The delegate is only stored
// here; rows are built when the grid asks the creator for them.
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new
MVCViewGridCollectionValueNodeRowsCreator<EmailTemplateIndexedSearchQueryResultSetModelValueNode, EmailTemplateIndexedSearchQueryResultSetModel>(Model.MatchingResult, createRowResultList);
// The NodeId is attached only when the result node exists and is enabled; a disabled node keeps
// whatever NodeId it already had.
if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
{
// Ties the model node to a view identifier built from the node itself.
Model.MatchingResult.NodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
// Gives the node the same name as the grid's Id, so the model node and the grid element carry one
// identifier.
Model.MatchingResult.NodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
}
}
}
}
}
