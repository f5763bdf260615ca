/*
 * Builds, on demand, one branch of a view-element tree for a management page: the spans in a title
 * cell and a row that holds a search-summary table with a text cell and a buttons cell. Each
 * Initialize method checks its backing field for null and creates the element only once, giving it
 * an Id that spells out its path in the tree and linking it to its parent's field. Container
 * methods create an empty child collection, call the child's Initialize method, then add the
 * child's field, so one call builds the whole subtree beneath it. Several elements show only after
 * a search has run, which a delegate reads from the Model each time.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System.Collections.Generic;
    
    
    using System.Web;
    using System.Web.Routing;
    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandler;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    
    using Fenlalio.CommonLibrary.MvcLib.ErrorMessages;
    using Fenlalio.CommonLibrary.MvcLib.ModelEvents;
    using Fenlalio.CommonLibrary.MvcLib.Serializer.Json;
    
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Persons.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Entities;
    using AlneDex.CommonBusiness.Services.Contracts.Persons.Entities;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        #region Initialize Element Methods
        
        /// <summary>
        /// Creates the "Filtering over: " label span in the title cell; it is visible only when the
        /// model reports that a search has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // The null guard makes the method idempotent: a second call keeps the first instance
            // and its settings instead of building a new span.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same fixed string.
                StringValueWrapper filteringOverTitle = new StringValueWrapper("Filtering over: ");
                // ParentElement is read from the title cell's field at this moment, so that field
                // must already be set or the link stays null. IsVisible is a delegate, so
                // Model.SearchExecuted is read whenever visibility is asked for, not when the span
                // is built. At that time Model and both levels of SearchExecuted must hold values.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					
                    CssClass = @"FilteringOver",
					
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = filteringOverTitle,
                    Title = filteringOverTitle
                };
                // Text is assigned after the initializer rather than inside it, so the type check
                // below sees the final value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = filteringOverTitle;
                // The branch runs only if Text is a StringFormatValueWrapper. It then copies each
                // format value into a JSON list stored in the data-sentencevalues HTML attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous {ID, Value} object per format value, in the same
                    // order as formatString1.Values.
                    var valueMapConversions = new List<object>();
                    var formatString1 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in formatString1.Values)
                    {
                        // ID is always empty, and a value with no content becomes an empty string.
                        // For example, values "a" and one without a value produce
                        // [{ID:"",Value:"a"},{ID:"",Value:""}].
                        valueMapConversions.Add(new { ID = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // Writing by indexer replaces any earlier data-sentencevalues attribute
                    // instead of adding a second one.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = valueMapConversions.SerializeToHtmlAttribute();
                }
            }
        }
        
        /// <summary>
        /// Creates the grid-title span, whose help text, tooltip and text come from the perspective
        /// placeholder helpers under the key "GridTitle" rather than from fixed strings.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
                {
                    Controller = this,
					
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
				// The span itself is passed to the placeholder helper, so the field must be
				// assigned, as it is just above, before this call.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                var tmp = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        
        /// <summary>
        /// Creates the span that closes the title with ")". Like the filtering label, it appears
        /// only after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
                {
                    Controller = this,
					
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
					
					
					
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
				// The same shape as the other spans: text set after construction, then a check for
				// a format wrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // The text is a plain ")" wrapper, so the attribute block only runs if that
                // wrapper is a StringFormatValueWrapper. If it runs, it follows the same steps as
                // the filtering-label span.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var valueMapConversions = new List<object>();
                    var formatString1 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in formatString1.Values)
                    {
                        valueMapConversions.Add(new { ID = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = valueMapConversions.SerializeToHtmlAttribute();
                }
            }
        }
        
        /// <summary>
        /// Creates the form row that holds the search summary and, through its single cell, builds
        /// the whole friendly-search subtree below it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
                {
                    Controller = this,
					
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
					
					
					
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
				// The cell collection must exist before the Add below, or that Add would have
				// nothing to add to.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				// The child method reads this row's field as its ParentElement, so the row is
				// assigned first and the child is built second.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                    // Whatever instance the child field holds is added, including one built
                    // earlier by a direct call to the child method. Since this block runs only
                    // once, the cell is added only once.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single full-width cell (CSS class SingleTD) that wraps the friendly-search
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
					
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
					
                    CssClass = @"SingleTD",
					
					
					
					
					
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };
				// Creates the child collection, builds the table, and then attaches it, in the
				// same order as the row method above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        
        /// <summary>
        /// Creates the nested table that shows the search summary and its buttons. Its own
        /// visibility depends on SearchExecuted, like the title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
                {
                    Controller = this,
					
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
					
					
					
					
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                };
				// The table's only child is its first row, added after that row has been built
				// with this table as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
        
        /// <summary>
        /// Builds the one row of the summary table with two cells. The order of the Add calls sets
        /// the cell order: summary text first, buttons second.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
					
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
					
					
					
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                };
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Each cell is built and then added right away, so when the second cell is
				// initialized the first one is already in Cells.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        
        /// <summary>
        /// Creates the cell with CSS class SearchFriendlyText that holds the shortened
        /// search-result text span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
                {
                    Controller = this,
					
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
					
                    CssClass = @"SearchFriendlyText",
					
					
					
					
					
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
				// The collection is created before the span is built, and the span's field is
				// added only after its method returns.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        
        /// <summary>
        /// Creates an ellipsis span for the search-result text. The settings cap what it displays
        /// at 150 characters and mark any cut with "(...)".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
                {
                    Controller = this,
					
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
					
					
					
					
					
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = "(...)"
                };
				// The text starts out as an empty string wrapper; its content is not set anywhere
				// in this method.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // The same format-wrapper check as the other spans. With an empty plain wrapper,
                // the attribute is written only if that wrapper type is a
                // StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    var valueMapConversions = new List<object>();
                    var formatString1 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in formatString1.Values)
                    {
                        // Values without content become empty strings, so the JSON list always has
                        // one entry per format value.
                        valueMapConversions.Add(new { ID = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = valueMapConversions.SerializeToHtmlAttribute();
                }
            }
        }
        
        /// <summary>
        /// Creates the cell with CSS class Buttons that holds the reset-search and save-search
        /// links, in that order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
                {
                    Controller = this,
					
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
					
                    CssClass = @"Buttons",
					
					
					
					
					
					
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The reset link is built and added before the save link, so it comes first in
				// ChildElements. Each link method gets this cell as its parent because the cell's
				// field was assigned above.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				// The save link is built after the reset link has been added, so reordering these
				// pairs would change the order in which the links appear.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        #endregion
    }
}
