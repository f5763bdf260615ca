/*
 * Builds, on first call only, the view elements for two search-toggling links and for part of a
 * result form's table: a separator row, a title row, and the spans in the title cell. Each element
 * is cached in a controller field, so repeat calls return without change. A parent initializer
 * creates its row or cell, calls the child initializers, and then adds the child fields to its
 * collection. Both links get the same two toggleVisibility click triggers against the quick and
 * advanced search parameter rows. They are also passed to GetServiceActionConfiguration and stored
 * in ViewData under their ids.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Web.Mvc;
using System.Web;
using System.Runtime.CompilerServices;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel> {
        
        /// <summary>
        /// Initializes the collapse fields element.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement() {
            // The null check makes this a one-time initializer. A second call leaves the existing
            // link, its click triggers and its ViewData entry untouched, so triggers are never
            // added twice.
            if ((_lnkCollapseFields == null)) {
                // One wrapper instance is shared by help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper lnkCollapseFieldsText = new StringValueWrapper("(Back to simple search)");
                // The constructor receives a dotted key ending in the element id, while Id holds
                // just the short id that the ViewData key below also uses.
                this._lnkCollapseFields = new MVCViewLink("Community.Tendering.HolidayManagementBulkAction.lnkCollapseFields") {
                        Controller = this,
                        Id = "lnkCollapseFields",
                        HelpText = lnkCollapseFieldsText,
                        Title = lnkCollapseFieldsText,
                        Text = lnkCollapseFieldsText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // The branch runs only when Text holds a StringFormatValueWrapper at run time. It
                // copies that wrapper's placeholder values into a JSON array on the element.
                if ((_lnkCollapseFields.Text is StringFormatValueWrapper)) {
                    List<object> _lnkCollapseFieldsTextValues = new List<object>();
                    StringFormatValueWrapper _lnkCollapseFieldsTextWrappedValue = (_lnkCollapseFields.Text as StringFormatValueWrapper);
                    // Each placeholder value becomes one entry, and an unset value becomes an
                    // empty string, so the array keeps one slot per value. For example, values
                    // ["A", unset] give [{PropertyName:"", Value:"A"}, {PropertyName:"",
                    // Value:""}].
                    foreach (var value in _lnkCollapseFieldsTextWrappedValue.Values) {
                        _lnkCollapseFieldsTextValues.Add(new {
                            PropertyName = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The array is serialized with the helper meant for HTML attribute content, so
                    // it can sit inside the element's data-sentencevalues attribute.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkCollapseFieldsTextValues);
                }
                // The first click trigger calls the client-side toggleVisibility with the literal
                // selector "#trQuickSearchParams".
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                // The second trigger flips "#trAdvancedSearchParams". The code only flips both
                // rows on each click, so the two rows swap visibility only if exactly one of them
                // starts shown.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // The link is passed with a one-item action list, "toggleadvancedsearch", so that
                // any service-action configuration for that name is applied to this link.
                this.GetServiceActionConfiguration(new List<string>() {
                            "toggleadvancedsearch"}, _lnkCollapseFields);
                // The ViewData key matches the element Id, so a view can fetch the link by the
                // same id it renders.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Initializes the advanced search element.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement() {
            // Built the same way as the collapse link, with its own text and the CssClass
            // "AdvancedSearchText". It has the identical pair of toggle triggers, so either link
            // flips the same two rows.
            if ((_lnkAdvancedSearch == null)) {
                StringValueWrapper lnkAdvancedSearchText = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("Community.Tendering.HolidayManagementBulkAction.lnkAdvancedSearch") {
                        Controller = this,
                        Id = "lnkAdvancedSearch",
                        CssClass = "AdvancedSearchText",
                        HelpText = lnkAdvancedSearchText,
                        Title = lnkAdvancedSearchText,
                        Text = lnkAdvancedSearchText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // The placeholder-value serialization works exactly as for the collapse link, and
                // runs only when Text is a StringFormatValueWrapper at run time.
                if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper)) {
                    List<object> _lnkAdvancedSearchTextValues = new List<object>();
                    StringFormatValueWrapper _lnkAdvancedSearchTextWrappedValue = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
                    foreach (var value in _lnkAdvancedSearchTextWrappedValue.Values) {
                        _lnkAdvancedSearchTextValues.Add(new {
                            PropertyName = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkAdvancedSearchTextValues);
                }
                // The trigger order matches the collapse link: quick-search row first, then
                // advanced-search row.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // The same action name as the collapse link is used, so both links receive
                // configuration for "toggleadvancedsearch".
                this.GetServiceActionConfiguration(new List<string>() {
                            "toggleadvancedsearch"}, _lnkAdvancedSearch);
                // The link is stored under "lnkAdvancedSearch", again matching its Id.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Initializes the main table row middle cell1 form form separator1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
            // ParentElement copies the current value of the form-table field at this moment. If
            // the form table has not been built yet, this row's parent stays null even after the
            // table is created later.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // A fresh cell collection is created here because the Add below would have nowhere
                // to go without it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The child cell reads this row's field as its ParentElement. That is why the row
                // is assigned above before this call.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The cached cell field is added, so if the cell was built by an earlier direct
                // call, that existing instance is attached rather than a new one.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the main table row middle cell1 form form separator1 cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
            // This is a leaf cell with the "FormSeparator" class and no child collection. Its
            // parent link depends on the separator row having been assigned before this runs.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};
            }
        }
        
        /// <summary>
        /// Initializes the main table row middle cell1 form title row element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
            // The title row follows the same pattern as the separator row: create the row, give it
            // an empty cell collection, build its one cell, then add it.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // The collection must exist before the cell is added below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The title cell sets this row as its ParentElement, so the row field must already
                // be assigned, as it is above.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // The cell field is added after the call above has ensured it is populated.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the main table row middle cell1 form title row cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            // The "GridTitle" cell holds five spans. Each span is initialized and then appended,
            // and the collection order follows the call order below.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                        CssClass = "GridTitle",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
                // A new child collection is created before the five Add calls, which would
                // otherwise have no target.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The advanced search title span comes first, then the quick search title span.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // The filtering span follows the two search titles.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title span and the grid title end span close the sequence, in that
                // order.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        
        /// <summary>
        /// Initializes the main table row middle cell1 form title row cell1 advanced search title element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            // The guard keeps the span, and its visibility delegate, from being rebuilt on later
            // calls.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)) {
                // The text "SEARCH RESULTS (" is shared by help text, title and visible text
                // through one wrapper.
                StringValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible wraps a lambda, so Model.SearchExecuted is read whenever visibility is
                // evaluated, not at construction. object.Equals with true makes the span visible
                // only when that inner value equals boxed true. False or null hides it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText,
                        Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText,
                        Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText};
                // This follows the same optional placeholder serialization as the links. It
                // applies only if Text is a StringFormatValueWrapper at run time.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)) {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrappedValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach (var value in _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrappedValue.Values) {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValues.Add(new {
                            PropertyName = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The values are written to data-sentencevalues on the span, in the same shape
                    // the links use.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the main table row middle cell1 form title row cell1 quick search title element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            // The null guard makes this a one-time build, like every other initializer here.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)) {
                // The quick search title uses its own text, "SEARCH RESULTS FOR", which serves
                // again as help text, title and visible text.
                StringValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText = new StringValueWrapper("SEARCH RESULTS FOR");
                // The visibility condition is identical to the advanced title span's. Whenever a
                // search has executed, both spans are visible together, and neither condition
                // hides the other.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText,
                        Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText,
                        Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText};
                // Serialization only happens if Text turns out to be a StringFormatValueWrapper at
                // run time.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)) {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrappedValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (var value in _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrappedValue.Values) {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValues.Add(new {
                            PropertyName = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The serialized values land in the same data-sentencevalues attribute name
                    // used by the other elements.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextValues);
                }
            }
        }
    }
}
