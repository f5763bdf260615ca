/*
 * Builds, on first call, the title-row cell and the search-friendly-text row of the form that sits
 * in the middle row of the main table on the companies management page, as a tree of view
 * elements. Each initializer checks its backing field for null, creates the element with
 * controller, id and parent, then calls the initializers of its children and adds their fields to
 * its own child collection. The order of the calls sets the order of the children. Most of the
 * elements share a visibility delegate that reads the model's SearchExecuted value when visibility
 * is evaluated, not when the element is built. Spans whose text is a format wrapper also get a
 * data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    /// <summary>
    /// The CompaniesManagementController is responsible for displaying Community companies.
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel> {
        
        
        
        
        
        
        


        

        

        /// <summary>
        /// Initializes the element: Title Row: Cell 1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            // The cell and its whole subtree are created only while this field is null. A second
            // call therefore returns at once and does not add the children a second time. Setting
            // the field back to null forces a rebuild.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) {
                // ParentElement is read from the title-row field as it stands now. If that row has
                // not been built yet, this cell gets a null parent, so the row's initializer has
                // to run first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                        CssClass = "GridTitle",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
                // The collection has to exist before the child initializers below, because each
                // child is added to it straight after it is built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each pair of lines builds one span and then appends its field. The children end
                // up in this order: advanced title, quick title, filtering text, grid title,
                // closing bracket. The children read this cell's field as their parent, which is
                // why the field is assigned before these calls.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // This span is added last, so its ")" text comes after the grid title and closes
                // the "(" that ends the advanced search title text.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Initializes the element: Advanced search title.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            // Same null-guard pattern: the span is built once, and later calls leave it as it is.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three start
                // with the same literal.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper advancedSearchResultsHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                            // The delegate runs each time visibility is evaluated, not now, so it
                            // reflects the model's SearchExecuted value at render time.
                            // object.Equals against true shows the span only when that value is
                            // true.
                            return object.Equals(this.Model.SearchExecuted.Value.Value, true);
                        }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = advancedSearchResultsHelpText,
                        Title = advancedSearchResultsHelpText,
                        Text = advancedSearchResultsHelpText};
                // Only a format wrapper carries a Values list. When Text is one, its argument
                // values are copied into an attribute so they go out with the rendered span.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> attributeValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text);
                    // Each value becomes one entry with an empty name, and a value without
                    // HasValue becomes an empty string instead of null. Example: two values, the
                    // first holding "12" and the second empty, give [{name:"", value:"12"},
                    // {name:"", value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in formatWrapper.Values) {
                        attributeValues.Add(new {
                                name = string.Empty,
                                value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }
                    // The list is serialized with the helper meant for HTML attributes and stored
                    // under the data-sentencevalues key of this span.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }

        /// <summary>
        /// Initializes the element: Quick search title.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            // Mirrors the advanced search title: the span is built once, and its own literal is
            // shared by help text, title and text.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper quickSearchResultsHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                            // Uses the same condition as the advanced search title, so
                            // SearchExecuted alone shows or hides both title spans together.
                            return object.Equals(this.Model.SearchExecuted.Value.Value, true);
                        }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = quickSearchResultsHelpText,
                        Title = quickSearchResultsHelpText,
                        Text = quickSearchResultsHelpText};
                // Same copy of format values into data-sentencevalues as for the advanced title.
                // Keep the two blocks in step if the shape of the attribute changes.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> attributeValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in formatWrapper.Values) {
                        attributeValues.Add(new {
                                name = string.Empty,
                                value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }

        /// <summary>
        /// Initializes the element: Filtering over text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
                // The literal keeps its trailing space, so it does not run straight into the text
                // that follows it.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper filteringOverTextHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                        CssClass = "FilteringOver",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                            // Shown under the same SearchExecuted condition as the two search
                            // titles.
                            return object.Equals(this.Model.SearchExecuted.Value.Value, true);
                        }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = filteringOverTextHelpText,
                        Title = filteringOverTextHelpText,
                        Text = filteringOverTextHelpText};
                // Same format-value copy as above, written onto this span's own attributes.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> attributeValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in formatWrapper.Values) {
                        attributeValues.Add(new {
                                name = string.Empty,
                                value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }

        /// <summary>
        /// Initializes the element: Grid data title (e.g. Companies).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null) {
                // Unlike the other spans, this one is created with the parameterless constructor
                // and gets no visibility delegate here, so nothing in this method ties it to
                // SearchExecuted.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
                        Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")};
                // Text is assigned after the object initializer has finished. Only then does the
                // field hold the span; inside the initializer it would still be null when passed
                // to the placeholder helper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Initializes the element: Closing bracket of the displayed items count.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
            // Built once like the others. Its text is set after construction rather than in the
            // object initializer.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                            // Visible under the same SearchExecuted check, so the closing bracket
                            // appears together with the title span whose text opens it.
                            return object.Equals(this.Model.SearchExecuted.Value.Value, true);
                        }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1};
                // Text is assigned once the span exists, so the format check below inspects this
                // final value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> attributeValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in formatWrapper.Values) {
                        attributeValues.Add(new {
                                name = string.Empty,
                                value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }

        /// <summary>
        /// Initializes the element: Search friendly text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
            // Builds a whole table row rather than a span. Its parent is taken from the form table
            // field at this moment.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // Rows keep their cells in Cells, not ChildElements. The collection has to exist
                // before the cell is added below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Initializes the element: Search friendly text: Cell 1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null) {
                // This is the row's only cell, styled SingleTD, and the friendly search table is
                // its only child.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText};
                // The child collection is created before the table initializer runs, because the
                // table is appended straight after it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>
        /// Initializes the element: Friendly search text table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null) {
                // The visibility check sits on the table and uses the same SearchExecuted
                // condition as the title spans.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                            return object.Equals(this.Model.SearchExecuted.Value.Value, true);
                        }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1};
                // Tables here keep their rows in ChildElements rather than a Cells collection. Row
                // 1 is built by its own initializer and then appended.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
    }
}
