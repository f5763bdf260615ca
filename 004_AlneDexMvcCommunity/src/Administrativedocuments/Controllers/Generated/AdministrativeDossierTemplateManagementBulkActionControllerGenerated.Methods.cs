/*
 * Builds, on demand, part of the view-element tree for the bulk-action page's main table: the
 * title cell of the form's title row with its five spans, and the search-friendly-text row with
 * its cell and nested table. Each Initialize method creates its element only while the backing
 * field is null, sets Id, parent and display values, and then may call child initializers and add
 * their fields to its ChildElements or Cells collection. Calling a parent therefore builds its
 * whole subtree, and later calls change nothing. Most spans and the nested table show only while
 * Model.SearchExecuted holds true, checked through a delegate each time visibility is read. Spans
 * whose Text is a StringFormatValueWrapper also get a data-sentencevalues JSON attribute built
 * from their format values.
 */
#region

using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.Translator.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.ReferenceData.Controllers;

#endregion

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    /// <summary>
    ///     Class containing logic for handling the controller
    ///     <see cref="AdministrativeDossierTemplateManagementBulkActionController" />'s different actions.
    /// </summary>
    /// <remarks>
    ///     This is a generated class. You should not edit this generated class. If you want to add
    ///     more logic then please put it inside <see cref="AdministrativeDossierTemplateManagementBulkActionController" />.
    /// </remarks>
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated :
        CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel> {
        #region Methods

        #region Initialization Methods

        /// <summary>Method for initialize the Title Cell</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            // The null check makes this method idempotent, so a second call neither rebuilds the
            // cell nor adds its five spans again. ParentElement takes the title row field's value
            // at the moment of construction, so the row must already be assigned or the cell is
            // created with a null parent that is never updated here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 =
                    new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                        CssClass = "GridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                    };
                // The collection has to exist before any child is added below; without it the
                // first Add call would fail with a null reference.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add call so the field holds an element;
                // otherwise the first call would add null. The Add calls fix the child order:
                // advanced title, quick title, filtering-over text, grid title, then the closing
                // span.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                // Adding the field rather than a new span means a child built earlier is reused as
                // is, even if a previous call built it on its own.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        } //InitializeMainTableRowMiddleCell1FormTitleRowCell1Element

        /// <summary>Method for initialize the AdvancedSearchTitle Element</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            // Skipped when the span already exists, so custom values set on it beforehand survive
            // this call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null) {
                // One wrapper instance is used for HelpText, Title and Text, so all three show the
                // same literal.
                StringValueWrapper helpText = new StringValueWrapper("SEARCH RESULTS (");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle =
                    new MVCViewSpan(
                        "Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible =
                            new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText
                    };
                // The attribute is written only when Text is a StringFormatValueWrapper; for any
                // other wrapper the span gets no data-sentencevalues attribute at all.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle
                    .Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as
                            StringFormatValueWrapper;

                    // Each format value becomes an entry with an empty id and its text, or an
                    // empty text when HasValue is false; values "a" and an unset one give
                    // [{id:"",text:"a"},{id:"",text:""}].
                    foreach (IValueWrapper<string> nextValueWrapper in valueWrapper.Values) {
                        sentenceValues.Add(new {
                            id = string.Empty,
                            text = nextValueWrapper.HasValue ? nextValueWrapper.Value : string.Empty
                        });
                    }

                    MVCViewSpan tdCell1 =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
                    // The list is serialized through JsonHelper for use inside an HTML attribute
                    // and stored under data-sentencevalues on the span, replacing any value
                    // already there.
                    tdCell1.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        } //InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement

        /// <summary>Method for initialize the QuickSearchTitle Element</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            // Built the same way as the advanced-search title span; only the Id, the resource key
            // and the literal differ, and its visibility follows the same SearchExecuted test.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null) {
                StringValueWrapper helpText = new StringValueWrapper("SEARCH RESULTS FOR");

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle =
                    new MVCViewSpan(
                        "Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible =
                            new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText
                    };

                // Same rule as the advanced-search title: the sentence-values attribute exists
                // only for a StringFormatValueWrapper Text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle
                    .Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as
                            StringFormatValueWrapper;

                    foreach (IValueWrapper<string> nextValueWrapper in valueWrapper.Values) {
                        sentenceValues.Add(new {
                            id = string.Empty,
                            text = nextValueWrapper.HasValue ? nextValueWrapper.Value : string.Empty
                        });
                    }

                    MVCViewSpan tdCell1 =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
                    tdCell1.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        } //InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement

        /// <summary>Method for initialize the FilteringOver Element</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
            // Differs from the two title spans by the FilteringOver CSS class; its text, tooltip
            // and help text again come from one shared wrapper.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
                StringValueWrapper helpText = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver =
                    new MVCViewSpan(
                        "Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                        CssClass = "FilteringOver",
                        IsVisible =
                            new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText
                    };
                // The JSON entries keep the order of valueWrapper.Values, so the first format
                // value is the first array element.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is
                    StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as
                            StringFormatValueWrapper;

                    foreach (IValueWrapper<string> nextValueWrapper in valueWrapper.Values) {
                        sentenceValues.Add(new {
                            id = string.Empty,
                            text = nextValueWrapper.HasValue ? nextValueWrapper.Value : string.Empty
                        });
                    }

                    MVCViewSpan tdCell1 =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
                    tdCell1.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        } //InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement

        /// <summary>Method for initialize the GridTitle Element</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
            // No IsVisible is set here, so unlike its siblings this span's visibility is not tied
            // to SearchExecuted by this method.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null) {
                // HelpText and Title come from the perspective placeholder helpers keyed
                // "GridTitle" rather than from a fixed literal, and no resource key is passed to
                // the span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle =
                    new MVCViewSpan(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                        Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                    };
                // Text is assigned after construction because the placeholder helper receives the
                // span itself, which only exists once the initializer has finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =
                    InitializePerspectivePlaceholderValue("GridTitle",
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle",
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        } //InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement

        /// <summary>Method for initialize the GridTitleEnd Element</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
            // The closing span shows under the same SearchExecuted test as the opening titles.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd =
                    new MVCViewSpan(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                        IsVisible =
                            new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                    };
                // Text is a fixed ")" with no HelpText or Title set, unlike the other literal
                // spans.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text =
                    new StringValueWrapper(")");
                // The sentence-values block runs only if Text is a StringFormatValueWrapper, so
                // for this plain wrapper the span is left without the attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
                    .Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as
                            StringFormatValueWrapper;

                    foreach (IValueWrapper<string> nextValueWrapper in valueWrapper.Values) {
                        sentenceValues.Add(new {
                            id = string.Empty,
                            text = nextValueWrapper.HasValue ? nextValueWrapper.Value : string.Empty
                        });
                    }

                    MVCViewSpan tdCell1 =
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
                    tdCell1.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        } //InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement

        /// <summary>Method for initialize the SearchFriendlyText Row</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
            // Parent is the form table field read at construction time; this row holds its content
            // in Cells, not in ChildElements.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText =
                    new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    };
                // Cells must be created before the cell initializer's result is added, or the Add
                // below would hit a null collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells =
                    new MVCViewTableCellCollection();
                // The row field is assigned before this call, so the cell built there gets this
                // row as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        } //InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement

        /// <summary>Method for initialize the SearchFriendlyText Cell</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
            // Reached through the row initializer, the row field is already set here; called on
            // its own first, the cell would be created with a null ParentElement.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 =
                    new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement =
                            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                    };
                // ChildElements is set before the nested table is built so the Add below has a
                // collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                // The nested table is built and then added as the cell's only child; a repeated
                // call skips both steps because of the null check.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        } //InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element

        /// <summary>Method for initialize the FriendlySearchTable Element</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement
            () {
            // The table, not the surrounding row or cell, carries the SearchExecuted visibility
            // test, so the row and cell stay in the tree while their content is hidden until a
            // search runs.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable =
                    new MVCViewTable(null) {
                        Controller = this,
                        Id =
                            "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                        IsVisible =
                            new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement =
                            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                    };
                // The table keeps its rows in ChildElements, so the row added below is handled as
                // a generic child element.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                    .ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer must leave its field set before the Add; the table field is
                // already assigned here, so that row can take this table as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements
                    .Add(
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        } //InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement

        #endregion Initialization Methods

        #endregion Methods
    } //AdministrativeDossierTemplateManagementBulkActionControllerGenerated
}
