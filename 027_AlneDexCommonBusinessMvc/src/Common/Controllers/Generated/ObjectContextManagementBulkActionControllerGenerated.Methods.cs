/*
 * Builds, on first request, the title cell of the form's title row and the friendly-search row
 * below it as trees of view elements kept in controller fields. Each Initialize method creates its
 * element only while its field is still null and takes its ParentElement from a field an earlier
 * call should already have set. It then calls its children's initializers and adds their fields to
 * its own ChildElements or Cells collection in a fixed order. Most spans and the friendly-search
 * table are visible only when the model's SearchExecuted value equals true. Spans whose text is a
 * format wrapper copy their format values into a data-sentencevalues attribute.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Collections = System.Collections;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Diagnostics;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Web;
    using Fenlalio.CommonLibrary.MvcLib.Binding;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common.Maps;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Ajax;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles.Tokens;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewStates;
    using Fenlalio.CommonLibrary.MvcLib.Visitors;
    using Xml = System.Xml;
    using System.Web.Routing;
    using System.Web.Mvc;
    using System.Web;
    using Fenlalio.Translator.Services.Client.Proxies;
    using Fenlalio.Translator.Services.Client.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.CommonBusiness.Mvc.Common.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc.Common.Services.Contracts.FormService;
    using AlneDex.CommonBusiness.Mvc.Common.Maps;
    using AlneDex.CommonBusiness.Mvc.Common.Maps.Elements;

    #region Class ObjectContextManagementBulkActionControllerGenerated
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel> 
    {
        #region Methods

        /// <summary>
        /// Initializes the element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null check makes repeated calls do nothing, so the five child spans are added
            // only once and are never duplicated in ChildElements.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // ParentElement is read from the title-row field at this moment, so the title row
                // must be built before this call or the cell keeps a null parent; the fresh
                // ChildElements collection is what the Add calls below fill.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = @"GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Each initializer stores its span in a field that the next line reads, so the
                // call must come before its Add; swapped, Add would insert null or an older value.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // The order of these pairs fixes the order of children: "SEARCH RESULTS (",
                // "SEARCH RESULTS FOR", "Filtering over: ", the grid title placeholder and finally
                // ")".
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title span sits between the opening and closing text spans, so with a
                // search executed the pieces read in sequence around the grid title value.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Initializes the element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // As in the cell initializer, a second call returns at once and keeps the span built
            // the first time.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three refer to
                // the same object rather than to three copies.
                var tmpTextWrapper0 = new StringValueWrapper(@"SEARCH RESULTS (");
                // The span is given a dotted key made from its element id, while the grid title
                // and closing-parenthesis spans pass null instead. The visibility delegate returns
                // true only when the inner value equals a boxed true, so false or null hides the
                // span, and it is evaluated when the delegate is invoked, not here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tmpTextWrapper0,
                    Title = tmpTextWrapper0,
                    Text = tmpTextWrapper0,
                };
                // Text was just set to the shared wrapper, so this branch depends only on whether
                // that object is a StringFormatValueWrapper at run time.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an anonymous object with an empty h and a v that
                    // falls back to an empty string; for two values, one holding "x" and one
                    // without a value, the list gets two entries with v "x" and v "".
                    var outputValue0 = new List<object>();
                    var tmpTextValueFormat0 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var format in tmpTextValueFormat0.Values)
                    {
                        outputValue0.Add(new
                        {
                            h = string.Empty,
                            v = (format.HasValue ? format.Value : string.Empty),
                        });
                    }
                    // The attribute indexer writes under data-sentencevalues, replacing whatever
                    // was stored there before for this span.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(outputValue0);
                }
            }
        }

        /// <summary>
        /// Initializes the element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Same lazy pattern and visibility rule as the advanced-search span; only the fixed
            // text and the key differ.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // A single wrapper again backs HelpText, Title and Text for this span.
                var tmpTextWrapper0 = new StringValueWrapper(@"SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tmpTextWrapper0,
                    Title = tmpTextWrapper0,
                    Text = tmpTextWrapper0,
                };
                // The format-values branch matches the advanced-search span, producing one entry
                // with an empty h for each value.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var outputValue0 = new List<object>();
                    var tmpTextValueFormat0 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var format in tmpTextValueFormat0.Values)
                    {
                        outputValue0.Add(new
                        {
                            h = string.Empty,
                            v = (format.HasValue ? format.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(outputValue0);
                }
            }
        }

        /// <summary>
        /// Initializes the element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // Same lazy pattern; this span also carries the FilteringOver CSS class, which the two
            // title spans do not set.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The trailing space in the text is part of the value the span holds.
                var tmpTextWrapper0 = new StringValueWrapper(@"Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan(@"CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = @"FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tmpTextWrapper0,
                    Title = tmpTextWrapper0,
                    Text = tmpTextWrapper0,
                };
                // As in the other text spans, missing format values become empty strings in the
                // serialized list.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var outputValue0 = new List<object>();
                    var tmpTextValueFormat0 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var format in tmpTextValueFormat0.Values)
                    {
                        outputValue0.Add(new
                        {
                            h = string.Empty,
                            v = (format.HasValue ? format.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(outputValue0);
                }
            }
        }

        /// <summary>
        /// Initializes the element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // Unlike its siblings, this span gets no IsVisible condition here, and its texts come
            // from perspective placeholders rather than from a fixed string.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // HelpText and Title are fetched by two different placeholder methods for the same
                // "GridTitle" key, so they need not be one shared object as in the other spans.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText(@"GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip(@"GridTitle"),
                };
                // Text is assigned after construction because the placeholder method receives the
                // span itself, and inside the object initializer the field has not yet been
                // assigned.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue(@"GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The method is called a second time with the same arguments and its return value
                // is discarded; anything beyond the returned value depends on what that method
                // does.
                InitializePerspectivePlaceholderValue(@"GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Initializes the element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // Lazy pattern as above; only Text is set on this span, with no HelpText or Title.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // The closing parenthesis ends the text opened by the "SEARCH RESULTS (" span and
                // shares its SearchExecuted visibility rule.
                var tmpTextWrapper0 = new StringValueWrapper(@")");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    Text = tmpTextWrapper0,
                };
                // Same format-values branch as the other fixed-text spans.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var outputValue0 = new List<object>();
                    var tmpTextValueFormat0 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (var format in tmpTextValueFormat0.Values)
                    {
                        outputValue0.Add(new
                        {
                            h = string.Empty,
                            v = (format.HasValue ? format.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(outputValue0);
                }
            }
        }

        /// <summary>
        /// Initializes the element tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // The row is created once and hangs under the form table field, which therefore has to
            // be built before this call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // A table row holds its children in a Cells collection of type
                // MVCViewTableCellCollection instead of a ChildElements collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection(),
                };
                // The row gets exactly one cell; the initializer fills the field that the
                // following Add reads.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Initializes the element tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // Lazy pattern; the parent is the friendly-text row, so this cell is built through the
            // row initializer above.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // The cell uses the SingleTD CSS class and keeps its single table in
                // ChildElements.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = @"SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The friendly-search table must be initialized before the Add so that a non-null
                // field is added.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>
        /// Initializes the element tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // A repeated call leaves the existing table and its one row untouched.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // The table uses the same SearchExecuted visibility rule as the title spans, while
                // the enclosing row and cell have no condition set here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The row initializer fills the row field that the next line adds as the table's
                // only child from this method.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        #endregion Methods
    }
    #endregion Class ObjectContextManagementBulkActionControllerGenerated
}
