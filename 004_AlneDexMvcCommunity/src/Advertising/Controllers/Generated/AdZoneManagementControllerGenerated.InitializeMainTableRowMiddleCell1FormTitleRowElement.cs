#pragma warning disable 109, 105

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.DataBinding;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    
        
        
        
    /// <summary>
    /// This is an automatically generated controller base class for the Community.Advertising.AdZoneManagement controller.
    /// </summary>
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel> {
        
        /// <summary>
        /// Creates element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow'
        ///  in controller 'Community.Advertising.AdZoneManagement'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
            // The null test makes the method idempotent: a second call, or a call after the row
            // was already built, leaves the existing row and its cells untouched.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)) {
                // The row is stored in its field before any child is built, because the cell
                // initializer reads this field for its ParentElement; creating the cell first
                // would give it a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                // The parent is read from the form-table field as it is at this moment, so this
                // method expects that table to exist already; if the field is still null the row
                // keeps a null ParentElement, since nothing in this method sets it again.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // A fresh empty collection must be in place before the Add below, and Cells is
                // assigned nowhere else in this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Builds the single cell; if the cell field was already set, the call does nothing
                // and the existing cell is reused with whatever ParentElement it got when it was
                // first created.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // The cell is read from its field after the initializer ran, so the entry added
                // here is whatever that field holds now.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1'
        ///  in controller 'Community.Advertising.AdZoneManagement'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            // Same guard as the row: only the first call creates this cell and its five spans.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = "GridTitle";
                // Points back at the row field, which the row initializer fills before it calls
                // this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // The collection must exist before the five Add calls below; the order of those
                // calls is the order the spans take in ChildElements.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child is built and then added from its field, giving the sequence
                // advanced-search title, quick-search title, filtering-over label, grid title and
                // closing span.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // Unlike its four siblings, the grid-title span gets no IsVisible delegate in its
                // initializer, so its visibility is left at whatever the span starts with.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        
        /// <summary>
        /// Creates element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle'
        ///  in controller 'Community.Advertising.AdZoneManagement'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            // Only the first call builds the span; later calls keep the existing one with its
            // original text and attributes.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)) {
                // One wrapper holds the fixed text, and this same instance is assigned to
                // HelpText, Title and Text below, so all three carry the same string.
                StringValueWrapper spnAdvancedSearchTitleTextWrapper = new StringValueWrapper("SEARCH RESULTS (");
                // This span passes a name made of the controller name and the element Id, while
                // the grid-title and closing spans pass null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // The lambda captures base.Model rather than a value, so SearchExecuted is read
                // each time the delegate runs, not once here. Object.Equals returns true only for
                // a boolean true: an inner value of true gives true, false gives false, and a null
                // inner value gives Object.Equals(null, true), which is false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Object.Equals(base.Model.SearchExecuted.Value.Value, true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = spnAdvancedSearchTitleTextWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = spnAdvancedSearchTitleTextWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = spnAdvancedSearchTitleTextWrapper;
                // Text was just set to a StringValueWrapper, so this branch runs only if that
                // instance is also a StringFormatValueWrapper; otherwise no data-sentencevalues
                // attribute is written for the span.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper textFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    // Each format value becomes one entry with an empty type; a value whose
                    // HasValue is false is written as string.Empty, so entries keep their
                    // positions. For example, a value "zone" followed by one with no value yields
                    // two entries, the first with value "zone" and the second with an empty value,
                    // in that order.
                    foreach (IValueWrapper<string> textStringWrapper in textFormatWrapper.Values) {
                        sentenceValues.Add(new { 
                                    type = string.Empty, 
                                    value = (textStringWrapper.HasValue ? textStringWrapper.Value : string.Empty)});
                    }
                    // The list is turned into a string by JsonHelper.SerializeToHtmlAttribute and
                    // stored under the data-sentencevalues key of the span's Attributes.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle'
        ///  in controller 'Community.Advertising.AdZoneManagement'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            // Same guard and steps as the advanced-search span; only the fixed text, the name and
            // the Id differ.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)) {
                // As with the advanced-search span, one wrapper instance serves HelpText, Title
                // and Text.
                StringValueWrapper spnQuickSearchTitleTextWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // Uses the same SearchExecuted condition as the advanced-search span, so for a
                // given model state both titles are shown or hidden together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Object.Equals(base.Model.SearchExecuted.Value.Value, true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = spnQuickSearchTitleTextWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = spnQuickSearchTitleTextWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = spnQuickSearchTitleTextWrapper;
                // Same sentence-values branch as the advanced-search span, checked against this
                // span's own Text.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper textFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> textStringWrapper in textFormatWrapper.Values) {
                        // Entries follow the order of textFormatWrapper.Values, and a missing
                        // value again becomes string.Empty rather than being dropped.
                        sentenceValues.Add(new { 
                                    type = string.Empty, 
                                    value = (textStringWrapper.HasValue ? textStringWrapper.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver'
        ///  in controller 'Community.Advertising.AdZoneManagement'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
            // Built like the two other fixed-text spans, with a CSS class added on top.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)) {
                StringValueWrapper spnFilteringOverTextWrapper = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                // Shares the SearchExecuted condition with both title spans and the closing span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Object.Equals(base.Model.SearchExecuted.Value.Value, true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.CssClass = "FilteringOver";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.HelpText = spnFilteringOverTextWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Title = spnFilteringOverTextWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = spnFilteringOverTextWrapper;
                // Same conditional attribute step as the other fixed-text spans; it only writes
                // data-sentencevalues when Text is a StringFormatValueWrapper.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper textFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> textStringWrapper in textFormatWrapper.Values) {
                        // For three format values where the middle one has no value, the list gets
                        // three entries and the middle entry carries string.Empty.
                        sentenceValues.Add(new { 
                                    type = string.Empty, 
                                    value = (textStringWrapper.HasValue ? textStringWrapper.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle'
        ///  in controller 'Community.Advertising.AdZoneManagement'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
            // Only the first call creates the grid-title span; its placeholder values are fetched
            // just once, at creation.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)) {
                // Passes null as the name, like the closing span and every row and cell in this
                // tree.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Help text, tooltip and text come from three separate placeholder helpers keyed
                // by "GridTitle", instead of one shared fixed wrapper as in the sibling spans.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Title = this.InitializePerspectivePlaceholderToolTip("GridTitle");
                // The value helper also receives the span itself, and its result becomes the
                // span's Text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        
        /// <summary>
        /// Creates element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd'
        ///  in controller 'Community.Advertising.AdZoneManagement'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
            // Same guard pattern; the closing span is created once and then reused.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                // Shown under the same SearchExecuted condition as the opening advanced-search
                // span, so the closing parenthesis appears and hides together with it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Object.Equals(base.Model.SearchExecuted.Value.Value, true));
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Only Text is set, from a wrapper created inline; unlike the other fixed-text
                // spans, no HelpText or Title is assigned here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // The same sentence-values step as the fixed-text spans, applied to the closing
                // span's Text.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper textFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> textStringWrapper in textFormatWrapper.Values) {
                        // Each value again maps to one entry with an empty type, in the order of
                        // Values.
                        sentenceValues.Add(new { 
                                    type = string.Empty, 
                                    value = (textStringWrapper.HasValue ? textStringWrapper.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText'
        ///  in controller 'Community.Advertising.AdZoneManagement'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
            // Second form row, built by the same pattern as the title row: guard, row, then one
            // cell.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
                // Shares the form-table parent with the title row, so the same precondition holds:
                // the form-table field must be set before this call, or the row gets a null
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The empty collection must exist before the single Add below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Builds the cell, which reads this row's field for its own parent, so the row
                // field is filled first.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                // Adds whatever the cell field holds after the initializer; an existing cell is
                // added as is.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        
        /// <summary>
        /// Creates element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1'
        ///  in controller 'Community.Advertising.AdZoneManagement'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
            // Only the first call creates the cell and its nested table.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.CssClass = "SingleTD";
                // Parent is the search-friendly row, whose field the row initializer assigns
                // before calling this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
                // The child collection has to exist before the nested table is added to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the nested friendly-search table; its field is read right after, so a
                // table created earlier is added unchanged.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
    }
}
