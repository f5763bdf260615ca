/*
 * Builds the view elements for part of the event subscription management page: two links that
 * switch between the quick and advanced search parameter rows, a form separator row, and a title
 * row whose cell holds the search-result heading spans. Each Initialize method checks its backing
 * field and builds the element only when that field is null, so repeated calls keep the first
 * instance. A row or cell method assigns its own field first, then calls the child initializer and
 * adds the child field to its collection, so every child can point back at an existing parent. The
 * two links are also stored in ViewData under their ids, while table elements are reached through
 * their parents' collections. The title spans read the model's search flag through a delegate to
 * decide whether they are visible.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    
    using System;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ModelBinders;
    using Fenlalio.CommonLibrary.MvcBase.Views.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
    using Fenlalio.ReferenceData.Mvc.Services.Description;
    using Fenlalio.Translator.Services.Contracts.Attributes;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Controllers;
    
    
    /// <summary>
    /// MVC management controller class for the [CommonBusiness.Events.EventSubscriptionManagement] view that manages and presents objects of [Event Subscription] element type.
    /// </summary>
    public abstract partial class EventSubscriptionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel>
    {
        
        /// <summary>
        /// Initializes ViewElement automatic callback action by checking the configuration and setting the visibility and enable state of the element, as well as invoking the TreeModel code.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Force TreeModel to initialize controller elements
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance is given to HelpText, Title and Text, so the tooltip, the
                // title and the visible label all show this one literal.
                StringValueWrapper linkExpressionValue0 = new StringValueWrapper("(Back to simple search)");
                // The constructor takes the view-qualified key (view name plus element id), while
                // Id holds the short id used on the page and in ViewData. OpenInNewWindow is a
                // delegate that returns false whenever it is read, so the link opens in the
                // current window.
                this._lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkCollapseFields") {
                        Controller = this,
                        Id = "lnkCollapseFields",
                        HelpText = linkExpressionValue0,
                        Title = linkExpressionValue0,
                        Text = linkExpressionValue0,
                        OpenInNewWindow = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)};
                // Initialize attributes
                if (this._lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // This branch runs only when the link text is a format wrapper. Each of the
                    // wrapper's values becomes one entry with an empty type and the current value,
                    // and a value that is not set is written as an empty string.
                    System.Collections.Generic.List<object> attributeValue = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expressionValue = this._lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Example: a format with two values, the first holding "A" and the second
                    // unset, gives [{type:"", value:"A"}, {type:"", value:""}], in the order the
                    // wrapper lists them.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentExpressionValue in expressionValue.Values)
                    {
                        attributeValue.Add(new { type = string.Empty, value = (currentExpressionValue.HasValue ? currentExpressionValue.Value : string.Empty)});
                    }
                    // The list is serialized for use in an HTML attribute and stored under
                    // data-sentencevalues, replacing any value already held under that key.
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValue);
                }
                // Initialize triggers
                this._lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "toggleVisibility",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                // This second click trigger is added after the first, so the client calls
                // toggleVisibility on the quick search row and then on the advanced search row.
                // The advanced search link registers the same pair of triggers in the same order.
                this._lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "toggleVisibility",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Initialize the configuration for services
                this.GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, this._lnkCollapseFields);
                // Stores the finished link under its short id so the view can fetch it from
                // ViewData. This line runs only on the first build, so later calls neither add the
                // link again nor overwrite the entry.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }

        /// <summary>
        /// Initializes ViewElement automatic callback action by checking the configuration and setting the visibility and enable state of the element, as well as invoking the TreeModel code.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Force TreeModel to initialize controller elements
            if (_lnkAdvancedSearch == null)
            {
                // The advanced search link repeats the collapse link's setup except for its label
                // and the AdvancedSearchText CSS class. Both links share the same triggers and the
                // toggleadvancedsearch service action key.
                StringValueWrapper linkExpressionValue0 = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkAdvancedSearch") {
                        Controller = this,
                        Id = "lnkAdvancedSearch",
                        CssClass = "AdvancedSearchText",
                        HelpText = linkExpressionValue0,
                        Title = linkExpressionValue0,
                        Text = linkExpressionValue0,
                        OpenInNewWindow = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)};
                // Initialize attributes
                if (this._lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Same sentence-value serialization as for the collapse link. It runs only
                    // when Text is a format wrapper, and unset values become empty strings.
                    System.Collections.Generic.List<object> attributeValue = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expressionValue = this._lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Entries keep the wrapper's order and all have an empty type, so the client
                    // receives positional values only.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentExpressionValue in expressionValue.Values)
                    {
                        attributeValue.Add(new { type = string.Empty, value = (currentExpressionValue.HasValue ? currentExpressionValue.Value : string.Empty)});
                    }
                    // The serialized list overwrites any data-sentencevalues attribute already set
                    // on this link.
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValue);
                }
                // Initialize triggers
                this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "toggleVisibility",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                // Adds the second trigger for the advanced search row after the quick search row
                // trigger, so clicking calls toggleVisibility on the two selectors in that order.
                this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "toggleVisibility",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Initialize the configuration for services
                this.GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, this._lnkAdvancedSearch);
                // Stored under its own key, so this entry does not clash with the collapse link in
                // ViewData.
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Initializes ViewElement automatic callback action by checking the configuration and setting the visibility and enable state of the element, as well as invoking the TreeModel code.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Force TreeModel to initialize controller elements
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes whatever the form table field holds at this moment. If the
                // form table has not been built yet, the row's parent stays null, so the form
                // table's initializer needs to run first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // A new cell collection is created before the child is built, so on its first
                // build the row holds exactly the one cell added below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell built here gets a
                // non-null ParentElement. Building the cell before the row would leave that link
                // null.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The Add call has to come after the initializer, because the cell field may still
                // be null before it runs. If the cell already existed from an earlier call, that
                // same instance is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);

            }
        }

        /// <summary>
        /// Initializes ViewElement automatic callback action by checking the configuration and setting the visibility and enable state of the element, as well as invoking the TreeModel code.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Force TreeModel to initialize controller elements
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // This is a leaf cell: it has the FormSeparator CSS class, no child collection and
                // no text, and the separator row as its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};
            }
        }
        
        /// <summary>
        /// Initializes ViewElement automatic callback action by checking the configuration and setting the visibility and enable state of the element, as well as invoking the TreeModel code.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Force TreeModel to initialize controller elements
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // The title row follows the same pattern as the separator row: a single cell, with
                // the form table as its parent. It also depends on the form table being built
                // first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // A fresh cell collection is created before the title cell is built and added, so
                // the new row starts with only that cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // This runs after the cell initializer, so the field added here is set. On a
                // repeat build the earlier cell instance is reused.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

            }
        }

        /// <summary>
        /// Initializes ViewElement automatic callback action by checking the configuration and setting the visibility and enable state of the element, as well as invoking the TreeModel code.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // Force TreeModel to initialize controller elements
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The GridTitle cell holds child spans instead of text, so it gets a ChildElements
                // collection instead of a Text value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                        CssClass = "GridTitle",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
                // The collection is created before any span is built. Each span's initializer runs
                // just before its Add, so the field is set when it is added. The order of the Add
                // calls sets the order of the children: advanced title, quick title,
                // filtering-over, grid title and grid title end.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                // The advanced search title is added first, so it comes before every other span in
                // the cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                // The quick search title is second; both title spans share one visibility
                // condition.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                // The filtering-over span is added third, between the search titles and the grid
                // title.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                // The grid title follows the search heading spans, keeping their order within the
                // title cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                // The grid title end span is added last, so it closes the list of five children.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Initializes ViewElement automatic callback action by checking the configuration and setting the visibility and enable state of the element, as well as invoking the TreeModel code.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Force TreeModel to initialize controller elements
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // This literal is shared by HelpText, Title and Text, as with the links; the
                // span's content is this fixed string unless Text is a format wrapper.
                StringValueWrapper spanExpressionValue0 = new StringValueWrapper("SEARCH RESULTS (");
                // The IsVisible lambda casts SearchExecuted to a bool? value node and compares its
                // value with true using object.Equals, so it yields true only when the stored
                // value equals true. The lambda body runs when the wrapper calls it, not here, so
                // visibility follows the model at the time it is read.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((bool?)object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchExecuted).Value.Value, true))),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = spanExpressionValue0,
                        Title = spanExpressionValue0,
                        Text = spanExpressionValue0};
                // Initialize attributes
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Sentence-value serialization as for the links: it runs only for a format
                    // wrapper, and each value becomes an entry with an empty type.
                    System.Collections.Generic.List<object> attributeValue = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expressionValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values are taken in the wrapper's order, and an unset value is written as an
                    // empty string.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentExpressionValue in expressionValue.Values)
                    {
                        attributeValue.Add(new { type = string.Empty, value = (currentExpressionValue.HasValue ? currentExpressionValue.Value : string.Empty)});
                    }
                    // Stores the JSON in data-sentencevalues on the span, replacing any earlier
                    // value under that key.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValue);
                }
            }
        }

        /// <summary>
        /// Initializes ViewElement automatic callback action by checking the configuration and setting the visibility and enable state of the element, as well as invoking the TreeModel code.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Force TreeModel to initialize controller elements
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // The quick search heading uses the same SearchExecuted test as the advanced
                // heading, so the two spans show or hide together. It has its own label and its
                // own key.
                StringValueWrapper spanExpressionValue0 = new StringValueWrapper("SEARCH RESULTS FOR");
                // Its parent is the GridTitle cell, which is assigned before this initializer is
                // called, so the ParentElement set here is not null on that path.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((bool?)object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchExecuted).Value.Value, true))),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = spanExpressionValue0,
                        Title = spanExpressionValue0,
                        Text = spanExpressionValue0};
                // Initialize attributes
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // This list is built only when Text is a format wrapper; otherwise no
                    // data-sentencevalues attribute is written.
                    System.Collections.Generic.List<object> attributeValue = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expressionValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentExpressionValue in expressionValue.Values)
                    {
                        // Example: a single set value "X" gives [{type:"", value:"X"}]; the same
                        // value unset gives [{type:"", value:""}].
                        attributeValue.Add(new { type = string.Empty, value = (currentExpressionValue.HasValue ? currentExpressionValue.Value : string.Empty)});
                    }
                    // The serialized list replaces any existing data-sentencevalues attribute on
                    // the quick search title span.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValue);
                }
            }
        }
    }
}
