/*
 * Builds, on first request, the view-element tree for the form's title-row cell and for the search
 * friendly text row with its nested table, and caches each element in a controller field. Each
 * initializer checks its field for null, creates the element, sets Controller, Id and
 * ParentElement, and for containers creates the child collection, then calls each child
 * initializer and adds the field that call filled. Because of the null checks, later calls reuse
 * the cached element instead of rebuilding it. Parents must exist before children, because
 * ParentElement is read from the parent's field when the child is constructed. Most visibility
 * delegates read Model.SearchExecuted when they are evaluated, not when the element is built.
 */
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.ViewElements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ClientManagers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataFilters.Base;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelStateModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ActionLinks;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuLinks;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PerspectiveSelector;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TopLinks;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {
        /// <summary>
        /// Fills the title-row cell with five spans, in this order: advanced search title, quick
        /// search title, filtering over, grid title and grid title end; this order is their child
        /// order. The cell's ParentElement is copied from the title-row field at this moment, so
        /// that row must already be assigned or the cell gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
                // The collection has to exist before the Add calls below, or each Add would fail
                // on a null collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer assigns the field read on the next line; if the Add came
                // first, it would add whatever the field held at that point, which is null on a
                // first build.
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
        /// Creates the "SEARCH RESULTS (" span. The wrapper is created on every call, even when the
        /// span already exists and the wrapper is thrown away. The same wrapper instance is used
        /// for HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            var staticTxt = (new StringValueWrapper("SEARCH RESULTS ("));
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
                {
                // The IsVisible delegate runs whenever visibility is queried. Equals(object,
                // object) compares the boxed values, so the span counts as visible only when the
                // search-executed value equals true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true);}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = staticTxt, Title = staticTxt, Text = staticTxt};

                // The data-sentencevalues attribute is set only when Text is a
                // StringFormatValueWrapper; otherwise the span has no such attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper) {
                    var vals = new List<object>();
                    var spanText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;

                    // Each format value becomes an object with an empty k and a v that holds the
                    // value, or an empty string when the value is missing. For example, values
                    // "Orders" and one without a value give [{k:"",v:"Orders"},{k:"",v:""}] before
                    // serialization.
                    foreach (var val in spanText.Values) {
                        vals.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                    }

                    // Serializes the list for use as an HTML attribute and stores it under
                    // data-sentencevalues, replacing any value already stored under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
                }
            }
        }
        /// <summary>
        /// Creates the "SEARCH RESULTS FOR" span. Its visibility test is the same as the advanced
        /// title's, so whenever the search has executed both spans are visible at once.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            var staticTxt = (new StringValueWrapper("SEARCH RESULTS FOR"));
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true);}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = staticTxt, Title = staticTxt, Text = staticTxt};

                // Same format-value handling as the advanced title: the attribute appears only for
                // a StringFormatValueWrapper text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper) {
                    var vals = new List<object>();
                    var spanText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;

                    foreach (var val in spanText.Values) {
                        vals.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
                }
            }
        }
        /// <summary>
        /// Creates the "Filtering over: " span. It differs from the other static spans only in its
        /// FilteringOver CSS class, and it uses the same search-executed visibility.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            var staticTxt = (new StringValueWrapper("Filtering over: "));
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", CssClass = "FilteringOver", IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true);}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = staticTxt, Title = staticTxt, Text = staticTxt};

                // Each format value is turned into an entry with an empty k, and a missing value
                // becomes an empty-string v.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper) {
                    var vals = new List<object>();
                    var spanText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;

                    foreach (var val in spanText.Values) {
                        vals.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
                }
            }
        }
        /// <summary>
        /// Creates the grid-title span from perspective placeholders keyed "GridTitle" instead of
        /// from static text. No IsVisible is set here, so unlike its siblings its visibility does
        /// not depend on the search-executed value. In child order it sits between the "Filtering
        /// over: " span and the closing ")" span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle")};
                // The span is passed to the placeholder method only after construction, so the
                // method receives an element whose Controller, Id and parent are already set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                }
        }
        /// <summary>
        /// Creates the closing ")" span, which uses the same search-executed visibility as the
        /// opening title spans. It sets only Text, with no HelpText or Title, and uses the
        /// parameterless span constructor.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            var staticTxt = (new StringValueWrapper(")"));
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true);}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, Text = staticTxt};

                // As in the other static spans, the data-sentencevalues attribute is written only
                // when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper) {
                    var vals = new List<object>();
                    var spanText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;

                    foreach (var val in spanText.Values) {
                        vals.Add(new { k = string.Empty, v = val.HasValue ? val.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
                }
            }
        }
        /// <summary>
        /// Creates the form's search friendly text row under the form-table field. Rows hold their
        /// cells in Cells, not ChildElements, so the cell is added to a table-cell collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                // The Cells collection must be assigned before the cell initializer's result is
                // added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
                }
        }
        /// <summary>
        /// Creates the row's single cell with the SingleTD class. Its only child is the friendly
        /// search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText};
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
                }
        }
        /// <summary>
        /// Creates the friendly search table. It is visible only when the search-executed value
        /// equals true, and it holds one row, added after that row's initializer has filled its
        /// field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true);}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1};
                // The table keeps its row in ChildElements, so the collection must be created
                // before the row is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
                }
        }
    }
} 
