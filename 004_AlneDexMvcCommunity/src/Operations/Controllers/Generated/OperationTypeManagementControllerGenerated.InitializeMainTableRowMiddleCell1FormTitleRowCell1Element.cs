/*
 * Builds, on first use, the view elements in the title row's first cell and in the
 * search-friendly-text row of the main table's form. Every initializer creates its element only
 * while its backing field is null, sets Controller, Id and ParentElement, then calls its
 * children's initializers and adds the filled child fields to its own collection. A parent field
 * is assigned before its child initializers run, because each child reads that field as its
 * ParentElement. Several elements read Model.SearchExecuted through a delegate, so their
 * visibility follows the model whenever it is queried.
 */
using System.Collections.Generic;


using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Enumerations;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Applications;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using AlneDex.Services.Community.Contracts.Enumerations;

using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    ///<summary>
    ///Generated Base class for OperationTypeManagementControllerBase.
    ///</summary>
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {
        /// <summary>
        /// Builds the title cell with CssClass "GridTitle" and fills it with five spans:
        /// advanced-search title, quick-search title, filtering-over, grid title and grid-title
        /// end. The order of the Add calls below sets the order of ChildElements, so moving a pair
        /// moves that span within the cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null check makes repeated calls harmless: once the cell exists, a second call
            // neither rebuilds it nor adds the five spans again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // ChildElements gets a fresh collection here because the Add calls below need a
                // non-null collection to append to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each initializer call must come before its Add, since Add reads the field the
                // initializer assigns; swapped, the cell would receive whatever the field held
                // before, which is null on a first build.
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

        /// <summary>
        /// Creates the span with the fixed opening text of the results heading; the grid-title-end
        /// span later supplies the matching ")".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance is used for HelpText, Title and Text, so all three carry
                // the same value.
                StringValueWrapper spnAdvancedSearchTitleTextHelpTextToolTip = new StringValueWrapper("SEARCH RESULTS (");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.SearchExecuted.Value.Value == true;}),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = spnAdvancedSearchTitleTextHelpTextToolTip,
                    Title = spnAdvancedSearchTitleTextHelpTextToolTip,
                    Text = spnAdvancedSearchTitleTextHelpTextToolTip
                };
                List<object> SentenceValue;
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper; with any other wrapper the span gets no such
                // attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    SentenceValue = new List<object>();
                    StringFormatValueWrapper strFormatTxt = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach (var item in strFormatTxt.Values)
                    {
                        // One entry is added per format value, in order, with ValueText always
                        // empty and PropertyName taken from the value, or empty when it has none;
                        // values "Name" and an empty one give two objects, PropertyName "Name"
                        // then "".
                        SentenceValue.Add(new { ValueText = string.Empty, PropertyName = item.HasValue ? item.Value : string.Empty });
                    }

                    // An empty Values collection still writes the attribute, holding a serialized
                    // empty list rather than leaving the attribute out.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValue);
                }
            }
        }

        /// <summary>
        /// Same steps as the advanced-search title, with its own fixed text, Id and constructor
        /// string; both spans use the same SearchExecuted condition.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper spnQuickSearchTitleTextHelpTextToolTip = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.SearchExecuted.Value.Value == true;}),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = spnQuickSearchTitleTextHelpTextToolTip,
                    Title = spnQuickSearchTitleTextHelpTextToolTip,
                    Text = spnQuickSearchTitleTextHelpTextToolTip
                };
                List<object> SentenceValue;
                // The same format-wrapper check as above decides whether this span carries a
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    SentenceValue = new List<object>();
                    StringFormatValueWrapper strFormatTxt = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (var item in strFormatTxt.Values)
                    {
                        SentenceValue.Add(new { ValueText = string.Empty, PropertyName = item.HasValue ? item.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValue);
                }
            }
        }

        /// <summary>
        /// The filtering-over span adds CssClass "FilteringOver" and otherwise repeats the text,
        /// visibility and sentence-values steps of the other title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper spnFilteringOverTextHelpTextToolTip = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.SearchExecuted.Value.Value == true;}),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = spnFilteringOverTextHelpTextToolTip,
                    Title = spnFilteringOverTextHelpTextToolTip,
                    Text = spnFilteringOverTextHelpTextToolTip
                };
                List<object> SentenceValue;
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    SentenceValue = new List<object>();
                    StringFormatValueWrapper strFormatTxt = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                    foreach (var item in strFormatTxt.Values)
                    {
                        SentenceValue.Add(new { ValueText = string.Empty, PropertyName = item.HasValue ? item.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValue);
                }
            }
        }

        /// <summary>
        /// The grid-title span has no visibility delegate, so unlike its neighbours it does not
        /// depend on SearchExecuted; its help text, tooltip and text all come from the perspective
        /// placeholder helpers keyed "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is filled after construction because the helper takes the span itself as an
                // argument, and the field is only assigned once the object initializer has
                // finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Builds the span holding ")", shown under the same SearchExecuted condition as the
        /// opening title spans so the parenthesis appears only with them.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.SearchExecuted.Value.Value == true;}),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                // Text is set after the initializer, and the sentence-values check below then
                // inspects this newly assigned wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                List<object> SentenceValue;
                // This branch runs only if the wrapper assigned just above is a
                // StringFormatValueWrapper; otherwise no attribute is written.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    SentenceValue = new List<object>();
                    StringFormatValueWrapper strFormatTxt = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
                    foreach (var item in strFormatTxt.Values)
                    {
                        SentenceValue.Add(new { ValueText = string.Empty, PropertyName = item.HasValue ? item.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValue);
                }
            }
        }

        /// <summary>
        /// Builds the row that carries the search-friendly text; a row keeps its children in Cells,
        /// here a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // Cells gets a fresh collection in the initializer because the Add below appends
                // to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell initializer runs before the Add so its field is set; the row field
                // assigned just above becomes that cell's ParentElement.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Builds the cell with CssClass "SingleTD" whose only child is the friendly-search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // As with the other initializers, an existing cell is kept and its child table is not
            // added a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>
        /// The table is shown only when Model.SearchExecuted is true, so before a search the row
        /// and cell exist but the friendly-search content stays hidden.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.SearchExecuted.Value.Value == true;}),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Only the first row is added here; that row's own initializer builds its contents
                // before the Add reads its field.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
    }
}
