/*
 * Builds, on demand, part of a nested tree of page elements: a title span, a closing span shown
 * once a search has run, and a row holding a search-summary table with a text cell and a buttons
 * cell. Each initializer fills one backing field only while that field is null, so calling it
 * again leaves the existing element and any later changes to it untouched. A parent initializer
 * first assigns its own field, then calls each child initializer and adds the child to its Cells
 * or ChildElements collection in call order. Because of that order, every child's ParentElement
 * reads a parent field that is already set. Visibility of the closing span and the summary table
 * is a delegate over Model.SearchExecuted, read each time visibility is evaluated rather than when
 * the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Actions.Results;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using AlneDex.BLTemplate.Mvc.ViewModels;
using AlneDex.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
    {
        #region Methods

        /// <summary>
        /// Instantiates the GridTitle element with its properties
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // The null check makes this initializer idempotent: the first call builds the span,
            // and later calls keep the same instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // ParentElement copies whatever the title-row cell field holds at this moment, so
                // that cell should already be created; if this runs first, the span keeps a null
                // parent. HelpText and Title are both resolved from the same "GridTitle"
                // placeholder key.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
                                                                            {
                                                                                Controller = this,
                                                                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                                                                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                                                                                HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                                                                                Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                                                                            };
                // The text is resolved only after the span exists, because the span itself is
                // passed to the placeholder helper along with the key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                var v_Value195682392791781 = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Instantiates the GridTitleEnd element with its properties
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // Built once, like the title span; a later call returns without touching the existing
            // element.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // IsVisible wraps a delegate, so Model.SearchExecuted is read when visibility is
                // evaluated, not here. object.Equals against a boxed true holds only for a true
                // value, so a false or null value hides the span. The Id joins the ancestor ids
                // with underscores and ends in this span's own name.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
                                                                                {
                                                                                    Controller = this,
                                                                                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                                                                                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                                                                                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                                                                                };
                // The text is a fixed closing parenthesis, so when visible the span renders only
                // that one character.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // Only a format-style text carries separate values. In that case they are exported
                // to the client as a data attribute; otherwise no attribute is added.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order Values yields them.
                    var v_StringFormatValues = new List<object>();
                    
                    var v_FormattedValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
                    foreach(var v_FormattedValueItem in v_FormattedValue.Values)
                    {
                        // Each entry has an empty ValueId and the value's content, or an empty
                        // string when HasValue is false. For values A and one unset value, the
                        // list becomes {ValueId "", ValueContent A} then {ValueId "", ValueContent
                        // ""}.
                        v_StringFormatValues.Add(new { ValueId = string.Empty, ValueContent = v_FormattedValueItem.HasValue ? v_FormattedValueItem.Value : string.Empty });
                    }       
                    
                    // The list is serialized with the library's HTML-attribute JSON helper and
                    // stored under data-sentencevalues. It overwrites anything already stored
                    // under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(v_StringFormatValues);
                }
            }
        }

        /// <summary>
        /// Instantiates the SearchFriendlyText element with its properties
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // Builds the search summary row once; its parent is the form table, not the title row.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
                                                                            {
                                                                                Controller = this,
                                                                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                                                                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                                                                                Cells = new MVCViewTableCellCollection()
                                                                            };
                // The cell initializer runs after the row field is assigned, so the cell's
                // ParentElement points at this row. Swapping these two steps would leave that
                // parent null on first build.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                // The Add call receives whatever the cell field holds once its initializer has
                // returned, so that initializer must leave the field set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Instantiates the SearchFriendlyTextCell1 element with its properties
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // Guarded like its siblings, so a cell already created through another call is reused
            // rather than rebuilt.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // SingleTD is the only CSS class set on this cell; the cell is parented to the
                // search summary row built just before.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
                                                                                {
                                                                                    Controller = this,
                                                                                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                                                                                    CssClass = "SingleTD",
                                                                                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                                                                                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                                                                };
                // The table is created after this cell's field is assigned, for the same
                // parent-reference reason as in the row initializer.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        /// <summary>
        /// Instantiates the FriendlySearchTable element with its properties
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // The table carries the same SearchExecuted delegate as the closing span, so both
                // follow that model value at evaluation time.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
                                                                                            {
                                                                                                Controller = this,
                                                                                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                                                                                                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                                                                                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                                                                                                ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                                                                            };
                // Builds the one row this table contains, then adds it as the table's only child.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        /// <summary>
        /// Instantiates the FriendlySearchTableRow1 element with its properties
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // Rows keep their cells in a Cells collection, while tables and cells keep
                // ChildElements; this row starts with an empty Cells collection ready for the two
                // cells below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow
                                                                                                    {
                                                                                                        Controller = this,
                                                                                                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                                                                                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                                                                                                        Cells = new MVCViewTableCellCollection()
                                                                                                    };
                // The text cell is created and added before the buttons cell, so it comes first in
                // Cells; reordering these pairs would swap the two cells.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is built only after the row field is set, so it gets this row
                // as its parent, the same as the text cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        /// <summary>
        /// Instantiates the FriendlySearchTableRow1TdSearchFriendlyText element with its properties
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // CssClass SearchFriendlyText is set on this cell, which holds only the result
                // text span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell
                                                                                                                   {
                                                                                                                       Controller = this,
                                                                                                                       Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                                                                                                                       CssClass = "SearchFriendlyText",
                                                                                                                       ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                                                                                                                       ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                                                                                                   };
                // The span is created after this cell's field is assigned, so its ParentElement
                // resolves to this cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        /// <summary>
        /// Instantiates the FriendlySearchTableRow1TdSearchFriendlyTextSearchResultText element with its properties
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span is the ellipsis variant, with a 150-character display limit and "(...)"
                // as its ellipsis symbol, both passed as settings to that element type.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis
                                                                                                                                       {
                                                                                                                                           Controller = this,
                                                                                                                                           Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                                                                                                                                           ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                                                                                                                                           NumberOfCharactersToDisplay = 150,
                                                                                                                                           EllipsisSymbol = "(...)"
                                                                                                                                       };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("" ?? string.Empty);
                // Same export as for the closing span: any format values become the
                // data-sentencevalues attribute on this span.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    var v_StringFormatValues = new List<object>();
                    
                    var v_FormattedValue = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper);
                    // Walks the wrapper's Values in order, producing exactly one list entry per
                    // value.
                    foreach(var v_FormattedValueItem in v_FormattedValue.Values)
                    {
                        // An unset value adds an empty ValueContent rather than being skipped, so
                        // each list position stays aligned with its position in Values.
                        v_StringFormatValues.Add(new { ValueId = string.Empty, ValueContent = v_FormattedValueItem.HasValue ? v_FormattedValueItem.Value : string.Empty });
                    }       
                    
                    // Serialized through the same helper and key as the closing span, so client
                    // code can read both attributes in one shape.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(v_StringFormatValues);
                }
            }
        }

        /// <summary>
        /// Instantiates the FriendlySearchTableRow1Buttons element with its properties
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // The buttons cell uses CssClass Buttons and is parented to the same row as the
                // text cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell
                                                                                                    {
                                                                                                        Controller = this,
                                                                                                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                                                                                                        CssClass = "Buttons",
                                                                                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                                                                                                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                                                                                    };
                // The reset link is created and added before the save link, so ChildElements holds
                // reset first, then save.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // As with every child here, the Add that follows receives whatever the save link
                // field holds once its initializer returns.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        #endregion Methods
    }
}
