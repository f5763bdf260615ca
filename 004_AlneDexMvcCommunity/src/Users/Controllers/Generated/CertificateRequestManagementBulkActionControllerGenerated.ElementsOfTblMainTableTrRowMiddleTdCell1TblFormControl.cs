/*
 * Builds, on demand, part of a page's view-element tree: a title row holding three spans, and a
 * search summary row holding a nested table with a result-text cell and a buttons cell. Each
 * Initialize method creates its element only while its backing field is still null, so later calls
 * keep the first instance and its settings. A container method first assigns its own field, then
 * calls each child initializer, then adds that child's field to its Cells or ChildElements.
 * Because every child reads its parent field as ParentElement when it is constructed, that parent
 * field has to be assigned before the child initializer runs. Several elements take their
 * visibility from a delegate over Model.SearchExecuted, which is evaluated each time IsVisible is
 * read, not when the element is built.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    #region "AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel"
    using AlneDex.Mvc.Community.Users.Models;
    #endregion
	#region Generic Base Namespaces
	using System;
	using System.Collections.Generic;
	#endregion
    /// <summary>Describes a controller.</summary>
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
    {
        #region "Elements of tblMainTable_trRowMiddle_tdCell1_tblForm control"

        #region "Elements of: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow control"

        /// <summary>This method instantiates the Label with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // Lazy guard: the span is built once, and a second call leaves the existing instance,
            // its text and its visibility delegate untouched, so changing these settings needs the
            // field to be null again.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // Initialize text that is shown inside it.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
                // The single StringValueWrapper instance is shared by HelpText, Title and Text, so
                // all three show the same literal. ParentElement takes whatever the title-row cell
                // field holds at this moment; if that field is still null, the span gets no
                // parent. IsVisible compares SearchExecuted's inner value with true through
                // Object.Equals, so the span shows only after a search has run and is hidden when
                // that value is false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
                CssClass = "FilteringOver", 
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Object.Equals((Model.SearchExecuted).Value.Value, true)), 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                HelpText = text, 
                Title = text, 
                Text = text, 
            };
                // Text is the plain wrapper set just above; this branch only acts when Text is a
                // StringFormatValueWrapper, and then it publishes that wrapper's placeholder
                // values to the client.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Initialize the sentence values of the wrappers of the value.
                    List<object> sentenceValues = new List<object>();
                    // The cast cannot yield null here, because the type test on the enclosing if
                    // already succeeded.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each wrapper in Values adds exactly one entry, in the same order, so the
                    // position of an entry in the list matches the position of its placeholder.
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentWrapper in formatValueWrapper.Values)
                    {
                        // A wrapper without a value adds an empty string rather than null, so the
                        // list stays the same length as Values. For example, wrappers holding "a",
                        // nothing and "c" give
                        // [{route:"",value:"a"},{route:"",value:""},{route:"",value:"c"}]. Route
                        // is always empty in this method.
                        sentenceValues.Add(new { route = string.Empty, value = currentWrapper.HasValue ? currentWrapper.Value : string.Empty });
                    }

                    // The list is serialized to JSON through JsonHelper.SerializeToHtmlAttribute
                    // and stored under data-sentencevalues, replacing any value already held under
                    // that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = (Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
                }

            }
        }

        /// <summary>This method instantiates the Label with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // The same build-once guard applies, so the perspective placeholder lookups below run
            // only on the first call.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // HelpText and Title are looked up through the perspective placeholder helpers
                // with the key "GridTitle" instead of fixed strings. ParentElement is the same
                // title-row cell used by the other two spans.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"), Title = this.InitializePerspectivePlaceholderToolTip("GridTitle"), };
                // Text is assigned after construction, because the placeholder helper receives the
                // span itself as an argument, and the span only exists once this object
                // initializer has finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>This method instantiates the Label with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // Build-once guard; the closing span keeps its first ")" text and its visibility
            // delegate on any later call.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // Visibility uses the same SearchExecuted test as the "Filtering over: " span, so
                // the two spans appear and disappear together around the grid title.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", 
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Object.Equals((Model.SearchExecuted).Value.Value, true)), 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
            };
                // Text is a fixed ")" literal, set after construction rather than in the object
                // initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
                // This is the same placeholder-publishing step as in the first span; it acts only
                // when Text is a StringFormatValueWrapper.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Initialize the sentence values of the wrappers of the value.
                    List<object> sentenceValues = new List<object>();
                    // The as-cast is guaranteed to succeed because of the type test on the
                    // enclosing if.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentWrapper in formatValueWrapper.Values)
                    {
                        // Each wrapper maps to one entry with an empty route; a wrapper with no
                        // value contributes an empty string, which keeps entry positions aligned
                        // with placeholder positions.
                        sentenceValues.Add(new { route = string.Empty, value = currentWrapper.HasValue ? currentWrapper.Value : string.Empty });
                    }

                    // The serialized list overwrites any existing data-sentencevalues attribute on
                    // this span.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = (Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
                }

            }
        }
        #endregion

        #region "Elements of: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText control"

        /// <summary>This method instantiates the Control with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // Build-once guard for the search summary row; its cell is attached only inside this
            // branch, so a repeated call cannot add the cell twice.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // The row's parent is the form table field, read now, so the form table should be
                // assigned before this method runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, };
                // The Cells collection is created before the child is built, because the Add call
                // below needs a collection to exist.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child initializer must run before the Add, otherwise the cell field would
                // still be null when it is added.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>This method instantiates the Control with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // This single cell uses the SingleTD CSS class and takes the row just assigned
                // above as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText, };
                // ChildElements is created empty here, so this cell ends up holding only the
                // nested table added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the nested table first, so that its field is set before the Add call that
                // follows.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>This method instantiates the Grid with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // Build-once guard; the nested table and everything inside it is created only on the
            // first call.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // Visibility uses the same SearchExecuted test, so hiding this table hides its
                // whole subtree, the result text and both buttons, until a search has been
                // executed.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
            {
                Controller = this, 
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", 
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Object.Equals((Model.SearchExecuted).Value.Value, true)), 
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1, 
            };
                // The collection must exist before the row is added on the next lines.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                // The table holds a single row; that row's field is set by the call just before
                // this Add.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        /// <summary>This method instantiates the Control with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // Build-once guard, so the two cells are added exactly once.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable, };
                // The cells are added in the order below, text cell first and buttons cell second,
                // and that order is the order in which they sit in the row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The text cell is created before it is added; it takes this row as its parent
                // because the row field was assigned above.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is built and added only after the text cell, which makes it the
                // second cell in the row.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        /// <summary>This method instantiates the Control with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            // Build-once guard for the cell that holds the search result text.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // The cell uses the SearchFriendlyText CSS class and takes the nested row field as
                // its parent, so that row must already be assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText", CssClass = "SearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1, };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The ellipsis span is built before the Add below, so its field is not null when
                // it is added.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        /// <summary>This method instantiates the SpanEllipsis with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            // Build-once guard; the span's character limit and text are set only on its first
            // creation.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span is configured to display 150 characters with "(...)" as its ellipsis
                // symbol; how truncation is applied is decided by MVCViewSpanEllipsis.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, NumberOfCharactersToDisplay = 150, EllipsisSymbol = "(...)", };
                // Text starts as an empty string wrapper, so the span carries no result text when
                // it is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // As in the other spans, placeholder values are published only when Text is a
                // StringFormatValueWrapper.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Initialize the sentence values of the wrappers of the value.
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentWrapper in formatValueWrapper.Values)
                    {
                        // One entry is added per wrapper, with an empty route, and a value-less
                        // wrapper becomes an empty string, so entry positions follow placeholder
                        // positions.
                        sentenceValues.Add(new { route = string.Empty, value = currentWrapper.HasValue ? currentWrapper.Value : string.Empty });
                    }

                    // The JSON is stored under data-sentencevalues, replacing any value already
                    // under that key on this span.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = (Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
                }

            }
        }

        /// <summary>This method instantiates the Control with id "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons" within the controller.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // Build-once guard; both links are attached only on the first call, so a second call
            // cannot add them twice.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // This cell uses the Buttons CSS class and takes the nested row as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell{Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", CssClass = "Buttons", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1, };
                // The children are added in the order below, reset link first and save link
                // second, and that is their order inside the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The reset link is built before its Add, so the field it adds is already set.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link is built and added after the reset link, which makes it the second
                // child of the buttons cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion
        #endregion
    }
}
