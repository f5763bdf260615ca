/*
 * Builds, on demand, part of a server-side tree of view elements for a bulk-action page: spans in
 * a title cell that read "Filtering over: ", a grid title and a closing ")", plus a search-summary
 * row that holds a nested table with a result-text span and a buttons cell. Each Initialize method
 * creates its element only while its backing field is null, then sets Controller, Id and
 * ParentElement. It then calls the initializers of its children and adds their fields to its Cells
 * or ChildElements collection. Children read their parent's field as ParentElement, so the parent
 * must be created first or that link stays null. Several elements are shown only when
 * Model.SearchExecuted holds true, and this is checked lazily through delegate wrappers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using DataTable = System.Data.DataTable;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Export;
using Fenlalio.CommonLibrary.MvcLib.ContentProviders;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Shared;
using AlneDex.Services.Community.Contracts.Types;
using AlneDex.Services.Community.Contracts.Operations;
using Fenlalio.CommonLibrary.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Shared;
using Fenlalio.CommonLibrary.MvcLib.Security;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Controller called EmailContentManagementBulkActionController generated automatically.
    /// </summary>
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the "Filtering over: " span inside the title cell, which must already be
        /// assigned to become its ParentElement. The span is visible only when the search-executed
        /// flag equals true. One wrapper instance serves as its help text, title and text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // The null guard makes repeated calls do nothing, so the existing instance is kept
            // along with any changes made to it since, and calling this again never resets it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
                {
            // A single StringValueWrapper is shared by HelpText, Title and Text, so all three
            // always show the same "Filtering over: " string.
            var expr_0F = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
            // Unlike the other elements built here, this span passes a dotted key to its
            // constructor instead of null. IsVisible wraps a lambda, so the flag is read when
            // visibility is asked for, not now. object.Equals boxes both sides, so a false or null
            // inner value both compare unequal to true and hide the span.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
                CssClass = "FilteringOver", 
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return object.Equals(Model.SearchExecuted.Value.Value,true);}), 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
            , HelpText = expr_0F}
            ;
            // Title and Text are set after the object initializer, where HelpText was already set,
            // so all three end up holding the same wrapper instance.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Title = expr_0F;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = expr_0F;
            // When Text is a format wrapper, each of its values becomes one {name, value} entry,
            // and the list is written as JSON to the data-sentencevalues attribute. For example,
            // values ["3", unset] give [{name:"",value:"3"},{name:"",value:""}].
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                // Uses a dynamic list so that anonymous objects with name and value properties can
                // be collected and handed to the JSON helper.
                var list = new List < dynamic >();
                var ssvw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var val in ssvw.Values)
                {
                    // Values without HasValue are written as an empty string, which keeps one
                    // entry per format value in the same order.
                    list.Add(new {name = string.Empty, value = (val.HasValue ? val.Value : string.Empty)});
                }

                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }

            }

        }
        /// <summary>
        /// Creates the grid-title span with no visibility condition of its own. Its help text,
        /// tooltip and text all come from the perspective placeholder helpers under the key
        /// "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
                {
            // The constructor gets a null key. HelpText and Title are filled in the initializer,
            // before the span is assigned to its field.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null)
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
            , HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),Title = InitializePerspectivePlaceholderToolTip("GridTitle")}
            ;
            // The text helper is passed the span itself, which is already stored in its field at
            // this point, so the helper can work with the element whose text it returns.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }

        }
        /// <summary>
        /// Creates the closing ")" span in the same title cell. It uses the same SearchExecuted
        /// rule as the "Filtering over: " span, so the two are shown or hidden together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
                {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null)
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", 
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return object.Equals(Model.SearchExecuted.Value.Value,true);}), 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
            }
            ;
            // The text is a fixed ")" wrapper. Unlike the opening span, no help text or title is
            // set.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
            // Same serialization as in the opening span: when Text is a format wrapper, its values
            // are written to data-sentencevalues, with unset values given as empty strings.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new List < dynamic >();
                var ssvw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var val in ssvw.Values)
                {
                    list.Add(new {name = string.Empty, value = (val.HasValue ? val.Value : string.Empty)});
                }

                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }

            }

        }
        /// <summary>
        /// Creates the search-summary row under the form table and gives it exactly one cell. The
        /// form table field must already be set to become this row's ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
                {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
            }
            ;
            // The cell collection is created only after the row is stored in its field. The child
            // initializer then reads that field as its ParentElement, so the order construct,
            // initialize child, add must be kept.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Builds the single cell only if it does not exist yet, so the instance added on the
            // next line is the one kept in the field.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }

        }
        /// <summary>
        /// Creates the row's only cell, with the SingleTD class, and puts the friendly-search table
        /// inside it as its one child element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
                {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", 
                CssClass = "SingleTD", 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
            }
            ;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection < Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement >();
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }

        }
        /// <summary>
        /// Creates the nested friendly-search table with one row. The table is hidden unless
        /// SearchExecuted equals true, which hides the result text and buttons while the outer row
        /// and cell stay in the tree.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
                {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null)
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", 
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return object.Equals(Model.SearchExecuted.Value.Value,true);}), 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
            }
            ;
            // A fresh ChildElements collection is made here, and its only entry is the row built
            // by the next call.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection < Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement >();
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }

        }
        /// <summary>
        /// Creates the table's single row. It holds two cells, the result text first and the
        /// buttons second, added in that order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
                {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
            }
            ;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Each cell is initialized immediately before it is added, so the field read on the
            // following line is already assigned.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }

        }
        /// <summary>
        /// Creates the SearchFriendlyText cell, whose only child is the span that shows the
        /// search-result text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
                {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText", 
                CssClass = "SearchFriendlyText", 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
            }
            ;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection < Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement >();
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }

        }
        /// <summary>
        /// Creates the ellipsis span for the result text. NumberOfCharactersToDisplay is 150 and
        /// EllipsisSymbol is "(...)", so text longer than the limit is cut to that length and the
        /// symbol is shown. Its text starts as an empty string.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
                {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis((string)null)
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText", 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, 
            NumberOfCharactersToDisplay = 150, 
            EllipsisSymbol = "(...)"}
            ;
             ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Text is reached through an MVCViewSpan cast, as on the assignment above. The block
            // writes data-sentencevalues only when that text is a format wrapper, one entry per
            // value.
            if (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new List < dynamic >();
                var ssvw = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var val in ssvw.Values)
                {
                    // An unset value becomes an empty string, so the JSON array has as many
                    // entries as there are format values.
                    list.Add(new {name = string.Empty, value = (val.HasValue ? val.Value : string.Empty)});
                }

                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }

            }

        }
        /// <summary>
        /// Creates the Buttons cell and adds two link elements to it: first the reset-search link,
        /// then the save-search link.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
                {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", 
                CssClass = "Buttons", 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
            }
            ;
            // A new child collection is created each time the cell is built. Since the cell is
            // built only once, the two links are added only once.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection < Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement >();
            // Each link initializer runs before its field is added, so the cell's children
            // reference the instances stored in those fields.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            // The save link is added after the reset link, so it comes second among the cell's
            // children.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }

        }
    }
}
