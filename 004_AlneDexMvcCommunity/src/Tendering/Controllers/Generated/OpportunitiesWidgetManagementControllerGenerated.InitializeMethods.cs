/*
 * Builds, on demand, part of the element tree for the opportunities widget management view: the
 * separator row, the title row with its search-result spans, and the friendly-search-text row
 * inside the form table of the main table's middle cell. Each initializer checks its backing field
 * for null, creates the element with Controller set to this controller, an Id that spells out its
 * nesting path, and ParentElement taken from the parent's field, then calls the child initializers
 * and adds the children to Cells or ChildElements. A parent must therefore be created before its
 * children, because each child reads the parent's field when it is built. The title spans show
 * only once a search has run, and this is checked through delegates when the value is read rather
 * than during initialization.
 */
using System;
using System.Web.UI;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using AlneDex.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region ManagementControllerGenerated
    /// <summary>
    /// Class containing logic base for the generated MVC controller OpportunitiesWidgetManagementController.
    /// </summary>
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
    {
        #region Initialize methods
    
        /// <summary>
        /// Creates the first separator row of the form table with its single cell. The null check
        /// makes repeat calls do nothing, so the row and its cell are built once per controller
        /// instance.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes whatever the form-table field holds right now, so the form
                // table should already be initialized when this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection is created before the child initializer and Add below, so the Add
                // has a list to go into.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before this call so the cell can pick it up as its
                // ParentElement. The Add that follows then adds the cell field that this call has
                // just filled.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Leaf cell with no child elements; only its FormSeparator CSS class sets it apart.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
                    CssClass = @"FormSeparator", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }
        
        /// <summary>
        /// Creates the title row the same way as the separator row: the row first, then its one
        /// cell, which is added to Cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// The title cell holds five spans, and their order of addition sets their order in the
        /// cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", 
                    CssClass = @"GridTitle", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // Each child is initialized and then added straight away, so every Add sees a
                // field that has just been set. For example, after a search the visible pieces
                // read "SEARCH RESULTS (", "SEARCH RESULTS FOR", "Filtering over: ", the grid
                // title and then ")".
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
        /// Creates the advanced-search title span with fixed text. The string passed to the
        /// constructor is the page path followed by the element Id.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // HelpText, Title and Text all share this one wrapper instance, so all three carry
                // the same literal.
                StringValueWrapper value = new StringValueWrapper("SEARCH RESULTS (");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = value, 
                    Title = value, 
                    Text = value
                };
                // Runs only when Text holds a StringFormatValueWrapper; whether it runs depends on
                // the wrapper type assigned to Text above.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Builds one entry for each format argument, in argument order, each with an
                    // empty TranslationKey.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> argWrapper in formatWrapper.Values)
                    {
                        // An argument without a value becomes an empty string, not null. For
                        // example, arguments "5" and one with no value give
                        // [{TranslationKey:"",Value:"5"},{TranslationKey:"",Value:""}].
                        sentenceValues.Add(new { TranslationKey = String.Empty, Value = argWrapper.HasValue ? argWrapper.Value : String.Empty });
                    }
                    // The list is serialized into the span's data-sentencevalues attribute, so the
                    // argument values travel with the rendered markup.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the advanced-search title, with the same visibility condition, so both
        /// titles appear or hide together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper value = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = value, 
                    Title = value, 
                    Text = value
                };
                // Same format-argument handling as in the advanced-search title: the entries go
                // into data-sentencevalues only when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> argWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { TranslationKey = String.Empty, Value = argWrapper.HasValue ? argWrapper.Value : String.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Label span shown ahead of the filter description. It has the FilteringOver CSS class and
        /// the same search-executed visibility as the other title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper value = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan(@"Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
                    CssClass = @"FilteringOver", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = value, 
                    Title = value, 
                    Text = value
                };
                // Serializes any format arguments into data-sentencevalues exactly as the spans
                // above do.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> argWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { TranslationKey = String.Empty, Value = argWrapper.HasValue ? argWrapper.Value : String.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// The grid title comes from the "GridTitle" perspective placeholder. No IsVisible wrapper
        /// is set here, unlike its sibling spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), 
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is assigned after the span is created because the initializer receives the
                // span itself as an argument, and the field must already hold it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        
        /// <summary>
        /// Closing span for the title. It uses the same search-executed condition as the opening
        /// "SEARCH RESULTS (" span, so the parenthesis appears only when the opening one does.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                // Only Text is set here, with no HelpText or Title. The literal ")" closes the
                // advanced-search title.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // Same format-argument serialization as the other spans: it applies only if Text
                // is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> argWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { TranslationKey = String.Empty, Value = argWrapper.HasValue ? argWrapper.Value : String.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the row that holds the friendly text describing the search, using the same row,
        /// cell and Add sequence as the other rows.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Cells must exist before the Add below places the row's single cell into it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the cell with the SingleTD CSS class whose only child is the friendly search
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", 
                    CssClass = @"SingleTD", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };
                // The child collection is created first, then the table initializer fills its
                // field, and then that field is added. If the order changed, the Add would receive
                // an unset field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer runs after this cell's field is assigned, so the table can
                // use this cell as its ParentElement.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        
        #endregion
    }
    #endregion
}
