/*
 * Builds the search controls and form-table rows of a bulk-action management screen, each one once
 * per controller instance. Every initializer checks whether its field is still null before it
 * builds anything, so calling it again reuses the existing element. The search button sends an
 * AJAX GET to AdvancedSearchAjax carrying paging, ordering and filter values. The two links flip
 * the quick and advanced search rows. Table rows are assigned to their field before their cell
 * initializer runs, because the cell reads that field as its parent. Finished button and link
 * elements are stored in ViewData under their own ids and passed to GetServiceActionConfiguration
 * with an action key.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {
        #region Initialize

        #region ElementsInitialization
        #region BtnSearchButtonInitialize
        /// <summary>
        /// Creates the Go button on first call and wires its click to the AdvancedSearchAjax
        /// request; later calls do nothing because of the null guard.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            #region Initial values
            // The null check makes initialization idempotent, so an element that already exists
            // keeps its triggers and ViewData entry instead of collecting duplicate click
            // handlers.
            if (_btnSearchButton == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // "Go" string.
                var title = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.btnSearchButton")
                {
                    Controller = this
                    ,Id = "btnSearchButton"
                    ,CssClass = "btn btn-main btn-sm"
                    ,HelpText = title
                    ,Title = title
                    ,Text = title
                };
                // Runs only when the text is a format wrapper, whose placeholder values are
                // serialized into a data-sentencevalues attribute for the page.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var textElement = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var itWrapper in textElement.Values)
                    {
                        // Each entry gets an empty key, and any value without HasValue becomes an
                        // empty string, so the JSON array keeps one slot per placeholder in order.
                        wrappers.Add(new { Key = string.Empty, Value = itWrapper.HasValue ? itWrapper.Value : string.Empty });
                    }
                    _btnSearchButton.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers));
                }
                // triggerClick refers to the button's own OnClick collection, so adding to it
                // below attaches the trigger to the button.
                var triggerClick = _btnSearchButton.OnClick;
                #region ElementTriggerClick
                // Model values (perspective, initAction, paging, orderParam, searchExecuted) are
                // turned into strings by ToString here, at initialization. If PageNumber is 3 when
                // this runs, the request sends "3" even if the model changes later. The text boxes
                // and the state select are wrapped in lambdas that return the fields, so the
                // element is looked up only when the arguments are built, and their input is
                // URI-encoded. displayAdvancedParams is a literal jQuery expression sent without
                // encoding, so the server learns whether the advanced row was visible. BlockForm
                // is set while the GET runs.
                var click = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "OperationTypeManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtAllWords2SearchAdvanced; }, AddEncodeUri = true}}, new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true}, new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, new MVCViewArgument{Name = "reference", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtReference; }, AddEncodeUri = true}}, new MVCViewArgument{Name = "name", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtName; }, AddEncodeUri = true}}, new MVCViewArgument{Name = "state", Value = new MVCViewFormElementArgumentValue{Element = () => { return _selState; }, AddEncodeUri = true}}})};
                triggerClick.Add(click);
                #endregion
                // The ViewData key matches the element Id, so the view finds the button under
                // "btnSearchButton".
                ViewData["btnSearchButton"] = _btnSearchButton;
                // Looks up configuration under the AdvancedSearchAjax action key and applies it to
                // the button.
                GetServiceActionConfiguration(new List<string>{"OperationTypeManagementBulkAction.AdvancedSearchAjax"},_btnSearchButton);
            }
            #endregion
        }
        #endregion
        #region LnkCollapseFieldsInitialize
        /// <summary>
        /// Creates the link that returns from advanced to simple search. It never opens a new
        /// window, and its click runs client-side JavaScript with no server request.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            #region Initial values
            if (_lnkCollapseFields == null)
            {
                var title = new StringValueWrapper("(Back to simple search)");
                // The fully qualified key passed to the constructor differs from the short Id used
                // in the DOM and ViewData.
                _lnkCollapseFields = new MVCViewLink("Community.Operations.OperationTypeManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this
                    ,Id = "lnkCollapseFields"
                    ,HelpText = title
                    ,Title = title
                    ,Text = title
                    ,OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var textElement = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var itWrapper in textElement.Values)
                    {
                        wrappers.Add(new { Key = string.Empty, Value = itWrapper.HasValue ? itWrapper.Value : string.Empty });
                    }
                    _lnkCollapseFields.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers));
                }
                // Both search rows are toggled on every click, so when one is visible and the
                // other hidden, a click swaps them.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument{Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument{Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Uses the same "toggleadvancedsearch" key as the advanced-search link, so both
                // links get the same configuration.
                GetServiceActionConfiguration(new List<string>{"toggleadvancedsearch"},_lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
            #endregion
        }
        #endregion
        #region LnkAdvancedSearchInitialize
        /// <summary>
        /// Mirror of the collapse link, with its own text and the AdvancedSearchText class. Its
        /// click triggers are the same, so either link flips both rows.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            #region Initial values
            if (_lnkAdvancedSearch == null)
            {
                var title = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.Operations.OperationTypeManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this
                    ,Id = "lnkAdvancedSearch"
                    ,CssClass = "AdvancedSearchText"
                    ,HelpText = title
                    ,Title = title
                    ,Text = title
                    ,OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var wrappers = new List<object>();
                    var textElement = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var itWrapper in textElement.Values)
                    {
                        wrappers.Add(new { Key = string.Empty, Value = itWrapper.HasValue ? itWrapper.Value : string.Empty });
                    }
                    _lnkAdvancedSearch.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers));
                }
                // Same pair of toggles as the collapse link, applied to the quick row and then the
                // advanced row.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument{Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument{Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                GetServiceActionConfiguration(new List<string>{"toggleadvancedsearch"},_lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
            #endregion
        }
        #endregion
        #region TblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1Initialize
        /// <summary>
        /// Builds the first separator row of the form table and its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            #region Initial values
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes whatever the form table field holds when this line runs, so
                // the row keeps that reference.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
                {
                    Controller = this
                    ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1"
                    ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    ,Cells=new MVCViewTableCellCollection()
                };
                // Called only after the row field is assigned above, because the cell initializer
                // reads that field as its ParentElement.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Adds the cell field to the row's Cells collection, which was created empty in
                // the row's initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
            #endregion
        }
        #region TblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1Cell1Initialize
        /// <summary>
        /// Creates the one cell of the separator row with the FormSeparator class, which gives the
        /// row its look. The cell carries no text or triggers.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            #region Initial values
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The parent row field is read at construction, so this cell links to the row only
                // if the row was assigned before this method runs, as the row initializer
                // arranges.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
                {
                    Controller = this
                    ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1"
                    ,CssClass = "FormSeparator"
                    ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
            #endregion
        }
        #endregion
        #endregion
        #region TblMainTableTrRowMiddleTdCell1TblFormTrTitleRowInitialize
        /// <summary>
        /// Builds the title row of the form table in the same way as the separator row: the row
        /// first, then its cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            #region Initial values
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Takes the form table field as its parent at construction, like the separator
                // row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
                {
                    Controller = this
                    ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow"
                    ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    ,Cells=new MVCViewTableCellCollection()
                };
                // Runs after the row field is set and before the title cell field is added to
                // Cells, the same order as the separator row.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
            #endregion
        }
        #endregion
        #endregion
        #endregion
    }
}
