/*
 * Lazily builds part of the bulk-action page's view-element tree: two links that each toggle the
 * quick and advanced search parameter rows, a separator row, and a title row whose cell holds five
 * spans. Each Initialize method checks its backing field for null, and only then creates,
 * configures and stores the element, so a later call leaves the existing element in place. Parent
 * methods create their container first, then call the child initializers, then add the child
 * fields to the container's collection. Children link back through ParentElement to whatever their
 * parent field holds at that moment. The two links are also published into ViewData under their
 * element ids, while the row, cell and span methods put nothing into ViewData.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib;
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Helpers;
    
    
    /// <summary>
    /// Base controller for EventSubscriptionManagementBulkAction.
    /// </summary>
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {

        /// <summary>
        /// Initialize CollapseFields element.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null guard means the body runs only while the field is still null, so calling
            // this method again keeps the link built the first time, along with any changes made
            // to it since.
            if ((_lnkCollapseFields == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text below, so all three
                // show the same literal "(Back to simple search)" text.
                StringValueWrapper _lnkCollapseFieldsTextWrapper1 = new StringValueWrapper("(Back to simple search)");
                // The dotted string passed to the constructor combines the page path with the
                // element id; the shorter Id below is set on its own.
                this._lnkCollapseFields = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagementBulkAction.lnkCollapseFields");
                this._lnkCollapseFields.Controller = this;
                // The Id matches the ViewData key used at the end of this block, so the element id
                // and the lookup name stay the same.
                this._lnkCollapseFields.Id = "lnkCollapseFields";
                this._lnkCollapseFields.HelpText = _lnkCollapseFieldsTextWrapper1;
                this._lnkCollapseFields.Title = _lnkCollapseFieldsTextWrapper1;
                this._lnkCollapseFields.Text = _lnkCollapseFieldsTextWrapper1;
                // The flag is wrapped in a delegate rather than stored as a plain value, so it is
                // computed when read; here the delegate always yields false.
                this._lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(delegate ()
                {
                    return false;
                });
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper. It
                // turns the wrapper's Values into a list of entries with TranslationId and Value,
                // and writes that list as JSON into the data-sentencevalues attribute.
                if ((_lnkCollapseFields.Text is StringFormatValueWrapper))
                {
                    List<object> tmpSenteceValuesArray9 = new List<object>();
                    StringFormatValueWrapper SourceSentenceforlnkCollapseFields16 = (_lnkCollapseFields.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> ValueSentenceforlnkCollapseFields16 in SourceSentenceforlnkCollapseFields16.Values)
                    {
                        // Each value becomes one entry with an empty TranslationId. A value whose
                        // HasValue is false contributes an empty string rather than being skipped,
                        // so the list keeps one entry per value. For example, one value holding
                        // "3" and one without a value give two entries, with Value "3" and Value
                        // "".
                        tmpSenteceValuesArray9.Add(new { TranslationId = string.Empty, Value = (ValueSentenceforlnkCollapseFields16.HasValue ? ValueSentenceforlnkCollapseFields16.Value : string.Empty) });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSenteceValuesArray9);
                }
                // Two click triggers are added in this order, and each calls the client-side
                // toggleVisibility with one row selector. A single click therefore flips both the
                // quick-search row and the advanced-search row. When exactly one of them is
                // showing, the click swaps which one is visible.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                
                                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                
                                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                
                // The link is passed to GetServiceActionConfiguration with the single key
                // "toggleadvancedsearch". The advanced-search link below uses the same key.
                GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, this._lnkCollapseFields);
                // Stored under the same name as its Id, so the view can fetch the fully configured
                // link from ViewData.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Initialize AdvancedSearch element.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Same lazy guard and construction steps as the collapse link. The differences are the
            // "(Advanced search)" text, the id and a CSS class.
            if ((_lnkAdvancedSearch == null))
            {
                StringValueWrapper _lnkAdvancedSearchTextWrapper2 = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagementBulkAction.lnkAdvancedSearch");
                this._lnkAdvancedSearch.Controller = this;
                this._lnkAdvancedSearch.Id = "lnkAdvancedSearch";
                // Only this link sets a CSS class; the collapse link above leaves CssClass unset.
                this._lnkAdvancedSearch.CssClass = "AdvancedSearchText";
                this._lnkAdvancedSearch.HelpText = _lnkAdvancedSearchTextWrapper2;
                this._lnkAdvancedSearch.Title = _lnkAdvancedSearchTextWrapper2;
                this._lnkAdvancedSearch.Text = _lnkAdvancedSearchTextWrapper2;
                this._lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(delegate ()
                {
                    return false;
                });
                // Same sentence-values serialization as the collapse link; the branch runs only
                // when Text is a StringFormatValueWrapper.
                if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper))
                {
                    List<object> tmpSenteceValuesArray10 = new List<object>();
                    StringFormatValueWrapper SourceSentenceforlnkAdvancedSearch16 = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> ValueSentenceforlnkAdvancedSearch16 in SourceSentenceforlnkAdvancedSearch16.Values)
                    {
                        // Missing values become empty strings, so the serialized list has exactly
                        // as many entries as the wrapper has Values.
                        tmpSenteceValuesArray10.Add(new { TranslationId = string.Empty, Value = (ValueSentenceforlnkAdvancedSearch16.HasValue ? ValueSentenceforlnkAdvancedSearch16.Value : string.Empty) });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSenteceValuesArray10);
                }
                // This is the same toggle pair as the collapse link. Both links flip the same two
                // rows, so clicking either one reverses the state the other produced.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                
                                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                
                                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                
                // Uses the same "toggleadvancedsearch" key as the collapse link, so both links are
                // configured under one action name.
                GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, this._lnkAdvancedSearch);
                // Published under the lnkAdvancedSearch key, matching its Id.
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }
        
        
        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Builds the separator row. The row is stored in its field first, then the cell
            // initializer runs, then the cell is added. Reordering these steps would change what
            // the cell sees as its parent and what gets added.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                // ParentElement takes the form table field's value at this moment, so the form
                // table should already be built. If that field is still null, the row keeps a null
                // parent, because the guard never reruns this assignment.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // A new, empty cell collection is created before anything is added to it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads this row field for its own ParentElement, which is
                // why the row is assigned above before this call. If the cell method had been
                // called earlier on its own, its guard would skip rebuilding, and the cell would
                // keep whatever parent it captured then.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Adds the cell field's current value. The call above ensures the cell has been
                // created if the field was still null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // A leaf cell with no children; apart from its id and parent, its only setting is the
            // FormSeparator CSS class.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = "FormSeparator";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }
        }
        
        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Title row, built in the same order as the separator row: assign the field, link the
            // parent, create the cells collection, initialize the cell, then add it.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
            {
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                
                // Like the separator row, this captures the form table field as it is now, so both
                // rows share one parent only if that table was built first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                
                // The title cell reads this row field as its parent, so the row must already be
                // assigned here.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The title cell holds five spans, created and added in a fixed order: advanced-search
            // title, quick-search title, filtering-over, grid title and grid title end. The
            // ChildElements list keeps that order.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                // The GridTitle class sits on the cell, not on the spans, which set no CSS class
                // of their own.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = "GridTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // A fresh collection is created before any Add call. The span initializers each
                // read this cell field as their parent, so the cell must be assigned before they
                // run.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                // Each Add follows its own initializer, so the field being added has been created
                // even if it was null before.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Lazy guard as elsewhere. When the span already exists, its text, visibility delegate
            // and parent are left untouched.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null))
            {
                // The literal "SEARCH RESULTS (" is shared by HelpText, Title and Text through
                // this one wrapper.
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrapper3 = new StringValueWrapper("SEARCH RESULTS (");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // Visibility is a delegate, so it reads base.Model each time it is evaluated
                // rather than when this method runs. It yields true only when
                // SearchExecuted.Value.Value equals true, and false for any other value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate ()
                {
                    return Equals(base.Model.SearchExecuted.Value.Value, true);
                });
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrapper3;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrapper3;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextWrapper3;
                // Same sentence-values serialization as the links, applied here to the span's
                // title text.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper))
                {
                    List<object> tmpSenteceValuesArray11 = new List<object>();
                    StringFormatValueWrapper SourceSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnAdvancedSearchTitle16 = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> ValueSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnAdvancedSearchTitle16 in SourceSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnAdvancedSearchTitle16.Values)
                    {
                        // One entry per value, with an empty string standing in when HasValue is
                        // false.
                        tmpSenteceValuesArray11.Add(new { TranslationId = string.Empty, Value = (ValueSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnAdvancedSearchTitle16.HasValue ? ValueSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnAdvancedSearchTitle16.Value : string.Empty) });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSenteceValuesArray11);
                }
            }
        }
        
        /// <summary>
        /// Initialize MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Built exactly like the advanced-search title span, with the text "SEARCH RESULTS
            // FOR". The visibility condition is the same, so both spans show or hide together.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null))
            {
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrapper4 = new StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // Evaluated lazily against the current model, in the same way as the
                // advanced-search title's condition.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate ()
                {
                    return Equals(base.Model.SearchExecuted.Value.Value, true);
                });
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrapper4;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrapper4;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextWrapper4;
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper))
                {
                    List<object> tmpSenteceValuesArray12 = new List<object>();
                    StringFormatValueWrapper SourceSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnQuickSearchTitle16 = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> ValueSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnQuickSearchTitle16 in SourceSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnQuickSearchTitle16.Values)
                    {
                        // For example, three values, where the middle one has no value, give three
                        // entries whose Value fields are the first value, "", and the third value,
                        // each with an empty TranslationId.
                        tmpSenteceValuesArray12.Add(new { TranslationId = string.Empty, Value = (ValueSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnQuickSearchTitle16.HasValue ? ValueSentenceforMainTabletrRowMiddletdCell1tblFormtrTitleRowtdCell1spnQuickSearchTitle16.Value : string.Empty) });
                    }
                    // The serialized list goes into the same data-sentencevalues attribute name
                    // used by every element in this class.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSenteceValuesArray12);
                }
            }
        }
    }
}
