/*
 * Builds, on demand, part of the controller's view element tree: a title row and a search-summary
 * row that sit under the form table. Each Initialize method creates its element only while the
 * backing field is null. It then sets the controller, a fixed Id and a parent, calls the
 * initializers of its children, and adds the resulting child fields to its own collection, so
 * calling a row initializer builds the whole subtree beneath it. The title cell holds five spans
 * in a fixed order. Four of them are shown only when the model's SearchExecuted value equals true,
 * and that test runs when the visibility wrapper is read. Because every method is virtual, a
 * subclass can replace any single step of the tree.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;

    using System.Collections.Generic;


    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.Common;


    using Fenlalio.CommonLibrary.Helpers;

    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.MvcBase;

    using Fenlalio.CommonLibrary.MvcLib;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;


    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib.Services;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.CommonLibrary.Options;

    using Fenlalio.Translator.Services.Contracts;

    using AlneDex.Mvc.Community.Advertising.Models;

    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
    {

        // Begin UI html targets

        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        /// <summary>
        /// Holds the title row, which InitializeMainTableRowMiddleCell1FormTitleRowElement creates.
        /// The row's only cell is the field below it.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        /// <summary>
        /// These five spans are children of the title cell, and
        /// InitializeMainTableRowMiddleCell1FormTitleRowCell1Element adds them in this field order.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        /// <summary>
        /// Holds the search-summary row, which
        /// InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement creates. Its single cell
        /// holds the nested table field declared below.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        /// <summary>
        /// Assigned by the friendly-search-table initializer that the summary cell calls. The cell
        /// then adds whatever this field holds once that call returns.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        // End UI html targets

        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement(  )
        {
            
            // The null guard makes repeated calls return without doing anything. A row that
            // already exists is never rebuilt, and its children are not re-added.
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null )
            {
                // The constructor gets a null string here, while the text spans below pass a
                // dotted key instead.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(default(string));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                // The form-table field is read at this moment, so the row keeps whatever reference
                // that field holds now. A later assignment to the form table does not update it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

                // The cell is built before the Add below because the Add reads the cell field
                // after this call returns. An override of the cell initializer must leave that
                // field set.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element(  );

                // The row gets exactly one cell. If the cell was built earlier by a direct call,
                // its guard skips it and the existing instance is added here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 );
            }
        }
            
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element(  )
        {
            
            // The guard works as in the row initializer. Calling this method on its own first is
            // allowed, and the row then adopts the existing cell.
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null )
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(default(string));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                // The GridTitle class sits on the cell that wraps all five title spans.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = @"GridTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // A fresh child collection is created only together with a new cell, so the five
                // Adds below run once per cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each span initializer runs and its span is added right away. The collection
                // therefore ends up in this order: advanced-search title, quick-search title,
                // filtering-over label, grid title, closing parenthesis.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement(  );

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle );

                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement(  );

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle );

                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement(  );

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver );

                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement(  );

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle );

                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement(  );

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd );
            }
        }
            
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement(  )
        {
            
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null )
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the span shows
                // the same literal in all three places.
                IValueWrapper<string> spanText = new StringValueWrapper( @"SEARCH RESULTS (" );
                // The constructor argument is the dotted prefix joined with the element Id. The
                // other text spans are built the same way.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan( @"Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle" );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // The lambda defers the check, so the model is read when the wrapper is evaluated,
                // not during initialization. object.Equals boxes both sides. It yields true only
                // when the inner value is the boolean true, and it yields false for false or for a
                // missing inner value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible =  new DelegateValueWrapper<bool?>( () => object.Equals( base.Model.SearchExecuted.Value.Value, true ) );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // HelpText, Title and Text all point at spanText. Replacing one of these
                // properties later does not change the other two.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = spanText ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = spanText ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = spanText ;

                // The attribute is written only when Text is a StringFormatValueWrapper. For any
                // other wrapper the span gets no data-sentencevalues attribute.
                if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper )
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper<string> value in formatText.Values )
                    {
                        // Each format value becomes a pair of an empty string and the value's
                        // text, or an empty string when it has no value. For example, values "a"
                        // and one with no value give ("", "a") and ("", "").
                        sentenceValues.Add( new System.Tuple<string, string>( string.Empty, value.HasValue ? value.Value : string.Empty ) );
                    }
                    // The list of pairs is serialized into the data-sentencevalues attribute in
                    // the same order as formatText.Values.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
            
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement(  )
        {
            
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null )
            {
                // Only the literal and the Id differ from the advanced-search title. This span
                // uses the same SearchExecuted test, so both titles are visible or hidden
                // together.
                IValueWrapper<string> spanText = new StringValueWrapper( @"SEARCH RESULTS FOR" );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan( @"Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle" );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // The condition is re-evaluated on every read of the wrapper, so later changes to
                // SearchExecuted change the visibility without rebuilding the span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible =  new DelegateValueWrapper<bool?>( () => object.Equals( base.Model.SearchExecuted.Value.Value, true ) );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = spanText ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = spanText ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = spanText ;

                if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper )
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper<string> value in formatText.Values )
                    {
                        sentenceValues.Add( new System.Tuple<string, string>( string.Empty, value.HasValue ? value.Value : string.Empty ) );
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
            
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement(  )
        {
            
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null )
            {
                // The trailing space in the literal is part of the shared wrapper and appears in
                // the text, title and help text alike.
                IValueWrapper<string> spanText = new StringValueWrapper( @"Filtering over: " );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan( @"Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver" );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                // FilteringOver is the only CSS class set on a span in this cell. The other spans
                // carry just their Ids.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.CssClass = @"FilteringOver";
                // The span follows the same SearchExecuted rule as the two search titles.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.IsVisible =  new DelegateValueWrapper<bool?>( () => object.Equals( base.Model.SearchExecuted.Value.Value, true ) );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.HelpText = spanText ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Title = spanText ;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = spanText ;

                if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper )
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper<string> value in formatText.Values )
                    {
                        sentenceValues.Add( new System.Tuple<string, string>( string.Empty, value.HasValue ? value.Value : string.Empty ) );
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
            
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement(  )
        {
            
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null )
            {
                // This span gets no literal wrapper. Its constructor gets a null string, and none
                // of its texts is assigned from a fixed string.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(default(string));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Controller = this;
                // No IsVisible is set on this span, unlike its siblings, so the SearchExecuted
                // test does not apply to it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Help text, tooltip and value come from three separate placeholder helpers under
                // the same GridTitle key. Unlike the spans with literal text, these three may be
                // distinct wrappers.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.HelpText = this.InitializePerspectivePlaceholderHelpText( @"GridTitle" );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Title = this.InitializePerspectivePlaceholderToolTip( @"GridTitle" );
                // The value helper also receives the span itself, so it has the element at hand
                // when it builds the text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue( @"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle );

                this.InitializePerspectivePlaceholderValue( @"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle );
            }
        }
            
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement(  )
        {
            
            // The guard works as in the other span initializers, so this closing span is created
            // and added at most once per title cell.
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null )
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(default(string));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                // Visibility uses the SearchExecuted test shared by the titles and the filtering
                // label. The grid-title span has no such test.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.IsVisible =  new DelegateValueWrapper<bool?>( () => object.Equals( base.Model.SearchExecuted.Value.Value, true ) );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Only Text is set here. HelpText and Title keep whatever the MVCViewSpan
                // constructor left in them.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper( @")" );

                // This check mirrors the one in the other span initializers. The attribute depends
                // only on the runtime type of the wrapper assigned just above.
                if( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper )
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper<string> value in formatText.Values )
                    {
                        sentenceValues.Add( new System.Tuple<string, string>( string.Empty, value.HasValue ? value.Value : string.Empty ) );
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
            
        /// <summary>
        /// The method builds the second row of the form table. It has the same shape as the
        /// title-row initializer, with one cell and the same null guard.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement(  )
        {
            
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null )
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(default(string));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
                // The parent is the same form-table field the title row uses, read at call time,
                // so both rows point at one parent reference.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();

                // The cell must exist before the Add below reads its field. An overriding cell
                // initializer has to assign that field.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element(  );

                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 );
            }
        }
            
        /// <summary>
        /// The cell wraps one child, the friendly search table, inside a fresh child collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element(  )
        {
            
            if( this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null )
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(default(string));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
                // SingleTD is the class of this cell. The title cell uses GridTitle instead.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.CssClass = @"SingleTD";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The nested table initializer runs first. The Add on the next line then inserts
                // the table field as it stands after that call.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement(  );

                // The nested table is added once, as the only child, and only when this cell has
                // just been created.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable );
            }
        }
    }
}
