/*
 * Builds part of a generated view tree for a bulk-action management page on demand: a separator
 * row, a title row whose single cell holds five spans, and a search-friendly-text row, each hung
 * under the form table held in _tblMainTableTrRowMiddleTdCell1TblForm. Every method checks its
 * backing field for null first, so each element is created once and repeat calls do nothing. Row
 * and cell methods create their container, call the child's initializer, then add the field that
 * call has just set, so the child call must come before the Add. Four of the five title spans are
 * visible only when Model.SearchExecuted holds true, and that check runs lazily through a
 * delegate.
 */
#region

using System;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {

        /// <summary>Инициализация на елемент FormSeparator1.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The null check makes the method idempotent: a second call keeps the existing row and
            // its cells. ParentElement copies whatever the form-table field holds right now, so
            // the link is correct only if that field was set before this runs.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection is created before the child initializer runs and before the Add
                // below, which uses it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // Fills the cell field that the next line reads. If that field was already set,
                // the call does nothing and the existing cell is added.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>Инициализация на елемент FormSeparator1_Cell1.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // Has no children. The row draws only what the FormSeparator style gives this
                // empty cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                    CssClass = "FormSeparator"
                };
            }
        }

        /// <summary>Инициализация на елемент TitleRow.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Same pattern as the separator row: create once, give it one cell, then add the field
            // the cell initializer set.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>Инициализация на елемент TitleRow_Cell1.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // This cell holds every title span. The GridTitle class styles the whole title
                // line.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                    CssClass = "GridTitle"
                };
                // Each span initializer below sets its own field before the matching Add reads it.
                // The Add order is the render order: advanced title, quick title, filtering-over
                // label, grid title, then the closing ")". After a search, the line therefore
                // reads "SEARCH RESULTS (" … ")".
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

        /// <summary>Инициализация на елемент TitleRow_Cell1_AdvancedSearchTitle.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Created at most once, so later changes to the model do not rebuild the span; only
            // the delegate below re-reads the model.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The constructor string is the element id prefixed with the module and page path.
                // The delegate runs each time IsVisible is read, not here, so it reflects the
                // model at render time. Object.Equals compares the boxed value with true: true
                // shows the span, while false or a null Boolean? hides it, because null boxes to
                // null and does not equal true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    IsVisible = new DelegateValueWrapper<Boolean?>(delegate { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
                    HelpText = new StringValueWrapper("SEARCH RESULTS ("),
                    Title = new StringValueWrapper("SEARCH RESULTS ("),
                    Text = new StringValueWrapper("SEARCH RESULTS (")

                };
                // Runs only when Text is the format-wrapper kind. Each format value becomes one
                // entry of a JSON list stored on the element for client-side use.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var cFormatWrapper =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as
                        StringFormatValueWrapper;
                    // A value without HasValue becomes an empty string, so the list keeps one
                    // entry per position. For example, values [x, none] give
                    // [{Tag:"",Value:x},{Tag:"",Value:""}].
                    foreach (var i in cFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Tag = String.Empty,
                            Value = i.HasValue ? i.Value : String.Empty
                        });
                    }
                    // Assigning through the indexer replaces any data-sentencevalues attribute
                    // that was already on the element.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes[
                        "data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Инициализация на елемент TitleRow_Cell1_QuickSearchTitle.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // Uses the same visibility rule as the advanced title, so both spans show or hide
                // together. Only the fixed text differs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    IsVisible = new DelegateValueWrapper<Boolean?>(delegate { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
                    HelpText = new StringValueWrapper("SEARCH RESULTS FOR"),
                    Title = new StringValueWrapper("SEARCH RESULTS FOR"),
                    Text = new StringValueWrapper("SEARCH RESULTS FOR")

                };
                // Same serialization of format values into data-sentencevalues as for the advanced
                // title.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var cFormatWrapper =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as
                        StringFormatValueWrapper;
                    foreach (var i in cFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Tag = String.Empty,
                            Value = i.HasValue ? i.Value : String.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes[
                        "data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Инициализация на елемент TitleRow_Cell1_FilteringOver.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // Has the same visibility rule as the other search spans. The FilteringOver class
                // lets this label be styled apart from the title text around it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<Boolean?>(delegate { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
                    HelpText = new StringValueWrapper("Filtering over: "),
                    Title = new StringValueWrapper("Filtering over: "),
                    Text = new StringValueWrapper("Filtering over: ")

                };
                // Same per-value JSON step, storing one {Tag, Value} pair per format value.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var cFormatWrapper =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as
                        StringFormatValueWrapper;
                    foreach (var i in cFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Tag = String.Empty,
                            Value = i.HasValue ? i.Value : String.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes[
                        "data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Инициализация на елемент TitleRow_Cell1_GridTitle.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // Has no IsVisible, so it is not tied to SearchExecuted the way its neighbours
                // are. Help text and tooltip come from the perspective placeholder helpers under
                // the "GridTitle" key rather than from fixed strings.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is set after the object initializer because the helper needs the span
                // itself, which exists only once construction has finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>Инициализация на елемент TitleRow_Cell1_GridTitleEnd.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // Shares the SearchExecuted visibility rule, so the closing ")" appears only
                // together with the "SEARCH RESULTS (" spans that open the bracket.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    IsVisible = new DelegateValueWrapper<Boolean?>(delegate { return Object.Equals(Model.SearchExecuted.Value.Value, true); })
                };
                // Text is assigned here, outside the initializer, but it is still a fixed string,
                // just like the earlier spans.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // Same conversion of format values into the data-sentencevalues JSON attribute as
                // in the other spans.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var cFormatWrapper =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as
                        StringFormatValueWrapper;
                    foreach (var i in cFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Tag = String.Empty,
                            Value = i.HasValue ? i.Value : String.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes[
                        "data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Инициализация на елемент FormSearchFriendlyText.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // Third row of the form table in this file. Its one cell later holds the friendly
                // search table.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Created before the cell initializer and the Add that follows, in the same order
                // as the other rows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>Инициализация на елемент FormSearchFriendlyText_Cell1.</summary>

        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // SingleTD styles this one-cell row, and its content comes from the nested table
                // added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                    CssClass = "SingleTD"
                };
                // The child list is created first. The nested-table initializer then sets the
                // field that the Add on the next line reads.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
    }
}
