/*
 * Builds, on first use, parts of a bulk-action page's search view as a tree of view elements owned
 * by this controller: an advanced-search toggle link, a separator row, and a title row whose
 * single cell holds several title spans. Each Initialize method creates its element only while the
 * backing field is null, so repeated calls do nothing and always leave the same instance in place.
 * Parents are assigned before their children are initialized, because each child reads its
 * parent's field to set ParentElement. Three of the title spans share one visibility rule: they
 * show only when the model's SearchExecuted flag equals true.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel> {
        /// <summary>
        /// Creates the advanced-search link once. Its click runs two client-side toggleVisibility
        /// calls, first on #trQuickSearchParams and then on #trAdvancedSearchParams, so one click
        /// switches both parameter rows. The link is then given its service action configuration
        /// and published to the view through ViewData.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement() {
            // The null check makes the method idempotent. Triggers, the service configuration and
            // the ViewData entry are set up only on the first call, so calling it again does not
            // add duplicate click handlers.
            if ((object)_lnkAdvancedSearch == null) {
                // A single wrapper instance backs the help text, the title and the visible text,
                // so all three show the same literal.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)");
                // OpenInNewWindow is a delegate that always yields false, so the link opens in the
                // current window. The Controller property ties the element back to this controller
                // instance.
                _lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.PublicityAmendmentManagementBulkAction.lnkAdvancedSearch"){Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = "lnkAdvancedSearch", CssClass = "AdvancedSearchText", HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text, Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text, Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text, OpenInNewWindow = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(new System.Func<bool>(() => {
                    return false;
                } ))};
                // These locals are used only when the link text turns out to be a format wrapper.
                System.Collections.Generic.List<object> sentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
                // When the text is a format wrapper, each of its values becomes an object with an
                // empty VersionId and the wrapped value, and the list is serialized into the
                // data-sentencevalues attribute. For example, a value holding "A" followed by one
                // with no value gives two entries with Value "A" and Value "".
                if ((object)_lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (object)_lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values are read in the wrapper's own order, so the attribute's entries keep
                    // the positions of the format arguments.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in formatWrapper.Values) {
                        // A wrapper without a value contributes an empty string instead of being
                        // skipped, so the entry count always matches the number of values.
                        sentenceValues.Add((object)new { VersionId = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty });
                    }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lnkAdvancedSearch).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lnkAdvancedSearch).OnClick).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue((object)"#trQuickSearchParams")}})});
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lnkAdvancedSearch).OnClick).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue((object)"#trAdvancedSearchParams")}})});
                // Passes the single action key toggleadvancedsearch together with the link to the
                // base controller. This happens after the click triggers are added and before the
                // link is exposed to the view.
                base.GetServiceActionConfiguration((System.Collections.Generic.IList<string>)new string[]{"toggleadvancedsearch"}, (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lnkAdvancedSearch);
                // The view finds the link under the key lnkAdvancedSearch. The entry is written
                // only on the first call, after the link is fully configured.
                base.ViewData["lnkAdvancedSearch"] = (object)_lnkAdvancedSearch;
            }
        }
        /// <summary>
        /// Builds the separator row of the form table and its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null) {
                // ParentElement is read from the form table field at this moment. If that table
                // has not been initialized yet, the row gets a null parent and later calls will
                // not change it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null){Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblForm};
                // The cell collection has to exist before the cell is added to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already set at this point, so the cell initializer can read it
                // as the cell's parent. The Add below reads the cell field that this call fills.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        /// <summary>
        /// Creates the separator row's single cell with the FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null) {
                // The parent comes from the separator row field. Calling this method directly,
                // before the row exists, leaves ParentElement null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null){Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};
            }
        }
        /// <summary>
        /// Builds the title row of the form table and its single cell, using the same pattern as
        /// the separator row: create the row, create its cell collection, initialize the cell, then
        /// add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null){Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblForm};
                // The collection is created empty and is filled only through the cell initializer
                // that follows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field was assigned just before this call, so the cell can reference it
                // as its parent.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        /// <summary>
        /// Creates the title row's cell with the GridTitle CSS class and fills its children. Each
        /// child span is initialized and then added right away, in this order: advanced-search
        /// title, quick-search title, filtering-over label, grid title, grid title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null){Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer reads this cell's field for its ParentElement, so the
                // cell has to be stored before any of these calls. It is, because the assignment
                // happens before the loop of children begins.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // Added second, so it sits after the advanced-search title in the child list.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // Added third. It uses the same visibility rule as the two title spans before it.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title span gets its text from the perspective placeholder methods
                // rather than from a literal.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // Added last. The Add reads the field that this initializer sets.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        /// <summary>
        /// Creates the span that shows the literal "SEARCH RESULTS (". The span is visible only
        /// when the model's SearchExecuted flag equals true.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text;
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span;
            // Starts as null and is assigned once inside the block. It is handed to a
            // DelegateValueWrapper, so the rule is stored as a function.
            System.Func<System.Nullable<bool>> isVisible = null;
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null) {
                // One wrapper serves HelpText, Title and Text, so all three show this literal.
                text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
                // Holds this controller. The new span is stored into the backing field through it
                // once the span is configured.
                PublicityAmendmentManagementBulkActionControllerGenerated controller = this;
                // The span is built with a qualified name and with the same Id as the rendered
                // element. Its properties are set one by one below.
                span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // This is another reference to the same span object, so setting IsVisible through
                // it changes the span being built.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan visibleSpan = span;
                if (isVisible == null) {
                    isVisible = new System.Func<System.Nullable<bool>>(() => {
                        // The lambda reads the model when it is invoked, not when the span is
                        // built, so visibility follows the flag's current value. object.Equals
                        // with boxed true gives true only for a stored value of true; false
                        // produces a false result.
                        return new System.Nullable<bool>(object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.SearchExecuted).Value.Value, (object)true));
                    } );
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)visibleSpan).IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(isVisible);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text;
                // Text is assigned last among the properties, just before the span is stored,
                // because the format check below reads it through the field.
                span.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text;
                // The field must be assigned before the check that follows, because that check
                // reads the span back through the field rather than through the local variable.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = span;
                // The same sentence-values step as the link uses. It writes data-sentencevalues
                // only when the text is a format wrapper, with an empty string for each value that
                // has none.
                if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in formatWrapper.Values) {
                        // Each entry carries an empty VersionId next to the resolved value.
                        sentenceValues.Add((object)new { VersionId = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty });
                    }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates the span that shows the literal "SEARCH RESULTS FOR". It is built the same way
        /// as the advanced-search title and has the same SearchExecuted visibility rule, so both
        /// titles show or hide together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text;
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span;
            // Null at the start of the method. It receives the visibility function once inside the
            // block.
            System.Func<System.Nullable<bool>> isVisible = null;
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null) {
                // As in the other title spans, this one wrapper supplies HelpText, Title and Text.
                text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
                PublicityAmendmentManagementBulkActionControllerGenerated controller = this;
                span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan visibleSpan = span;
                if (isVisible == null) {
                    // The function is evaluated against the model each time it runs. It yields
                    // true only when SearchExecuted holds true.
                    isVisible = new System.Func<System.Nullable<bool>>(() => {
                        return new System.Nullable<bool>(object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.SearchExecuted).Value.Value, (object)true));
                    } );
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)visibleSpan).IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(isVisible);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text;
                span.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text;
                // Stored through the controller reference before the format check reads it back
                // from the field.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = span;
                // Writes the data-sentencevalues attribute only for a format wrapper. A plain
                // literal wrapper leaves the attribute unset.
                if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in formatWrapper.Values) {
                        sentenceValues.Add((object)new { VersionId = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty });
                    }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates the "Filtering over: " label with the FilteringOver CSS class. It uses the same
        /// SearchExecuted visibility rule as the two title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text;
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span;
            System.Func<System.Nullable<bool>> isVisible = null;
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
                // The trailing space in the literal separates the label from whatever follows it
                // in the cell.
                text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
                PublicityAmendmentManagementBulkActionControllerGenerated controller = this;
                span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).CssClass = "FilteringOver";
                // This is the same span object under another name, so the IsVisible assignment
                // affects the span being built.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan visibleSpan = span;
                if (isVisible == null) {
                    isVisible = new System.Func<System.Nullable<bool>>(() => {
                        // Reads SearchExecuted when the function is invoked. Only a stored value
                        // of true makes the label visible.
                        return new System.Nullable<bool>(object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.SearchExecuted).Value.Value, (object)true));
                    } );
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)visibleSpan).IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(isVisible);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)span).Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text;
                span.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text;
                // The field is set before the check below, which reads the span through that
                // field.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = span;
                // The same optional sentence-values attribute as the other spans, with an empty
                // string for each value that has none.
                if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in formatWrapper.Values) {
                        sentenceValues.Add((object)new { VersionId = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty });
                    }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates the grid title span. Its help text, tooltip and text all come from the
        /// perspective placeholder methods under the key GridTitle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null) {
                // Help text and tooltip are set in the object initializer because their calls need
                // only the key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null){Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle")};
                // Text is assigned after construction because the placeholder value call receives
                // the span itself, and the span must already exist and be stored in the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
    }
}
