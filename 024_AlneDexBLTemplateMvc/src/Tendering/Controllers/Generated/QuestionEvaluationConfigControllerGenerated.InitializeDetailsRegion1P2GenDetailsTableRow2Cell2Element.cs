/*
 * Builds part of the view-element tree for a question evaluation configuration screen: the second
 * and third cells of the details table's second row, a separator row, a row holding the evaluation
 * matrix container, and the bottom buttons row with its button container. Each Initialize method
 * creates its element only while the backing field is still null, so repeated calls return early
 * and keep the first instance. Each one sets the controller, a fixed Id and the parent element,
 * which it reads from the parent's field. Where an element has children, it creates the child
 * collection, calls the child's initializer so the child field is filled, and then adds that field
 * to the collection. These methods are virtual and can be overridden in another part of this
 * partial class or in a subclass.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Xml.XPath;
    using System.Xml.Schema;
    using Fenlalio.CommonLibrary.Background.Tasks.Common;
    using Fenlalio.CommonLibrary.Background.Tasks.Common.Lib;
    using Fenlalio.CommonLibrary.Collections;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Metamodel.Data;
    using Fenlalio.CommonLibrary.MVC;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Modals;
    using Fenlalio.CommonLibrary.MvcBase.SearchModels;
    using Fenlalio.CommonLibrary.MvcBase.SearchResults;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Resolvers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLibHelpers;
    using Fenlalio.CommonLibrary.MvcLib.ValidationSupport;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Services.Contracts.WorkFlow;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.ServiceProxies;
    using Fenlalio.CommonLibrary.Services.Contracts.WorkflowContracts;
    using Fenlalio.CommonLibrary.MvcLib.Templates;
    using Fenlalio.Translator.Client;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.DataContracts;
    using Fenlalio.Translator.Services.Contracts.DataContracts.Filters;
    using Fenlalio.Translator.Services.Contracts.DataContracts.Requests;
    using Fenlalio.Translator.Services.Contracts.DataContracts.Responses;
    using Fenlalio.Translator.Services.Contracts.DataContracts.SearchFilters;
    using Fenlalio.Translator.Services.Contracts.ServiceContracts;
    using Fenlalio.Translator.Services.Contracts.Translation;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Core;
    using Fenlalio.CommonLibrary;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.ServiceSupport;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Navigation.Impl;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.BI.Mvc.ViewElements.Elements;


    public abstract partial class QuestionEvaluationConfigControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.QuestionEvaluationConfigModel> {

        /// <summary>
        /// Creates the second cell of row 2 with the "Field" style and places the total value type
        /// radio button group in it as the cell's only child. The parent is read from the row 2
        /// field, so the row must have been created before this runs, which holds when the row's
        /// own initializer calls it. The child collection must exist and the radio group
        /// initializer must run before the Add call; otherwise the collection is null or a null
        /// child is added.
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableRow2Cell2Element() {
            if (( _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2 == null)) {
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2.Controller = this;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2.Id = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRow2_tdCell2";
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2.CssClass = "Field";
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2.ParentElement = _fdsDetailsRegion1P2GenTblDetailsTableTrRow2;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDetailsRegion1P2GenDetailsTableRow2Cell2TotalValueTypeElement();
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2.ChildElements.Add(_fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType);
            }
        }

        /// <summary>
        /// Creates the radio button group bound to the evaluation matrix's total value type,
        /// registers the screen code its item keys use, and links the model node back to this
        /// element when that node is present and enabled. Id and Name are the same string, so the
        /// node identifier set below refers to the element by the name it renders with.
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableRow2Cell2TotalValueTypeElement() {
            if ( (_fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType == null)) {
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(null);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType.Controller = this;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType.Id = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRow2_tdCell2_rdbgTotalValueType"
                            ;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType.Name = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRow2_tdCell2_rdbgTotalValueType";
                // ValueNode is a lambda, so the model path is read each time the group asks for
                // its value, not once here. A model replaced after initialization is still seen
                // through it.
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType.ValueNode = () => this.Model.EvalMatrix.Value.TotalValueType;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType.ParentElement = _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2;
                // The item creator makes one radio button for each entry in the model's
                // EvaluationMatrixTotalValueTypes collection. The key is the screen code prefix
                // plus the entry's value as text, the label is that same text, and the submitted
                // value is the value's underlying integer. For example, an entry whose underlying
                // integer is 2 submits "2". A button is checked only when the matrix's total value
                // type has a value equal to the entry's value, so an unset total value leaves
                // every button unchecked. Casting an entry's nullable value to int requires that
                // value to be set; an entry without one throws when its button is built.
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixTotalValueTypeValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixTotalValueTypeDataContract>>(this.Model.EvaluationMatrixTotalValueTypes, (itemTotalValueType) => {
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton(("Marketplace.TenderingSupport.EvaluationMatrixTotalValueType." + itemTotalValueType.Value.ToString())) {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemTotalValueType.Value.ToString()),
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemTotalValueType.Value.Value)).ToString()),
                        Checked = (this.Model.EvalMatrix.Value.TotalValueType.HasValue && this.Model.EvalMatrix.Value.TotalValueType.Value.Equals(itemTotalValueType.Value))};
                });
                // AddIfNew keeps the list free of duplicates when this runs more than once. The
                // registered prefix matches the one used to build each radio button key above.
                this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.EvaluationMatrixTotalValueType");
                // Both checks must pass before the node is touched: the matrix must have a value
                // and its total value type node must be non-null. Without either check, the
                // dereference below would throw for a screen that has no matrix loaded.
                if ((this.Model.EvalMatrix.HasValue && !object.ReferenceEquals(this.Model.EvalMatrix.Value.TotalValueType, null))) {
                    // Only an enabled node receives an identifier, so a disabled total value type
                    // stays without a NodeId and is not linked to this element.
                    if (this.Model.EvalMatrix.Value.TotalValueType.IsEnabled) {
                        MVCViewElementNodeIdentifier _nId;
                        // The identifier wraps the model node itself, and its Name is the radio
                        // group's Name. This pairs the model node with the rendered input of that
                        // name.
                        _nId = new MVCViewElementNodeIdentifier(this.Model.EvalMatrix.Value.TotalValueType);
                        _nId.Name = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRow2_tdCell2_rdbgTotalValueType";
                        this.Model.EvalMatrix.Value.TotalValueType.NodeId = _nId;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the third cell of row 2 with the "Validation" style and no child collection.
        /// Nothing is placed in it here; only the styled cell itself is set up. Its parent is the
        /// row 2 field, which must already be assigned.
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableRow2Cell3Element() {
            if (( _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell3 == null)) {
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell3.Controller = this;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell3.Id = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRow2_tdCell3";
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell3.CssClass = "Validation";
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell3.ParentElement = _fdsDetailsRegion1P2GenTblDetailsTableTrRow2;
            }
        }

        /// <summary>
        /// Creates the separator row under the details table, holding a single cell. The cell
        /// collection is created before the cell initializer runs, and the cell is added
        /// afterwards. Reversing these steps would add a null cell or write to a missing
        /// collection.
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableRowSeparatorElement() {
            if (( _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator == null)) {
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator.Controller = this;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator.Id = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRowSeparator";
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator.ParentElement = _fdsDetailsRegion1P2GenTblDetailsTable;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeDetailsRegion1P2GenDetailsTableRowSeparatorCell1Element();
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator.Cells.Add(_fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1);
            }
        }

        /// <summary>
        /// Creates the separator row's only cell, spanning 3 columns so that it covers the full
        /// width of the three-column row 2 (field, validation and the first cell).
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableRowSeparatorCell1Element() {
            if (( _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1 == null)) {
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1.Controller = this;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1.Id = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRowSeparator_tdCell1";
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1.ParentElement = _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Creates the details table row that holds the evaluation matrix. It has one cell, which
        /// is initialized and then added, in the same order as the separator row.
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableRowMatrixElement() {
            if (( _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix == null)) {
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix.Controller = this;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix.Id = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRowMatrix";
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix.ParentElement = _fdsDetailsRegion1P2GenTblDetailsTable;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeDetailsRegion1P2GenDetailsTableRowMatrixCell1Element();
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix.Cells.Add(_fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1);
            }
        }

        /// <summary>
        /// Creates the matrix row's single cell, spanning 3 columns, and places the evaluation
        /// matrix container in it. The cell field is assigned at the top of the null branch, before
        /// InitializeEvalMatrixElement runs, because that initializer reads this field as the div's
        /// parent.
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableRowMatrixCell1Element() {
            if (( _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1 == null)) {
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1.Controller = this;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1.Id = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRowMatrix_tdCell1";
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1.ParentElement = _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix;
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeEvalMatrixElement();
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1.ChildElements.Add(_divEvalMatrix);
                _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Creates the "divEvalMatrix" container with no child collection. Nothing is added to it
        /// here. Its parent is the matrix cell field, so calling this before that cell exists would
        /// leave ParentElement null.
        /// </summary>
        public virtual void InitializeEvalMatrixElement() {
            if (( _divEvalMatrix == null)) {
                _divEvalMatrix = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _divEvalMatrix.Controller = this;
                _divEvalMatrix.Id = "divEvalMatrix";
                _divEvalMatrix.ParentElement = _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1;
            }
        }

        /// <summary>
        /// Creates the buttons row of the main render table and gives it one cell, which holds the
        /// bottom buttons. The parent is the main table field, which must already be set. The cell
        /// collection must exist before the cell initializer's result is added to it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableButtonsRowElement() {
            if (( _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow == null)) {
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trButtonsRow";
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableButtonsRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the buttons row's only cell and places the bottom buttons div in it as its sole
        /// child. As in the other cell initializers, the child collection comes first, then the div
        /// initializer, then the Add call. The div reads this cell's field as its parent, so the
        /// field must be assigned before the call.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableButtonsRowCell1Element() {
            if (( _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1 == null)) {
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trButtonsRow_tdCell1";
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow;
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeButtonsBottomElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1.ChildElements.Add(_divButtonsBottom);
            }
        }

        /// <summary>
        /// Container for the bottom action buttons, styled by the "FenlalioButtonLine" class. The
        /// buttons table is initialized before it is added as the div's only child.
        /// </summary>
        public virtual void InitializeButtonsBottomElement() {
            // The null guard makes repeated calls keep the existing div and its single table
            // child. Without it, a second call would replace the div and add the buttons table to
            // a new collection.
            if (( _divButtonsBottom == null)) {
                _divButtonsBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _divButtonsBottom.Controller = this;
                _divButtonsBottom.Id = "divButtonsBottom";
                _divButtonsBottom.CssClass = "FenlalioButtonLine";
                _divButtonsBottom.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1;
                _divButtonsBottom.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This must run before the Add call below, since it fills the buttons table field
                // that is added as the child. The table initializer can read this div's field as
                // its parent because the field is assigned above.
                this.InitializeButtonsBottomButtonsTableElement();
                _divButtonsBottom.ChildElements.Add(_divButtonsBottomTblButtonsTable);
            }
        }
    }
}
