/*
 * Lazily builds part of the comparative analysis management page's view-element tree: the three
 * spans in the form's title-row cell, and the search-friendly-text row with its nested table, row,
 * cells and result span. Each Initialize method creates its element only while the backing field
 * is null, then stores it in that field. Each element's ParentElement is set from another field at
 * construction time, so the parent has to be built before its children for the link to point at a
 * real element. Container initializers call their child initializers and then add the resulting
 * fields, so one call to the row initializer builds the whole branch below it. Visibility of the
 * filter-over span, the closing-bracket span and the friendly search table all reads the same
 * SearchExecuted condition from the model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    
    
    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel> {
        
        /// <summary>
        /// Form table that acts as ParentElement for the search-friendly-text row; nothing in this
        /// file assigns it, so it must hold a value before that row is initialized.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        /// <summary>
        /// Title-row cell that the three title spans name as their ParentElement; it is read, not
        /// assigned, here and must exist before those spans are built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        /// <summary>
        /// Each field from here down stays null until its initializer runs, and a non-null value
        /// makes that initializer a no-op. To rebuild an element, reset its field to null first.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        /// <summary>
        /// Filled by the buttons initializer; the friendly search row adds whatever this field
        /// holds when that call returns.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        
        /// <summary>
        /// Builds the "Filtering over: " prefix span in the title cell. It is shown only after a
        /// search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
            System.Collections.Generic.List<object> webPageValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString;
            // This guard makes repeated calls harmless: the span and its attributes are built once
            // per controller instance.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)) {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempText_01 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
                ComparativeAnalysisManagementControllerGenerated currentController = this;
                // The IsVisible lambda reads base.Model each time the delegate runs, not when the
                // span is constructed. The span therefore follows the model's current
                // SearchExecuted state and is visible only when that value equals true.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCel" +
                        "l1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                            CssClass = "FilteringOver",
                            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (base.Model.SearchExecuted.Value.Value == true); }),
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                            HelpText = tempText_01,
                            Title = tempText_01,
                            Text = tempText_01};
                // Runs only if Text is a format wrapper. Each of its values becomes a pair with an
                // empty Key, and a value that has none becomes an empty string. For example,
                // values "A" and an unset value give [{Key:"",Value:"A"},{Key:"",Value:""}].
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    webPageValues = new System.Collections.Generic.List<object>();
                    formatString = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatString.Values) {
                        webPageValues.Add(new { 
                                    Key = string.Empty, 
                                    Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The serialized list is stored on the span as the data-sentencevalues HTML
                    // attribute. Any earlier value under that key is overwritten.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(webPageValues);}
            }
        }
        
        /// <summary>
        /// Builds the grid-title span, whose help text, tooltip and text all come from the
        /// perspective placeholder helpers using the "GridTitle" key. It has no IsVisible delegate,
        /// so its visibility does not depend on SearchExecuted.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)) {
                ComparativeAnalysisManagementControllerGenerated currentController = this;
                // The span is created before its Text is set because the value helper below
                // receives the span itself as an argument.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                            HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
                            Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")};
                // Text is resolved from the "GridTitle" placeholder, with the new span passed in
                // as the element the value is for.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        
        /// <summary>
        /// Builds the span holding ")". It is shown under the same SearchExecuted condition as the
        /// "Filtering over: " span, so both halves of the bracketed filter text appear or hide
        /// together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
            System.Collections.Generic.List<object> webPageValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString;
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)) {
                ComparativeAnalysisManagementControllerGenerated currentController = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (base.Model.SearchExecuted.Value.Value == true); }),
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1};
                // The literal ")" is assigned after construction. The type check below decides
                // whether sentence values are emitted for it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
                // Same sentence-value serialization as the filtering-over span: each format value
                // becomes an empty-keyed pair, with unset values turned into empty strings, and
                // the list is written to data-sentencevalues.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    webPageValues = new System.Collections.Generic.List<object>();
                    formatString = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatString.Values) {
                        webPageValues.Add(new { 
                                    Key = string.Empty, 
                                    Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(webPageValues);}
            }
        }
        
        /// <summary>
        /// Builds the form row that holds the search summary, along with its whole subtree through
        /// the cell initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)) {
                ComparativeAnalysisManagementControllerGenerated currentController = this;
                // The row is stored in its field before the cell initializer runs, because that
                // initializer reads this field as the cell's ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // A new Cells collection is created here, so cells added before this point would
                // be lost. The child cell is added only after it is built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // If the cell field is already set, this call does nothing and the existing cell
                // is added below, so the same instance can end up in more than one collection.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the row's single cell, with CSS class "SingleTD", which wraps the friendly search
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)) {
                ComparativeAnalysisManagementControllerGenerated currentController = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                            CssClass = "SingleTD",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText};
                // ChildElements is created before the table initializer runs, so the Add below
                // always has a collection to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        
        /// <summary>
        /// Builds the nested table that lays out the search summary and buttons. The whole table is
        /// hidden until SearchExecuted is true.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)) {
                ComparativeAnalysisManagementControllerGenerated currentController = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (base.Model.SearchExecuted.Value.Value == true); }),
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1};
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table field is already assigned, so the row built here gets this table as
                // its ParentElement.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
        
        /// <summary>
        /// Builds the single row of the friendly search table, holding two cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)) {
                ComparativeAnalysisManagementControllerGenerated currentController = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable};
                // The order of the two Add calls sets the column order: the search text cell
                // first, then the buttons cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // Adds whatever the buttons initializer left in the TdButtons field. If that field
                // is still null, null is what gets added.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        
        /// <summary>
        /// Builds the cell with CSS class "SearchFriendlyText" that holds the truncating
        /// result-text span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)) {
                ComparativeAnalysisManagementControllerGenerated currentController = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                            CssClass = "SearchFriendlyText",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1};
                // The child collection is created first, then filled with the span built by the
                // next call.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        
        /// <summary>
        /// Builds the result-text span with a 150-character display limit and "(...)" as its
        /// ellipsis symbol. Its text starts as an empty string.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)) {
                ComparativeAnalysisManagementControllerGenerated currentController = this;
                // ParentElement is read from the text-cell field, which its caller assigns before
                // calling this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                            NumberOfCharactersToDisplay = 150,
                            EllipsisSymbol = "(...)"};
                // The empty starting text is wrapped rather than left null, so the span always has
                // a Text object when it is checked below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Same conversion as the other spans: if Text is a format wrapper, its values are
                // turned into empty-keyed pairs, with unset values as empty strings, and
                // serialized into data-sentencevalues.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> webPageValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatString.Values) {
                        webPageValues.Add(new { 
                                    Key = string.Empty, 
                                    Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The attribute is keyed by the same name used on the title spans, so all
                    // three spans expose sentence values in one shape.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(webPageValues);}
            }
        }
    }
}
