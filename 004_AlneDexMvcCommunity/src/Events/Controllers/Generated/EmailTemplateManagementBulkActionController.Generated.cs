/*
 * Builds part of a view-element tree for the email template bulk action screen: a title row and a
 * search-friendly-text row of a form table, plus their cells and the spans inside the title cell.
 * Each Initialize method works lazily, doing nothing when its backing field is already set;
 * otherwise it creates the element with Controller, Id and ParentElement, stores it in its field,
 * then calls the child initializers and adds the child fields to its Cells or ChildElements. A
 * parent's field is assigned before its children are built, because each child reads that field as
 * its ParentElement. Four of the title spans decide their visibility only when it is read, through
 * a delegate over Model.SearchExecuted.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Abstractions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewResults;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.Models;

    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionModel> {

        /// <summary>
        /// Builds the title row under the form table and gives it one cell; its ParentElement is
        /// whatever the form table field holds at the moment this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
            // The null guard makes repeat calls do nothing, so a second call neither creates
            // another row nor adds the cell a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow() {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                // The Cells collection must exist before the cell is added below; the cell
                // initializer itself only creates the cell and does not add it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The row field was assigned above, so the cell built here gets this row, not
                // null, as its ParentElement.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // If the cell field was already set by an earlier direct call, that existing cell
                // is the one added here, because the cell initializer returns early.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the GridTitle-styled cell of the title row and fills it with five spans, in the
        /// order they are added below.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                        CssClass = @"GridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
                // ChildElements is created before any span initializer runs, since each span is
                // added right after its initializer returns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The add order gives the cell's content order: advanced search title, quick
                // search title, filtering text, grid title, closing parenthesis, e.g. "SEARCH
                // RESULTS (" then the grid title text then ")".
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Creates the advanced search title span with fixed text and shows it only after a search
        /// has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            StringValueWrapper initStringText;
            List<object> dataSentenceValues;
            StringFormatValueWrapper sValWP;
            MVCViewSpan tempTag;
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null) {
                initStringText = new StringValueWrapper("SEARCH RESULTS (");
                // _this refers to the same instance as this; the field is written through it
                // below.
                EmailTemplateManagementBulkActionControllerGenerated _this = this;
                tempTag = new MVCViewSpan("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                tempTag.Controller = this;
                tempTag.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // The delegate is stored, not run, so the condition is checked each time
                // visibility is read and follows later changes to the model. Equals returns true
                // only when the value is the boolean true, so false or any other value hides the
                // span.
                tempTag.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return Equals(this.Model.SearchExecuted.Value.Value, true);
                });
                tempTag.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                tempTag.HelpText = initStringText;
                tempTag.Title = initStringText;
                tempTag.Text = initStringText;
                _this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = tempTag;
                // This branch runs only when Text holds a StringFormatValueWrapper. For each of
                // its values it adds an entry with an empty Text, and its Value is the wrapped
                // string, or an empty string when HasValue is false. For values "a" and one with
                // no value, the list becomes [{Text:"",Value:"a"},{Text:"",Value:""}] and is
                // written as JSON into the data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper) {
                    dataSentenceValues = new List<object>();
                    sValWP = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valueWrapper in sValWP.Values) {
                        dataSentenceValues.Add(new {
                                Text = string.Empty,
                                Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the quick search title span the same way as the advanced search title. Its
        /// visibility condition is the same one, so both spans are shown or hidden together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            StringValueWrapper initStringText;
            List<object> dataSentenceValues;
            StringFormatValueWrapper sValWP;
            MVCViewSpan tempTag;
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null) {
                initStringText = new StringValueWrapper("SEARCH RESULTS FOR");
                EmailTemplateManagementBulkActionControllerGenerated _this = this;
                tempTag = new MVCViewSpan("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                tempTag.Controller = this;
                tempTag.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // The delegate is evaluated each time visibility is read, showing the span only
                // when SearchExecuted's value equals true.
                tempTag.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return Equals(this.Model.SearchExecuted.Value.Value, true);
                });
                tempTag.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                tempTag.HelpText = initStringText;
                tempTag.Title = initStringText;
                tempTag.Text = initStringText;
                _this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = tempTag;
                // The sentence-values attribute is written only when Text holds a
                // StringFormatValueWrapper, each value mapped to an entry with empty Text and its
                // string or an empty string.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper) {
                    dataSentenceValues = new List<object>();
                    sValWP = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valueWrapper in sValWP.Values) {
                        dataSentenceValues.Add(new {
                                Text = string.Empty,
                                Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the "Filtering over: " label span. It is the only span in this cell that gets a
        /// CSS class, FilteringOver, and it is shown only after a search has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
            StringValueWrapper initStringText;
            List<object> dataSentenceValues;
            StringFormatValueWrapper sValWP;
            MVCViewSpan tempTag;
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
                initStringText = new StringValueWrapper("Filtering over: ");
                EmailTemplateManagementBulkActionControllerGenerated _this = this;
                tempTag = new MVCViewSpan("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                tempTag.Controller = this;
                tempTag.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                tempTag.CssClass = @"FilteringOver";
                // The condition is read on demand through the delegate, so it follows the model
                // state at render time rather than at initialization.
                tempTag.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return Equals(this.Model.SearchExecuted.Value.Value, true);
                });
                tempTag.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                tempTag.HelpText = initStringText;
                tempTag.Title = initStringText;
                tempTag.Text = initStringText;
                _this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = tempTag;
                // As in the other spans, this attribute step runs only for a
                // StringFormatValueWrapper and serializes one empty-Text entry per wrapped value.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper) {
                    dataSentenceValues = new List<object>();
                    sValWP = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valueWrapper in sValWP.Values) {
                        dataSentenceValues.Add(new {
                                Text = string.Empty,
                                Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the grid title span. Its HelpText, Title and Text come from the perspective
        /// placeholder helpers keyed by "GridTitle", not from a fixed string. No IsVisible is set
        /// here, so this method does not tie its visibility to SearchExecuted.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
                        Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")};
                // Text is assigned after the object initializer because the helper takes the span
                // itself as an argument, which needs the instance to exist first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Creates the span that closes the title with ")". It has no HelpText or Title, and it
        /// shows under the same search-executed condition as the opening spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
            List<object> dataSentenceValues;
            StringFormatValueWrapper sValWP;
            MVCViewSpan tempTag;
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null) {
                EmailTemplateManagementBulkActionControllerGenerated _this = this;
                // Unlike the other text spans, this one is created with the parameterless
                // constructor and gets no key string.
                tempTag = new MVCViewSpan();
                tempTag.Controller = this;
                tempTag.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                tempTag.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return Equals(this.Model.SearchExecuted.Value.Value, true);
                });
                tempTag.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = tempTag;
                // Text is set after the field is stored, so the type check below reads the new
                // value through the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // The sentence-values attribute is written only if Text holds a
                // StringFormatValueWrapper, with one empty-Text entry per wrapped value and an
                // empty string where a value is missing.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper) {
                    dataSentenceValues = new List<object>();
                    sValWP = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valueWrapper in sValWP.Values) {
                        dataSentenceValues.Add(new {
                                Text = string.Empty,
                                Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the row that holds the search-friendly text, attached to the form table like the
        /// title row, and gives it one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow() {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                // Cells is created first so that the cell built by the next call can be added to
                // it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Builds the SingleTD-styled cell of the search-friendly-text row and places the friendly
        /// search table inside it as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = @"SingleTD",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText};
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer runs after this cell's field is set, so the table can take
                // this cell as its parent.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
    }
}
