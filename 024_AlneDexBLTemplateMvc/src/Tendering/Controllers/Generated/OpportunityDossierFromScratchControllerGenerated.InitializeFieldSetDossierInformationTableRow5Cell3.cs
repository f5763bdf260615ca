/*
 * Builds part of the view-element tree for the general-information step: the last cell of row 5
 * and all of row 6 of the dossier-information table, plus the contracting-entity fieldset and its
 * table. Every initializer here follows one pattern: if its backing field is null it creates the
 * element, sets the controller, id, CSS class and parent (read from the parent's field), stores it
 * in its own field, then calls its children's initializers and adds the children's fields to its
 * collection. A parent must therefore be stored in its field before its children's initializers
 * run, or their ParentElement is null. Row 6 runs its cells in order: the status label, then the
 * status select, then an empty validation cell. The select reads the label's field for
 * AssociatedLabel, so the label must be built first.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Vorta=Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.BLTemplate.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A generated controller base.
    /// </summary>
    public abstract partial class OpportunityDossierFromScratchControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
    {
        /// <summary>
        /// Declaration of the controller's initialize method containing the creation of the element StepGeneralInformation_FdsDossierInformationFieldSet_TblDossierInformationTable_TrRow5_TdCell3.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow5Cell3Element()
        {
            // The null check makes the call idempotent: a second call, or an override that has
            // already set the field, leaves the existing element in place.
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3 == null)
            {
                MVCViewTableCell viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3.Controller = this;
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3.Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow5_tdCell3";
                // Within a row the three cells carry the classes "Label", "Field" and
                // "Validation", in that order; this one is the third and gets no child elements.
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3.CssClass = "Validation";
                // Reads the row 5 field as it stands now, so this is null unless the row was
                // stored before this initializer was called.
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3.ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5;
                // The field is assigned only after all properties are set, so the null check above
                // never sees a half-built cell.
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3 = viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3;
            }
        }

        /// <summary>
        /// Declaration of the controller's initialize method containing the creation of the element StepGeneralInformation_FdsDossierInformationFieldSet_TblDossierInformationTable_TrRow6.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow6Element()
        {
            // Builds row 6 once, then creates its three cells and adds them in label, field,
            // validation order.
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6.Controller = this;
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6.Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow6";
                // The parent is the dossier-information table field, which must already be set for
                // the link to be non-null.
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6.ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable;
                // Storing the row before its cells are built lets each cell initializer read this
                // field as its ParentElement.
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6 = viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6;
                // A fresh Cells collection is assigned, and each cell is added to it after its
                // initializer has run.
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6.Cells = new MVCViewTableCellCollection();
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow6Cell1Element();
                // Adds whatever the cell 1 field holds after the call, which is the existing cell
                // if it was built earlier.
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow6Cell2Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow6Cell3Element();
                // The call order of these three initializers sets the cell order of the rendered
                // row.
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3);
            }
        }

        /// <summary>
        /// Declaration of the controller's initialize method containing the creation of the element StepGeneralInformation_FdsDossierInformationFieldSet_TblDossierInformationTable_TrRow6_TdCell1.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow6Cell1Element()
        {
            // Builds the label cell of row 6 once and puts the status label inside it.
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1 == null)
            {
                MVCViewTableCell viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1.Controller = this;
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1.Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow6_tdCell1";
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1.CssClass = "Label";
                // Uses the row 6 field as parent, which the row initializer has stored before
                // calling this method.
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1.ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6;
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1 = viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1;
                // Unlike rows, which use Cells, a cell holds its content in ChildElements.
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label before the select's cell exists, which the select initializer
                // relies on when it reads the label field.
                InitializeOpportunityStatusLabelElement();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1.ChildElements.Add(_lblOpportunityStatusLabel);
            }
        }

        /// <summary>
        /// Declaration of the controller's initialize method containing the creation of the element OpportunityStatusLabel.
        /// </summary>
        public virtual void InitializeOpportunityStatusLabelElement()
        {
            if (_lblOpportunityStatusLabel == null)
            {
                // The label's sentence code below starts with this screen code, so the code is
                // recorded in IncludedScreenCodes before the label is created.
                this.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratch");
                // The constructor argument is the sentence code; the same string is reused for the
                // select and its node identifier.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel viewElementId_lblOpportunityStatusLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.selOpportunityStatus");
                viewElementId_lblOpportunityStatusLabel.Controller = this;
                viewElementId_lblOpportunityStatusLabel.Id = "lblOpportunityStatusLabel";
                viewElementId_lblOpportunityStatusLabel.ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1;
                // Must equal the Id given to the select in InitializeOpportunityStatusElement;
                // renaming one without the other breaks the label-to-select link.
                viewElementId_lblOpportunityStatusLabel.AssociatedElementId = "selOpportunityStatus";
                _lblOpportunityStatusLabel = viewElementId_lblOpportunityStatusLabel;
                // The label text is the literal "Status:", the same text given to the node
                // identifier's Label further down.
                _lblOpportunityStatusLabel.Text = new StringValueWrapper("Status:");
                // Only a format wrapper has Values, so the attribute is written only when Text is
                // a StringFormatValueWrapper.
                if(_lblOpportunityStatusLabel.Text is StringFormatValueWrapper)
                {
                    List<object> valuesAsObject4578 = new List<object>();
                    StringFormatValueWrapper valuesAsObject4579 = (StringFormatValueWrapper) _lblOpportunityStatusLabel.Text;
                    // Each format value becomes one object whose t is empty and whose v is the
                    // value, or empty when HasValue is false; for two values "A" and one without a
                    // value the list is {t:"",v:"A"}, {t:"",v:""}.
                    foreach (IValueWrapper<string> itemValuesAsObject4579 in valuesAsObject4579.Values)
                        valuesAsObject4578.Add(new { t = string.Empty, v = itemValuesAsObject4579.HasValue ? itemValuesAsObject4579.Value : string.Empty });
                    // The list is serialized into the data-sentencevalues attribute, one entry per
                    // format value in order.
                    _lblOpportunityStatusLabel.Attributes["data-sentencevalues"] = valuesAsObject4578.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Declaration of the controller's initialize method containing the creation of the element StepGeneralInformation_FdsDossierInformationFieldSet_TblDossierInformationTable_TrRow6_TdCell2.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow6Cell2Element()
        {
            // Builds the field cell of row 6 once and puts the status select inside it.
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2 == null)
            {
                MVCViewTableCell viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2.Controller = this;
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2.Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow6_tdCell2";
                // "Field" marks the middle column that holds the input element.
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2.CssClass = "Field";
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2.ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6;
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2 = viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2;
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The select is built after the label cell, so the label field is already set when
                // AssociatedLabel is assigned.
                InitializeOpportunityStatusElement();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2.ChildElements.Add(_selOpportunityStatus);
            }
        }

        /// <summary>
        /// Declaration of the controller's initialize method containing the creation of the element OpportunityStatus.
        /// </summary>
        public virtual void InitializeOpportunityStatusElement()
        {
            // Builds the status dropdown once, bound to the dossier's BaseState and filled from
            // Model.LovOpportunityStatus.
            if (_selOpportunityStatus == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both show an
                // empty string.
                StringValueWrapper textParamValWr7729 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect viewElementId_selOpportunityStatus = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.OpportunityDossierFromScratch.selOpportunityStatus");
                viewElementId_selOpportunityStatus.Controller = this;
                viewElementId_selOpportunityStatus.Id = "selOpportunityStatus";
                // Name and Id both hold "selOpportunityStatus", the same string the label's
                // AssociatedElementId and the node identifier's Name use.
                viewElementId_selOpportunityStatus.Name = "selOpportunityStatus";
                // The binding is a lambda, so Model.OpportunityDossier.Value.BaseState is read
                // each time it is invoked, not when the select is built.
                viewElementId_selOpportunityStatus.ValueNode = () => Model.OpportunityDossier.Value.BaseState;
                viewElementId_selOpportunityStatus.ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2;
                viewElementId_selOpportunityStatus.HelpText = textParamValWr7729;
                viewElementId_selOpportunityStatus.Title = textParamValWr7729;
                viewElementId_selOpportunityStatus.LoadMSDropdownScript = false;
                viewElementId_selOpportunityStatus.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default;
                // The creator makes one option per item of Model.LovOpportunityStatus. For an item
                // whose enum member has name X and integer value 2, the option gets the sentence
                // code "Marketplace.Tendering.OpportunityDossierState.X", the text "X" and the
                // value "2". It is selected only when BaseState has a value equal to that member,
                // so with no BaseState value no option is selected.
                viewElementId_selOpportunityStatus.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract>>(
                    Model.LovOpportunityStatus,
                    (OpportunityStatus) =>
                        new MVCViewOption("Marketplace.Tendering.OpportunityDossierState." + OpportunityStatus.Value.ToString())
                        {
                            Text = new StringValueWrapper(OpportunityStatus.Value.ToString()),
                            Value = new StringValueWrapper(((int)(OpportunityStatus.Value)).ToString()),
                            Selected = Model.OpportunityDossier.Value.BaseState.HasValue && Model.OpportunityDossier.Value.BaseState.Value.Equals(OpportunityStatus.Value)
                        });
                // The field is set before the label link and the node identifier, and these later
                // steps read the element through this field.
                _selOpportunityStatus = viewElementId_selOpportunityStatus;
                // The option sentence codes above all start with this screen code, so it is
                // recorded in IncludedScreenCodes alongside the label's screen code.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.OpportunityDossierState");
                // Copies the label field as it is now; if the label was never initialized the
                // select gets no label.
                _selOpportunityStatus.AssociatedLabel = _lblOpportunityStatusLabel;
                // The identifier is attached only when the dossier has a value, BaseState is not
                // null and BaseState is enabled; otherwise the node's NodeId is left as it was.
                if (Model.OpportunityDossier.HasValue && Model.OpportunityDossier.Value.BaseState != null && Model.OpportunityDossier.Value.BaseState.IsEnabled)
                {
                    // The identifier wraps the BaseState node and is given the select's name, the
                    // label text and the label's sentence code, so all three refer to the same
                    // field.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier17189 = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.BaseState);
                    identifier17189.Name = "selOpportunityStatus";
                    identifier17189.Label = new StringValueWrapper("Status:");
                    identifier17189.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratch.selOpportunityStatus");
                    // Assigning NodeId ties the model node to this select through the shared name
                    // "selOpportunityStatus".
                    Model.OpportunityDossier.Value.BaseState.NodeId = identifier17189;
                }
            }
        }

        /// <summary>
        /// Declaration of the controller's initialize method containing the creation of the element StepGeneralInformation_FdsDossierInformationFieldSet_TblDossierInformationTable_TrRow6_TdCell3.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow6Cell3Element()
        {
            // Builds the empty validation cell of row 6 once; like row 5's third cell it has no
            // child elements.
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3 == null)
            {
                MVCViewTableCell viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3.Controller = this;
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3.Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow6_tdCell3";
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3.CssClass = "Validation";
                viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3.ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6;
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3 = viewElementId_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3;
            }
        }

        /// <summary>
        /// Declaration of the controller's initialize method containing the creation of the element StepGeneralInformation_FdsContractingEntityFieldSet.
        /// </summary>
        public virtual void InitializeStepGeneralInformationContractingEntityFieldSetElement()
        {
            // Builds the contracting-entity fieldset once under the general-information step and
            // nests its table inside it.
            if (_stpStepGeneralInformationFdsContractingEntityFieldSet == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet();
                viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSet.Controller = this;
                viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSet.Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet";
                // The parent is the step field, which must already be stored for this link to be
                // non-null.
                viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSet.ParentElement = _stpStepGeneralInformation;
                // The fieldset's sentence code uses the swContractingEntity key, while its Legend
                // is the literal "Contracting Entity".
                viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSet.SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratch.swContractingEntity";
                _stpStepGeneralInformationFdsContractingEntityFieldSet = viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSet;
                _stpStepGeneralInformationFdsContractingEntityFieldSet.Legend = new StringValueWrapper("Contracting Entity");
                // The fieldset keeps its content in ChildElements, and its only child is the
                // contracting-entity table.
                _stpStepGeneralInformationFdsContractingEntityFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableElement();
                // Adds the table field after its initializer has run, so this is the instance that
                // call built or had already built.
                _stpStepGeneralInformationFdsContractingEntityFieldSet.ChildElements.Add(_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable);
            }
        }

        /// <summary>
        /// Declaration of the controller's initialize method containing the creation of the element StepGeneralInformation_FdsContractingEntityFieldSet_TblContractingEntityTable.
        /// </summary>
        public virtual void InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableElement()
        {
            // Builds the contracting-entity table once with the "Form" class and adds rows 0 and 1
            // in that order.
            if (_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable.Controller = this;
                viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable.Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet_tblContractingEntityTable";
                viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable.CssClass = "Form";
                viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable.ParentElement = _stpStepGeneralInformationFdsContractingEntityFieldSet;
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable = viewElementId_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable;
                // Unlike the dossier-information rows, which go into a row's Cells, these rows are
                // added to the table's ChildElements.
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow0Element();
                // The table is already stored in its field at this point, so the row 0 initializer
                // can read it as its parent.
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable.ChildElements.Add(_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0);
                InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow1Element();
                // Row 1 is added after row 0, and the call order sets the order of the rows in the
                // table.
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable.ChildElements.Add(_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1);
            }
        }
    }
}
