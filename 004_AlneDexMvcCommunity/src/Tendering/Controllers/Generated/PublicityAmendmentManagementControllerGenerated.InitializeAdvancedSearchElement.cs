/*
 * Builds, on demand, part of the view element tree for the publicity amendment management page: a
 * link that switches between quick and advanced search parameter rows, a form separator row, and a
 * title row whose single cell holds search-result captions and a grid title. Each method creates
 * its element only while the backing field is still null, so repeated calls change nothing and the
 * first instance built stays in use. A parent method runs a child's initializer first and then
 * adds that child's field to its own collection, and each child's ParentElement points back at the
 * parent's field. The advanced search link is also published through ViewData.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.DataAccessBricks;
    using Fenlalio.CommonLibrary.Diagnostics.Logger;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Documents;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Security;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.ReferenceData.Mvc.ViewElements.Types;
    using Fenlalio.ReferenceData.Services;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Tendering.Models;
    
#region Namespaces
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.Data;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Diagnostics.Logger;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helper;

#endregion
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
        /// <summary>
        /// Initializes the advanced search element.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The null guard makes this method idempotent: the link, its triggers and its ViewData
            // entry are set up once per controller instance, and later calls return at once.
            if (this._lnkAdvancedSearch == null)
            {
                // One wrapper instance backs the help text, the tooltip and the visible text, so
                // all three show the same literal.
                StringValueWrapper _w1 = new StringValueWrapper(@"(Advanced search)");
                // The string passed to the constructor is a dotted key built from the module, the
                // page and the element id, and it differs from the shorter Id below.
                // OpenInNewWindow is a delegate that always yields false.
                this._lnkAdvancedSearch = new MVCViewLink(@"Community.Tendering.PublicityAmendmentManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = @"lnkAdvancedSearch",
                    CssClass = @"AdvancedSearchText",
                    HelpText = _w1,
                    Title = _w1,
                    Text = _w1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // The list stays null unless the text is a format wrapper, and the attribute below
                // is written only in that case.
                List<object> lnkAdvancedSearchData = null;
                // The type test runs against whatever Text holds after construction. A plain
                // literal wrapper adds no attribute unless its runtime type is a
                // StringFormatValueWrapper.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper) 
                { 
                    lnkAdvancedSearchData = new List<object>();
                    StringFormatValueWrapper _lnkAdvancedSearchWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    // Each format argument becomes one entry with an empty key. An argument whose
                    // HasValue is false contributes an empty string, so the entry count always
                    // equals the number of wrappers in Values. For example, arguments holding "A"
                    // and no value give entries with the values "A" and "".
                    foreach (IValueWrapper<string> wrapper in _lnkAdvancedSearchWrapper.Values)
                    {
                        lnkAdvancedSearchData.Add(new { key = string.Empty, value = (wrapper as IValueWrapper).HasValue ? wrapper.Value : string.Empty });
                    }
                    // The entry list is serialized to JSON in a form suitable for an HTML
                    // attribute, so client script can read the sentence arguments from
                    // data-sentencevalues.
                    _lnkAdvancedSearch.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(lnkAdvancedSearchData));
                }
                // The first click trigger calls the client-side toggleVisibility with the quick
                // search parameter row selector.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
                        }
                    )
                });
                // The second trigger toggles the advanced search parameter row. Both triggers are
                // added to OnClick, so one click flips both rows.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
                        }
                    )
                });
                /* GetServiceActionConfiguration with a list of strings */ this.GetServiceActionConfiguration(new string[]{@"toggleadvancedsearch"}, this._lnkAdvancedSearch);
                // The link is stored in ViewData under its id, and this happens only on the first
                // call because it sits inside the null guard.
                this.ViewData[@"lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The separator row is built once. Later calls keep the existing row and its cell
            // collection.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes whatever the form table field holds at this moment, so the
                // form table should be initialized before this row. Otherwise the row is created
                // without a parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // A fresh cell collection is assigned before any cell is added, so the Add below
                // has a collection to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells =  new MVCViewTableCellCollection();
                // The cell initializer must run before the Add below, because the Add reads the
                // field that the initializer fills. Reversing the order would add whatever the
                // field held before, which is null on a first build.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // The cell is created once. Its ParentElement refers to the separator row field, so
            // the row should exist first, as it does when this method is called from the row
            // initializer.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // FormSeparator is the only styling on this cell, and the cell gets no child
                // elements.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = @"FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trTitleRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Same build-once pattern as the separator row. The title row also hangs under the
            // form table field, so that table should already be set.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // The row's parent link is fixed here, from the form table field's value at this
                // moment.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection is replaced only inside the null guard, so cells added on the
                // first build are never lost on later calls.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells =  new MVCViewTableCellCollection();
                // The title cell is created first and then added as the row's only cell.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The title cell owns the five caption and title spans. It is built only once,
            // together with all of them.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // GridTitle styles the whole cell. Its ParentElement is the title row, so the row
                // must be built before this cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = @"GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // A fresh child collection is assigned before the five spans are added to it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements =  new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each initializer runs just before its Add, and the collection keeps the spans in
                // call order: advanced search title, quick search title, filtering label, grid
                // title, grid title end.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // The span is built once, and its visibility is decided later, each time the delegate
            // is evaluated.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The literal caption is shared by the help text, the tooltip and the text.
                StringValueWrapper _w2 = new StringValueWrapper(@"SEARCH RESULTS (");
                // IsVisible compares the model's SearchExecuted value with true through
                // object.Equals. For example, true gives visible, while false or a null inner
                // value gives hidden, because object.Equals(null, true) is false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _w2,
                    Title = _w2,
                    Text = _w2
                };
                // Same pattern as the link: the attribute data is collected only when the text is
                // a format wrapper.
                List<object> spnAdvancedSearchTitleData = null;
                // The test checks the runtime type of Text. If it does not match, the
                // data-sentencevalues attribute is not set for this span.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper) 
                { 
                    spnAdvancedSearchTitleData = new List<object>();
                    StringFormatValueWrapper _spnAdvancedSearchTitleWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    // Each argument maps to an entry with an empty key. Arguments without a value
                    // map to an empty string, so the order and count match Values.
                    foreach (IValueWrapper<string> wrapper in _spnAdvancedSearchTitleWrapper.Values)
                    {
                        spnAdvancedSearchTitleData.Add(new { key = string.Empty, value = (wrapper as IValueWrapper).HasValue ? wrapper.Value : string.Empty });
                    }
                    // Assigning through the indexer stores the serialized JSON under
                    // data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnAdvancedSearchTitleData);
                }
            }
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // This span is created once. It shows only after a search, through the same
            // SearchExecuted check.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // The literal caption is shared by the help text, the tooltip and the text of this
                // span.
                StringValueWrapper _w3 = new StringValueWrapper(@"SEARCH RESULTS FOR");
                // The visibility delegate is the same as the advanced search title's, so the two
                // spans show and hide together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _w3,
                    Title = _w3,
                    Text = _w3
                };
                // The format-argument handling is the same as for the other spans: it applies only
                // when Text is a format wrapper.
                List<object> spnQuickSearchTitleData = null;
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper) 
                { 
                    spnQuickSearchTitleData = new List<object>();
                    StringFormatValueWrapper _spnQuickSearchTitleWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in _spnQuickSearchTitleWrapper.Values)
                    {
                        spnQuickSearchTitleData.Add(new { key = string.Empty, value = (wrapper as IValueWrapper).HasValue ? wrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnQuickSearchTitleData);
                }
            }
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // The filtering label is created once. It shows after a search, together with the two
            // result captions.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The label text includes its trailing space, so any text rendered right after it
                // is spaced apart.
                StringValueWrapper _w4 = new StringValueWrapper(@"Filtering over: ");
                // The FilteringOver class is added to the standard span setup, and visibility is
                // again tied to SearchExecuted being true.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan(@"Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = @"FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _w4,
                    Title = _w4,
                    Text = _w4
                };
                // The attribute data is built only when the label's text turns out to be a format
                // wrapper. Each argument contributes one entry with an empty key.
                List<object> spnFilteringOverData = null;
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper) 
                { 
                    spnFilteringOverData = new List<object>();
                    StringFormatValueWrapper _spnFilteringOverWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in _spnFilteringOverWrapper.Values)
                    {
                        spnFilteringOverData.Add(new { key = string.Empty, value = (wrapper as IValueWrapper).HasValue ? wrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnFilteringOverData);
                }
            }
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // The grid title span is created once. Its texts come from perspective placeholder
            // lookups keyed by GridTitle rather than from literals.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // This span has no visibility delegate, so its visibility does not depend on
                // whether a search ran.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText(@"GridTitle"),
                    Title = this.InitializePerspectivePlaceholderToolTip(@"GridTitle")
                };
                // Text is assigned after construction because the lookup receives the span itself,
                // which has to exist before it can be passed in.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue(@"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue(@"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
	}
}
