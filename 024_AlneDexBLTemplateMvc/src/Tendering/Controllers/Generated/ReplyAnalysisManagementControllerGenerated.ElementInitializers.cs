/*
 * Builds part of the view element tree for a reply analysis management screen, on demand. It
 * covers the title row of a form table, whose one cell holds five spans, and a second row whose
 * one cell holds a nested table. Each initializer returns at once if its backing field is already
 * set. Otherwise it creates the element, links it to this controller and to its parent's field,
 * then calls each child initializer and appends that child's field to its own collection. Parents
 * must be built before their children, because a child copies its parent field when it is created.
 * Four of the five spans are shown only while the model reports that a search has run.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
#region "Element Initializers"

        #region "Part: 1BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trTitleRow"

        /// <summary>
        /// Creates the title row under the form table and gives it exactly one cell. The row field
        /// is assigned before the cell initializer runs, so the cell's ParentElement receives this
        /// row instead of null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // check if element already initialized
            if (!(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
                return;
            
            // ParentElement copies whatever the form table field holds at this moment. If this
            // method were called before the form table existed, the row's parent link would be set
            // to null and would not update when the table is built later.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
            };
            
            // The cell collection is created only on the first call. The early return above keeps
            // later calls from replacing it or adding the same cell a second time.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
            
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1"
            // The child initializer has its own guard. If the cell was already built, it is left
            // as is, and the existing instance is still added on the next line.
            InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            #endregion
            
            
        }
        
    #endregion


        #region "Part: 1.1BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trTitleRow.tdCell1"

        /// <summary>
        /// Builds the title cell with the GridTitle CSS class and fills its child collection with
        /// the five title spans. This cell's field is set first so that each span can pick it up as
        /// its ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // check if element already initialized
            if (!(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null))
                return;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                CssClass = @"GridTitle",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
            };
            
            // Children are appended in call order: advanced search title, quick search title,
            // filtering-over label, grid title, then the closing ")" span. Moving an initializer
            // and Add pair changes where that span sits in the collection.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"
            InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
            #endregion
            
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"
            InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
            #endregion
            
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver"
            InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
            #endregion
            
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"
            InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            #endregion
            
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"
            InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            #endregion
            
            
        }
        
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"

            /// <summary>
            /// Builds the span reading "SEARCH RESULTS (". One hint wrapper instance is shared by
            /// HelpText and Title, while Text gets its own wrapper with the same words. Assigning a
            /// new Text later therefore leaves the help text and tooltip unchanged.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
            {
                // This guard wraps the body rather than returning early, but the effect is the
                // same as in the row and cell initializers: a non-null field means nothing is
                // done.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
                {
                    IValueWrapper<string> spnAdvancedSearchTitleHintValue = 
                        new StringValueWrapper("SEARCH RESULTS (");
                    // IsVisible holds a delegate, so Model.SearchExecuted is read each time
                    // visibility is requested, not once at build time. object.Equals compares the
                    // value with true, so any value other than true, including null, makes the
                    // span hidden.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = spnAdvancedSearchTitleHintValue,
                        Title = spnAdvancedSearchTitleHintValue,
                        Text = 
                        new StringValueWrapper("SEARCH RESULTS (")
                    };
                    // This branch runs only when Text is a StringFormatValueWrapper. In that case
                    // each wrapped value is turned into an entry for a list, and the list is
                    // serialized into the span's data-sentencevalues HTML attribute.
                    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                    {
                    var spnAdvancedSearchTitleSentenceValues = new List<object>();
                    var spnAdvancedSearchTitleValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> spanSentenceValue in  spnAdvancedSearchTitleValue.Values)
                    {
                        // Every entry has an empty Provider. Value is the wrapped string, or an
                        // empty string when HasValue is false. For example, two values, one
                        // holding "5" and one unset, produce two entries whose Values are "5" and
                        // "".
                        spnAdvancedSearchTitleSentenceValues.Add(new { Provider = string.Empty, Value = spanSentenceValue.HasValue ? spanSentenceValue.Value : string.Empty });
                    }
                        
                    // JsonHelper.SerializeToHtmlAttribute prepares the list for use as an
                    // attribute value, so client-side code can read the sentence values without
                    // parsing the span's text.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnAdvancedSearchTitleSentenceValues);
                    }
                }
                
                
            }
            #endregion
        
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"

            /// <summary>
            /// Same construction as the advanced search title, with the words "SEARCH RESULTS FOR".
            /// It uses the identical SearchExecuted test, so the two title spans are always shown
            /// or hidden together.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
            {
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
                {
                    IValueWrapper<string> spnQuickSearchTitleHintValue = 
                        new StringValueWrapper("SEARCH RESULTS FOR");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = spnQuickSearchTitleHintValue,
                        Title = spnQuickSearchTitleHintValue,
                        Text = 
                        new StringValueWrapper("SEARCH RESULTS FOR")
                    };
                    // Runs only if Text is a StringFormatValueWrapper. It then builds one Provider
                    // and Value entry per wrapped value and stores them as JSON in
                    // data-sentencevalues, the same as in the advanced search title.
                    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                    {
                    var spnQuickSearchTitleSentenceValues = new List<object>();
                    var spnQuickSearchTitleValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> spanSentenceValue in  spnQuickSearchTitleValue.Values)
                    {
                        // An unset wrapped value becomes an empty string, so the entry count
                        // always matches the number of wrapped values.
                        spnQuickSearchTitleSentenceValues.Add(new { Provider = string.Empty, Value = spanSentenceValue.HasValue ? spanSentenceValue.Value : string.Empty });
                    }
                        
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnQuickSearchTitleSentenceValues);
                    }
                }
                
                
            }
            #endregion
        
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver"

            /// <summary>
            /// Builds the "Filtering over: " label. Apart from the FilteringOver CSS class, it is
            /// built and shown under the same condition as the two title spans.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
            {
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
                {
                    IValueWrapper<string> spnFilteringOverHintValue = 
                        new StringValueWrapper("Filtering over: ");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan(@"BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                        CssClass = "FilteringOver",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = spnFilteringOverHintValue,
                        Title = spnFilteringOverHintValue,
                        Text = 
                        new StringValueWrapper("Filtering over: ")
                    };
                    // Same conditional serialization of wrapped values into data-sentencevalues as
                    // in the title spans above.
                    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                    {
                    var spnFilteringOverSentenceValues = new List<object>();
                    var spnFilteringOverValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> spanSentenceValue in  spnFilteringOverValue.Values)
                    {
                        spnFilteringOverSentenceValues.Add(new { Provider = string.Empty, Value = spanSentenceValue.HasValue ? spanSentenceValue.Value : string.Empty });
                    }
                        
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnFilteringOverSentenceValues);
                    }
                }
                
                
            }
            #endregion
        
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"

            /// <summary>
            /// The help text, tooltip and text of the grid title span all come from the perspective
            /// placeholder helpers, keyed by "GridTitle". It sets no IsVisible delegate, so unlike
            /// its sibling spans it is not tied to SearchExecuted here.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
            {
                // check if element already initialized
                if (!(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null))
                    return;
                
                // The parameterless span constructor is used here, unlike the first three spans,
                // which pass a dotted key to the constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                
                // Text is assigned after the object initializer because the helper is given the
                // span itself, which does not exist until construction finishes.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                
                
                
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
            #endregion
        
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"

            /// <summary>
            /// Builds the span holding only ")". It sets no HelpText or Title, and it uses the same
            /// SearchExecuted visibility test as the title spans.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
            {
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
                {
                    // Like the grid title, this span is created with the parameterless
                    // constructor. Only Text and visibility distinguish it.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        Text = 
                        new StringValueWrapper(")")
                    };
                    // Same conditional serialization of wrapped values into data-sentencevalues as
                    // the other literal-text spans.
                    if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                    {
                    var spnGridTitleEndSentenceValues = new List<object>();
                    var spnGridTitleEndValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> spanSentenceValue in  spnGridTitleEndValue.Values)
                    {
                        // Missing values become empty strings, matching the handling in the other
                        // spans.
                        spnGridTitleEndSentenceValues.Add(new { Provider = string.Empty, Value = spanSentenceValue.HasValue ? spanSentenceValue.Value : string.Empty });
                    }
                        
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnGridTitleEndSentenceValues);
                    }
                }
                
                
            }
            #endregion
        
        
    #endregion


        #region "Part: 2BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText"

        /// <summary>
        /// Second row of the form table, built the same way as the title row. It is guarded,
        /// parented to the form table field as it stands when this runs, and given exactly one
        /// cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // check if element already initialized
            if (!(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null))
                return;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
            {
                Controller = this,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
            };
            
            // Created once, guarded by the early return, so repeated calls never add a second cell
            // to this row.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
            
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"
            // The row field is already set at this point, so the cell built here receives this row
            // as its parent.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            #endregion
            
            
        }
        
    #endregion


        #region "Part: 2.1BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1"

        /// <summary>
        /// Builds the SingleTD cell whose only child is the friendly search table. Like the other
        /// cells, it is parented to the row field as that field stands when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // check if element already initialized
            if (!(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null))
                return;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                CssClass = @"SingleTD",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
            };
            
            // The child collection is created before the nested table is initialized, so it is
            // ready for the Add that follows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            #region "Element: BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable"
            // This cell's field is assigned before this call, so it is available to serve as the
            // nested table's parent when the table is created.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            #endregion
            
            
        }
        
        
    #endregion


#endregion
    }
}
