/*
 * Builds part of the holiday management screen's view-element tree on demand. It covers the title
 * cell's spans ("Filtering over: ", a placeholder-driven grid title and a closing ")"), and a
 * search-text row whose nested table holds a result-text span and a buttons cell. Each method
 * creates its element only while the backing field is null, so repeated calls keep the first
 * instance. Each one sets Controller, Id and ParentElement, then runs each child's initializer and
 * adds that child to its own Cells or ChildElements collection, so one call at the row level fills
 * the whole subtree. Parent fields that are not created here must already hold an element, or
 * ParentElement is stored as null. Several elements share a visibility delegate on
 * Model.SearchExecuted.
 */
#region

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Properties;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Operations = AlneDex.Services.Community.Contracts.Operations;
using AlneDex.CertificateValidator.Client;
using Fenlalio.Receiver.Services.Contracts;
using System.Net.Mail;
using Fenlalio.CommonLibrary.Configuration;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
    {
        /// <summary>
        /// Creates the "Filtering over: " span in the title cell; it hangs under the title cell
        /// field, which must already be set for the parent link to be non-null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Filtering over: " string and no separate tooltip or help text exists
                // for this span.
                StringValueWrapper _defaultHelpText_Title_Text = new StringValueWrapper("Filtering over: ");
                HolidayManagementControllerGenerated _currentController = this;
                // Unlike the other spans, which pass null, this constructor gets a dotted name
                // built from the screen path plus the element Id. IsVisible is a delegate, so it
                // reads Model.SearchExecuted.Value.Value each time it is evaluated, not once here.
                // That means it follows the model at render time, and Model must be set by then.
                _currentController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.SearchExecuted.Value.Value == true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _defaultHelpText_Title_Text,
                    Title = _defaultHelpText_Title_Text,
                    Text = _defaultHelpText_Title_Text
                };
                // This block runs only when Text is a StringFormatValueWrapper; with the plain
                // StringValueWrapper assigned above it applies only if that type is one. It turns
                // the wrapper's values into a JSON list stored on the element.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceAttrValues = new List<object>();
                    StringFormatValueWrapper _sentenceValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    // Each value becomes an object with an empty Foreign and a Local holding the
                    // value, or an empty string when HasValue is false. For example, values
                    // "Smith" and one without a value give
                    // [{Foreign:"",Local:"Smith"},{Foreign:"",Local:""}], in the wrapper's order.
                    foreach (IValueWrapper<string> _currValue in _sentenceValueWrapper.Values) { _sentenceAttrValues.Add(new {Foreign = String.Empty, Local = (_currValue.HasValue ? _currValue.Value : String.Empty)}); }
                    // The indexer assignment replaces any earlier data-sentencevalues attribute
                    // instead of adding a second one.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceAttrValues);
                }
            }
        }

        /// <summary>
        /// Creates the grid-title span in the same title cell. Its help text, tooltip and text all
        /// come from the "GridTitle" perspective placeholder rather than fixed strings. No
        /// IsVisible delegate is set, unlike the spans on either side of it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is assigned after construction because
                // InitializePerspectivePlaceholderValue takes the span itself as an argument. The
                // span must therefore exist before the value can be built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Creates the closing-parenthesis span that follows the grid title. It uses the same
        /// SearchExecuted visibility delegate as the "Filtering over: " span, so the pair shows or
        /// hides together around the grid title.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                HolidayManagementControllerGenerated _currentController = this;
                _currentController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.SearchExecuted.Value.Value == true; }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                // The fixed text ")" is set after the object initializer, so the check below sees
                // this wrapper and no earlier Text value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // The same sentence-values serialization as for the "Filtering over: " span; it
                // runs only if the ")" wrapper is a StringFormatValueWrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceAttrValues = new List<object>();
                    StringFormatValueWrapper _sentenceValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _currValue in _sentenceValueWrapper.Values) { _sentenceAttrValues.Add(new {Foreign = String.Empty, Local = (_currValue.HasValue ? _currValue.Value : String.Empty)}); }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceAttrValues);
                }
            }
        }

        /// <summary>
        /// Creates the search-text row under the form table and builds its single cell through the
        /// chained initializers below.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // The child initializer must run before Add, because Add reads the field that
                // initializer sets; reversing the two lines would add null. If the cell was
                // already created elsewhere, the child returns early and that existing instance is
                // added here.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Creates the single cell of the search-text row, with CSS class "SingleTD", and fills it
        /// with the nested search-text table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Runs before the Add below so the table field is populated when it is appended to
                // ChildElements.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>
        /// Creates the nested table that holds the search text and buttons. It is hidden until
        /// Model.SearchExecuted is true, so its whole subtree is hidden with it, whatever the
        /// children's own settings are.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                HolidayManagementControllerGenerated _currentController = this;
                _currentController._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.SearchExecuted.Value.Value == true; }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Builds the table's only row before adding it, following the same
                // initialize-then-add order as the other parents.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        /// <summary>
        /// Creates the single row of the nested table with two cells. The text cell is added before
        /// the buttons cell, and that Add order is the order the cells have in the row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The text cell is built and added first so it precedes the buttons cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is built and added second, after the text cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        /// <summary>
        /// Creates the cell with CSS class "SearchFriendlyText" that holds the result-text span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Builds the span before adding it so the Add does not read a null field.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        /// <summary>
        /// Creates the result-text span as an MVCViewSpanEllipsis. It starts with an empty text and
        /// is configured with a limit of 150 characters and "(...)" as its ellipsis symbol.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The limit and symbol are fixed here; changing the displayed length means
                // changing NumberOfCharactersToDisplay in this initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = "(...)"
                };
                // Text is an empty StringValueWrapper at initialization, so the span has no
                // content until something assigns a new Text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // The same sentence-values serialization as the other spans; with the empty
                // wrapper above it applies only if that wrapper type is a
                // StringFormatValueWrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceAttrValues = new List<object>();
                    StringFormatValueWrapper _sentenceValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _currValue in _sentenceValueWrapper.Values) { _sentenceAttrValues.Add(new {Foreign = String.Empty, Local = (_currValue.HasValue ? _currValue.Value : String.Empty)}); }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceAttrValues);
                }
            }
        }

        /// <summary>
        /// Creates the "Buttons" cell and appends the reset-search link first and the save-search
        /// link second. That Add order is the order of the two links in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each link field is set by its initializer immediately before it is added, so the
                // initialize-then-add pairs must stay together and in this order.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
    }
}
