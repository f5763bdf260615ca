/*
 * Builds part of a bulk-action page's server-side view tree: a form separator cell, a title row
 * whose cell holds five text spans, and a search-summary row whose cell holds a nested table. Each
 * method creates its element only while the backing field is still null, links it to this
 * controller and to its parent element's field, and gives it an Id that spells out its nesting
 * path. Container methods create their child collection, call each child's initializer, and then
 * add the child field, so the calls run from the top of the tree down. The span visibility rules
 * read the model's SearchExecuted node when they are evaluated, not when the span is built.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DataGrid;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    
    
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        
        /// <summary>
        /// Creates the form separator row's only cell, styled through the FormSeparator class and
        /// holding no children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // The null check makes every initializer idempotent: a second call leaves the existing
            // element, and any changes made to it since, untouched.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                // Setting Controller lets the element reach this controller and its model later,
                // for example when the span visibility delegates below read base.Model.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
                // The Id joins each ancestor's name with underscores, from the main table down to
                // this cell, so it stays unique within the page.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = "FormSeparator";
                // ParentElement takes whatever the separator row field holds right now; if that
                // row has not been created yet, this reads null, so the row's initializer has to
                // run first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }
        }
        
        /// <summary>
        /// Creates the title row and its single cell; the cell's own initializer then fills it with
        /// the five title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                // The row points back at the form table field, so that table field must already be
                // assigned when this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // The cell collection has to exist before Add below, and before the child
                // initializer runs, since the child takes this row as its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell created here gets a
                // non-null ParentElement.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // Adds the field rather than a local, so if the cell already existed the existing
                // instance is added again.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the title cell and fills it with spans in a fixed order; that order is their
        /// order in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                // The GridTitle CSS class styles the whole cell, including every span inside it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = "GridTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // The collection is created before any child initializer runs, since each child is
                // added to it right after its initializer returns.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Search title: the text "SEARCH RESULTS (" opens a parenthesis that the
                // GridTitleEnd span closes; the grid title sits between them.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                // FilteringOver comes third, after both search titles and before the grid title
                // and the closing span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                // Last child: the closing span, which holds only ")".
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        
        /// <summary>
        /// Creates the advanced-search title span, shown only once a search has run, with one
        /// string used for its text, tooltip and help text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Declared outside the null check but only assigned inside it, since it is only used
            // when the span is actually built.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper;
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null))
            {
                // This one wrapper instance is shared by HelpText, Title and Text below, so all
                // three show the same string.
                _stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
                // Unlike the table cells and rows, which get null, the span's constructor gets a
                // dotted key made of the area, page name and element Id path.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBu" +
                        "lkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvance" +
                        "dSearchTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                // The string is split across two literals that are joined back into the full Id
                // path.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTi" +
                    "tle";
                // The lambda runs each time IsVisible is evaluated, so visibility follows the
                // current model. It casts SearchExecuted to a nullable-bool value node and
                // compares that node's value with true: true gives visible, false gives hidden. If
                // the node holds no value, reading .Value on the nullable throws
                // InvalidOperationException instead of returning false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value.Value, true)));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Help text, tooltip and text all point at the same wrapper, so setting one later
                // to a new wrapper does not change the other two.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = _stringValueWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = _stringValueWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = _stringValueWrapper;
                // The sentence-values attribute is only built when Text is a
                // StringFormatValueWrapper; for any other wrapper type the span gets no
                // data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // One entry per format value, in the order the wrapper's Values yields them.
                    System.Collections.Generic.List<object> _viewElementSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _formattedWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in _formattedWrapper.Values)
                    {
                        // Each entry pairs an empty first string with the value's text, or with an
                        // empty string when that value wrapper has no value. For example, values
                        // "Open" and one with no value give the pairs ("", "Open") and ("", "").
                        _viewElementSentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(wrapper)).HasValue ? wrapper.Value : string.Empty));
                    }
                    // The list is serialized as JSON for use in an HTML attribute and stored under
                    // data-sentencevalues, replacing any earlier value under that key.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_viewElementSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the quick-search title span the same way as the advanced one, with the text
        /// "SEARCH RESULTS FOR" and the same visibility rule.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper;
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null))
            {
                _stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBu" +
                        "lkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSea" +
                        "rchTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle" +
                    "";
                // Uses the same SearchExecuted test as the advanced-search title, so both titles
                // show or hide together and neither can be shown on its own.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value.Value, true)));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = _stringValueWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = _stringValueWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = _stringValueWrapper;
                // The same optional sentence-values step as the advanced-search title, applied to
                // this span's own Text.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _viewElementSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _formattedWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in _formattedWrapper.Values)
                    {
                        _viewElementSentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(wrapper)).HasValue ? wrapper.Value : string.Empty));
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_viewElementSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the "Filtering over: " label span, the only title span here that also gets its
        /// own CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper;
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null))
            {
                _stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBu" +
                        "lkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteri" +
                        "ngOver");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                // The FilteringOver class goes on the span itself, in addition to the GridTitle
                // class on the enclosing cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.CssClass = "FilteringOver";
                // Shown under the same SearchExecuted condition as the search titles, so the label
                // never shows before a search has run.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value.Value, true)));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.HelpText = _stringValueWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Title = _stringValueWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = _stringValueWrapper;
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _viewElementSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _formattedWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in _formattedWrapper.Values)
                    {
                        _viewElementSentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(wrapper)).HasValue ? wrapper.Value : string.Empty));
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_viewElementSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the grid title span; its text, tooltip and help text come from this controller's
        /// perspective placeholder helpers under the key GridTitle, not from literals.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null))
            {
                // Passes null as its key, unlike the three literal-text spans, which pass a dotted
                // key.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Help text and tooltip come from separate helper calls, so unlike the literal
                // spans these wrappers are not shared with Text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.HelpText = this.InitializePerspectivePlaceholderHelpText(@"GridTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Title = this.InitializePerspectivePlaceholderToolTip(@"GridTitle");
                // The value helper also receives the span itself, so it can work with the element
                // the value belongs to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue(@"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue(@"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        
        /// <summary>
        /// Creates the span that closes the parenthesis opened by the advanced-search title. It has
        /// text only, with no help text or tooltip.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                // Same SearchExecuted condition as the opening title, so the "(" and ")" always
                // show or hide together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value.Value, true)));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Text is set directly to a new wrapper that is not shared with any other
                // property.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
                // The same optional sentence-values step as the other literal spans.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _viewElementSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _formattedWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in _formattedWrapper.Values)
                    {
                        _viewElementSentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(wrapper)).HasValue ? wrapper.Value : string.Empty));
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_viewElementSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the search-summary row of the form table, with one cell that holds the friendly
        /// search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
                // Like the title row, it hangs from the form table field, which must be set before
                // this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is assigned first, so the cell created here can use it as its
                // ParentElement.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the search-summary cell and nests the friendly search table inside it as its
        /// only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
                // The SingleTD class styles this cell as the row's only cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.CssClass = "SingleTD";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table's initializer runs after ChildElements exists and after this cell
                // field is set, so the table can take this cell as its parent.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
    }
}
