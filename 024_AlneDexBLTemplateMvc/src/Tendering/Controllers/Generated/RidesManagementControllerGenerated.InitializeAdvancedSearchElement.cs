/*
 * Lazily builds part of a page's view-element tree: a link whose click runs two client-side
 * visibility toggles, a separator row holding one styled cell, and a title row whose single cell
 * holds a sequence of spans. Each Initialize method returns early when its backing field is
 * already set; otherwise it creates the element, stores it in the field, and only then calls the
 * initializers for its children. Children read that just-assigned field as their ParentElement, so
 * the parent must be stored before its child initializers run. The title spans share one
 * visibility rule read from Model.SearchExecuted when their IsVisible wrapper is evaluated. Of the
 * elements built here, only the link is published through ViewData.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.CommonLibrary.MvcBase.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.Translator.Services.Contracts.Extensions;
using AlneDex.BLTemplate.Mvc.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Data;
using Fenlalio.CommonLibrary.MetaModels.Reporting;
using Fenlalio.CommonLibrary.MetaModels.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.Translator.Services.Contracts.Base;
using Fenlalio.BI.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    //controller
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        //LnkAdvancedSearch
        /// <summary>
        /// Initialize the LnkAdvancedSearch [MVCViewLink] (Element of type MVCViewLink).
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Lazy guard: a second call leaves the existing link untouched, so its click triggers
            // are not added twice and the ViewData entry is not replaced.
            if(_lnkAdvancedSearch == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                var lnkAdvancedSearchText = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.RidesManagement.lnkAdvancedSearch")
                {
                    
                    Controller =  this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = lnkAdvancedSearchText,
                    Title = lnkAdvancedSearchText,
                    Text = lnkAdvancedSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                        // The delegate is wrapped, so the value is computed when the wrapper is
                        // read rather than here, and this one yields false on every read.
                        return false;
                    }),
                };
                // The branch does work only when Text holds a StringFormatValueWrapper. It then
                // exposes that wrapper's format values to the page as an HTML data attribute.
                if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> m_sentenceValues = new List<object>();
                    var format = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        // Each format value becomes an object with an empty template and the
                        // value, or an empty string when the value is unset. For example, values
                        // ["5", unset] give [{m_template:"", m_value:"5"}, {m_template:"",
                        // m_value:""}], one entry per value and in the same order.
                        m_sentenceValues.Add(new { m_template = string.Empty, m_value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    // The list is serialized into the element's "data-sentencevalues" attribute.
                    // Assigning through the indexer overwrites any earlier value under that key.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = m_sentenceValues.SerializeToHtmlAttribute();
                }
                // Both triggers go on the same OnClick collection, so one click calls
                // toggleVisibility once with the quick-search row selector and then once with the
                // advanced-search row selector, in the order they were added.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }) });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }) });
                // The link is passed together with a list holding the single action name
                // "toggleadvancedsearch". This runs after the triggers are attached, so the link
                // it receives is fully set up.
                GetServiceActionConfiguration(new List<string>(){@"toggleadvancedsearch"}, _lnkAdvancedSearch);
                // The ViewData key is the same as the link's Id.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        
        //TblMainTable_TrRowMiddle_TdCell1_TblForm_TrFormSeparator1
        /// <summary>
        /// Initialize the TblMainTable_TrRowMiddle_TdCell1_TblForm_TrFormSeparator1 [MVCViewTableRow] (Element of type MVCViewTableRow).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Lazy guard. When the row already exists, its cell collection is neither rebuilt nor
            // appended to again.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes the form table field as it stands at this moment. If the
                // form table has not been initialized yet, this row keeps a null parent, because
                // the assignment is not repeated later.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    
                    Controller =  this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The cell collection must exist before the Add below. A fresh collection is
                // created only on first construction.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The child initializer must run before the Add; otherwise the cell field could
                // still be null when it is added. The child reads this row's field as its parent,
                // and that field was assigned just above.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        //TblMainTable_TrRowMiddle_TdCell1_TblForm_TrFormSeparator1_TdCell1
        /// <summary>
        /// Initialize the TblMainTable_TrRowMiddle_TdCell1_TblForm_TrFormSeparator1_TdCell1 [MVCViewTableCell] (Element of type MVCViewTableCell).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // When the cell already exists it is not rebuilt, so its ParentElement stays whatever
            // it was first set to.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // This cell has only a CSS class and no child elements. It gets its Id, class and
                // parent but no text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    
                    Controller =  this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
            }
        }
        
        //TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow
        /// <summary>
        /// Initialize the TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow [MVCViewTableRow] (Element of type MVCViewTableRow).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Lazy guard, as for the separator row: cells are created and added only on the first
            // call.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Like the separator row, this row's parent is the form table field, read at this
                // moment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    
                    Controller =  this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // A new collection is set here and then filled with exactly one cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The title cell is initialized first so the field added on the next line is set.
                // The cell in turn builds its spans, which reference the cell field.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        //TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow_TdCell1
        /// <summary>
        /// Initialize the TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow_TdCell1 [MVCViewTableCell] (Element of type MVCViewTableCell).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // Lazy guard. The spans below are added to ChildElements only when the cell is first
            // built, so they never appear twice.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The cell is stored in its field before its spans are initialized, because every
                // span reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    
                    Controller =  this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                };
                // The order of the Add calls below sets the order of the spans in the collection:
                // advanced-search title, quick-search title, filtering-over, grid title, then grid
                // title end.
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
        
        //TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow_TdCell1_SpnAdvancedSearchTitle
        /// <summary>
        /// Initialize the TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow_TdCell1_SpnAdvancedSearchTitle [MVCViewSpan] (Element of type MVCViewSpan).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Lazy guard: once the span exists, its text wrapper and visibility delegate are kept.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text.
                var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText = new StringValueWrapper(@"SEARCH RESULTS (");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    
                    Controller =  this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        // The condition is read each time IsVisible is evaluated, not when the
                        // span is created. The span is shown only while the search flag is true.
                        // The quick-search title and the filtering-over span use the same test, so
                        // all three are shown or hidden together.
                        return (Model.SearchExecuted.Value.Value == true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText,
                    Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText,
                    Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText,
                };
                // Same sentence-value export as for the link: each value of a format wrapper
                // becomes an entry, with unset values turned into empty strings, and the list is
                // serialized into "data-sentencevalues".
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> m_sentenceValues = new List<object>();
                    var format = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        m_sentenceValues.Add(new { m_template = string.Empty, m_value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = m_sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        
        //TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow_TdCell1_SpnQuickSearchTitle
        /// <summary>
        /// Initialize the TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow_TdCell1_SpnQuickSearchTitle [MVCViewSpan] (Element of type MVCViewSpan).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Lazy guard for the quick-search title span.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // One wrapper is shared by the span's HelpText, Title and Text.
                var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText = new StringValueWrapper(@"SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    
                    Controller =  this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        // Same test as the advanced-search title. With SearchExecuted true both
                        // titles are visible at once; with it false both are hidden.
                        return (Model.SearchExecuted.Value.Value == true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText,
                    Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText,
                    Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText,
                };
                // Exports the format values to the data attribute only when Text is a format
                // wrapper, with one entry per value, as above.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> m_sentenceValues = new List<object>();
                    var format = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        m_sentenceValues.Add(new { m_template = string.Empty, m_value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = m_sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        
        //TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow_TdCell1_SpnFilteringOver
        /// <summary>
        /// Initialize the TblMainTable_TrRowMiddle_TdCell1_TblForm_TrTitleRow_TdCell1_SpnFilteringOver [MVCViewSpan] (Element of type MVCViewSpan).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // Lazy guard. The "FilteringOver" CSS class and the visibility rule are set only on
            // first construction.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The text wrapper is shared by HelpText, Title and Text, as in the other spans.
                var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText = new StringValueWrapper(@"Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    
                    Controller =  this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        // Same visibility test as the two title spans, so this label appears only
                        // while the search flag reads true.
                        return (Model.SearchExecuted.Value.Value == true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText,
                    Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText,
                    Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText,
                };
                // When Text is a format wrapper, each value is turned into an entry with an empty
                // template, using an empty string for unset values.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> m_sentenceValues = new List<object>();
                    var format = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        m_sentenceValues.Add(new { m_template = string.Empty, m_value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    // Stores the serialized list under "data-sentencevalues", replacing any
                    // earlier value for that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = m_sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
    }
}
