/*
 * Builds, on first use, part of a page's view element tree: a separator row, a title row whose
 * single cell holds five spans, and a row whose cell hosts a nested table. Each Initialize method
 * does work only while its backing field is null; it creates the element, sets the controller, an
 * id and the parent, and for containers it creates the child collection, calls the child's
 * Initialize method and then adds the child field. Containers rely on that call order, since the
 * child field is read right after the call that fills it. Four of the title spans share one
 * visibility test on Model.SearchExecuted, while the grid title span takes its content from the
 * perspective placeholder methods.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.Session;
using System.Web;
using System.Web.Mvc;
using Common = AlneDex.CommonBusiness.Common;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Services.Contracts.Requests;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using Fenlalio.ReferenceData.Services.Contracts.Responses;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Receiver.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    
    
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel> {
        
        /// <summary>
        /// Creates the separator row under the form table, with one cell that carries only a CSS
        /// class and no content.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
            // The null check makes this method idempotent: a second call keeps the existing row
            // and does not add its cell again.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                // The cell collection must exist before the Add below; the later cast assumes this
                // concrete collection is a CustomList, and a type that isn't would make the cast
                // throw InvalidCastException.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // This call must come before the Add, because it fills the cell field that the Add
                // reads; reversing the two steps would add a null entry.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the separator's only cell; it has no child collection, so the "FormSeparator"
        /// class alone is what marks it on the page.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)) {
                // ParentElement points back at the separator row, so that row must be built first,
                // as InitializeMainTableRowMiddleCell1FormFormSeparator1Element does, or the
                // parent is still null here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                    };
            }
        }
        
        /// <summary>
        /// Creates the title row under the form table and fills it with the one cell that holds all
        /// title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                // The collection is created fresh only inside the null check, so the row never
                // ends up with a duplicate cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the title cell and adds its five spans in a fixed order, which is the order they
        /// appear in the child collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                        CssClass = "GridTitle",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                    };
                // ChildElements is assigned before any span is built, because each span's Add
                // below depends on this collection being present.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // For example, once a search has run, the visible spans read in turn "SEARCH
                // RESULTS (", "SEARCH RESULTS FOR", "Filtering over: ", the grid title and ")".
                // Moving a pair of Initialize and Add lines changes that sequence.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                ((CustomList<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                ((CustomList<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                ((CustomList<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title span sits between the opening and closing text spans, and it is
                // the only one of the five with no IsVisible set here.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                ((CustomList<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The closing ")" span is added last so it follows the grid title.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                ((CustomList<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        
        /// <summary>
        /// Builds the span that shows "SEARCH RESULTS (" once a search has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper searchResultsValue = new StringValueWrapper("SEARCH RESULTS (");
                // Unlike the row and cell constructors, this span receives a key made of the page
                // path plus the element id; spans whose content comes from elsewhere pass null
                // instead.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = searchResultsValue,
                        Title = searchResultsValue,
                        Text = searchResultsValue,
                    };
                // The attribute block runs only when Text is a StringFormatValueWrapper; otherwise
                // the span gets no data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapperSentenceValues = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    // Each wrapped value becomes an object with an empty id and its value; a
                    // wrapper without a value contributes an empty string, so the list length
                    // always equals the number of wrapped values.
                    foreach (IValueWrapper<string> wrapper in wrapperSentenceValues.Values) {
                        sentenceValues.Add(new {
id = string.Empty,
value = (wrapper.HasValue ? wrapper.Value : string.Empty),
});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, in the
                    // same order as the wrapped values.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.@Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the "SEARCH RESULTS FOR" span. It uses the same visibility test as the advanced
        /// title, so both show or hide together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)) {
                StringValueWrapper quickSearchResultsValue = new StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = quickSearchResultsValue,
                        Title = quickSearchResultsValue,
                        Text = quickSearchResultsValue,
                    };
                // The format-wrapper branch follows the same rules as in the advanced title span:
                // one entry per wrapped value, with empty strings standing in for missing ones.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapperSentenceValues = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in wrapperSentenceValues.Values) {
                        sentenceValues.Add(new {
id = string.Empty,
value = (wrapper.HasValue ? wrapper.Value : string.Empty),
});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.@Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the "Filtering over: " label; of the four spans with fixed text, only this one
        /// sets a CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)) {
                // The trailing space in the text keeps the label apart from whatever is rendered
                // next to it.
                StringValueWrapper filteringOverValue = new StringValueWrapper("Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                        CssClass = "FilteringOver",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = filteringOverValue,
                        Title = filteringOverValue,
                        Text = filteringOverValue,
                    };
                // The attribute is added only if Text is a format wrapper, exactly as in the other
                // fixed-text spans.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapperSentenceValues = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in wrapperSentenceValues.Values) {
                        sentenceValues.Add(new {
id = string.Empty,
value = (wrapper.HasValue ? wrapper.Value : string.Empty),
});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.@Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the grid title span, whose help text, tooltip and text all come from the
        /// "GridTitle" placeholder rather than from a fixed string.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)) {
                // A null key is passed because the content is not a fixed text; since IsVisible is
                // not assigned, this span's visibility is whatever MVCViewSpan has by default.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
                        Title = this.InitializePerspectivePlaceholderToolTip("GridTitle"),
                    };
                // Text is assigned after construction because the placeholder method takes the
                // span itself as an argument, so the span must already exist when that call runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        
        /// <summary>
        /// Builds the closing ")" span that pairs with the "SEARCH RESULTS (" span and shares its
        /// visibility test.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    };
                // Text is set outside the initializer, yet before the type check below, so that
                // check sees this plain string wrapper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // This branch writes data-sentencevalues only for a format wrapper, using the same
                // entry shape as the other spans.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapperSentenceValues = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in wrapperSentenceValues.Values) {
                        sentenceValues.Add(new {
id = string.Empty,
value = (wrapper.HasValue ? wrapper.Value : string.Empty),
});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.@Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the row that holds the friendly search text, with one cell that hosts a nested
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                // As with the other rows, the cell collection is created before the cell is built
                // and added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // This must come before the Add, which reads the cell field that this call
                // assigns.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single "SingleTD" cell of the friendly text row and places the friendly
        /// search table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                    };
                // The child collection is assigned first, so that the nested table can be added
                // right after it is initialized.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement
                // must set the table field before the Add, or a null child would be added to the
                // cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                ((CustomList<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
    }
}
