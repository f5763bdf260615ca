/*
 * Builds, on demand, part of the procedure edit view's element tree: the contract end date box,
 * the validation cell of its row, and the contract location fieldset. The fieldset sits inside a
 * row of the procedure information table and holds a contract details table. Every Initialize
 * method creates its element only while its backing field is null, then wires controller, id,
 * parent and model bindings, and registers the element under a key with AddViewElementInstance.
 * Container methods store themselves in their field first, then call child initializers and append
 * the children in order, so one call on the outer row builds the whole subtree with correct parent
 * links. Parent and label references are read from fields at the moment a method runs, so a parent
 * that has not been built yet leaves that reference null.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.ReferenceData.MetaModels;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc; 


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// Each field caches one built view element; null means "not built yet" and is the guard
        /// each initializer tests, so repeated calls reuse the same instance.
        /// </summary>
        protected MVCViewTableRow _fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow = null;

        protected MVCViewLabel _lblContractEndDateLabelGen = null;

        /// <summary>
        /// Cell that receives the end date box as its parent; it is not built here, so it must
        /// exist before InitializeContractEndDateGenElement runs for the box to get a parent.
        /// </summary>
        protected MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2 = null;

        protected MVCViewDateTimeBox _dtmbContractEndDateGen = null;

        protected MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation = null;

        protected MVCViewTableRow _tblProcedureInformationTableTrObjectContractAreaRow = null;

        protected MVCViewTableCell _tblProcedureInformationTableTrObjectContractAreaRowTdCell1 = null;

        protected MVCViewFieldSet _fdsObjectContractArea = null;

        protected MVCViewTable _fdsObjectContractAreaTblContractDetails = null;

        protected MVCViewTableRow _fdsObjectContractAreaTblContractDetailsTrRow1 = null;

        protected MVCViewTableCell _fdsObjectContractAreaTblContractDetailsTrRow1TdCell1 = null;

        protected MVCViewTableCell _fdsObjectContractAreaTblContractDetailsTrRow1TdCell2 = null;

        protected MVCViewCheckBox _chkSameAddressOfOperation = null;

        protected MVCViewSpan _spnSameAddressOfBusinessOperationGen = null;

        protected MVCViewTableCell _fdsObjectContractAreaTblContractDetailsTrRow1TdCell4 = null;

        /// <summary>
        /// Second row of the contract details table, filled by
        /// InitializeObjectContractAreaContractDetailsRowAddressDetailsElement and appended after
        /// the first row.
        /// </summary>
        protected MVCViewTableRow _fdsObjectContractAreaTblContractDetailsTrRowAddressDetails = null;

        public virtual void InitializeContractEndDateGenElement()
        {
            // Skips all work when the box already exists, so this method is idempotent and also
            // returns early after a subclass has supplied its own instance.
            if (_dtmbContractEndDateGen == null)
            {
                // One empty wrapper instance is given to both HelpText and Title, so both start
                // empty and share the same object.
                StringValueWrapper dtmbContractEndDateGen_ID_gen = new StringValueWrapper("");
                MVCViewDateTimeBox dtmbContractEndDateGen_gen;
                // The constructor argument is a sentence code, which the Id and Name set just
                // below do not replace.
                dtmbContractEndDateGen_gen = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbContractEndDateGen");
                dtmbContractEndDateGen_gen.Controller = this;
                dtmbContractEndDateGen_gen.Id = "dtmbContractEndDateGen";
                dtmbContractEndDateGen_gen.Name = "dtmbContractEndDateGen";
                // ValueNode is a delegate, so it re-reads the current dossier each time it is
                // called, while Value below captures the node once at creation.
                dtmbContractEndDateGen_gen.ValueNode = () => { return ((BuyerDossierModelGenerated)Model.CurrentDossier.Value).ContractEndDate; };
                dtmbContractEndDateGen_gen.ParentElement = this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2;
                dtmbContractEndDateGen_gen.HelpText = dtmbContractEndDateGen_ID_gen;
                dtmbContractEndDateGen_gen.Title = dtmbContractEndDateGen_ID_gen;
                // Reading Model.CurrentDossier.Value and casting it to BuyerDossierModelGenerated
                // here happens before the HasValue test further down.
                dtmbContractEndDateGen_gen.Value = ((BuyerDossierModelGenerated)Model.CurrentDossier.Value).ContractEndDate;
                // The box shows and interprets dates in the model's default procedure request time
                // zone.
                dtmbContractEndDateGen_gen.TimeZoneCode = Model.DefaultProcedureRequestTimeZoneCode;
                _dtmbContractEndDateGen = dtmbContractEndDateGen_gen;
                // Reads the label field now; if the label has not been initialized yet, the box
                // gets a null associated label.
                _dtmbContractEndDateGen.AssociatedLabel = _lblContractEndDateLabelGen;
                // The working-hours rule is computed once from the box and the model path key,
                // then frozen in a wrapper, so later model changes do not re-evaluate it.
                _dtmbContractEndDateGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractEndDateGen, "Model_CurrentDossier_ContractEndDate"));
                // A node identifier is attached only when a dossier is present, its
                // ContractEndDate node is not null, and that node is enabled; otherwise the node
                // keeps whatever NodeId it had.
                if (Model.CurrentDossier.HasValue && !ReferenceEquals(((BuyerDossierModelGenerated)Model.CurrentDossier.Value).ContractEndDate, null) && ((NodeBase<INode>)((BuyerDossierModelGenerated)Model.CurrentDossier.Value).ContractEndDate).IsEnabled)
                {
                    // The identifier ties the model node to the rendered text input named
                    // "dtmbContractEndDateGen_txt" and gives it a readable label and a sentence
                    // code, which lets node-level messages point at this field.
                    MVCViewElementNodeIdentifier dtmbContractEndDateGenId = new MVCViewElementNodeIdentifier(((BuyerDossierModelGenerated)Model.CurrentDossier.Value).ContractEndDate);
                    dtmbContractEndDateGenId.Name = "dtmbContractEndDateGen_txt";
                    dtmbContractEndDateGenId.Label = new StringValueWrapper("Contract End Date");
                    dtmbContractEndDateGenId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblContractEndDateLabelGen");
                    ((NodeBase<INode>)((BuyerDossierModelGenerated)Model.CurrentDossier.Value).ContractEndDate).NodeId = dtmbContractEndDateGenId;
                }
                // Registration key differs from the element Id; lookups through
                // AddViewElementInstance use "ContractEndDateGen".
                AddViewElementInstance("ContractEndDateGen", _dtmbContractEndDateGen);
            }
        }

        public virtual void InitializeObjectClassificationObjectClassificationTableContractEndDateRowValidationElement()
        {
            // Builds the empty cell at the end of the end date row that holds validation output;
            // it has no children of its own.
            if (_fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation == null)
            {
                MVCViewTableCell fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation_gen;
                fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation_gen = new MVCViewTableCell(null);
                fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation_gen.Controller = this;
                fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation_gen.Id = "fdsObjectClassification_tblObjectClassificationTable_trContractEndDateRow_tdValidation";
                // The "Validation" CSS class is the only styling given; content comes from
                // whatever renders into the cell later.
                fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation_gen.CssClass = "Validation";
                // Parent is the end date row field read now, so the row should be built first.
                fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation_gen.ParentElement = this._fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow;
                _fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation = fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation_gen;
                AddViewElementInstance("ObjectClassificationObjectClassificationTableContractEndDateRowValidation", _fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRowTdValidation);
            }
        }

        /// <summary>
        /// Entry point for the contract location subtree: building this row also builds its cell,
        /// the fieldset, the details table and the first details row through chained calls.
        /// </summary>
        public virtual void InitializeProcedureInformationTableObjectContractAreaRowElement()
        {
            if (_tblProcedureInformationTableTrObjectContractAreaRow == null)
            {
                MVCViewTableRow tblProcedureInformationTableTrObjectContractAreaRow_gen;
                tblProcedureInformationTableTrObjectContractAreaRow_gen = new MVCViewTableRow(null);
                tblProcedureInformationTableTrObjectContractAreaRow_gen.Controller = this;
                tblProcedureInformationTableTrObjectContractAreaRow_gen.Id = "tblProcedureInformationTable_trObjectContractAreaRow";
                // Visibility is a delegate evaluated whenever it is read, so the row shows or
                // hides with the SameAddressOfOperation node of the current dossier; the same rule
                // is used on the first details row.
                tblProcedureInformationTableTrObjectContractAreaRow_gen.IsVisible = new DelegateValueWrapper<bool?>(() => { return  ((BuyerDossierModelGenerated)Model.CurrentDossier.Value).SameAddressOfOperation.IsVisible; } );
                // Attaches the row to the procedure information table held in
                // _tblProcedureInformationTable, read at this moment.
                tblProcedureInformationTableTrObjectContractAreaRow_gen.ParentElement = this._tblProcedureInformationTable;
                // The field is set before the child cell is built so that the cell's
                // ParentElement, read from this field, points at this row rather than null.
                _tblProcedureInformationTableTrObjectContractAreaRow = tblProcedureInformationTableTrObjectContractAreaRow_gen;
                _tblProcedureInformationTableTrObjectContractAreaRow.Cells = new MVCViewTableCellCollection();
                InitializeProcedureInformationTableObjectContractAreaRowCell1Element();
                // The row ends up with exactly one cell.
                _tblProcedureInformationTableTrObjectContractAreaRow.Cells.Add(_tblProcedureInformationTableTrObjectContractAreaRowTdCell1);
                AddViewElementInstance("ProcedureInformationTableObjectContractAreaRow", _tblProcedureInformationTableTrObjectContractAreaRow);
            }
        }

        /// <summary>
        /// Creates the single cell of the contract area row and nests the contract location
        /// fieldset inside it.
        /// </summary>
        public virtual void InitializeProcedureInformationTableObjectContractAreaRowCell1Element()
        {
            if (_tblProcedureInformationTableTrObjectContractAreaRowTdCell1 == null)
            {
                MVCViewTableCell tblProcedureInformationTableTrObjectContractAreaRowTdCell1_gen;
                tblProcedureInformationTableTrObjectContractAreaRowTdCell1_gen = new MVCViewTableCell(null);
                tblProcedureInformationTableTrObjectContractAreaRowTdCell1_gen.Controller = this;
                tblProcedureInformationTableTrObjectContractAreaRowTdCell1_gen.Id = "tblProcedureInformationTable_trObjectContractAreaRow_tdCell1";
                tblProcedureInformationTableTrObjectContractAreaRowTdCell1_gen.ParentElement = this._tblProcedureInformationTableTrObjectContractAreaRow;
                // Stored before InitializeObjectContractAreaElement runs so the fieldset picks up
                // this cell as its parent.
                _tblProcedureInformationTableTrObjectContractAreaRowTdCell1 = tblProcedureInformationTableTrObjectContractAreaRowTdCell1_gen;
                _tblProcedureInformationTableTrObjectContractAreaRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeObjectContractAreaElement();
                _tblProcedureInformationTableTrObjectContractAreaRowTdCell1.ChildElements.Add(_fdsObjectContractArea);
                AddViewElementInstance("ProcedureInformationTableObjectContractAreaRowCell1", _tblProcedureInformationTableTrObjectContractAreaRowTdCell1);
            }
        }

        public virtual void InitializeObjectContractAreaElement()
        {
            if (_fdsObjectContractArea == null)
            {
                // The literal "Contract Location" is the fallback legend; the fieldset also
                // carries a sentence code.
                StringValueWrapper fdsObjectContractArea_legend_gen = new StringValueWrapper("Contract Location");
                MVCViewFieldSet fdsObjectContractArea_gen;
                fdsObjectContractArea_gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsObjectContractArea");
                fdsObjectContractArea_gen.Controller = this;
                fdsObjectContractArea_gen.Id = "fdsObjectContractArea";
                fdsObjectContractArea_gen.ParentElement = this._tblProcedureInformationTableTrObjectContractAreaRowTdCell1;
                // The sentence code repeats the constructor argument.
                fdsObjectContractArea_gen.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsObjectContractArea";
                // Assigned before the details table is built so the table's ParentElement refers
                // to this fieldset.
                _fdsObjectContractArea = fdsObjectContractArea_gen;
                _fdsObjectContractArea.Legend = fdsObjectContractArea_legend_gen;
                _fdsObjectContractArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeObjectContractAreaContractDetailsElement();
                _fdsObjectContractArea.ChildElements.Add(_fdsObjectContractAreaTblContractDetails);
                AddViewElementInstance("ObjectContractArea", _fdsObjectContractArea);
            }
        }

        /// <summary>
        /// Builds the "Form" table inside the fieldset with two rows, the checkbox row first and
        /// the address details row second, in the order they are appended.
        /// </summary>
        public virtual void InitializeObjectContractAreaContractDetailsElement()
        {
            if (_fdsObjectContractAreaTblContractDetails == null)
            {
                MVCViewTable fdsObjectContractAreaTblContractDetails_gen;
                fdsObjectContractAreaTblContractDetails_gen = new MVCViewTable(null);
                fdsObjectContractAreaTblContractDetails_gen.Controller = this;
                fdsObjectContractAreaTblContractDetails_gen.Id = "fdsObjectContractArea_tblContractDetails";
                fdsObjectContractAreaTblContractDetails_gen.CssClass = "Form";
                fdsObjectContractAreaTblContractDetails_gen.ParentElement = this._fdsObjectContractArea;
                // Stored first so both child rows see this table as their parent.
                _fdsObjectContractAreaTblContractDetails = fdsObjectContractAreaTblContractDetails_gen;
                _fdsObjectContractAreaTblContractDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeObjectContractAreaContractDetailsRow1Element();
                _fdsObjectContractAreaTblContractDetails.ChildElements.Add(_fdsObjectContractAreaTblContractDetailsTrRow1);
                InitializeObjectContractAreaContractDetailsRowAddressDetailsElement();
                _fdsObjectContractAreaTblContractDetails.ChildElements.Add(_fdsObjectContractAreaTblContractDetailsTrRowAddressDetails);
                AddViewElementInstance("ObjectContractAreaContractDetails", _fdsObjectContractAreaTblContractDetails);
            }
        }

        /// <summary>
        /// First details row: label cell, field cell with the checkbox and caption, and a trailing
        /// cell, appended in that order; there are three cells and no cell named Cell3.
        /// </summary>
        public virtual void InitializeObjectContractAreaContractDetailsRow1Element()
        {
            if (_fdsObjectContractAreaTblContractDetailsTrRow1 == null)
            {
                MVCViewTableRow fdsObjectContractAreaTblContractDetailsTrRow1_gen;
                fdsObjectContractAreaTblContractDetailsTrRow1_gen = new MVCViewTableRow(null);
                fdsObjectContractAreaTblContractDetailsTrRow1_gen.Controller = this;
                fdsObjectContractAreaTblContractDetailsTrRow1_gen.Id = "fdsObjectContractArea_tblContractDetails_trRow1";
                // Uses the same visibility delegate as the outer contract area row, so both hide
                // together when SameAddressOfOperation is not visible.
                fdsObjectContractAreaTblContractDetailsTrRow1_gen.IsVisible = new DelegateValueWrapper<bool?>(() => { return  ((BuyerDossierModelGenerated)Model.CurrentDossier.Value).SameAddressOfOperation.IsVisible; } );
                fdsObjectContractAreaTblContractDetailsTrRow1_gen.ParentElement = this._fdsObjectContractAreaTblContractDetails;
                // Set before the cells are built so each cell's ParentElement resolves to this
                // row.
                _fdsObjectContractAreaTblContractDetailsTrRow1 = fdsObjectContractAreaTblContractDetailsTrRow1_gen;
                _fdsObjectContractAreaTblContractDetailsTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeObjectContractAreaContractDetailsRow1Cell1Element();
                _fdsObjectContractAreaTblContractDetailsTrRow1.Cells.Add(_fdsObjectContractAreaTblContractDetailsTrRow1TdCell1);
                InitializeObjectContractAreaContractDetailsRow1Cell2Element();
                _fdsObjectContractAreaTblContractDetailsTrRow1.Cells.Add(_fdsObjectContractAreaTblContractDetailsTrRow1TdCell2);
                InitializeObjectContractAreaContractDetailsRow1Cell4Element();
                _fdsObjectContractAreaTblContractDetailsTrRow1.Cells.Add(_fdsObjectContractAreaTblContractDetailsTrRow1TdCell4);
                AddViewElementInstance("ObjectContractAreaContractDetailsRow1", _fdsObjectContractAreaTblContractDetailsTrRow1);
            }
        }

        /// <summary>
        /// Label-styled cell with no child elements; it only provides the first column of the row.
        /// </summary>
        public virtual void InitializeObjectContractAreaContractDetailsRow1Cell1Element()
        {
            if (_fdsObjectContractAreaTblContractDetailsTrRow1TdCell1 == null)
            {
                MVCViewTableCell fdsObjectContractAreaTblContractDetailsTrRow1TdCell1_gen;
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell1_gen = new MVCViewTableCell(null);
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell1_gen.Controller = this;
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell1_gen.Id = "fdsObjectContractArea_tblContractDetails_trRow1_tdCell1";
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell1_gen.CssClass = "Label";
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell1_gen.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1;
                _fdsObjectContractAreaTblContractDetailsTrRow1TdCell1 = fdsObjectContractAreaTblContractDetailsTrRow1TdCell1_gen;
                AddViewElementInstance("ObjectContractAreaContractDetailsRow1Cell1", _fdsObjectContractAreaTblContractDetailsTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Field-styled cell holding the same-address checkbox followed by its caption span, in
        /// that order.
        /// </summary>
        public virtual void InitializeObjectContractAreaContractDetailsRow1Cell2Element()
        {
            if (_fdsObjectContractAreaTblContractDetailsTrRow1TdCell2 == null)
            {
                MVCViewTableCell fdsObjectContractAreaTblContractDetailsTrRow1TdCell2_gen;
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell2_gen = new MVCViewTableCell(null);
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell2_gen.Controller = this;
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell2_gen.Id = "fdsObjectContractArea_tblContractDetails_trRow1_tdCell2";
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell2_gen.CssClass = "Field";
                fdsObjectContractAreaTblContractDetailsTrRow1TdCell2_gen.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1;
                // Stored before the child initializers run so the checkbox and span can use this
                // cell as their parent.
                _fdsObjectContractAreaTblContractDetailsTrRow1TdCell2 = fdsObjectContractAreaTblContractDetailsTrRow1TdCell2_gen;
                _fdsObjectContractAreaTblContractDetailsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox is built by InitializeSameAddressOfOperationElement and reused if
                // it already exists.
                InitializeSameAddressOfOperationElement();
                _fdsObjectContractAreaTblContractDetailsTrRow1TdCell2.ChildElements.Add(_chkSameAddressOfOperation);
                // The span is added after the checkbox, so it renders to the checkbox's right in
                // document order.
                InitializeSameAddressOfBusinessOperationGenElement();
                _fdsObjectContractAreaTblContractDetailsTrRow1TdCell2.ChildElements.Add(_spnSameAddressOfBusinessOperationGen);
                AddViewElementInstance("ObjectContractAreaContractDetailsRow1Cell2", _fdsObjectContractAreaTblContractDetailsTrRow1TdCell2);
            }
        }
    }
}
