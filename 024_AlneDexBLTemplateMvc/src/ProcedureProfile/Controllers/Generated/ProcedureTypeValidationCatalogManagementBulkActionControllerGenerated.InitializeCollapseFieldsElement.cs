/*
 * Builds the view elements for one part of a search page, each created once on first call: two
 * links that toggle the quick and advanced search parameter rows, a form separator row, and a
 * title row whose cell holds search-result title spans. Every Initialize method tests its backing
 * field for null, builds the element, links it to this controller and to its parent field, and
 * does nothing on later calls. Row and cell builders call the child builder first and then add the
 * child field to their collection, so each child exists before it is added. The two links are also
 * stored in ViewData under keys equal to their Id.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Providers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    #region ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null check makes repeated calls harmless: the link, its click triggers and its
            // ViewData entry are created only once per controller instance, so a second call
            // cannot attach duplicate click handlers.
            if (_lnkCollapseFields == null)
            {
                // A single wrapper instance serves as help text, title and visible text, so all
                // three always show the same string.
                StringValueWrapper linkHelpText = new StringValueWrapper("(Back to simple search)");
                _lnkCollapseFields = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = linkHelpText,
                    Title = linkHelpText,
                    Text = linkHelpText,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                };
                
                // When the text is a format wrapper, each of its values becomes one entry in a
                // JSON array stored in the data-sentencevalues attribute. For example, values
                // ["5", missing] give [{elementId:"", value:"5"}, {elementId:"", value:""}].
                if (_lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var sentenceText = _lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                	foreach (var sentenceValue in sentenceText.Values)
                	{
                		// A value with no content is written as an empty string rather than
                		// skipped, so the array keeps one entry per value and each entry stays at
                		// the same position as its value.
                		sentenceValues.Add(new { elementId = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                	}
                	// Assigning by key replaces any earlier data-sentencevalues attribute on the
                	// link instead of adding a second one.
                	_lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    
                // Each click calls toggleVisibility on two rows: first the quick search row, then
                // the advanced search row. If one row starts shown and the other hidden, a click
                // swaps them.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } })
                });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } })
                });
                 
                // The link is passed to the base class after its triggers are attached, together
                // with the single key "toggleadvancedsearch". Both links in this file pass the
                // same key.
                base.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                
                // The ViewData key is the same string as the link's Id.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Works like InitializeCollapseFieldsElement: same two toggle triggers on the same rows
        /// and the same base key. It differs only in its text and in the AdvancedSearchText CSS
        /// class. Because both links toggle the same pair of rows, either link swaps which row is
        /// visible.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                StringValueWrapper linkHelpText = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = linkHelpText,
                    Title = linkHelpText,
                    Text = linkHelpText,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                };
                
                // Same serialization of format values into data-sentencevalues as for the collapse
                // link, with missing values written as empty strings.
                if (_lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var sentenceText = _lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                	foreach (var sentenceValue in sentenceText.Values)
                	{
                		sentenceValues.Add(new { elementId = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                	}
                	_lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } })
                });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } })
                });
                 
                base.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        #region _tblMainTable.RowMiddle.tdCell1.tblForm.trFormSeparator1
        /// <summary>
        /// Builds the separator row with a new, empty cell collection, then creates its single cell
        /// and adds it as the row's only cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes the form table field's value at this moment. If the form
                // table has not been initialized yet, the row's parent stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                     
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                    
                 // This must run before the Add below. Otherwise the cell field would still be
                 // null and a null entry would be added to the row.
                 InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element(); 
                     
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
         
        /// <summary>
        /// The cell's parent is read from the separator row field. Calling this method on its own
        /// before the row exists leaves the parent null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                     
                };
            }
        }
        #endregion

        #region _tblMainTable.RowMiddle.tdCell1.tblForm.trTitleRow
        /// <summary>
        /// Builds the title row in the same way as the separator row: a fresh cell collection
        /// holding one cell, which carries the result title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                     
                };
                // The collection is replaced, not appended to. This is only safe because the guard
                // above allows it to run once.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                    
                 InitializeMainTableRowMiddleCell1FormTitleRowCell1Element(); 
                     
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
         
        /// <summary>
        /// Builds the GridTitle cell and fills its child collection with five spans. Their order is
        /// set by the Add calls: advanced title, quick title, filtering-over, grid title, grid
        /// title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                     
                };
                // Each child builder is called just before its span is added, so the span field
                // holds an element at the time it is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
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
        /// Builds the advanced search title span. It shows only after a search has run, and its
        /// text is the fixed string "SEARCH RESULTS (".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                var helpText = new StringValueWrapper("SEARCH RESULTS (");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>
        {
            // This delegate runs when visibility is read, not when the span is built, so Model
            // must be set by then. It unwraps SearchExecuted through two Value levels and compares
            // the result with true.
            return Model.SearchExecuted.Value.Value.Equals(true);
        }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // Same data-sentencevalues serialization as the links, keeping one JSON entry per
                // format value and writing empty strings for missing values.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var sentenceText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                	foreach (var sentenceValue in sentenceText.Values)
                	{
                		sentenceValues.Add(new { elementId = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                	}
                	_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
         
        /// <summary>
        /// Builds the quick search title span the same way as the advanced one, with the fixed text
        /// "SEARCH RESULTS FOR" and the same parent cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                var helpText = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>
        {
            // Uses the same condition as the advanced title span. Both spans are therefore shown
            // or hidden together, and any difference in which one the page shows must come from
            // the toggled rows or from styling, not from this delegate.
            return Model.SearchExecuted.Value.Value.Equals(true);
        }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // Serializes any format values into data-sentencevalues, one entry per value, with
                // an empty elementId on each entry.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                	var sentenceValues = new List<object>();
                	var sentenceText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                	foreach (var sentenceValue in sentenceText.Values)
                	{
                		sentenceValues.Add(new { elementId = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                	}
                	_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion

    }
    #endregion
}
