/*
 * Builds, on first call only, part of a view-element tree: a title-row cell holding five spans,
 * and a search-friendly-text row whose single cell holds a table. Each Initialize method creates
 * its element only while its backing field is null, sets Controller, Id and ParentElement, and
 * stores the element in that field. Container methods set their own field first, then call each
 * child initializer and add the child's field to their collection, because children read the
 * parent field as their ParentElement. Several elements take visibility from a delegate that reads
 * Model.SearchExecuted each time it is evaluated.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Shared;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.ViewModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.ReferenceData.Mvc.Client;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null guard makes repeated calls harmless: a second call neither rebuilds the
            // cell nor re-adds children, so the collection never gets duplicate spans from this
            // method.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The field is assigned here, before any child initializer runs, because every
                // child copies this field into its ParentElement; running a child initializer
                // while the field is still null would leave that child's ParentElement null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1"
                    ,
                    CssClass = "GridTitle"
                    ,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // A new collection is created before the adds, and the adds run in a fixed order,
                // so the collection holds AdvancedSearchTitle, QuickSearchTitle, FilteringOver,
                // GridTitle and GridTitleEnd in that order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer only fills its field; the Add on the next line reads that
                // field. If the field was already set, the initializer skips creation and the
                // existing span is added.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            MVCViewSpan _spnAdvancedSearchTitle;
            // The local starts as null on every call, so the ?? on the IsVisible line always takes
            // the right branch and stores a new lambda. The local mainly gives that lambda a name.
            System.Func<System.Nullable<System.Boolean>> _advancedSearchTitleIsVisibleFunc = default(System.Func<System.Nullable<System.Boolean>>);
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three carry the
                // same fixed text.
                var _advancedSearchTitleText = new StringValueWrapper("SEARCH RESULTS (");
                // The constructor receives a dotted, controller-qualified key, while Id below
                // receives only the element path.
                _spnAdvancedSearchTitle = new MVCViewSpan("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                _spnAdvancedSearchTitle.Controller = this;
                _spnAdvancedSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // The lambda reads Model when visibility is evaluated, not when the span is built,
                // so later model changes are seen. Both sides are boxed as bool? and compared with
                // object.Equals. A value of true gives Equals(true, true), so the span is visible.
                // A value of false, or a null after the cast, gives false, so the span is hidden.
                _spnAdvancedSearchTitle.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(_advancedSearchTitleIsVisibleFunc ?? (_advancedSearchTitleIsVisibleFunc = () => Equals((bool?)Model.SearchExecuted.Value.Value, (bool?)true)));
                _spnAdvancedSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _spnAdvancedSearchTitle.HelpText = _advancedSearchTitleText;
                _spnAdvancedSearchTitle.Title = _advancedSearchTitleText;
                _spnAdvancedSearchTitle.Text = _advancedSearchTitleText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = _spnAdvancedSearchTitle;
                // This block runs only when Text is a StringFormatValueWrapper. It then turns each
                // format value into a Key/Value pair and stores the list as a data-sentencevalues
                // attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var _SpnAdvancedSearchTitleStringWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var _stringValueWrapper in _SpnAdvancedSearchTitleStringWrapper.Values)
                    {
                        // Key is always empty, and a wrapper without a value becomes an empty
                        // string. For example, values "a" and one with no value give two entries
                        // whose Values are "a" and "".
                        sentenceValues.Add(new { Key = string.Empty, Value = _stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty });
                    }

                    // The attribute is set by indexer, so it replaces any earlier
                    // data-sentencevalues entry on this span.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            MVCViewSpan _spnQuickSearchTitle;
            System.Func<System.Nullable<System.Boolean>> _quickSearchTitleIsVisibleFunc = default(System.Func<System.Nullable<System.Boolean>>);
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // This span is built like the advanced-search heading and differs only in its text
                // and keys.
                var _quickSearchTitleText = new StringValueWrapper("SEARCH RESULTS FOR");
                _spnQuickSearchTitle = new MVCViewSpan("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                _spnQuickSearchTitle.Controller = this;
                _spnQuickSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // The condition is the same as the advanced-search heading's, so on this condition
                // alone both headings show or hide together.
                _spnQuickSearchTitle.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(_quickSearchTitleIsVisibleFunc ?? (_quickSearchTitleIsVisibleFunc = () => Equals((bool?)Model.SearchExecuted.Value.Value, (bool?)true)));
                _spnQuickSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _spnQuickSearchTitle.HelpText = _quickSearchTitleText;
                _spnQuickSearchTitle.Title = _quickSearchTitleText;
                _spnQuickSearchTitle.Text = _quickSearchTitleText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = _spnQuickSearchTitle;
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var _SpnQuickSearchTitleStringWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var _stringValueWrapper in _SpnQuickSearchTitleStringWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = _stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            MVCViewSpan _spnFilteringOver;
            System.Func<System.Nullable<System.Boolean>> _filteringOverIsVisibleFunc = default(System.Func<System.Nullable<System.Boolean>>);
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The text ends in a space, so any content that follows is separated from the
                // label.
                var _filteringOverText = new StringValueWrapper("Filtering over: ");
                _spnFilteringOver = new MVCViewSpan("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                _spnFilteringOver.Controller = this;
                _spnFilteringOver.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                // This is the only span in this cell that gets its own CSS class; the cell itself
                // uses GridTitle.
                _spnFilteringOver.CssClass = "FilteringOver";
                // Visible only when SearchExecuted is true, like the headings.
                _spnFilteringOver.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(_filteringOverIsVisibleFunc ?? (_filteringOverIsVisibleFunc = () => Equals((bool?)Model.SearchExecuted.Value.Value, (bool?)true)));
                _spnFilteringOver.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _spnFilteringOver.HelpText = _filteringOverText;
                _spnFilteringOver.Title = _filteringOverText;
                _spnFilteringOver.Text = _filteringOverText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = _spnFilteringOver;
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var _SpnFilteringOverStringWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var _stringValueWrapper in _SpnFilteringOverStringWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = _stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Unlike its siblings, this span gets no IsVisible delegate here, so this code does not
        /// tie its visibility to SearchExecuted.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // HelpText and Title come from placeholder helpers keyed by "GridTitle", not from
                // fixed strings as the other spans use.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"
                    ,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                    ,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle")
                    ,
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is resolved after construction because the placeholder helper receives the
                // span itself, which only exists once the initializer has finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // Same pattern as the other visibility locals: null on entry, so the lambda is always
            // created and stored.
            System.Func<System.Nullable<System.Boolean>> _GridTitleEndIsVisibleFunc = default(System.Func<System.Nullable<System.Boolean>>);
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // IsVisible is set inside the object initializer, so the span is never observable
                // without its visibility rule.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(_GridTitleEndIsVisibleFunc ?? (_GridTitleEndIsVisibleFunc = () => Equals((bool?)Model.SearchExecuted.Value.Value, (bool?)true))),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                };
                // A closing parenthesis that pairs with the "(" at the end of the advanced-search
                // heading text. Both are shown under the same SearchExecuted condition.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // The same sentence-values step as the other spans, set here after Text because
                // Text is assigned outside the object initializer.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var _SpnGridTitleEndStringWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (var _stringValueWrapper in _SpnGridTitleEndStringWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = _stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds a table row with a single cell under the form table. The row uses a Cells
        /// collection rather than ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // The guard keeps the row, and therefore its one cell, from being rebuilt or added
            // twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText"
                    ,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Cells must exist before the Add below, and the row field must already be set so
                // the cell can use it as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // Fills the cell field, which the next line adds as the row's only cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // The cell carries the SingleTD class and parents itself to the row field set by
                // the caller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"
                    ,
                    CssClass = "SingleTD"
                    ,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };
                // The collection is created fresh, and its single child is the friendly search
                // table.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        /// <summary>
        /// Builds the table that holds the friendly search text. It is hidden until SearchExecuted
        /// is true, so its rows are only shown once a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            MVCViewTable _TblFriendlySearchTable;
            System.Func<System.Nullable<System.Boolean>> _friendlySearchTableIsVisibleFunc = default(System.Func<System.Nullable<System.Boolean>>);
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // The table is built in a local and only then stored in the field. The rows it
                // contains are created afterwards.
                _TblFriendlySearchTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(_friendlySearchTableIsVisibleFunc ?? (_friendlySearchTableIsVisibleFunc = () => Equals((bool?)Model.SearchExecuted.Value.Value, (bool?)true))),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                };
                // The field must be set before the row initializer runs, because the row reads
                // this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = _TblFriendlySearchTable;
                // The table's rows go into ChildElements rather than a Cells or rows collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills the Row1 field, which the next line adds as the table's first child.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
    }
}
