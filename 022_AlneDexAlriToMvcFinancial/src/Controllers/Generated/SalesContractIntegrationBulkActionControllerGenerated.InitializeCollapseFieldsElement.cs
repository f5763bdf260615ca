/*
 * Builds, on first call only, the view elements for part of a bulk-action search page: two links
 * that switch between the quick and advanced search rows, a separator row and a title row inside
 * the form table, and the title spans that show once a search has run. Each Initialize method
 * fills its backing field only while that field is null, so repeated calls reuse one instance per
 * controller. Parent initializers create their own element and collection first, then call each
 * child initializer and add the child's field. A child's ParentElement is read from the parent
 * field when the child is built, so child methods called on their own before the parent get a null
 * or stale parent.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Attributes.ServiceMetadata;
using Fenlalio.CommonLibrary.Common.Enums.ServiceMetadata;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel>
    {
        /// <summary>
        /// Creates the "(Back to simple search)" link, attaches its client click behaviour and
        /// publishes it to ViewData; later calls do nothing once the field is set.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null guard keeps the triggers from being added twice and keeps the ViewData
            // entry pointing at one link object.
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var lnkCollapseFields_Text_StringValue = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the same window.
                _lnkCollapseFields = new MVCViewLink("AlriTo.Financial.SalesContractIntegrationBulkAction.lnkCollapseFields") { Controller = (MVCControllerBase)this, Id = "lnkCollapseFields", HelpText = lnkCollapseFields_Text_StringValue, Title = lnkCollapseFields_Text_StringValue, Text = lnkCollapseFields_Text_StringValue, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };

                // Only a format-style text wrapper carries placeholder values, and only then does
                // the link get a data-sentencevalues attribute.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var textFormatValues = new List<object>();
                    // Each format value becomes an object with an empty Key and the value, or an
                    // empty string when it has none; for example, two values where the second is
                    // missing give [{Key:"",Value:v1},{Key:"",Value:""}].
                    foreach (var val in (_lnkCollapseFields.Text as StringFormatValueWrapper).Values) { textFormatValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty }); }
                    // The list is serialized with the HTML-attribute JSON helper so it can sit in
                    // the attribute value.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(textFormatValues);
                }

                // Two triggers are registered in order: one click calls toggleVisibility first for
                // the quick search row and then for the advanced search row.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } }) });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } }) });
                // The "toggleadvancedsearch" key and the link are passed to
                // GetServiceActionConfiguration before the link is stored in ViewData under
                // "lnkCollapseFields" for the view to render.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields); ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the "(Advanced search)" link the same way as the collapse link, adding the
        /// AdvancedSearchText CSS class. It registers the same pair of toggleVisibility triggers,
        /// so either link swaps the same two rows.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                var lnkAdvancedSearch_Text_StringValue = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("AlriTo.Financial.SalesContractIntegrationBulkAction.lnkAdvancedSearch") { Controller = (MVCControllerBase)this, Id = "lnkAdvancedSearch", CssClass = "AdvancedSearchText", HelpText = lnkAdvancedSearch_Text_StringValue, Title = lnkAdvancedSearch_Text_StringValue, Text = lnkAdvancedSearch_Text_StringValue, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };

                // The format check works exactly as in the collapse link and writes the same
                // data-sentencevalues attribute when it applies.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var textFormatValues = new List<object>();
                    foreach (var val in (_lnkAdvancedSearch.Text as StringFormatValueWrapper).Values) { textFormatValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty }); }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(textFormatValues);
                }

                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } }) });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } }) });
                // The advanced link uses the same "toggleadvancedsearch" action key as the
                // collapse link and is stored in ViewData under its own id.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch); ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the separator row of the form table with a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes whatever _tblMainTableTrRowMiddleTdCell1TblForm holds at
                // this moment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) { Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                // The cell collection must exist before the child cell is added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();

                // The child initializer runs before the Add. If the cell field was already set,
                // that existing cell is added unchanged.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // A single FormSeparator-styled cell whose parent is the separator row field as it
                // stands when this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) { Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };
            }
        }

        /// <summary>
        /// Builds the title row of the form table. The row must be assigned before its cell
        /// initializer runs, because the cell reads this field as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) { Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The GridTitle-styled cell that holds the title spans. It is assigned before the
                // span initializers below, which read it as their parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) { Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };
                // The child collection is created here, once, so the five Adds below fill a fresh
                // collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Spans are added in this order: advanced title, quick title, filtering-over, grid
                // title, grid title end. That order is their order as children of the cell.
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
        /// Builds the "SEARCH RESULTS (" span, shown only after a search has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // Visibility is a delegate, so Model.SearchExecuted.Value.Value is read each time
                // visibility is evaluated, not when the span is built. object.Equals with true
                // yields true only for a boxed true; false or any other value hides the span.
                var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Visible_Logic = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.SearchExecuted.Value.Value, true); });

                var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Text_StringValue = new StringValueWrapper("SEARCH RESULTS (");
                // The span's parent is the title cell field, and its text wrapper is shared by
                // HelpText, Title and Text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Visible_Logic, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Text_StringValue, Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Text_StringValue, Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Text_StringValue };

                // As with the links, data-sentencevalues is written only when Text is a format
                // wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var textFormatValues = new List<object>();
                    foreach (var val in (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper).Values) { textFormatValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty }); }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(textFormatValues);
                }
            }
        }

        /// <summary>
        /// Builds the "SEARCH RESULTS FOR" span, shown under the same condition and built the same
        /// way as the advanced title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // This condition is the same one the advanced title uses, so both spans show or
                // hide together for a given model state.
                var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Visible_Logic = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.SearchExecuted.Value.Value, true); });

                var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Text_StringValue = new StringValueWrapper("SEARCH RESULTS FOR");
                // The quick title span's parent is also the title cell field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Visible_Logic, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Text_StringValue, Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Text_StringValue, Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Text_StringValue };

                // The format branch maps missing values to empty strings, as in the other
                // elements.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var textFormatValues = new List<object>();
                    foreach (var val in (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper).Values) { textFormatValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty }); }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(textFormatValues);
                }
            }
        }
    }
}
