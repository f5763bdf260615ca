/*
 * Builds part of the reply assessment edit view as a tree of view elements, in two styles. The
 * per-phase chain (row, then cell, then radio button group) makes new elements on every call,
 * suffixes each Id with rowIdxAllPhases and returns them for the caller to attach. The
 * non-compliances chain (row, then cell, then table, then label row and area row) is built only
 * once: each element is cached in a field, created only while that field is null and registered by
 * name with AddViewElementInstance. In that chain each method stores its element in its field
 * before calling the child initializer, because the child reads that field as its ParentElement.
 * The radio group sends the selected choice and the phase's unique name to the ProcessChoice
 * action through an Ajax GET.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// ReplyAssessmentEditController
    /// </summary>
    public abstract partial class ReplyAssessmentEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditModel> {
        
        /// <summary>
        /// InitializeAvailableChoicesElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeAvailableChoicesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentPhaseModelValueNode item, int rowIdxAllPhases) {
            // A new row is made on every call with no caching. ParentElement is set here, but the
            // row is not added to the parent's collection, so the caller must attach the returned
            // row. For rowIdxAllPhases 3 the Id is "trAvailableChoices_3", so each phase needs a
            // distinct index to keep Ids unique.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trAvailableChoices = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            trAvailableChoices.Controller = this;
            trAvailableChoices.Id = string.Format("trAvailableChoices_{0}", rowIdxAllPhases);
            trAvailableChoices.ParentElement = parent;
            trAvailableChoices.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The same item and index are passed down so the radio group inside this cell carries
            // the same suffix as its row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trAvailableChoicescell1 = this.InitializeAvailableChoicescell1Element(trAvailableChoices, item, rowIdxAllPhases);
            trAvailableChoices.Cells.Add(trAvailableChoicescell1);
            return trAvailableChoices;
        }
        
        /// <summary>
        /// InitializeAvailableChoicescell1Element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAvailableChoicescell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentPhaseModelValueNode item, int rowIdxAllPhases) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trAvailableChoicescell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            trAvailableChoicescell1.Controller = this;
            trAvailableChoicescell1.Id = string.Format("trAvailableChoices_{0}_tdcell1", rowIdxAllPhases);
            trAvailableChoicescell1.ParentElement = parent;
            // The cell spans two columns. The span is assigned again after the child is added, and
            // the final value stays 2.
            trAvailableChoicescell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            trAvailableChoicescell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The radio group is built with this cell as its parent and becomes the cell's only
            // child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup rdbgChoice = this.InitializeChoiceElement(trAvailableChoicescell1, item, rowIdxAllPhases);
            trAvailableChoicescell1.ChildElements.Add(rdbgChoice);
            trAvailableChoicescell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            return trAvailableChoicescell1;
        }
        
        /// <summary>
        /// InitializeChoiceElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup InitializeChoiceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentPhaseModelValueNode item, int rowIdxAllPhases) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup rdbgChoice = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup();
            rdbgChoice.Controller = this;
            // Id and Name are the same string, for example "rdbgChoice_0" for index 0. The node
            // identifier below reuses this name.
            rdbgChoice.Id = string.Format("rdbgChoice_{0}", rowIdxAllPhases);
            rdbgChoice.Name = string.Format("rdbgChoice_{0}", rowIdxAllPhases);
            // This is a lambda, so the bound model node is read when the value is needed, not
            // while the element is built.
            rdbgChoice.ValueNode = () => item.Value.ReplyAssessmentChoiceUniqueName;
            // The group is enabled only while the model's perspective equals UpdateAssessment. Any
            // other perspective, including a null one, leaves it disabled. object.Equals compares
            // the boxed enum values.
            rdbgChoice.IsEnabled = object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAssessmentEditPerspectiveEnum.UpdateAssessment);
            rdbgChoice.ParentElement = parent;
            // The click trigger calls the Tendering area's ReplyAssessmentEdit controller,
            // ProcessChoice action, through Ajax with the GET verb and BlockForm set.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger rdbgChoice_OnClickTrigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
            rdbgChoice_OnClickTrigger1.AreaName = "Tendering";
            rdbgChoice_OnClickTrigger1.ControllerName = "ReplyAssessmentEdit";
            rdbgChoice_OnClickTrigger1.ActionName = "ProcessChoice";
            rdbgChoice_OnClickTrigger1.UseAjax = true;
            rdbgChoice_OnClickTrigger1.BlockForm = true;
            rdbgChoice_OnClickTrigger1.Method = System.Web.Mvc.HttpVerbs.Get;
            rdbgChoice_OnClickTrigger1.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // "choice" takes the radio group's current form value, URI-encoded.
                            // The element is reached through a lambda over the captured
                            // rdbgChoice. "phaseUniqueName" is read from item.Value.UniqueName
                            // now, at build time.
                            Name = "choice",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => rdbgChoice,
                                AddEncodeUri = true}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "phaseUniqueName",
                            Value = item.Value.UniqueName}});
            // The trigger is added only after its arguments are complete.
            rdbgChoice.OnClick.Add(rdbgChoice_OnClickTrigger1);
            // Each node in item.Value.AssessmentPhaseChoices becomes one radio button. Text comes
            // from the choice's TranslatedLabel and Value from its UniqueName.
            rdbgChoice.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentPhaseChoiceModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentPhaseChoiceModel>(item.Value.AssessmentPhaseChoices, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonValueNodeCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentPhaseChoiceModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentPhaseChoiceModel>((AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentPhaseChoiceModelValueNode choiceItem) => {
                        // A button is checked only when the reply's choice has a value equal to
                        // this choice's unique name. For example, a stored choice "B" checks only
                        // the button whose UniqueName value is "B". With no stored choice, no
                        // button is checked.
                        return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton() {
                                Text = choiceItem.Value.TranslatedLabel,
                                Value = choiceItem.Value.UniqueName,
                                Checked = ((item.Value.ReplyAssessmentChoiceUniqueName.HasValue && item.Value.ReplyAssessmentChoiceUniqueName.Value.Equals(choiceItem.Value.UniqueName.Value)))};
                    }));
            // A node identifier is attached only when item has a value, its
            // ReplyAssessmentChoiceUniqueName node is not null and that node is enabled. Otherwise
            // the node's NodeId is left unchanged.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.ReplyAssessmentChoiceUniqueName, null)) 
                        && item.Value.ReplyAssessmentChoiceUniqueName.IsEnabled)) {
                // The identifier wraps the choice node, and its Name is set to the group's Name,
                // for example "rdbgChoice_2". This ties the model node to the form field of this
                // row.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier rdbgChoice_Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ReplyAssessmentChoiceUniqueName);
                rdbgChoice_Id.Name = string.Format("rdbgChoice_{0}", rowIdxAllPhases);
                item.Value.ReplyAssessmentChoiceUniqueName.NodeId = rdbgChoice_Id;
            }
            // The key "ReplyAssessmentEdit.ProcessChoice" and the finished group are passed to
            // GetServiceActionConfiguration. This happens after the trigger and item creator are
            // already set.
            this.GetServiceActionConfiguration(new string[] {
                        "ReplyAssessmentEdit.ProcessChoice"}, rdbgChoice);
            return rdbgChoice;
        }
        
        /// <summary>
        /// InitializeNonCompliancesRowElement
        /// </summary>
        public virtual void InitializeNonCompliancesRowElement() {
            // This method only creates the row. Once the field is set, later calls do nothing. The
            // parent is read from _tblAssessmentContentTable at this moment, so if that field is
            // still null, the row's ParentElement is null.
            if ((this._trNonCompliancesRow == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trNonCompliancesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                trNonCompliancesRow.Controller = this;
                trNonCompliancesRow.Id = "trNonCompliancesRow";
                trNonCompliancesRow.ParentElement = this._tblAssessmentContentTable;
                // The field is set before the cell is built, because
                // InitializeNonCompliancesRowCell1Element reads _trNonCompliancesRow as the cell's
                // parent.
                this._trNonCompliancesRow = trNonCompliancesRow;
                this._trNonCompliancesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeNonCompliancesRowCell1Element();
                // The cell is read from its field after the initializer has run. If the cell was
                // made earlier, the cached instance is added.
                this._trNonCompliancesRow.Cells.Add(this._trNonCompliancesRowTdCell1);
                // Registered under "NonCompliancesRow" only on the call that creates it.
                AddViewElementInstance("NonCompliancesRow", this._trNonCompliancesRow);
            }
        }
        
        /// <summary>
        /// InitializeNonCompliancesRowCell1Element
        /// </summary>
        public virtual void InitializeNonCompliancesRowCell1Element() {
            // This cell spans three columns, unlike the two-column per-phase cell. Its parent is
            // whatever _trNonCompliancesRow holds now.
            if ((this._trNonCompliancesRowTdCell1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trNonCompliancesRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                trNonCompliancesRowTdCell1.Controller = this;
                trNonCompliancesRowTdCell1.Id = "trNonCompliancesRow_tdCell1";
                trNonCompliancesRowTdCell1.ParentElement = this._trNonCompliancesRow;
                trNonCompliancesRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                // The cell is stored before the table is built, because
                // InitializeNonCompliancesTableElement takes _trNonCompliancesRowTdCell1 as the
                // table's parent.
                this._trNonCompliancesRowTdCell1 = trNonCompliancesRowTdCell1;
                this._trNonCompliancesRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeNonCompliancesTableElement();
                this._trNonCompliancesRowTdCell1.ChildElements.Add(this._tblNonCompliancesTable);
                // The span is assigned again after the table is added, and the value stays 3.
                this._trNonCompliancesRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                AddViewElementInstance("NonCompliancesRowCell1", this._trNonCompliancesRowTdCell1);
            }
        }
        
        /// <summary>
        /// InitializeNonCompliancesTableElement
        /// </summary>
        public virtual void InitializeNonCompliancesTableElement() {
            // The table is created once with the "Form" CSS class. Its parent is the cached cell,
            // so that cell should exist first, as it does when this is called from
            // InitializeNonCompliancesRowCell1Element.
            if ((this._tblNonCompliancesTable == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblNonCompliancesTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                tblNonCompliancesTable.Controller = this;
                tblNonCompliancesTable.Id = "tblNonCompliancesTable";
                tblNonCompliancesTable.CssClass = "Form";
                tblNonCompliancesTable.ParentElement = this._trNonCompliancesRowTdCell1;
                // The field is set first so both child rows get this table as their ParentElement.
                this._tblNonCompliancesTable = tblNonCompliancesTable;
                this._tblNonCompliancesTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label row is added before the area row, and this order sets the table's
                // child order.
                this.InitializeNonCompliancesLabelRowElement();
                this._tblNonCompliancesTable.ChildElements.Add(this._trNonCompliancesLabelRow);
                this.InitializeNonCompliancesAreaRowElement();
                // The area row is added from its field after its initializer has run.
                this._tblNonCompliancesTable.ChildElements.Add(this._trNonCompliancesAreaRow);
                AddViewElementInstance("NonCompliancesTable", this._tblNonCompliancesTable);
            }
        }
        
        /// <summary>
        /// InitializeNonCompliancesLabelRowElement
        /// </summary>
        public virtual void InitializeNonCompliancesLabelRowElement() {
            // This follows the same create-once pattern. The parent comes from
            // _tblNonCompliancesTable, so this row belongs inside the table built above.
            if ((this._trNonCompliancesLabelRow == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trNonCompliancesLabelRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                trNonCompliancesLabelRow.Controller = this;
                trNonCompliancesLabelRow.Id = "trNonCompliancesLabelRow";
                trNonCompliancesLabelRow.ParentElement = this._tblNonCompliancesTable;
                // The field is set before the cell is built, because the cell reads it as its
                // parent.
                this._trNonCompliancesLabelRow = trNonCompliancesLabelRow;
                this._trNonCompliancesLabelRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeNonCompliancesLabelRowCell1Element();
                this._trNonCompliancesLabelRow.Cells.Add(this._trNonCompliancesLabelRowTdCell1);
                AddViewElementInstance("NonCompliancesLabelRow", this._trNonCompliancesLabelRow);
            }
        }
        
        /// <summary>
        /// InitializeNonCompliancesLabelRowCell1Element
        /// </summary>
        public virtual void InitializeNonCompliancesLabelRowCell1Element() {
            // The label row's single cell is created once and has no column span, unlike the other
            // cells here.
            if ((this._trNonCompliancesLabelRowTdCell1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trNonCompliancesLabelRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                trNonCompliancesLabelRowTdCell1.Controller = this;
                trNonCompliancesLabelRowTdCell1.Id = "trNonCompliancesLabelRow_tdCell1";
                trNonCompliancesLabelRowTdCell1.ParentElement = this._trNonCompliancesLabelRow;
                // The field is set before the label span is made, so the span can refer to this
                // cell.
                this._trNonCompliancesLabelRowTdCell1 = trNonCompliancesLabelRowTdCell1;
                this._trNonCompliancesLabelRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeNonCompliancesLabelElement();
                // The span is read from _spnNonCompliancesLabel after
                // InitializeNonCompliancesLabelElement has run, and it becomes the cell's only
                // child.
                this._trNonCompliancesLabelRowTdCell1.ChildElements.Add(this._spnNonCompliancesLabel);
                AddViewElementInstance("NonCompliancesLabelRowCell1", this._trNonCompliancesLabelRowTdCell1);
            }
        }
    }
}
