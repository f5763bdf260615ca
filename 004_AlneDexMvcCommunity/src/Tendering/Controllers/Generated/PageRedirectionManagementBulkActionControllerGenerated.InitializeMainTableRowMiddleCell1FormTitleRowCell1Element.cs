/*
 * Lazily builds part of a bulk-action page's view tree: the title cell of the form's title row,
 * and the search-friendly-text row beneath it. Each initializer creates its element only while its
 * backing field is still null. It sets Controller and ParentElement, then calls its child
 * initializers and appends the resulting fields. A parent's field must therefore be assigned
 * before its children are built, and the order of Add calls fixes the order of the children.
 * Several elements share one visibility rule that reads Model.SearchExecuted when the wrapper is
 * evaluated, and span texts that are format wrappers also get their values serialized into a
 * data-sentencevalues attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DataTransferObjects;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
    {

        /// <summary>
        /// Builds the title cell and its five spans. The cell's ParentElement points at the
        /// title-row field, so that field has to be assigned before this runs; otherwise the cell
        /// is created with a null parent. Because the method is virtual, a derived controller can
        /// replace this step or any of the child steps.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null check makes the method idempotent: a second call returns without
            // re-creating the cell or adding its spans twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The cell is stored in its field before any child is built, because each child
                // initializer reads this field for its own ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // A fresh collection is needed before the Add calls below. Children are appended
                // as advanced title, quick title, filtering-over, grid title, then the closing
                // span, and that is the order they are kept in.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each pair initializes a child and then adds its field. If an earlier call
                // already created the child, the existing instance is the one added.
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
        /// Creates the span holding the fixed text "SEARCH RESULTS (", shown only after a search
        /// has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                var stringValueWrapper0 = new StringValueWrapper("SEARCH RESULTS (");
                // The IsVisible lambda captures this and reads Model.SearchExecuted each time the
                // wrapper is evaluated, so visibility follows the model when it is read, not when
                // the span is constructed. The constructor argument is a dotted key made of the
                // page path and the element id; elements built with null get no key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = stringValueWrapper0,
                    Title = stringValueWrapper0,
                    Text = stringValueWrapper0
                };
                // Runs only when Text is a format wrapper. For each of its values it adds an
                // object with an empty Text, plus Value set to the value or to an empty string
                // when the value has none. For example, values "a" and an unset one give two
                // objects, with Values "a" and "".
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            Text = string.Empty, 
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // JsonHelper serializes the list into the data-sentencevalues HTML attribute,
                    // replacing any earlier entry under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Same pattern as the advanced-search span, but with the text "SEARCH RESULTS FOR". It
        /// uses the identical SearchExecuted condition, so both title spans are shown or hidden
        /// together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                var stringValueWrapper0 = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = stringValueWrapper0,
                    Title = stringValueWrapper0,
                    Text = stringValueWrapper0
                };
                // Same sentence-values step as above, applied to this span's Text.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            Text = string.Empty, 
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the "Filtering over: " span, the only span here with the FilteringOver CSS class.
        /// It is again visible only after a search.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                var stringValueWrapper0 = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = stringValueWrapper0,
                    Title = stringValueWrapper0,
                    Text = stringValueWrapper0
                };
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            Text = string.Empty, 
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the grid-title span from the "GridTitle" perspective placeholder for help text,
        /// tooltip and value. Unlike its siblings it sets no IsVisible, so it is not tied to
        /// SearchExecuted, and it has no sentence-values step.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // The span itself is passed to the value initializer, so it must already exist;
                // this is why Text is assigned after construction rather than inside the object
                // initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Builds the closing ")" span that matches the "(" of the advanced-search title. It uses
        /// the same SearchExecuted condition.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                // Text is set after the object initializer. The type check below then decides
                // whether the sentence-values attribute is written.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            Text = string.Empty, 
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the form's search-friendly-text row with a single cell. Its parent is the form
        /// table field, which must be assigned before this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // A row's cells go in Cells, not ChildElements. The collection is created before
                // the cell initializer runs so that the Add has somewhere to put the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Builds the row's only cell, styled SingleTD, which holds the friendly-search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>
        /// Builds the friendly-search table, visible only after a search. Its row and cell carry no
        /// visibility rule, so they are still created and kept when no search has run; only this
        /// table is hidden.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer runs before the Add so that the row field is set when it is
                // appended to this table's children.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
    }
}
