/*
 * Builds part of a page's element tree on demand: a closing-parenthesis span in a form title cell,
 * and a search summary row holding a summary text span and a buttons cell with reset and save
 * links. Each initializer checks its backing field for null, creates the element, binds it to this
 * controller, and gives it an Id and a parent. It then calls its children's initializers and adds
 * the resulting fields to its own collection. One call to the row initializer therefore builds the
 * whole subtree down to the reset link, and later calls do nothing. Visibility comes from
 * delegates that read the model's SearchExecuted flag, while the reset link's request arguments
 * are read from the model once, during setup.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common.Presentation;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Expressions;
    using AlneDex.Mvc.Community.Events.Models;
    
    /// <summary>
    /// Generated controller providing mapping for the view and the model of the application.
    /// </summary>
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {
        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // The null guard makes this method idempotent: once the span exists, later calls leave
            // it and its settings untouched, so a second instance is never created or
            // reconfigured.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                // The short alias r refers to the same object as the field and is used only to
                // attach the visibility delegate.
                MVCViewSpan r = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
                // The lambda captures this, so each time it is invoked it reads the model as it is
                // at that moment, not as it was during setup. object.Equals returns true only when
                // the value equals the boolean true; false, or any other value, gives false.
                r.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                        {
                            return object.Equals(this.Model.SearchExecuted.Value.Value, true);
                        });
                // The parent field is read once, here, so ParentElement keeps whatever that title
                // cell field references when this method runs. This method sets the back-reference
                // only and does not add the span to that cell's children.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // The text is a fixed closing parenthesis wrapped as a plain string value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
                // This branch runs only when Text is a format wrapper. It exposes that format's
                // argument values to the page as a JSON attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> _p_mvcvalues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _p_stringFormatValueWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iValue in _p_stringFormatValueWrapper.Values)
                    {
                        // Each value becomes an entry with an empty name, and a wrapper without a
                        // value contributes an empty string. For values "a" and one unset value,
                        // the list holds two entries whose mvcvalue fields are "a" and "". Entries
                        // keep the order in which Values enumerates them.
                        _p_mvcvalues.Add(new { mvcname = string.Empty, mvcvalue = (iValue.HasValue ? iValue.Value : string.Empty) });
                    }
                    // The list is serialized for use in an HTML attribute and stored under
                    // data-sentencevalues, replacing any earlier value under that key.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_p_mvcvalues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // Builds the search summary row of the form, with one cell. As with the span, a second
            // call returns without touching the existing row.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
                // The form table field is read at this moment, so the row's parent is whatever
                // that field holds when this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // The cell collection must exist before the Add below; otherwise there is nothing
                // to add the cell to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // The child initializer has to run before the Add on the next line, because it is
                // what fills the cell field. In the reverse order, the Add would receive whatever
                // the field held before, which may be null.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // Builds the single cell of the summary row. Its only child is the friendly search
            // table.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Controller = this;
                // The Id extends the row's Id with _tdCell1. Each Id in this tree spells out the
                // path of its ancestors, joined by underscores.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.CssClass = "SingleTD";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is initialized first so that the field is set before the Add on the
                // next line.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        
        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // Builds the inner table that lays out the summary text beside the buttons.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
                MVCViewTable r = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
                // The same SearchExecuted test as the title span's, so this table and that span
                // are shown or hidden together.
                r.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                        {
                            return object.Equals(this.Model.SearchExecuted.Value.Value, true);
                        });
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
                // The table holds its single row in ChildElements rather than in a row-specific
                // collection. The row is built first and then added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
        
        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // Builds the one row of the inner table, with a text cell and a buttons cell.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each cell's initializer runs just before its Add. Cells are added in call order,
                // so the summary text cell comes before the buttons cell in the row.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        
        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            // Builds the cell that holds the summary text span, styled with the SearchFriendlyText
            // class.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.CssClass = "SearchFriendlyText";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is created before it is added, keeping the pattern of initializing a
                // child, then appending its field.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        
        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            // Builds the span meant to hold the search summary text.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null))
            {
                // MVCViewSpanEllipsis carries the display limit and marker that are set below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
                // The limit is 150 characters and the marker is "(...)". Text starts as an empty
                // string, so the summary content itself is not supplied here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.NumberOfCharactersToDisplay = 150;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.EllipsisSymbol = "(...)";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Same format-wrapper handling as for the title span. It only does something if
                // Text is replaced by a format wrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> _p_mvcvalues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _p_stringFormatValueWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iValue in _p_stringFormatValueWrapper.Values)
                    {
                        // Missing values become empty strings, and each entry's name is empty.
                        _p_mvcvalues.Add(new { mvcname = string.Empty, mvcvalue = (iValue.HasValue ? iValue.Value : string.Empty) });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_p_mvcvalues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // Builds the cell that holds the reset and save links.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.CssClass = "Buttons";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Reset is added before save, so the reset link comes first among the cell's
                // children. The save link is built by its own initializer, just before its Add.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Builds the reset link and attaches its click trigger. Both happen only on the first
            // call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text below. All three show
                // the same label, and any change made through that object is seen by all three.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _p_StringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Reset search");
                // Unlike the other elements here, which are constructed with null, the link gets a
                // dotted key whose last segment is its own Id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.HelpText = _p_StringWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Title = _p_StringWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text = _p_StringWrapper;
                // The delegate always returns false, so this link is never flagged to open in a
                // new window.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                        {
                            return false;
                        });
                // Text is the shared plain wrapper set above, so this attribute is only produced
                // if Text is later a format wrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> _p_mvcvalues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _p_stringFormatValueWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iValue in _p_stringFormatValueWrapper.Values)
                    {
                        _p_mvcvalues.Add(new { mvcname = string.Empty, mvcvalue = (iValue.HasValue ? iValue.Value : string.Empty) });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_p_mvcvalues);
                }
                // The trigger goes into the link's existing OnClick collection, so any triggers
                // already there stay ahead of it.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _p_ViewElementsolutionOnClickTriggerCollection = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
                {
                    // The bare block around this trigger only limits the scope of its local
                    // variable. The trigger targets the ResetSearchAjax action of the
                    // EmailContentManagement controller, in the area given by AREA_NAME.
                    MVCViewElementCallActionTrigger _p_MVCViewActionBaseTrigger = new MVCViewElementCallActionTrigger();
                    _p_MVCViewActionBaseTrigger.AreaName = AREA_NAME;
                    _p_MVCViewActionBaseTrigger.ControllerName = "EmailContentManagement";
                    _p_MVCViewActionBaseTrigger.ActionName = "ResetSearchAjax";
                    // The call is made through Ajax with BlockForm set and uses the GET verb.
                    _p_MVCViewActionBaseTrigger.UseAjax = true;
                    _p_MVCViewActionBaseTrigger.BlockForm = true;
                    _p_MVCViewActionBaseTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                    // The arguments are plain string wrappers built now, not delegates.
                    // perspective and initAction keep the string forms that CurrentPerspective and
                    // InitAction had when the link was first initialized, even if the model
                    // changes afterwards. For example, if CurrentPerspective converts to X at
                    // setup, every later click sends X as perspective.
                    _p_MVCViewActionBaseTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "perspective", 
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.CurrentPerspective).ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "initAction", 
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.InitAction).ToString())}});
                    // The trigger is added only after it is fully configured.
                    _p_ViewElementsolutionOnClickTriggerCollection.Add(_p_MVCViewActionBaseTrigger);
                    // Passes the qualified name EmailContentManagement.ResetSearchAjax, which
                    // pairs the controller and action named in the trigger, together with the
                    // link, to this controller's service action configuration.
                    this.GetServiceActionConfiguration(new string[] {
                                "EmailContentManagement.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
            }
        }
    }
}
