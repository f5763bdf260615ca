/*
 * Builds, on first request, part of the controller's view element tree: the title cell of a
 * results grid header and the row that holds a friendly-search table. Each initializer creates its
 * element only while its backing field is null, sets Controller, Id and ParentElement, then calls
 * its children's initializers and appends them. A parent's field is therefore set before any child
 * reads it as its ParentElement. Most of these elements share one visibility rule, read lazily
 * from Model.SearchExecuted, and spans with fixed text copy any format parameters into a
 * data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
    {
        #region *********************************************** Element Initialization ***********************************************

        #region tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow
        /// <summary>
        /// Builds the title cell with class GridTitle and fills it with five spans. Children are
        /// stored in the order of the Add calls, so the opening text, the grid title and the
        /// closing ")" follow each other, e.g. "SEARCH RESULTS (", the title, ")".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null check makes the call idempotent: a second call returns without rebuilding
            // the cell or adding its children again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The cell is assigned to its field before any child is built, because each child
                // initializer reads this field for its ParentElement; building children first
                // would leave them with a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                // Each Add follows its initializer so the field it reads is already populated; if
                // the span already existed, the initializer does nothing and the existing instance
                // is added.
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
        /// Creates the span with the opening text "SEARCH RESULTS ("; both the string key passed to
        /// the constructor and the Id follow the element path.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper helpValue = new StringValueWrapper("SEARCH RESULTS (");
                // Visibility is a delegate, so Model.SearchExecuted is read when visibility is
                // evaluated, not here. object.Equals against a boxed true means a null or false
                // value hides the span, and only true shows it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = helpValue, Title = helpValue, Text = helpValue };
                // When the text is a format wrapper, its parameters are exported for the page; for
                // any other wrapper this block is skipped.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> placeholders = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    // Each parameter becomes an anonymous object with an empty Key and its value,
                    // or an empty string when it has none; parameters "a" and unset give
                    // [{Key:"",Value:"a"},{Key:"",Value:""}].
                    foreach (IValueWrapper<string> parameterValue in stringFormatValueWrapper.Values) { placeholders.Add(new { Key = string.Empty, Value = parameterValue.HasValue ? parameterValue.Value : string.Empty }); }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute, replacing any value already stored under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
                }
            }
        }

        /// <summary>
        /// Same pattern as the advanced-search span, with text "SEARCH RESULTS FOR". It uses the
        /// identical SearchExecuted condition, so both title spans are shown or hidden together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper helpValue = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = helpValue, Title = helpValue, Text = helpValue };
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> placeholders = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameterValue in stringFormatValueWrapper.Values) { placeholders.Add(new { Key = string.Empty, Value = parameterValue.HasValue ? parameterValue.Value : string.Empty }); }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
                }
            }
        }

        /// <summary>
        /// Adds the CSS class FilteringOver and the text "Filtering over: ", shown under the same
        /// SearchExecuted condition as the other title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper helpValue = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", CssClass = "FilteringOver", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = helpValue, Title = helpValue, Text = helpValue };
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> placeholders = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameterValue in stringFormatValueWrapper.Values) { placeholders.Add(new { Key = string.Empty, Value = parameterValue.HasValue ? parameterValue.Value : string.Empty }); }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
                }
            }
        }

        /// <summary>
        /// Unlike its siblings, the grid title span sets no IsVisible here. It takes its help text
        /// and tooltip from the perspective placeholder helpers keyed by "GridTitle" rather than
        /// from a fixed string.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle") };
                // The text is filled after construction so the value helper receives the finished
                // span along with the "GridTitle" key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Builds the closing ")" of the title. Its Text is set after construction rather than in
        /// the initializer, and it shares the SearchExecuted visibility, so it appears only
        /// together with the opening spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // Same parameter export as the other spans; it runs only if the assigned wrapper
                // is a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<object> placeholders = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameterValue in stringFormatValueWrapper.Values) { placeholders.Add(new { Key = string.Empty, Value = parameterValue.HasValue ? parameterValue.Value : string.Empty }); }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
                }
            }
        }
        #endregion
        #region tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText
        /// <summary>
        /// Builds the row that holds the friendly search summary. Rows keep their children in Cells
        /// rather than ChildElements, and the single cell is built and added only after the row
        /// field is set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, Cells = new MVCViewTableCellCollection() };
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// The cell uses class SingleTD and holds only the friendly-search table, again built after
        /// the cell field is assigned so the table can take it as parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        #region tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable
        /// <summary>
        /// The row and cell set no visibility here, so the SearchExecuted condition on this table
        /// is what hides the summary until a search has run. The table's first row comes from its
        /// own initializer and is appended once the table field is set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
