/*
 * Builds, once per controller instance, part of a tree of view elements: a title cell holding five
 * spans, and a search-text row holding a cell that holds a table. Each Initialize method checks
 * its backing field for null, creates the element, points ParentElement at the field of the
 * element above it, and for containers creates the child collection, runs each child's initializer
 * and then adds the child's field. Because ParentElement is read when the element is built, the
 * parent's field has to be set before the child's initializer runs, or the child gets a null
 * parent. Most spans and the nested table hold a visibility lambda that reads
 * Model.SearchExecuted, so whether they show depends on the model when that lambda is invoked, not
 * on the model when the tree was built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Mvc.Community.Help.Controllers.Generated;
using AlneDex.Mvc.Community.Help.Models;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.ServiceContracts;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.Queries;
using AlneDex.CommonBusiness.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
    {
        /// <summary>
        /// Fills the title cell with five spans in a fixed order: advanced-search title,
        /// quick-search title, filtering-over text, grid title, grid-title end. The order of the
        /// Add calls is the order of the collection, so text such as "SEARCH RESULTS (" then the
        /// grid title then ")" only reads correctly if this sequence is kept.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null guard makes a repeat call do nothing, so the cell is never rebuilt and its
            // children are never added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", 
                    CssClass = "GridTitle", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // The collection is created before any child is added to it. The child
                // initializers below only set their own fields, and the adding happens here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add so that the field is not null when it
                // is added. If the field was already set by an earlier call, the initializer
                // leaves it alone and that existing instance is the one added.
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
        /// Builds the span with the opening text of the advanced-search title. It is visible only
        /// when a search has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // A single wrapper instance is given to HelpText, Title and Text, so the help
                // text, tooltip and visible text always show the same string.
                StringValueWrapper t = new StringValueWrapper(@"SEARCH RESULTS (");
                // The dotted string passed to the constructor is the Id with a namespace-style
                // prefix in front of it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
                    IsVisible = new DelegateValueWrapper<bool?>((() => (bool?)(Model.SearchExecuted.Value.Value == true))), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = t, 
                    Title = t, 
                    Text = t, 
                };
                // This branch runs only when Text is a StringFormatValueWrapper. In that case it
                // collects one entry per formatted value and stores them as JSON in the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> tempExpression in (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper).Values)
                    {
                        // Each entry has an empty name and a caption taken from the value. For
                        // example, values "a", then one with no value, then "b" give captions "a",
                        // "", "b", in that order.
                        sentenceValues.Add(new
                        {
                            @name = string.Empty, 
                            @caption = tempExpression.HasValue ? tempExpression.Value : string.Empty
                        });
                    }
                    // The attribute is written once, at build time, so it holds the values as they
                    // were when the span was created.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Works the same way as the advanced-search span but with different text. Both spans share
        /// the same SearchExecuted condition, so when a search has run both are visible at once.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper t = new StringValueWrapper(@"SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
                    IsVisible = new DelegateValueWrapper<bool?>((() => (bool?)(Model.SearchExecuted.Value.Value == true))), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = t, 
                    Title = t, 
                    Text = t, 
                };
                // The sentence-values step is the same one used for the advanced-search span.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> tempExpression in (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            @name = string.Empty, 
                            @caption = tempExpression.HasValue ? tempExpression.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Same pattern as the title spans, with the extra CSS class FilteringOver. It shows the
        /// "Filtering over: " label only after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper t = new StringValueWrapper(@"Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
                    CssClass = "FilteringOver", 
                    IsVisible = new DelegateValueWrapper<bool?>((() => (bool?)(Model.SearchExecuted.Value.Value == true))), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = t, 
                    Title = t, 
                    Text = t, 
                };
                // The sentence-values step is again the same one used for the other spans.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> tempExpression in (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            @name = string.Empty, 
                            @caption = tempExpression.HasValue ? tempExpression.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// The grid-title span sets no IsVisible, so unlike its siblings it carries no
        /// SearchExecuted condition from this code. Its help text, tooltip and text all come from
        /// the perspective placeholder helpers keyed "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), 
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is assigned after construction because the helper is given the span itself,
                // and the span only exists once its initializer has finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Builds the span that closes the title with ")". It shares the SearchExecuted visibility
        /// of the opening spans, so the opening and closing brackets appear and disappear together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", 
                    IsVisible = new DelegateValueWrapper<bool?>((() => (bool?)(Model.SearchExecuted.Value.Value == true))), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                // Text is set here instead of in the object initializer. The type check that
                // follows then looks at this freshly assigned wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(@")");
                // The sentence-values step is the same one used for the title spans.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> tempExpression in (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            @name = string.Empty, 
                            @caption = tempExpression.HasValue ? tempExpression.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the form row that holds the search text. It is parented to the form table, so
        /// _tblMainTableTrRowMiddleTdCell1TblForm must already be set before this runs.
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
                // Rows keep their cells in a Cells collection, unlike cells and tables, which use
                // ChildElements. The collection must exist before the cell is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of that row, with the SingleTD class and one child, the
        /// search-text table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // The cell is parented to the row field, so it is only linked correctly when it is
                // called from the row initializer after that field has been set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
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
        /// Builds the nested table that shows the search-text rows. Only this table carries the
        /// SearchExecuted condition; the row and cell above it have none, so those are built
        /// whatever the model says.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", 
                    IsVisible = new DelegateValueWrapper<bool?>((() => (bool?)(Model.SearchExecuted.Value.Value == true))), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer is called before the Add so that the row field is set when
                // it is added to the table.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
    }
}
