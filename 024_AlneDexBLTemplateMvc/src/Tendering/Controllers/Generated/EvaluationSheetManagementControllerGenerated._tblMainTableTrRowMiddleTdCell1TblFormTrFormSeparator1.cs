/*
 * Builds, on demand, part of a view-element tree for the evaluation sheet management form: a
 * separator cell, a title row whose single cell holds five spans, and a search-text row. Each
 * Initialize method creates its element only while the backing field is null and stores it in that
 * field. It then calls its children's initializers and adds the results to the element's Cells or
 * ChildElements, so calling a parent's initializer builds its whole subtree. Children copy their
 * ParentElement from the parent's field, which is why each parent is assigned before its children
 * are built. Four of the five spans decide visibility through a delegate over the model's
 * SearchExecuted value.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{   
    public abstract partial class EvaluationSheetManagementControllerGenerated: AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementModel>
    {            
/// <summary>
/// Backing fields for the elements built below; a null field means the element has not been built
/// yet, and each initializer fills its own field once and leaves it alone on later calls.
/// </summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        /// <summary>
        /// Creates the FormSeparator cell once. Its ParentElement is copied from the separator row
        /// field at this moment, so if that row is not assigned yet the cell keeps a null parent.
        /// This method does not add the cell to that row's Cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
{
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
    {
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
        {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                CssClass = "FormSeparator",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
        };
    }
}
/// <summary>
/// Creates the title row under the form table, whose field is read when this runs, and gives the
/// row its single cell.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
{
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
    {
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
        {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
        };
        // Cells gets a new empty collection before the cell is added, so the row holds just the
        // one cell built next.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        // The row field is already set at this point, so the cell's initializer picks up this row
        // as its ParentElement.
        InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
    }
}
/// <summary>
/// Creates the GridTitle cell and fills ChildElements with the five title spans; a repeat call does
/// nothing once the field is set.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
{
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
    {
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
        {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                CssClass = "GridTitle",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()         
        };
        // The cell field is assigned before any span is built because each span reads it for
        // ParentElement. The spans are added in a fixed order: opening text, quick title,
        // filtering label, grid title, closing parenthesis. That sequence is the order of
        // ChildElements.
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
/// Builds the advanced search title span with fixed opening text, shown only once a search has run.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
{
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
    {
        // One wrapper instance is shared by HelpText, Title and Text, so all three carry the same
        // text.
        var defValAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
        {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // The lambda reads the model when it is invoked, not when the span is built.
                    // object.Equals against a boxed true is true only for a bool true, so false or
                    // null hides the span.
                    return
                        object.Equals(this.Model.SearchExecuted.Value.Value, true);
                }),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = defValAdvancedSearchTitle,
                Title = defValAdvancedSearchTitle,
                Text = defValAdvancedSearchTitle
        };
		// When Text is a StringFormatValueWrapper, its values are passed to the client as a
		// data-sentencevalues HTML attribute.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
		    var _cfgStrFormatsClient = new List<dynamic>();
		
		    var _vwTmp = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		    // The list keeps one entry per value, in the wrapper's order.
		    foreach (var valueWraper in _vwTmp.Values)
		    {
		        // Every entry gets an empty propKey. A value without HasValue becomes an empty
		        // string, so two values where only the first holds "Bid" give two entries, "Bid"
		        // and then an empty string.
		        _cfgStrFormatsClient.Add(new { propKey = string.Empty, propValue = valueWraper.HasValue ? valueWraper.Value : string.Empty });
		    }
		    // The attribute is assigned, not merged, so only this list ends up on the span; with
		    // no values an empty list is serialized.
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_cfgStrFormatsClient);
		}
    }
}
/// <summary>
/// Same pattern as the advanced title, with its own text and the same SearchExecuted test, so the
/// two titles show or hide together.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
{
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
    {
        var defValQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
        {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // Same test as the advanced title; any value other than a bool true hides this
                    // span.
                    return
                        object.Equals(this.Model.SearchExecuted.Value.Value, true);
                }),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = defValQuickSearchTitle,
                Title = defValQuickSearchTitle,
                Text = defValQuickSearchTitle
        };
		// Same client-side export of format values as for the advanced title, here applied to the
		// quick title's Text.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
		    var _cfgStrFormatsClient = new List<dynamic>();
		
		    var _vwTmp = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		    foreach (var valueWraper in _vwTmp.Values)
		    {
		        _cfgStrFormatsClient.Add(new { propKey = string.Empty, propValue = valueWraper.HasValue ? valueWraper.Value : string.Empty });
		    }
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_cfgStrFormatsClient);
		}
    }
}
/// <summary>
/// Builds the "Filtering over: " label, which alone among these spans also carries the
/// FilteringOver CSS class.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
{
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
    {
        var defValFilteringOver = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
        {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                CssClass = "FilteringOver",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // Visible under the same condition as both titles.
                    return
                        object.Equals(this.Model.SearchExecuted.Value.Value, true);
                }),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = defValFilteringOver,
                Title = defValFilteringOver,
                Text = defValFilteringOver
        };
		// Same format-value export as the other text spans.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
		    var _cfgStrFormatsClient = new List<dynamic>();
		
		    var _vwTmp = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		    foreach (var valueWraper in _vwTmp.Values)
		    {
		        _cfgStrFormatsClient.Add(new { propKey = string.Empty, propValue = valueWraper.HasValue ? valueWraper.Value : string.Empty });
		    }
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_cfgStrFormatsClient);
		}
    }
}
/// <summary>
/// Builds the grid title span. Unlike its siblings, it sets no IsVisible and no fixed text. Its
/// help text, tooltip and text all come from the perspective placeholder helpers, keyed by
/// "GridTitle".
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
{
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
    {
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
        {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                Title = InitializePerspectivePlaceholderToolTip("GridTitle")
        };
        // The span is already stored in its field when it is handed to the helper together with
        // the key.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
        InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
    }
}
/// <summary>
/// Builds the closing span that ends the title line; it is visible under the same SearchExecuted
/// test as the opening text.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
{
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
    {
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
        {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    return
                        object.Equals(this.Model.SearchExecuted.Value.Value, true);
                }),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
        };
        // Text is set after the initializer. The closing parenthesis pairs with the one that ends
        // the advanced search text, so both halves share one visibility rule.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
		// The format check runs against the Text just assigned above.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
		    var _cfgStrFormatsClient = new List<dynamic>();
		
		    // The cast repeats the type test above, so _vwTmp is not null inside this block.
		    var _vwTmp = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		    foreach (var valueWraper in _vwTmp.Values)
		    {
		        _cfgStrFormatsClient.Add(new { propKey = string.Empty, propValue = valueWraper.HasValue ? valueWraper.Value : string.Empty });
		    }
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_cfgStrFormatsClient);
		}
    }
}
/// <summary>
/// Follows the title-row pattern for the search-text row: the row is stored first, then gets a
/// fresh Cells collection, then receives its single cell.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
{
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
    {
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
        {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
        };
        // The collection is created before the cell initializer runs, and the cell is added right
        // after it returns, so the row holds only that cell.
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
    }
}
    }
}
