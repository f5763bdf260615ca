/*
 * Builds, on first request, part of the supplier evaluation management search page's element tree:
 * the advanced-search link, a separator row and a title row inside the form table, and the title
 * row's caption spans. Each Initialize method checks its backing field for null, then creates and
 * configures the element once, so later calls do nothing. The backing fields are the shared state
 * between the methods. A parent method creates its child collection, calls the child's
 * initializer, then adds the now-filled field. That links parent to child, while the child's
 * ParentElement links back. Span visibility is bound to the model through delegates that are
 * evaluated later, not at build time.
 */
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Marketplace.Contracts.Community;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelMappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcModels;
using ViewTable = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable;
using ViewTableRow = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
using ViewTableCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
using ViewLink = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink;
using ViewDiv = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv;
using ViewSpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
using ViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using ViewCompositeElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>;
using ViewElementCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
    {
        #region Element initializers

        /// <summary>
        /// Builds the link whose click runs the two visibility toggles below. The null guard turns
        /// repeat calls into no-ops, so the click handlers are attached once and not doubled on
        /// each call.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same caption.
                StringValueWrapper sentenceText = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = this._lnkAdvancedSearch = new ViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.lnkAdvancedSearch");
                _lnkAdvancedSearch.Controller = this;
                _lnkAdvancedSearch.Id = "lnkAdvancedSearch";
                _lnkAdvancedSearch.CssClass = "AdvancedSearchText";
                _lnkAdvancedSearch.HelpText = sentenceText;
                _lnkAdvancedSearch.Title = sentenceText;
                _lnkAdvancedSearch.Text= sentenceText;
                // The property takes a value wrapper, so the constant is wrapped in a delegate. It
                // always yields false.
                _lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return false;});
                // Only a format wrapper carries sentence values. For a format wrapper with one
                // value "A" and one value without HasValue, the list gets two entries, "A" and "",
                // each with an empty Key. The list is then serialized into the data-sentencevalues
                // attribute.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper interSentenceValue = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in interSentenceValue.Values)
                    {
                        // An anonymous object gives the serializer Key and Value names. Key is
                        // always empty here, and a missing value becomes an empty string rather
                        // than null.
                        sentenceValuesList.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                                // Each click triggers two toggleVisibility calls in the order
                                // added. The first gets the quick-search parameter row selector
                                // and the second gets the advanced-search one, each passed as a
                                // literal argument.
                                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument(){Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")} })});                
                                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument(){Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")} })});                
                // Passes the toggleadvancedsearch action key and the link to the inherited
                // configuration helper, once the link's own settings and click triggers are in
                // place.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch"}, _lnkAdvancedSearch);
                // Of the elements built in these methods, only the link is put into ViewData,
                // under a key equal to its Id.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Creates the first separator row of the form table, holding a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Null guard: once the row exists, the Id, parent and cell setup below never run again
            // for this controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                ViewTableRow tableRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = tableRow = new ViewTableRow(null);
                tableRow.Controller = this;
                tableRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                // Takes whatever the form-table field holds at this moment. If that table is still
                // null, the parent stays null, because the guard stops this line from running
                // again.
                tableRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add, because the cell field is null
                // until it does. Swapping the two lines would pass null to Add.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the separator cell. Its Id is the row's Id plus "_tdCell1", following the
        /// underscore-joined path from the main table used by every Id here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                ViewTableCell tableCell;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = tableCell = new ViewTableCell(null);
                tableCell.Controller = this;
                tableCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                tableCell.CssClass = "FormSeparator";
                // Points back to the row field. When the cell is built through the row
                // initializer, that field is already set, so the link is valid.
                tableCell.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }
        }

        /// <summary>
        /// Creates the title row that holds the grid caption. Its single cell is built and added
        /// the same way as in the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                ViewTableRow tableRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = tableRow = new ViewTableRow(null);
                tableRow.Controller = this;
                tableRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                tableRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // A fresh collection is needed before the Add below, since the row is created with
                // no cells set here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the title cell and fills its ChildElements with five spans, styled as a whole by
        /// the GridTitle class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                ViewTableCell tableCell;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = tableCell = new ViewTableCell(null);
                tableCell.Controller = this;
                tableCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                tableCell.CssClass = "GridTitle";
                tableCell.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // Each span initializer runs right before its Add so the field is non-null. The
                // Add order fixes the order of ChildElements: advanced-search title, quick-search
                // title, filtering-over label, grid title, then grid title end.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new ViewElementCollection();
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
        /// Builds the caption span with text "SEARCH RESULTS (", shown only once a search has
        /// executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                StringValueWrapper sentenceText = new StringValueWrapper("SEARCH RESULTS (");
                ViewSpan span;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = span = new ViewSpan("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                span.Controller = this;
                span.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // The delegate reads Model when visibility is asked for, not when the span is
                // built, so the span follows the model current at that time. object.Equals shows
                // the span only when the value equals true; false or null hides it.
                span.IsVisible = new DelegateValueWrapper<bool?>(()=> Equals(Model.SearchExecuted.Value.Value,true));
                span.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                span.HelpText = sentenceText;
                span.Title = sentenceText;
                span.Text= sentenceText;
                // Same sentence-value serialization as for the advanced-search link: each wrapped
                // value becomes an entry, with missing ones written as empty strings.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper interSentenceValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in interSentenceValue.Values)
                    {
                        sentenceValuesList.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Builds the quick-search caption span, "SEARCH RESULTS FOR". Its visibility test is
        /// identical to the advanced-search title's, so both spans appear or hide together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper sentenceText = new StringValueWrapper("SEARCH RESULTS FOR");
                ViewSpan span;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = span = new ViewSpan("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                span.Controller = this;
                span.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // Same lazily evaluated check against Model.SearchExecuted as the advanced-search
                // title.
                span.IsVisible = new DelegateValueWrapper<bool?>(()=> Equals(Model.SearchExecuted.Value.Value,true));
                span.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                span.HelpText = sentenceText;
                span.Title = sentenceText;
                span.Text= sentenceText;
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper interSentenceValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in interSentenceValue.Values)
                    {
                        sentenceValuesList.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Builds the "Filtering over: " label, styled by the FilteringOver class. It uses the same
        /// search-executed condition as the other two caption spans, so all three switch together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper sentenceText = new StringValueWrapper("Filtering over: ");
                ViewSpan span;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = span = new ViewSpan("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                span.Controller = this;
                span.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                span.CssClass = "FilteringOver";
                // Visibility is bound here and not recomputed in this method, so a later change to
                // the model's SearchExecuted is picked up without rebuilding the span.
                span.IsVisible = new DelegateValueWrapper<bool?>(()=> Equals(Model.SearchExecuted.Value.Value,true));
                span.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                span.HelpText = sentenceText;
                span.Title = sentenceText;
                span.Text= sentenceText;
                // As in the other spans, sentence values go into data-sentencevalues only when
                // Text is a format wrapper. Otherwise no attribute is added.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper interSentenceValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in interSentenceValue.Values)
                    {
                        sentenceValuesList.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }
        #endregion
    }
}
