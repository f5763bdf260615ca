/*
 * Builds, on demand, part of the view-element tree for the general information step of an
 * opportunity dossier form: a contract deadline date box bound to the model, one validation cell
 * beside it, and the object classification field set with the div and tables nested inside it.
 * Each Initialize method creates its element only while the backing field is null. It sets the
 * element's Controller, Id and ParentElement, then calls the initializers of its children and adds
 * the now-filled child fields to its own ChildElements or Cells collection. A repeated call does
 * nothing, so each element is built at most once per controller instance. ParentElement takes
 * whatever the parent field holds at that moment, so a parent must be built before its children
 * for the link to be non-null.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Process;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated part for the Tendering.OpportunityDossierFromScratch business line controller.
    /// </summary>
    public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
    {
        // View elements
        protected MVCViewStep _stpStepGeneralInformation;
        /// <summary>
        /// Each field holds one node of the step's element tree and stays null until its Initialize
        /// method runs. The long field names follow the same step, field set, table, row and cell
        /// path that the element Ids spell out with underscores.
        /// </summary>
        protected MVCViewTableRow _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2;
        protected MVCViewLabel _lblContractDeadlineLabel;
        protected MVCViewTableCell _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell2;
        protected MVCViewDateTimeBox _dtmbContractDeadline;
        protected MVCViewTableCell _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell3;
        protected MVCViewFieldSet _stpStepGeneralInformationFdsObjectClassificationFieldSet;
        protected MVCViewTable _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable;
        protected MVCViewTableRow _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0;
        protected MVCViewTableCell _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1;
        protected MVCViewDiv _divDiv1;
        protected MVCViewTable _divDiv1TblObjectClassification;
        protected MVCViewTableRow _divDiv1TblObjectClassificationTrRow1;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow1TdCell1;
        protected MVCViewLabel _lblTypeOfContractGen;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow1TdCell2;
        protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow1TdCell3;
        protected MVCViewTableRow _divDiv1TblObjectClassificationTrRow2;
        protected MVCViewTableRow _divDiv1TblObjectClassificationTrRow3;
        protected MVCViewTableRow _divDiv1TblObjectClassificationTrRow4;

        /// <summary>
        /// Initialize of the DataBinding element element.
        /// </summary>
        public virtual void InitializeContractDeadlineElement()
        {
            // This null check lets the method be called any number of times while the date box is
            // configured only on the first call.
            if (_dtmbContractDeadline == null)
            {
                // The one wrapper instance is assigned to both HelpText and Title below, so both
                // properties refer to the same object.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                // The same string is reused as the node identifier's SentenceCode further down.
                _dtmbContractDeadline = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierFromScratch.dtmbContractDeadline");
                _dtmbContractDeadline.Controller = this;
                _dtmbContractDeadline.Id = "dtmbContractDeadline";
                _dtmbContractDeadline.Name = "dtmbContractDeadline";
                // The lambda reads the model each time it is invoked, so it follows later changes
                // to ContractDeadline. The Value assignment a few lines below stores only the
                // object returned at this moment.
                _dtmbContractDeadline.ValueNode = () => Model.OpportunityDossier.Value.ContractDeadline;
                // If the scheduling table's cell 2 has not been built yet, this assigns null and
                // the date box stays unlinked from its parent.
                _dtmbContractDeadline.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell2;
                _dtmbContractDeadline.HelpText = stringValueWrapper;
                _dtmbContractDeadline.Title = stringValueWrapper;
                // Model.OpportunityDossier.Value is read here and in the lambda without checking
                // HasValue, so the model must already carry a dossier value when this method runs.
                _dtmbContractDeadline.Value = Model.OpportunityDossier.Value.ContractDeadline;
                // As with ParentElement, this takes the label field as it is now; a label built
                // later is not picked up.
                _dtmbContractDeadline.AssociatedLabel = _lblContractDeadlineLabel;
                // ValidateWorkingHours is evaluated once, here, with the date box and the
                // underscore-joined model path as a key. Its boolean result is frozen into the
                // wrapper and is not recomputed if the model changes later.
                _dtmbContractDeadline.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractDeadline, "Model_OpportunityDossier_ContractDeadline"));

                // The conditions short-circuit left to right: ContractDeadline is read only when
                // the dossier has a value, and IsEnabled only when the deadline is non-null. A
                // missing or disabled deadline keeps whatever NodeId it already had.
                if (Model.OpportunityDossier.HasValue && Model.OpportunityDossier.Value.ContractDeadline != null && Model.OpportunityDossier.Value.ContractDeadline.IsEnabled)
                {
                    // The identifier is built around the same model node it is then attached to,
                    // tying the model value back to this view element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.ContractDeadline);

                    // The identifier's name carries a "_txt" suffix and so differs from the
                    // element's Name and Id, which are plain "dtmbContractDeadline".
                    nodeIdentifier.Name = "dtmbContractDeadline_txt";
                    nodeIdentifier.Label = new StringValueWrapper("Contract Deadline:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratch.dtmbContractDeadline");

                    // The identifier is stored on the model node itself rather than on the date
                    // box, so it goes wherever that model object is used.
                    Model.OpportunityDossier.Value.ContractDeadline.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initialize of the Cell element element.
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow2Cell3Element()
        {
            // Cell 3 of scheduling row 2 is a leaf: it gets a CSS class and a parent link but no
            // child collection.
            if (_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell3 == null)
            {
                // Like every container in this file, it is constructed with null. Only the date
                // box gets a sentence code string at construction.
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell3 = new MVCViewTableCell(null);
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell3.Controller = this;
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell3.Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow2_tdCell3";
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell3.CssClass = "Validation";
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell3.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2;
            }
        }

        /// <summary>
        /// Initialize of the Object classification element element.
        /// </summary>
        public virtual void InitializeStepGeneralInformationObjectClassificationFieldSetElement()
        {
            // Building the field set drives the whole object classification subtree, because each
            // initializer below calls the next one down to the row cells.
            if (_stpStepGeneralInformationFdsObjectClassificationFieldSet == null)
            {
                // The field is assigned before any child initializer runs, so the table built
                // below finds a non-null parent when it reads this field.
                _stpStepGeneralInformationFdsObjectClassificationFieldSet = new MVCViewFieldSet(null);
                _stpStepGeneralInformationFdsObjectClassificationFieldSet.Controller = this;
                _stpStepGeneralInformationFdsObjectClassificationFieldSet.Id = "stpStepGeneralInformation_fdsObjectClassificationFieldSet";
                _stpStepGeneralInformationFdsObjectClassificationFieldSet.ParentElement = _stpStepGeneralInformation;
                // SentenceCode is a plain string on the field set, while the Legend shown beside
                // it is wrapped in a StringValueWrapper.
                _stpStepGeneralInformationFdsObjectClassificationFieldSet.SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratch.swObjectClassification";
                _stpStepGeneralInformationFdsObjectClassificationFieldSet.Legend = new StringValueWrapper("Object Classification");
                // The collection must exist before the Add below, which runs right after the child
                // initializer has filled the table field.
                _stpStepGeneralInformationFdsObjectClassificationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // If the table was already built by an earlier direct call, this initializer does
                // nothing and the existing table is added.
                InitializeStepGeneralInformationObjectClassificationFieldSetObjectClassificationTableElement();
                _stpStepGeneralInformationFdsObjectClassificationFieldSet.ChildElements.Add(_stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable);
            }
        }

        /// <summary>
        /// Initialize of the Object Classification Table element element.
        /// </summary>
        public virtual void InitializeStepGeneralInformationObjectClassificationFieldSetObjectClassificationTableElement()
        {
            // The table has a single row, added below after that row's initializer returns.
            if (_stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable == null)
            {
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable = new MVCViewTable(null);
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable.Controller = this;
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable.Id = "stpStepGeneralInformation_fdsObjectClassificationFieldSet_tblObjectClassificationTable";
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable.CssClass = "Form";
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable.ParentElement = _stpStepGeneralInformationFdsObjectClassificationFieldSet;
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The row is initialized only after the table field and its collection exist, so
                // the row's ParentElement points at this table.
                InitializeStepGeneralInformationObjectClassificationFieldSetObjectClassificationTableRow0Element();
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable.ChildElements.Add(_stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0);
            }
        }

        /// <summary>
        /// Initialize of the Object Classification Table Row element element.
        /// </summary>
        public virtual void InitializeStepGeneralInformationObjectClassificationFieldSetObjectClassificationTableRow0Element()
        {
            // Rows keep their cells in a dedicated Cells collection, while tables, field sets,
            // divs and cells use ChildElements.
            if (_stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0 == null)
            {
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0 = new MVCViewTableRow(null);
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0.Controller = this;
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0.Id = "stpStepGeneralInformation_fdsObjectClassificationFieldSet_tblObjectClassificationTable_trRow0";
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0.ParentElement = _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable;
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0.Cells = new MVCViewTableCellCollection();

                // Row 0 holds exactly one cell, which spans the width of three columns.
                InitializeStepGeneralInformationObjectClassificationFieldSetObjectClassificationTableRow0Cell1Element();
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0.Cells.Add(_stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// Initialize of the Object Classification Table Row Cell 1 element element.
        /// </summary>
        public virtual void InitializeStepGeneralInformationObjectClassificationFieldSetObjectClassificationTableRow0Cell1Element()
        {
            // The cell's only child is the div that holds the inner classification table.
            if (_stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1 == null)
            {
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1 = new MVCViewTableCell(null);
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1.Controller = this;
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1.Id = "stpStepGeneralInformation_fdsObjectClassificationFieldSet_tblObjectClassificationTable_trRow0_tdCell1";
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1.ParentElement = _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0;
                // The span is given as an IntValueWrapper holding 3, matching the three cells each
                // inner classification row receives.
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDiv1Element();
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1.ChildElements.Add(_divDiv1);

                // ColumnSpan is assigned again after the div is added. A new wrapper with the same
                // value 3 replaces the first, so the final span is unchanged.
                _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initialize of the  element element.
        /// </summary>
        public virtual void InitializeDiv1Element()
        {
            // The div exists only to contain the inner classification table, whose parent link is
            // set to this div once the div field is assigned.
            if (_divDiv1 == null)
            {
                _divDiv1 = new MVCViewDiv(null);
                _divDiv1.Controller = this;
                _divDiv1.Id = "divDiv1";
                _divDiv1.ParentElement = _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1;
                _divDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The div field is already set at this point, so the inner table's ParentElement
                // resolves to this div and not to null.
                InitializeDiv1ObjectClassificationElement();
                _divDiv1.ChildElements.Add(_divDiv1TblObjectClassification);
            }
        }

        /// <summary>
        /// Initialize of the Object Classification element element.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationElement()
        {
            // The inner table receives four rows, and each Add directly follows its initializer,
            // so every added field has just been filled.
            if (_divDiv1TblObjectClassification == null)
            {
                _divDiv1TblObjectClassification = new MVCViewTable(null);
                _divDiv1TblObjectClassification.Controller = this;
                _divDiv1TblObjectClassification.Id = "divDiv1_tblObjectClassification";
                // This inner table uses the same "Form" CSS class as the outer object
                // classification table.
                _divDiv1TblObjectClassification.CssClass = "Form";
                _divDiv1TblObjectClassification.ParentElement = _divDiv1;
                _divDiv1TblObjectClassification.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The order of these calls decides the order of rows in ChildElements: Row1 first,
                // Row4 last.
                InitializeDiv1ObjectClassificationRow1Element();
                _divDiv1TblObjectClassification.ChildElements.Add(_divDiv1TblObjectClassificationTrRow1);
                InitializeDiv1ObjectClassificationRow2Element();
                _divDiv1TblObjectClassification.ChildElements.Add(_divDiv1TblObjectClassificationTrRow2);
                InitializeDiv1ObjectClassificationRow3Element();
                _divDiv1TblObjectClassification.ChildElements.Add(_divDiv1TblObjectClassificationTrRow3);
                InitializeDiv1ObjectClassificationRow4Element();
                _divDiv1TblObjectClassification.ChildElements.Add(_divDiv1TblObjectClassificationTrRow4);
            }
        }

        /// <summary>
        /// Initialize of the Row element element.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow1Element()
        {
            // Row 1 gets three cells added in order 1, 2, 3, each right after its own initializer
            // has run.
            if (_divDiv1TblObjectClassificationTrRow1 == null)
            {
                _divDiv1TblObjectClassificationTrRow1 = new MVCViewTableRow(null);
                _divDiv1TblObjectClassificationTrRow1.Controller = this;
                _divDiv1TblObjectClassificationTrRow1.Id = "divDiv1_tblObjectClassification_trRow1";
                _divDiv1TblObjectClassificationTrRow1.ParentElement = _divDiv1TblObjectClassification;
                _divDiv1TblObjectClassificationTrRow1.Cells = new MVCViewTableCellCollection();

                // The row field and its Cells collection are already set, so each cell can link to
                // this row as its parent.
                InitializeDiv1ObjectClassificationRow1Cell1Element();
                _divDiv1TblObjectClassificationTrRow1.Cells.Add(_divDiv1TblObjectClassificationTrRow1TdCell1);
                InitializeDiv1ObjectClassificationRow1Cell2Element();
                _divDiv1TblObjectClassificationTrRow1.Cells.Add(_divDiv1TblObjectClassificationTrRow1TdCell2);
                InitializeDiv1ObjectClassificationRow1Cell3Element();
                _divDiv1TblObjectClassificationTrRow1.Cells.Add(_divDiv1TblObjectClassificationTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Initialize of the Cell element element.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow1Cell1Element()
        {
            // Cell 1 of row 1 is styled "Label" and holds the type of contract label.
            if (_divDiv1TblObjectClassificationTrRow1TdCell1 == null)
            {
                _divDiv1TblObjectClassificationTrRow1TdCell1 = new MVCViewTableCell(null);
                _divDiv1TblObjectClassificationTrRow1TdCell1.Controller = this;
                _divDiv1TblObjectClassificationTrRow1TdCell1.Id = "divDiv1_tblObjectClassification_trRow1_tdCell1";
                _divDiv1TblObjectClassificationTrRow1TdCell1.CssClass = "Label";
                _divDiv1TblObjectClassificationTrRow1TdCell1.ParentElement = _divDiv1TblObjectClassificationTrRow1;
                _divDiv1TblObjectClassificationTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label field is added to ChildElements after this call, whatever the call has
                // left in it.
                InitializeTypeOfContractGenElement();
                _divDiv1TblObjectClassificationTrRow1TdCell1.ChildElements.Add(_lblTypeOfContractGen);
            }
        }
    }
}
