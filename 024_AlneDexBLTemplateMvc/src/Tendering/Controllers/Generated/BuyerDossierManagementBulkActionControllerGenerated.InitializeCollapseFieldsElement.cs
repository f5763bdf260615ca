/*
 * Lazily builds view elements for the search area of the buyer dossier bulk action page: two links
 * that toggle the quick and advanced search parameter rows, a separator row, and a title row whose
 * cell holds the search result heading spans. Each initializer here creates its element only while
 * the backing field is null, so repeated calls reuse the first instance. Row initializers assign
 * the row field first and only then call the cell initializer and add the cell, so the cell's
 * ParentElement points at the finished row. The title cell follows the same order for its five
 * spans. Text labels pass through a repeated block that can serialize format values into a
 * data-sentencevalues attribute, and click behaviour is attached as JavaScript call triggers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Service;
using Fenlalio.CommonLibrary.Services.Contracts.Types;
using Fenlalio.CommonLibrary.Services.Types;
using Fenlalio.BI.MvcLib;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class is the 'bulk action' controller for the 'Buyer Dossier Management' business line entity.
    /// This class defines all code elements used to render the Web user interface for manipulating the properties defined in the 'Buyer Dossier Management' class.
    /// The code contained in this class represents user interface element instances defined in the framework's default user interface (UI) control library and is generated automatically from your business entities.
    /// </summary>
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes and configures the element 'lnkCollapseFields'.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // All setup, including the click triggers and the ViewData entry, sits inside this
            // null guard, so a second call neither rebuilds the link nor adds duplicate triggers.
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
                // visible label always show the same string.
                StringValueWrapper lnkCollapseFields_Text = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the current window. The Id given here is the value later used as the ViewData
                // key.
                _lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.lnkCollapseFields") { Controller = this, Id = "lnkCollapseFields", HelpText = lnkCollapseFields_Text, Title = lnkCollapseFields_Text, Text = lnkCollapseFields_Text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };

                // Only a StringFormatValueWrapper exposes Values to turn into sentence data. Any
                // other wrapper type skips this block and the link gets no data-sentencevalues
                // attribute.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> lnkCollapseFields_SentenceToValues = new List<object>();
                    var lnkCollapseFields_Literal = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    // Each format value becomes an anonymous object with an empty Value and the
                    // value's text. For example, the values "5" and an unset value give
                    // [{Value:"",Text:"5"},{Value:"",Text:""}].
                    foreach (IValueWrapper<String> item in lnkCollapseFields_Literal.Values)
                    {
                        // HasValue is checked so that an unset value yields an empty string rather
                        // than reading Value.
                        lnkCollapseFields_SentenceToValues.Add(new { Value = String.Empty, Text = item.HasValue ? item.Value : String.Empty });
                    }
                    // The list is serialized with the HTML attribute helper so the JSON can be
                    // embedded in the rendered markup.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkCollapseFields_SentenceToValues);
                }

        // Each click runs the triggers in the order added. This one calls toggleVisibility on the
        // quick search parameter row, and the next one does the same for the advanced search
        // parameter row.
        _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }) });
        _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }) });

        // Applies the service action configuration registered under "toggleadvancedsearch" to the
        // link. The advanced search link uses the same key.
        GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                // Publishes the link to the view under its Id. Because this assignment is inside
                // the null guard, it happens only on the call that creates the link.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;

    }
}
        /// <summary>
        /// Initializes and configures the element 'lnkAdvancedSearch'.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Same lazy guard as the collapse link. Triggers and the ViewData entry are added only
            // on first creation.
            if (_lnkAdvancedSearch == null)
            {
                StringValueWrapper lnkAdvancedSearch_Text = new StringValueWrapper("(Advanced search)");
                // This link is built like the collapse link but adds the CssClass
                // "AdvancedSearchText" and a different label.
                _lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.lnkAdvancedSearch") { Controller = this, Id = "lnkAdvancedSearch", CssClass = "AdvancedSearchText", HelpText = lnkAdvancedSearch_Text, Title = lnkAdvancedSearch_Text, Text = lnkAdvancedSearch_Text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };

                // Same sentence value handling as the collapse link. It applies only when the text
                // is a format wrapper.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> lnkAdvancedSearch_SentenceToValues = new List<object>();
                    var lnkAdvancedSearch_Literal = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in lnkAdvancedSearch_Literal.Values)
                    {
                        // Unset values become empty text, and Value is always an empty string.
                        lnkAdvancedSearch_SentenceToValues.Add(new { Value = String.Empty, Text = item.HasValue ? item.Value : String.Empty });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkAdvancedSearch_SentenceToValues);
                }

        // Adds the same two toggleVisibility triggers in the same order as the collapse link, so
        // both links run the identical client toggle and differ only in label and styling.
        _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }) });
        _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }) });

        // Shares the "toggleadvancedsearch" service action configuration with the collapse link.
        GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                // Registered in ViewData under "lnkAdvancedSearch", and only when the link is
                // first created.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;

    }
}
        /// <summary>
        /// Initializes and configures the element 'tblForm_trFormSeparator1'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Builds the separator row once. Its ParentElement takes whatever the form table field
            // holds at this moment, so the form table should already be initialized.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row field is assigned before the cell initializer runs, so the cell's
                // ParentElement refers to this row. If the cell were initialized first, it would
                // keep a null parent, because the guard stops it from being rebuilt.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };

                // A fresh cell collection is created only with the row, so cells are never added
                // twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized before the Add below. Otherwise the still-null
                // field would be added to the collection.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);

            }
        }

        /// <summary>
        /// Initializes and configures the element 'tblForm_trFormSeparator1_tdCell1'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // A single cell styled "FormSeparator", with no child elements, that the separator
                // row holds.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };

            }
        }

        /// <summary>
        /// Initializes and configures the element 'tblForm_trTitleRow'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Same order as the separator row: assign the row, then build and add its cell so
                // the parent link is set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Initializes the title cell, which in turn builds its heading spans before the
                // row adds it.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

            }
        }

        /// <summary>
        /// Initializes and configures the element 'tblForm_trTitleRow_tdCell1'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The title cell uses the "GridTitle" CSS class and is parented to the title row
                // field assigned just before this call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };

                // The child collection is created inside the guard, so the five spans are added
                // once.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Each span is initialized and then added at once. The add order (advanced title, quick
        // title, filtering over, grid title, grid title end) is the order of the cell's children.
        InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);

        // The quick search title is added second, right after the advanced search title.
        InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);

        // The filtering over span comes third. Its initializer must assign the field before this
        // Add, or a null child would be stored.
        InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);

        // The grid title span is added fourth.
        InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

        // The grid title end span is added last, closing the heading sequence.
        InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);

    }
}
        /// <summary>
        /// Initializes and configures the element 'tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The literal heading text is shared by HelpText, Title and Text.
                StringValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Text = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible is a delegate, so it reads Model.SearchExecuted when the value is
                // requested rather than at construction. object.Equals yields true only when the
                // inner value equals true, which hides the span for false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible =  new DelegateValueWrapper<bool?>(() =>  { return object.Equals(Model.SearchExecuted.Value.Value, true); }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Text, Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Text, Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Text};

                // Same sentence value handling as the links. It applies only for a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_SentenceToValues = new List<object>();
                    var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Literal = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_Literal.Values)
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_SentenceToValues.Add(new { Value = String.Empty, Text = item.HasValue ? item.Value : String.Empty });
                    }
                    // The serialized list is stored on the span under data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle_SentenceToValues);
                }

            }
        }

        /// <summary>
        /// Initializes and configures the element 'tblForm_trTitleRow_tdCell1_spnQuickSearchTitle'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // This heading text is separate from the advanced title's text, although both
                // spans share a parent cell.
                StringValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Text = new StringValueWrapper("SEARCH RESULTS FOR");
                // Uses the same SearchExecuted condition as the advanced search title, so the two
                // spans are shown or hidden together by this check.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible =  new DelegateValueWrapper<bool?>(() =>  { return object.Equals(Model.SearchExecuted.Value.Value, true); }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Text, Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Text, Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Text};

                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_SentenceToValues = new List<object>();
                    var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Literal = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_Literal.Values)
                    {
                        // Unset format values again become empty text entries.
                        tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_SentenceToValues.Add(new { Value = String.Empty, Text = item.HasValue ? item.Value : String.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle_SentenceToValues);
                }

            }
        }

        }

}
