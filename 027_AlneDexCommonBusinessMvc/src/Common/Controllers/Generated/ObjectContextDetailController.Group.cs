/*
 * Builds, on demand, part of the view tree for the object-context detail screen and the spans
 * shown in its grid cells. The tree runs from a main-table row to a cell, a fieldset, an inner
 * table, its row and cell, and finally a read-only grid bound to the model's page identification
 * list. Each Initialize...Element method builds its element only while its backing field is null.
 * It sets the element's parent to the field built one level up, then calls the next initializer
 * down before adding that child, so calling the row initializer builds the whole chain in order.
 * Grid rows come from a delegate that the row creator calls for each list item.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{    
    public abstract partial class ObjectContextDetailControllerGenerated: 
            CommonBusinessControllerBase<ObjectContextDetailModel>
    {
        #region Span Initializers

        /// <summary>
        /// Builds the read-only span for an item's Type in one grid row. The id gets the row index
        /// as a suffix, so row 3 gets "tdColTypeP2Gen_spnTypeSpan_3" and each row's span id stays
        /// distinct.
        /// </summary>
        public virtual MVCViewSpan InitializeColTypeP2GenTypeSpanElement(MVCViewElement colTypeColumn, MetaUserAttributeModelValueNode item, int rowIdxGridFields)
        {
            MVCViewSpan span = new MVCViewSpan()
            {
                Controller = this,

                Id = string.Format("{0}_{1}", "tdColTypeP2Gen_spnTypeSpan", rowIdxGridFields),

                ParentElement = colTypeColumn,
            };
            // The text stays null when the row node has no value or its Type has no value;
            // otherwise the Type node itself becomes the span text.
            span.Text = item.HasValue && item.Value.Type.HasValue ? item.Value.Type : null;
            // Format-style text sends its arguments to the page as well as the format itself.
            if (span.Text is StringFormatValueWrapper)
            {
                var lstTextValues = new List<object>();
                var format = span.Text as StringFormatValueWrapper;
                foreach (var value in format.Values)
                {
																				// Each format argument becomes an entry with an
																				// empty Text and its value, or an empty string when
																				// the argument has none. Two arguments with the
																				// second missing give two entries, the second with
																				// Value "".
																				lstTextValues.Add(new{Text = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                }
                // The argument list is serialized in a form meant for an HTML attribute and stored
                // under data-sentencevalues on the span.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstTextValues);
            }
            return span;
        }
        /// <summary>
        /// Builds the span for an item's IsRequired flag in one grid row, with the row index as the
        /// id suffix in the same way as the Type span.
        /// </summary>
        public virtual MVCViewSpan InitializeColIsRequiredP2GenRequiredSpanElement(MVCViewElement colIsRequiredColumn, MetaUserAttributeModelValueNode item, int rowIdxGridFields)
        {
            MVCViewSpan span = new MVCViewSpan()
            {
                Controller = this,

                Id = string.Format("{0}_{1}", "tdColIsRequiredP2Gen_spnRequiredSpan", rowIdxGridFields),

                ParentElement = colIsRequiredColumn,
            };
            // A true flag shows the translated "Global.Actions.Yes" action sentence and false
            // shows "Global.Actions.No". Each falls back to plain "Yes" or "No" as its default
            // text. The text is null when the node or its flag has no value.
            span.Text = item.HasValue && item.Value.IsRequired.HasValue ? (item.Value.IsRequired.Value.Value ? new TranslatorValueWrapper(){ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Action, DefaultValue = new StringValueWrapper("Yes")} : new TranslatorValueWrapper(){ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Action, DefaultValue = new StringValueWrapper("No")}) : null;
            // Same argument export as the Type span, applied to whatever text was chosen above.
            if (span.Text is StringFormatValueWrapper)
            {
                var lstTextValues = new List<object>();
                var format = span.Text as StringFormatValueWrapper;
                foreach (var value in format.Values)
                {
																				lstTextValues.Add(new{Text = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                }
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstTextValues);
            }
            return span;
        }

        #endregion

        #region Screen Element Initializers
        #region InitializeMainFormMainTableContextAvalilabilityRowElement
        /// <summary>
        /// Entry point of the chain. Once the row exists, later calls do nothing, so the subtree is
        /// built only once per controller instance.
        /// </summary>
        public virtual void InitializeMainFormMainTableContextAvalilabilityRowElement()
        {
            if (_frmMainFormTblMainTableTrContextAvalilabilityRow == null)
            {
                _frmMainFormTblMainTableTrContextAvalilabilityRow = new MVCViewTableRow()
                {
                    Controller = this,

                    Id = @"frmMainForm_tblMainTable_trContextAvalilabilityRow",

                    ParentElement = _frmMainFormTblMainTable,
                };
                // The cell collection must exist before the Add below.
                _frmMainFormTblMainTableTrContextAvalilabilityRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run first, because it fills the field that is added
                // next; without it a null cell would be added.
                InitializeMainFormMainTableContextAvalilabilityRowCell1Element();
                _frmMainFormTblMainTableTrContextAvalilabilityRow.Cells.Add(_frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1);
            }
        }
        #endregion

        #region InitializeMainFormMainTableContextAvalilabilityRowCell1Element
        public virtual void InitializeMainFormMainTableContextAvalilabilityRowCell1Element()
        {
            if (_frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1 == null)
            {
                _frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,

                    Id = @"frmMainForm_tblMainTable_trContextAvalilabilityRow_tdCell1",

                    ParentElement = _frmMainFormTblMainTableTrContextAvalilabilityRow,
                };
                // The cell's children collection is set before the fieldset is built and added
                // into it.
                _frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFieldSet2P2GenElement();
                _frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1.ChildElements.Add(_fdsFieldSet2P2Gen);
            }
        }
        #endregion

        #region InitializeFieldSet2P2GenElement
        public virtual void InitializeFieldSet2P2GenElement()
        {
            if (_fdsFieldSet2P2Gen == null)
            {
                // One wrapper is shared by the help text, title and legend, so all three show the
                // same sentence.
                var titleText = new StringValueWrapper(@"Apply this context extended fields on these screens");
                // The string passed to the constructor and SentenceCode both key the fieldset's
                // translatable texts; SentenceCode names the help-text sentence.
                _fdsFieldSet2P2Gen = new MVCViewFieldSet("CommonBusiness.Common.ObjectContextDetail.fdsFieldSet2P2Gen")
                {
                    Controller = this,

                    Id = @"fdsFieldSet2P2Gen",

                    ParentElement = _frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1,

                    HelpText = titleText,

                    Title = titleText,

                    Legend = titleText,
                    SentenceCode = @"CommonBusiness.Common.ObjectContextDetail.fdsFieldSet2P2Gen.ScreenElementHelpText",
                };
                // The fieldset's only child is the inner table built next.
                _fdsFieldSet2P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFieldSet2P2GenTab3Element();
                _fdsFieldSet2P2Gen.ChildElements.Add(_fdsFieldSet2P2GenTblTab3);
            }
        }
        #endregion

        #region InitializeFieldSet2P2GenTab3Element
        /// <summary>
        /// Inner layout table styled with the "Form" CSS class. It holds one row with one cell for
        /// the grid.
        /// </summary>
        public virtual void InitializeFieldSet2P2GenTab3Element()
        {
            if (_fdsFieldSet2P2GenTblTab3 == null)
            {
                _fdsFieldSet2P2GenTblTab3 = new MVCViewTable()
                {
                    Controller = this,

                    Id = @"fdsFieldSet2P2Gen_tblTab3",

                    CssClass = @"Form",

                    ParentElement = _fdsFieldSet2P2Gen,
                };
                // As at each level, the child is built first and then added.
                _fdsFieldSet2P2GenTblTab3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFieldSet2P2GenTab3Row1Element();
                _fdsFieldSet2P2GenTblTab3.ChildElements.Add(_fdsFieldSet2P2GenTblTab3TrRow1);
            }
        }
        #endregion

        #region InitializeFieldSet2P2GenTab3Row1Element
        /// <summary>
        /// The single row of the inner table.
        /// </summary>
        public virtual void InitializeFieldSet2P2GenTab3Row1Element()
        {
            if (_fdsFieldSet2P2GenTblTab3TrRow1 == null)
            {
                _fdsFieldSet2P2GenTblTab3TrRow1 = new MVCViewTableRow()
                {
                    Controller = this,

                    Id = @"fdsFieldSet2P2Gen_tblTab3_trRow1",

                    ParentElement = _fdsFieldSet2P2GenTblTab3,
                };
                // Only one cell is added, so the grid is the table's only content.
                _fdsFieldSet2P2GenTblTab3TrRow1.Cells = new MVCViewTableCellCollection();
                InitializeFieldSet2P2GenTab3Row1Cell1Element();
                _fdsFieldSet2P2GenTblTab3TrRow1.Cells.Add(_fdsFieldSet2P2GenTblTab3TrRow1TdCell1);
            }
        }
        #endregion

        #region InitializeFieldSet2P2GenTab3Row1Cell1Element
        /// <summary>
        /// The cell that holds the page grid.
        /// </summary>
        public virtual void InitializeFieldSet2P2GenTab3Row1Cell1Element()
        {
            if (_fdsFieldSet2P2GenTblTab3TrRow1TdCell1 == null)
            {
                _fdsFieldSet2P2GenTblTab3TrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,

                    Id = @"fdsFieldSet2P2Gen_tblTab3_trRow1_tdCell1",

                    ParentElement = _fdsFieldSet2P2GenTblTab3TrRow1,
                };
                _fdsFieldSet2P2GenTblTab3TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid must be built before it is added, for the same reason as the other
                // levels.
                InitializeGridPageIdsP2GenElement();
                _fdsFieldSet2P2GenTblTab3TrRow1TdCell1.ChildElements.Add(_grdGridPageIdsP2Gen);
            }
        }
        #endregion

        #region InitializeGridPageIdsP2GenElement
        /// <summary>
        /// Builds a grid with no row selection over Model.PageIdentificationList, with three text
        /// columns: page ID, name and description.
        /// </summary>
        public virtual void InitializeGridPageIdsP2GenElement()
        {
            if (_grdGridPageIdsP2Gen == null)
            {
                // An empty wrapper serves as both help text and title, so the grid shows neither.
                StringValueWrapper gridGridPageIdsP2GenHelpText = new StringValueWrapper("");
                _grdGridPageIdsP2Gen = new MVCViewGrid("CommonBusiness.Common.ObjectContextDetail.grdGridPageIdsP2Gen")
                {
                    Controller = this,

                    Id = @"grdGridPageIdsP2Gen",

                    ValueNode = () => Model.PageIdentificationList,

                    ParentElement = _fdsFieldSet2P2GenTblTab3TrRow1TdCell1,

                    HelpText = gridGridPageIdsP2GenHelpText,

                    Title = gridGridPageIdsP2GenHelpText,

                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // Header columns are added in display order, with ordering turned off. Their ids
                // are the HeaderId values that the row columns below point to.
                var headerColumn = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextDetail.tdColPageIdP2Gen@")
                {
                    Id = @"grdGridPageIdsP2Gen_thColPageId",

                    Text = new StringValueWrapper("Page ID"),
                    DisplayOrderBy = false,
                };
                _grdGridPageIdsP2Gen.HeaderColumns.Add(headerColumn);
                var headerColumn2 = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextDetail.tdColName1P2Gen@")
                {
                    Id = @"grdGridPageIdsP2Gen_thColName",

                    Text = new StringValueWrapper("Page Name"),
                    DisplayOrderBy = false,
                };
                _grdGridPageIdsP2Gen.HeaderColumns.Add(headerColumn2);
                var headerColumn3 = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextDetail.tdColDescriptionP2Gen@")
                {
                    Id = @"grdGridPageIdsP2Gen_thColDescription",

                    Text = new StringValueWrapper("Page Description"),
                    DisplayOrderBy = false,
                };
                _grdGridPageIdsP2Gen.HeaderColumns.Add(headerColumn3);
                // Called with a row index and a list item. It builds one grid row whose three
                // columns match the headers, each holding a span from the matching span
                // initializer.
                Func<int, PageIdentificationModelValueNode, MVCViewGridRow> rowCreatorDelegate = (int rowIdxGridPageIds, PageIdentificationModelValueNode item) =>
                {
                    // The row takes the grid's visibility at the moment the row is created;
                    // changing the grid's visibility later does not update rows already built.
                    var row = new MVCViewGridRow(_grdGridPageIdsP2Gen, rowIdxGridPageIds, null)
                    {
                        Controller = this,
                        IsVisible = _grdGridPageIdsP2Gen.IsVisible,
                    };
                    // The column id is the same in every row; the index passed to the span
                    // initializer is the per-row value.
                    var trCellColPageIdP2Gen = new MVCViewGridColumn(row)
                    {
                        Id = @"grdGridPageIdsP2Gentd_thColPageId",

                        HeaderId = @"grdGridPageIdsP2Gen_thColPageId",
                    };
                    row.Columns.Add(trCellColPageIdP2Gen);
                    // Item and row index go to the span initializer, which builds the cell content
                    // under this column.
                    var spanColPageIdP2GenPageIdSpanElement = InitializeColPageIdP2GenPageIdSpanElement(trCellColPageIdP2Gen, item, rowIdxGridPageIds);
                    trCellColPageIdP2Gen.Elements.Add(spanColPageIdP2GenPageIdSpanElement);
                    var trCellColName1P2Gen = new MVCViewGridColumn(row)
                    {
                        Id = @"grdGridPageIdsP2Gentd_thColName",

                        HeaderId = @"grdGridPageIdsP2Gen_thColName",
                    };
                    row.Columns.Add(trCellColName1P2Gen);
                    var spanColName1P2GenNameSpanElement = InitializeColName1P2GenNameSpanElement(trCellColName1P2Gen, item, rowIdxGridPageIds);
                    trCellColName1P2Gen.Elements.Add(spanColName1P2GenNameSpanElement);
                    var trCellColDescriptionP2Gen = new MVCViewGridColumn(row)
                    {
                        Id = @"grdGridPageIdsP2Gentd_thColDescription",

                        HeaderId = @"grdGridPageIdsP2Gen_thColDescription",
                    };
                    row.Columns.Add(trCellColDescriptionP2Gen);
                    var spanColDescriptionP2GenDescriptionSpanElement = InitializeColDescriptionP2GenDescriptionSpanElement(trCellColDescriptionP2Gen, item, rowIdxGridPageIds);
                    trCellColDescriptionP2Gen.Elements.Add(spanColDescriptionP2GenDescriptionSpanElement);
                    return row;
                };
                // The list node is read once here, so the row creator keeps this node even if
                // Model.PageIdentificationList is replaced later, unlike the ValueNode lambda.
                _grdGridPageIdsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PageIdentificationModelValueNode, PageIdentificationModel>(Model.PageIdentificationList, rowCreatorDelegate);
                // ReferenceEquals tests for null without any overloaded equality operator. A
                // missing or disabled list gets no node identifier.
                if (!ReferenceEquals(Model.PageIdentificationList, null) && Model.PageIdentificationList.IsEnabled)
                {
                    // Links the list node back to this grid by the name "grdGridPageIdsP2Gen"
                    // through the node's NodeId.
                    var grdGridPageIdsP2GenNodeIdentifier = new MVCViewElementNodeIdentifier(Model.PageIdentificationList);
                    grdGridPageIdsP2GenNodeIdentifier.Name = @"grdGridPageIdsP2Gen";
                    Model.PageIdentificationList.NodeId = grdGridPageIdsP2GenNodeIdentifier;
                }
            }
        }
        #endregion

        #endregion
    }
}
