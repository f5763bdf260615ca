/*
 * Builds, on demand, part of the buyer catalog management page's view elements: two links that
 * call the client-side toggleVisibility method on the quick and advanced search rows, a form
 * separator row, and a title row whose cell holds search-result title spans. Each Initialize
 * method creates its element only while the backing field is null, so repeated calls do nothing.
 * Container methods assign their own field first, then call child initializers and add the
 * children. This order matters because each child reads that field as its ParentElement. Both
 * links are also passed to GetServiceActionConfiguration under "toggleadvancedsearch" and
 * published in ViewData.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.Common.Wrappers;
    using Fenlalio.CommonLibrary.Core.ApplicationEvents;
    using Fenlalio.CommonLibrary.DataAccess.Model;
    using Fenlalio.CommonLibrary.DataAccess.UnitOfWork.Core;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.EntitiesBase.Entities;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Localization;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidation.Validators;
    using Fenlalio.CommonLibrary.MvcLib.RibbonItems.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Triggers.Arguments;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.Services.Common;
    using Fenlalio.CommonLibrary.Services.Common.Utilities;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Aggregators;
    using Fenlalio.CommonLibrary.Services.Soap.BasicHttpBinding_Soa;
    using Fenlalio.CommonLibrary.Services.Soap.WsHttpBinding_Soa;
    using Fenlalio.Translator.Services;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using WebApp.Mvc.Resources;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Presenters;
    using AlneDex.Mvc.Marketplace.Resources;
    using AlneDex.Mvc.Receival.Controllers;
    using AlneDex.Mvc.Receival.Presenters;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Aggregators;
    
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel> {

        /// <summary>
        /// Builds the link that returns from the expanded search to the simple one. Its click
        /// triggers are the same as the advanced-search link's, so both links run the same
        /// client-side calls on the same two rows.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement() {
            // The null check makes this a one-time build, so triggers and ViewData registration
            // are never added twice for the same controller instance.
            if ((_lnkCollapseFields == null)) {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same localized resource string.
                StringValueWrapper hintValueWrapper = new StringValueWrapper(MarketplaceResourcesWrapper.BackToSimpleSearch);
                // The string passed to the constructor is a dotted key in the element's namespace,
                // while Id is the short id used for the element itself.
                this._lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.lnkCollapseFields") {
                        Controller = this, 
                        Id = "lnkCollapseFields", 
                        HelpText = hintValueWrapper, 
                        Title = hintValueWrapper, 
                        Text = hintValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // Runs only when Text is a format wrapper. Each format argument is then exported
                // so the client side can rebuild the sentence. A plain string wrapper skips this
                // block.
                if ((_lnkCollapseFields.Text is StringFormatValueWrapper)) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (_lnkCollapseFields.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringWrapper in formatValueWrapper.Values) {
                        // Each argument becomes an object with an empty Translatable and its
                        // value, or an empty string when it has none. For example, arguments "5"
                        // and an unset one give
                        // [{Translatable:"",Value:"5"},{Translatable:"",Value:""}].
                        values.Add(new {
                                    Translatable = String.Empty, 
                                    Value = (stringWrapper.HasValue ? stringWrapper.Value : String.Empty)});
                    }
                    // The list is serialized through the HTML-attribute helper so the JSON can sit
                    // inside the data-sentencevalues attribute.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Click triggers run in the order they are added: first toggleVisibility on the
                // quick-search row, then on the advanced-search row.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "toggleVisibility", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                // The second call targets the advanced-search parameters row with the same method,
                // so one click acts on both rows.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "toggleVisibility", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Registers the link under the "toggleadvancedsearch" action name. This call comes
                // after the triggers, so it sees the link fully built.
                GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, _lnkCollapseFields);
                // Stored in ViewData under its short id, which is the name the view would use to
                // look it up.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the advanced-search link. It mirrors the collapse link but adds the
        /// AdvancedSearchText CSS class and uses the AdvancedSearch resource for its text.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement() {
            // Same one-time guard as the collapse link. A second call leaves the existing triggers
            // and ViewData entry unchanged.
            if ((_lnkAdvancedSearch == null)) {
                StringValueWrapper hintValueWrapper = new StringValueWrapper(MarketplaceResourcesWrapper.AdvancedSearch);
                this._lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.lnkAdvancedSearch") {
                        Controller = this, 
                        Id = "lnkAdvancedSearch", 
                        CssClass = "AdvancedSearchText", 
                        HelpText = hintValueWrapper, 
                        Title = hintValueWrapper, 
                        Text = hintValueWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // Same sentence-values export as above. It applies only when Text is a format
                // wrapper.
                if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper)) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringWrapper in formatValueWrapper.Values) {
                        values.Add(new {
                                    Translatable = String.Empty, 
                                    Value = (stringWrapper.HasValue ? stringWrapper.Value : String.Empty)});
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Adds the same two toggleVisibility calls, in the same order, as the collapse
                // link, so both links act on the same row pair.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "toggleVisibility", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "toggleVisibility", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Uses the same action name as the collapse link, so both links are configured
                // under "toggleadvancedsearch".
                GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, _lnkAdvancedSearch);
                // The ViewData key matches the link's Id, "lnkAdvancedSearch".
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Builds the separator row inside the form table, which holds one cell styled
        /// FormSeparator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)) {
                // ParentElement takes whatever the form table field holds at this moment. If that
                // table has not been built yet, the link stays null and is not updated later.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow() {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                // The cell collection must exist before the Add call below, or that call would
                // have nothing to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads the row field as its parent. That field is assigned
                // above, so the cell links back to this row.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Adds whatever the cell field holds. If the cell was built earlier, the
                // initializer returned early and the existing instance is added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Leaf element with no children: a single table cell carrying the FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)) {
                // ParentElement is read from the separator row field. Calling this method on its
                // own, before the row exists, leaves the parent null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell() {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
                        CssClass = "FormSeparator", 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};
            }
        }
        
        /// <summary>
        /// Builds the title row of the form table. It follows the same pattern as the separator
        /// row: assign the row, create the cell collection, build the cell, add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow() {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The title cell must be initialized after the row is assigned, because it takes
                // the row as its parent.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the GridTitle cell and fills it with five spans: advanced-search title,
        /// quick-search title, filtering-over, grid title and grid title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell() {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", 
                        CssClass = "GridTitle", 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
                // The child collection is created before any child is added. Its order follows the
                // Add calls below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer is followed directly by an Add of that child's field.
                // Keeping each pair together makes sure the field is set before it is added.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title and grid title end spans are initialized and added in the same
                // way as the title spans above them.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The last child added, so it comes at the end of the cell's child collection.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        
        /// <summary>
        /// Builds the span that starts the advanced-search result title with the fixed text "SEARCH
        /// RESULTS (". This text is not a resource lookup.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)) {
                // This literal is not localized, unlike the link texts built from resource
                // wrappers.
                StringValueWrapper hintValueWrapper = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible is a delegate, so the model's SearchExecuted value is read each time
                // visibility is asked for, not when the span is built. Equals(value, true) is
                // false for false and for null, so the span shows only after a search has run.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                        HelpText = hintValueWrapper, 
                        Title = hintValueWrapper, 
                        Text = hintValueWrapper};
                // Same sentence-values export as for the links. It applies only when Text is a
                // format wrapper.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringWrapper in formatValueWrapper.Values) {
                        values.Add(new {
                                    Translatable = String.Empty, 
                                    Value = (stringWrapper.HasValue ? stringWrapper.Value : String.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Builds the span that starts the quick-search result title with the fixed text "SEARCH
        /// RESULTS FOR". Its visibility condition is the same as the advanced-search title's.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)) {
                // Also a fixed, non-localized literal that is shared by HelpText, Title and Text.
                StringValueWrapper hintValueWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
                // Uses the same SearchExecuted check as the advanced-search title, so both spans
                // are shown or hidden together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                        HelpText = hintValueWrapper, 
                        Title = hintValueWrapper, 
                        Text = hintValueWrapper};
                // The same format-wrapper check and export as the other elements. The values end
                // up in this span's data-sentencevalues attribute.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringWrapper in formatValueWrapper.Values) {
                        values.Add(new {
                                    Translatable = String.Empty, 
                                    Value = (stringWrapper.HasValue ? stringWrapper.Value : String.Empty)});
                    }
                    // The serialized list replaces any earlier data-sentencevalues value on this
                    // span, since the attribute is set by key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
    }
}
