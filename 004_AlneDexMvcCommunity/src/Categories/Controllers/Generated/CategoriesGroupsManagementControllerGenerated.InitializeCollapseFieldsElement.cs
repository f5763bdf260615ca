/*
 * Builds the view elements of the categories groups management page, each on its first call only:
 * two links that switch between the simple and advanced search fields, a separator row, and the
 * title row of the main table's form with its cell and spans. Each method checks its backing field
 * for null, then creates and wires the element, so later calls do nothing and the same instance is
 * kept. Parents assign their own field before calling child initializers, because children read
 * that field as their ParentElement. The two links are also stored in ViewData and passed to
 * GetServiceActionConfiguration under the action key "toggleadvancedsearch".
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Categories.Models;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
    {
        /// <summary>
        /// Lazily creates the "(Back to simple search)" link, attaches its two client-side click
        /// triggers, applies service action configuration and stores it in ViewData; if the field
        /// is already set, nothing happens, not even the ViewData write.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper valueWrapper = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that always yields false, so the link opens in the
                // same window.
                _lnkCollapseFields = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkCollapseFields") {
                    Controller = this, 
                    Id = "lnkCollapseFields", 
                    HelpText = valueWrapper, 
                    Title = valueWrapper, 
                    Text = valueWrapper, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>((Func<bool>)(() => false))};
                // This branch runs only when Text is a StringFormatValueWrapper; it turns the
                // wrapper's values into a data attribute for the client.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValue = new List<object>();
                    StringFormatValueWrapper sentenceWrap = (StringFormatValueWrapper)_lnkCollapseFields.Text;
                    foreach (IValueWrapper<string> valueItem in sentenceWrap.Values)
                    {
                        // Each value becomes an entry with an empty i and v set to the value, or
                        // to an empty string when HasValue is false; for values "a" and one unset
                        // value the list holds two entries, with v "a" and v "".
                        sentenceValue.Add(new
                                {
                                    i = string.Empty,
                                    v = valueItem.HasValue
                                            ? valueItem.Value
                                            : string.Empty
                                });
                    }
                    // The entries are serialized with JsonHelper.SerializeToHtmlAttribute so they
                    // can sit inside the data-sentencevalues attribute.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValue);
                }
                // A click calls the client method toggleVisibility twice, first with
                // "#trQuickSearchParams" and then with "#trAdvancedSearchParams"; the triggers run
                // in the order they are added to OnClick.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    } })
                });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    } })
                });
                // The link is registered for the "toggleadvancedsearch" action, the same key the
                // advanced search link uses.
                GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"
                        }, _lnkCollapseFields);
                // The view finds the element in ViewData under the same name as its Id.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        /// <summary>
        /// Builds the "(Advanced search)" link the same way as the collapse link, adding the
        /// CssClass "AdvancedSearchText"; both links attach the same two toggleVisibility triggers
        /// and the same action key.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkAdvancedSearch") {
                    Controller = this, 
                    Id = "lnkAdvancedSearch", 
                    CssClass = "AdvancedSearchText", 
                    HelpText = valueWrapper, 
                    Title = valueWrapper, 
                    Text = valueWrapper, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>((Func<bool>)(() => false))};
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValue = new List<object>();
                    StringFormatValueWrapper sentenceWrap = (StringFormatValueWrapper)_lnkAdvancedSearch.Text;
                    foreach (IValueWrapper<string> valueItem in sentenceWrap.Values)
                    {
                        sentenceValue.Add(new
                                {
                                    i = string.Empty,
                                    v = valueItem.HasValue
                                            ? valueItem.Value
                                            : string.Empty
                                });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValue);
                }
                // The same selector pair, in the same order, as on the collapse link.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    } })
                });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    } })
                });
                GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"
                        }, _lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        /// <summary>
        /// Lazily creates the first separator row of the form table and gives it a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes the form table field as it stands now; if that field is
                // still null, the row keeps a null parent, because it is never reassigned here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                // The Cells collection must exist before the Add below; the cell initializer
                // itself does not touch it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned here, so the cell gets this row as its parent;
                // if the cell had been created earlier on its own, it would keep whatever parent
                // it got then, since its initializer skips non-null fields.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        /// <summary>
        /// Lazily creates the separator row's only cell, with CssClass "FormSeparator" and no
        /// children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
                    CssClass = "FormSeparator", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};
            }
        }
        /// <summary>
        /// Lazily creates the title row of the form table; it works like the separator row, with
        /// one cell that holds the title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        /// <summary>
        /// Lazily creates the title cell (CssClass "GridTitle") and fills it with five spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", 
                    CssClass = "GridTitle", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
                // The children are added in a fixed order: advanced search title, quick search
                // title, filtering over, grid title, grid title end; each initializer runs just
                // before its Add so the field it sets is not null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        /// <summary>
        /// Lazily creates the "SEARCH RESULTS (" span, which is shown only after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible is a delegate that reads this.Model only when visibility is evaluated,
                // not here, so the model must be in place by then; the quick search title span
                // uses the same condition.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
                    IsVisible = new DelegateValueWrapper<bool?>((Func<bool?>)(() => (this.Model.SearchExecuted.Value).Value.Equals(true))), 
                    HelpText = valueWrapper, 
                    Title = valueWrapper, 
                    Text = valueWrapper};
                // Unlike the table rows, the span's parent is assigned after construction; the
                // title cell field is already set because the cell initializer assigns it before
                // calling this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // The same sentence-value serialization as on the links, used only when Text is a
                // StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValue = new List<object>();
                    StringFormatValueWrapper sentenceWrap = (StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text;
                    foreach (IValueWrapper<string> valueItem in sentenceWrap.Values)
                    {
                        sentenceValue.Add(new
                                {
                                    i = string.Empty,
                                    v = valueItem.HasValue
                                            ? valueItem.Value
                                            : string.Empty
                                });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValue);
                }
            }
        }
        /// <summary>
        /// Lazily creates the "SEARCH RESULTS FOR" span, built exactly like the advanced search
        /// title span apart from its text and Id.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
                    IsVisible = new DelegateValueWrapper<bool?>((Func<bool?>)(() => (this.Model.SearchExecuted.Value).Value.Equals(true))), 
                    HelpText = valueWrapper, 
                    Title = valueWrapper, 
                    Text = valueWrapper};
                // As with the advanced search title span, the parent comes from the title cell
                // field, which must be set before this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValue = new List<object>();
                    StringFormatValueWrapper sentenceWrap = (StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text;
                    foreach (IValueWrapper<string> valueItem in sentenceWrap.Values)
                    {
                        sentenceValue.Add(new
                                {
                                    i = string.Empty,
                                    v = valueItem.HasValue
                                            ? valueItem.Value
                                            : string.Empty
                                });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValue);
                }
            }
        }
    }
}
