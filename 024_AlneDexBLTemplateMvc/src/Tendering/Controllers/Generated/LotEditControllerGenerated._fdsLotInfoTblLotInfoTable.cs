/*
 * Builds, on demand, part of the view-element tree for the lot edit form: a table whose rows hold
 * label, field and validation cells, with text boxes bound to the current lot's identifier and
 * name. Each Initialize method creates its element only while the backing field is still null and
 * stores it in that field. Row and cell methods then call the initializers of their children and
 * add the resulting fields to their Cells or ChildElements collection. Every element reads its
 * ParentElement from a field at construction time, so a parent must exist before its children; the
 * row and cell methods keep this order by assigning their own field before descending. Text boxes
 * also tag the bound model node with an MVCViewElementNodeIdentifier that carries the box's Name.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewResult;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.ServiceModel;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for MVCViewTemplate Lot:Edit:Edit:Generated
    /// </summary>
    public abstract partial class LotEditControllerGenerated : BusinessLineControllerBase<LotEditModel>
    {

        #region elements
        /// <summary>
        /// ViewElement for MVCViewTable with Id fdsLotInfo_tblLotInfoTable
        /// </summary>
        protected MVCViewTable _fdsLotInfoTblLotInfoTable;

        /// <summary>
        /// ViewElement for MVCViewTableRow with Id trLotUniqueIdentifierRow
        /// </summary>
        protected MVCViewTableRow _trLotUniqueIdentifierRow;

        /// <summary>
        /// ViewElement for MVCViewTableCell with Id trLotUniqueIdentifierRow_tdCell2
        /// </summary>
        protected MVCViewTableCell _trLotUniqueIdentifierRowTdCell2;

        /// <summary>
        /// ViewElement for MVCViewTextBox with Id txtLotUniqueIdentifierTextBoxGen
        /// </summary>
        protected MVCViewTextBox _txtLotUniqueIdentifierTextBoxGen;

        /// <summary>
        /// ViewElement for MVCViewTableCell with Id trLotUniqueIdentifierRow_tdCell3
        /// </summary>
        protected MVCViewTableCell _trLotUniqueIdentifierRowTdCell3;

        /// <summary>
        /// ViewElement for MVCViewTableRow with Id fdsLotInfo_tblLotInfoTable_trRow2
        /// </summary>
        protected MVCViewTableRow _fdsLotInfoTblLotInfoTableTrRow2;

        /// <summary>
        /// ViewElement for MVCViewTableCell with Id fdsLotInfo_tblLotInfoTable_trRow2_tdCell1
        /// </summary>
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow2TdCell1;

        /// <summary>
        /// ViewElement for MVCViewLabel with Id lblNameGen
        /// </summary>
        protected MVCViewLabel _lblNameGen;

        /// <summary>
        /// ViewElement for MVCViewTableCell with Id fdsLotInfo_tblLotInfoTable_trRow2_tdCell2
        /// </summary>
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow2TdCell2;

        /// <summary>
        /// ViewElement for MVCViewTextBox with Id txtLotNameTextBoxGen
        /// </summary>
        protected MVCViewTextBox _txtLotNameTextBoxGen;

        /// <summary>
        /// ViewElement for MVCViewTableCell with Id fdsLotInfo_tblLotInfoTable_trRow2_tdCell3
        /// </summary>
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow2TdCell3;

        /// <summary>
        /// ViewElement for MVCViewTableRow with Id fdsLotInfo_tblLotInfoTable_trRow3
        /// </summary>
        protected MVCViewTableRow _fdsLotInfoTblLotInfoTableTrRow3;

        /// <summary>
        /// ViewElement for MVCViewTableCell with Id fdsLotInfo_tblLotInfoTable_trRow3_tdCell1
        /// </summary>
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow3TdCell1;

        /// <summary>
        /// ViewElement for MVCViewLabel with Id lblDescriptionGen
        /// </summary>
        protected MVCViewLabel _lblDescriptionGen;

        /// <summary>
        /// ViewElement for MVCViewTableCell with Id fdsLotInfo_tblLotInfoTable_trRow3_tdCell2
        /// </summary>
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow3TdCell2;

        /// <summary>
        /// ViewElement for MVCViewTableCell with Id fdsLotInfo_tblLotInfoTable_trRow3_tdCell3
        /// </summary>
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow3TdCell3;
        #endregion

        #region element initialization
        /// <summary>
        /// Initializes element used for edit input of value of property Lot
        /// </summary>
        public virtual void InitializeLotUniqueIdentifierTextBoxGenElement()
        {
            // Lazy guard: once the box exists, a second call changes neither the element nor the
            // model node's NodeId.
            if (_txtLotUniqueIdentifierTextBoxGen == null)
            {
                // One wrapper instance serves as both help text and title of the box.
                StringValueWrapper resourceText = new StringValueWrapper("");
                // IsEnabled is fixed to false, so the identifier is read-only in every
                // perspective, unlike the name box. Value is read once, here, while the ValueNode
                // lambda re-reads Model.CurrentLot.Value.Identifier each time it is invoked.
                // ParentElement takes _trLotUniqueIdentifierRowTdCell2 as it is at this moment, so
                // a box built before that cell gets a null parent.
                MVCViewTextBox element = new MVCViewTextBox("BusinessLine.Tendering.LotEdit.txtLotUniqueIdentifierTextBoxGen")
                {
                    Controller = this,
                    Id = @"txtLotUniqueIdentifierTextBoxGen",
                    Name = "txtLotUniqueIdentifierTextBoxGen",
                    ValueNode = () => Model.CurrentLot.Value.Identifier,
                    IsEnabled = false,
                    ParentElement = _trLotUniqueIdentifierRowTdCell2,
                    HelpText = resourceText,
                    Title = resourceText,
                    Value = Model.CurrentLot.Value.Identifier,
                    MaxLength = 50,
                };
                // Stored before the node is tagged; this field is what the null guard above tests.
                _txtLotUniqueIdentifierTextBoxGen = element;

                // The node is tagged only when CurrentLot has a value, its Identifier node is
                // non-null and that node reports IsEnabled. The text box's own IsEnabled = false
                // plays no part in this check.
                if (Model.CurrentLot is var value3 && value3.HasValue)
                {
                    if (Model.CurrentLot.Value.Identifier is var value2 && value2 != null && Model.CurrentLot.Value.Identifier.IsEnabled)
                    {
                        // The identifier's Name equals the text box Name, linking the model node
                        // to this element.
                        var identifier = new MVCViewElementNodeIdentifier(Model.CurrentLot.Value.Identifier)
                        {
                            Name = "txtLotUniqueIdentifierTextBoxGen"
                        };
                        // Plain assignment, so any NodeId the node already carried is replaced.
                        Model.CurrentLot.Value.Identifier.NodeId = identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Initializes MVCViewTableCell trLotUniqueIdentifierRow_tdCell3
        /// </summary>
        public virtual void InitializeLotUniqueIdentifierRowCell3Element()
        {
            // Creates the validation cell of the identifier row. Unlike the label and field cells,
            // it gets no ChildElements collection here.
            if (_trLotUniqueIdentifierRowTdCell3 == null)
            {
                // ParentElement is read from _trLotUniqueIdentifierRow now; the row must be
                // created first for the link to be non-null.
                MVCViewTableCell cell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trLotUniqueIdentifierRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trLotUniqueIdentifierRow,
                };
                _trLotUniqueIdentifierRowTdCell3 = cell;
            }
        }

        /// <summary>
        /// Initializes MVCViewTableRow fdsLotInfo_tblLotInfoTable_trRow2 , row 2 contains cells with MVCViewTableCell elements
        /// </summary>
        public virtual void InitializeLotInfoLotInfoTableRow2Element()
        {
            // The guard covers the whole subtree: once the row exists, calling this again adds no
            // further cells.
            if (_fdsLotInfoTblLotInfoTableTrRow2 == null)
            {
                MVCViewTableRow element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsLotInfo_tblLotInfoTable_trRow2",
                    ParentElement = _fdsLotInfoTblLotInfoTable,
                };
                // The field is assigned before any cell initializer runs because each cell reads
                // _fdsLotInfoTblLotInfoTableTrRow2 as its ParentElement; reversing the order would
                // leave the cells with a null parent.
                _fdsLotInfoTblLotInfoTableTrRow2 = element;
                // A new collection is assigned before the three Adds, so the row ends with exactly
                // three cells: label, field, validation, in that order.
                _fdsLotInfoTblLotInfoTableTrRow2.Cells = new MVCViewTableCellCollection();

                // Each initializer fills its field and the following Add appends it. If a cell was
                // already built earlier, that existing instance is appended, with whatever parent
                // it received then.
                InitializeLotInfoLotInfoTableRow2Cell1Element();
                _fdsLotInfoTblLotInfoTableTrRow2.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow2TdCell1);

                InitializeLotInfoLotInfoTableRow2Cell2Element();
                _fdsLotInfoTblLotInfoTableTrRow2.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow2TdCell2);

                InitializeLotInfoLotInfoTableRow2Cell3Element();
                _fdsLotInfoTblLotInfoTableTrRow2.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Initializes MVCViewTableCell fdsLotInfo_tblLotInfoTable_trRow2_tdCell1
        /// </summary>
        public virtual void InitializeLotInfoLotInfoTableRow2Cell1Element()
        {
            // Label cell of row 2, styled with the "Label" CSS class and holding the Name label.
            if (_fdsLotInfoTblLotInfoTableTrRow2TdCell1 == null)
            {
                MVCViewTableCell cell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsLotInfo_tblLotInfoTable_trRow2_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsLotInfoTblLotInfoTableTrRow2,
                };
                // Assigned before InitializeNameGenElement so the label picks up this cell as its
                // ParentElement.
                _fdsLotInfoTblLotInfoTableTrRow2TdCell1 = cell;
                _fdsLotInfoTblLotInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameGenElement();
                _fdsLotInfoTblLotInfoTableTrRow2TdCell1.ChildElements.Add(_lblNameGen);
            }
        }

        /// <summary>
        /// Initializes MVCViewLabel lblNameGen
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (_lblNameGen == null)
            {
                // The same wrapper is used for the label's help text, title and visible text.
                StringValueWrapper resourceText = new StringValueWrapper("Name");
                MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.LotEdit.lblNameGen")
                {
                    Controller = this,
                    Id = @"lblNameGen",
                    ParentElement = _fdsLotInfoTblLotInfoTableTrRow2TdCell1,
                    HelpText = resourceText,
                    Title = resourceText,
                    Text = resourceText,
                };
                _lblNameGen = element;
                // Only when the label's Text is a StringFormatValueWrapper are its format values
                // exported; otherwise no data-sentencevalues attribute is set.
                if (_lblNameGen.Text is StringFormatValueWrapper sfvw)
                {
                    var values = new List<object>();
                    var sfvwValues = sfvw.Values;
                    foreach (var v in sfvwValues)
                        values.Add(new { Text = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    // The list is serialized by JsonHelper into the label's data-sentencevalues
                    // attribute, overwriting any earlier value under that key.
                    _lblNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Initializes MVCViewTableCell fdsLotInfo_tblLotInfoTable_trRow2_tdCell2
        /// </summary>
        public virtual void InitializeLotInfoLotInfoTableRow2Cell2Element()
        {
            // Field cell of row 2, styled "Field", holding the lot name text box.
            if (_fdsLotInfoTblLotInfoTableTrRow2TdCell2 == null)
            {
                MVCViewTableCell cell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsLotInfo_tblLotInfoTable_trRow2_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsLotInfoTblLotInfoTableTrRow2,
                };
                // Assigned before InitializeLotNameTextBoxGenElement so the text box takes this
                // cell as its ParentElement.
                _fdsLotInfoTblLotInfoTableTrRow2TdCell2 = cell;
                _fdsLotInfoTblLotInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLotNameTextBoxGenElement();
                _fdsLotInfoTblLotInfoTableTrRow2TdCell2.ChildElements.Add(_txtLotNameTextBoxGen);
            }
        }

        /// <summary>
        /// Initializes element used for edit input of value of property Lot
        /// </summary>
        public virtual void InitializeLotNameTextBoxGenElement()
        {
            if (_txtLotNameTextBoxGen == null)
            {
                StringValueWrapper resourceText = new StringValueWrapper("");
                // Editable except in the ViewLot perspective: object.Equals compares
                // CurrentPerspective with LotEditPerspectiveEnum.ViewLot, so any other value, null
                // included, leaves the box enabled. MaxLength is 200, against 50 for the
                // identifier box. Value is read now, while ValueNode reads
                // Model.CurrentLot.Value.Name on every invocation.
                MVCViewTextBox element = new MVCViewTextBox("BusinessLine.Tendering.LotEdit.txtLotNameTextBoxGen")
                {
                    Controller = this,
                    Id = @"txtLotNameTextBoxGen",
                    Name = "txtLotNameTextBoxGen",
                    ValueNode = () => Model.CurrentLot.Value.Name,
                    IsEnabled = !object.Equals(Model.CurrentPerspective, LotEditPerspectiveEnum.ViewLot),
                    ParentElement = _fdsLotInfoTblLotInfoTableTrRow2TdCell2,
                    HelpText = resourceText,
                    Title = resourceText,
                    Value = Model.CurrentLot.Value.Name,
                    MaxLength = 200,
                };
                // Stored before the node is tagged; this field is what the null guard above tests.
                _txtLotNameTextBoxGen = element;

                // As for the identifier, the Name node is tagged only when CurrentLot has a value
                // and the Name node is non-null and enabled. The box's perspective-based IsEnabled
                // is not consulted.
                if (Model.CurrentLot is var value3 && value3.HasValue)
                {
                    if (Model.CurrentLot.Value.Name is var value2 && value2 != null && Model.CurrentLot.Value.Name.IsEnabled)
                    {
                        // The identifier's Name matches the text box Name, so the model node and
                        // this element share one name.
                        var identifier = new MVCViewElementNodeIdentifier(Model.CurrentLot.Value.Name)
                        {
                            Name = "txtLotNameTextBoxGen"
                        };
                        // Replaces any NodeId the Name node already had.
                        Model.CurrentLot.Value.Name.NodeId = identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Initializes MVCViewTableCell fdsLotInfo_tblLotInfoTable_trRow2_tdCell3
        /// </summary>
        public virtual void InitializeLotInfoLotInfoTableRow2Cell3Element()
        {
            // Validation cell of row 2, styled "Validation"; it gets no child collection here.
            if (_fdsLotInfoTblLotInfoTableTrRow2TdCell3 == null)
            {
                // ParentElement is read from the row field now, which
                // InitializeLotInfoLotInfoTableRow2Element has already set when it calls this
                // method.
                MVCViewTableCell cell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsLotInfo_tblLotInfoTable_trRow2_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsLotInfoTblLotInfoTableTrRow2,
                };
                _fdsLotInfoTblLotInfoTableTrRow2TdCell3 = cell;
            }
        }

        /// <summary>
        /// Initializes MVCViewTableRow fdsLotInfo_tblLotInfoTable_trRow3 , row 3 contains cells with MVCViewTableCell elements
        /// </summary>
        public virtual void InitializeLotInfoLotInfoTableRow3Element()
        {
            // Same pattern as row 2: the guard keeps repeated calls from adding more cells to the
            // description row.
            if (_fdsLotInfoTblLotInfoTableTrRow3 == null)
            {
                MVCViewTableRow element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsLotInfo_tblLotInfoTable_trRow3",
                    ParentElement = _fdsLotInfoTblLotInfoTable,
                };
                // Assigned before the cell initializers because each of them reads this field as
                // its ParentElement.
                _fdsLotInfoTblLotInfoTableTrRow3 = element;
                // A new collection before the three Adds leaves row 3 with exactly three cells, in
                // label, field, validation order.
                _fdsLotInfoTblLotInfoTableTrRow3.Cells = new MVCViewTableCellCollection();

                // Each initializer fills its field and the next Add appends whatever that field
                // then holds.
                InitializeLotInfoLotInfoTableRow3Cell1Element();
                _fdsLotInfoTblLotInfoTableTrRow3.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow3TdCell1);

                InitializeLotInfoLotInfoTableRow3Cell2Element();
                _fdsLotInfoTblLotInfoTableTrRow3.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow3TdCell2);

                InitializeLotInfoLotInfoTableRow3Cell3Element();
                _fdsLotInfoTblLotInfoTableTrRow3.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Initializes MVCViewTableCell fdsLotInfo_tblLotInfoTable_trRow3_tdCell1
        /// </summary>
        public virtual void InitializeLotInfoLotInfoTableRow3Cell1Element()
        {
            // Label cell of row 3, styled "Label", holding the description label.
            if (_fdsLotInfoTblLotInfoTableTrRow3TdCell1 == null)
            {
                MVCViewTableCell cell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsLotInfo_tblLotInfoTable_trRow3_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsLotInfoTblLotInfoTableTrRow3,
                };
                // Assigned before the child initializer so the description label can take this
                // cell as its parent.
                _fdsLotInfoTblLotInfoTableTrRow3TdCell1 = cell;
                _fdsLotInfoTblLotInfoTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add that follows appends whatever _lblDescriptionGen holds after
                // InitializeDescriptionGenElement returns.
                InitializeDescriptionGenElement();
                _fdsLotInfoTblLotInfoTableTrRow3TdCell1.ChildElements.Add(_lblDescriptionGen);
            }
        }
        #endregion

    }
}
