/*
 * Builds, on first use, the scheduling fieldset of the general-information step and its contents.
 * The tree is a fieldset holding one "Form" table with three rows, and row 0 holds a label cell, a
 * date-time box cell and an empty validation cell. Each Initialize method returns at once if its
 * backing field is already set. Otherwise it creates the element, sets its controller, id and
 * parent, stores it in the field, and then calls its children's initializers and adds their fields
 * to its own collection. Because of this, the tree is built top-down by nested calls and each
 * element is created at most once per controller instance. The date-time box reads its value from
 * the ProposalDeadline node of the model's OpportunityDossier.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    
    public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel> {
        
        
        /// <summary>
        /// Creates a new fieldset child element with the specified id - stpStepGeneralInformation_fdsSchedulingFieldSet
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetElement() {
            // The null check makes repeated calls do nothing, so the existing fieldset and its
            // child collection are kept as they are rather than rebuilt.
            if ((_stpStepGeneralInformationFdsSchedulingFieldSet == null)) {
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewFieldSet elementLocal = new MVCViewFieldSet();
                elementLocal.Controller = this;
                // The id is built from the step id and the fieldset name joined by an underscore,
                // and each descendant's id extends it in the same way down to the cell level.
                elementLocal.Id = "stpStepGeneralInformation_fdsSchedulingFieldSet";
                // The parent is whatever _stpStepGeneralInformation holds at this moment, so it is
                // null if the step element has not been created yet.
                elementLocal.ParentElement = _stpStepGeneralInformation;
                elementLocal.SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratch.swScheduling";
                controller._stpStepGeneralInformationFdsSchedulingFieldSet = elementLocal;
                this._stpStepGeneralInformationFdsSchedulingFieldSet.Legend = new StringValueWrapper("Scheduling");
                this._stpStepGeneralInformationFdsSchedulingFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableElement();
                this._stpStepGeneralInformationFdsSchedulingFieldSet.ChildElements.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable);
            }
        }
        
        /// <summary>
        /// Creates a new Table child element with the specified id - stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableElement() {
            // Like the other initializers, this is guarded by its own field, so calling it after
            // the fieldset initializer has run creates nothing new.
            if ((_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable == null)) {
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewTable elementLocal = new MVCViewTable();
                elementLocal.Controller = this;
                elementLocal.Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable";
                elementLocal.CssClass = "Form";
                elementLocal.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSet;
                controller._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable = elementLocal;
                // The collection is created before the rows are added, and the rows end up in
                // ChildElements in the order 0, 1, 2, which follows the order of the Add calls
                // below.
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow0Element();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable.ChildElements.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0);
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow1Element();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable.ChildElements.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1);
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow2Element();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable.ChildElements.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2);
            }
        }
        
        /// <summary>
        /// Creates a new TR(Table Row) child element with the specified id - stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow0
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow0Element() {
            // Rows keep their children in Cells rather than ChildElements, so each cell is added
            // to an MVCViewTableCellCollection.
            if ((_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0 == null)) {
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewTableRow elementLocal = new MVCViewTableRow();
                elementLocal.Controller = this;
                elementLocal.Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow0";
                elementLocal.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable;
                controller._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0 = elementLocal;
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow0Cell1Element();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0.Cells.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell1);
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow0Cell2Element();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0.Cells.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell2);
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow0Cell3Element();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0.Cells.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Creates a new TD(Table Cell) child element with the specified id - stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow0_tdCell1
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow0Cell1Element() {
            if ((_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell1 == null)) {
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewTableCell elementLocal = new MVCViewTableCell();
                elementLocal.Controller = this;
                elementLocal.Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow0_tdCell1";
                // The "Label" class marks the first column, which holds the caption for the field
                // in the next cell.
                elementLocal.CssClass = "Label";
                elementLocal.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0;
                controller._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell1 = elementLocal;
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProposalDeadlineLabelElement();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell1.ChildElements.Add(this._lblProposalDeadlineLabel);
            }
        }
        
        /// <summary>
        /// Creates a new Label child element with the specified id - lblProposalDeadlineLabel
        /// </summary>
        public virtual void InitializeProposalDeadlineLabelElement() {
            if ((_lblProposalDeadlineLabel == null)) {
                // The screen code is recorded in IncludedScreenCodes only on the call that
                // actually creates the label.
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratch");
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewLabel elementLocal = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.dtmbProposalDeadline");
                elementLocal.Controller = this;
                elementLocal.Id = "lblProposalDeadlineLabel";
                elementLocal.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell1;
                elementLocal.AssociatedElementId = "dtmbProposalDeadline";
                controller._lblProposalDeadlineLabel = elementLocal;
                this._lblProposalDeadlineLabel.Text = new StringValueWrapper("Proposal Deadline:");
                // This branch runs only when Text is a StringFormatValueWrapper. It collects each
                // format value as an entry with an empty key, using an empty value for an item
                // whose HasValue is false.
                if ((this._lblProposalDeadlineLabel.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> tempList = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._lblProposalDeadlineLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // For example, format values "3" and an unset item give a list of two entries,
                    // one with value "3" and one with value "", both with empty keys.
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values) {
                        tempList.Add(new
                        {
                            key = string.Empty,
                            value = (item.HasValue ? item.Value : string.Empty)
                        });
                    }
                    // The list is serialized by JsonHelper into the label's data-sentencevalues
                    // HTML attribute.
                    _lblProposalDeadlineLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
                }
            }
        }
        
        /// <summary>
        /// Creates a new TD(Table Cell) child element with the specified id - stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow0_tdCell2
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow0Cell2Element() {
            if ((_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell2 == null)) {
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewTableCell elementLocal = new MVCViewTableCell();
                elementLocal.Controller = this;
                elementLocal.Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow0_tdCell2";
                // The "Field" class marks the middle column, which holds the input control.
                elementLocal.CssClass = "Field";
                elementLocal.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0;
                controller._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell2 = elementLocal;
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProposalDeadlineElement();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell2.ChildElements.Add(this._dtmbProposalDeadline);
            }
        }
        
        /// <summary>
        /// Creates a new DateTimeBox child element with the specified id - dtmbProposalDeadline
        /// </summary>
        public virtual void InitializeProposalDeadlineElement() {
            if ((_dtmbProposalDeadline == null)) {
                StringValueWrapper stringWrapperLocal1 = new StringValueWrapper("");
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewDateTimeBox elementLocal = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierFromScratch.dtmbProposalDeadline");
                elementLocal.Controller = this;
                elementLocal.Id = "dtmbProposalDeadline";
                elementLocal.Name = "dtmbProposalDeadline";
                elementLocal.ValueNode =  () => {
                                                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel)(this.Model.OpportunityDossier.Value)).ProposalDeadline;
                                                };
                elementLocal.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell2;
                elementLocal.HelpText = stringWrapperLocal1;
                elementLocal.Title = stringWrapperLocal1;
                // This line casts and dereferences OpportunityDossier.Value without checking
                // HasValue. So the dossier must hold an OpportunityDossierModel when this runs: a
                // null value throws NullReferenceException, and another type throws
                // InvalidCastException.
                elementLocal.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel)(this.Model.OpportunityDossier.Value)).ProposalDeadline;
                // The field is stored before the lines below, which read it through
                // _dtmbProposalDeadline.
                controller._dtmbProposalDeadline = elementLocal;
                // This links the box to the label field, which is set only if the label
                // initializer ran before. That happens through row 0, where cell 1 is built before
                // cell 2, but calling this method directly first leaves AssociatedLabel null.
                this._dtmbProposalDeadline.AssociatedLabel = this._lblProposalDeadlineLabel;
                // The key passed to ValidateWorkingHours mirrors the property path
                // Model.OpportunityDossier.ProposalDeadline with underscores, and the boolean
                // result is stored in a wrapper on the box.
                _dtmbProposalDeadline.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbProposalDeadline, "Model_OpportunityDossier_ProposalDeadline"));
                // NodeId is assigned only when the dossier has a value, ProposalDeadline is not
                // null and it is enabled. ReferenceEquals tests for null without using any
                // overloaded operator, and a disabled or null node keeps its previous NodeId.
                if (((this.Model.OpportunityDossier.HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel)(this.Model.OpportunityDossier.Value)).ProposalDeadline, null))) 
                            && ((AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel)(this.Model.OpportunityDossier.Value)).ProposalDeadline.IsEnabled)) {
                    // The identifier wraps the ProposalDeadline node itself and is named with a
                    // "_txt" suffix on the box name. Its label and sentence code repeat those of
                    // the label and the box.
                    MVCViewElementNodeIdentifier stringNodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel)(this.Model.OpportunityDossier.Value)).ProposalDeadline);
                    stringNodeId.Name = "dtmbProposalDeadline_txt";
                    stringNodeId.Label = new StringValueWrapper("Proposal Deadline:");
                    stringNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratch.dtmbProposalDeadline");
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel)(this.Model.OpportunityDossier.Value)).ProposalDeadline.NodeId = stringNodeId;
                }
            }
        }
        
        /// <summary>
        /// Creates a new TD(Table Cell) child element with the specified id - stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow0_tdCell3
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow0Cell3Element() {
            if ((_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell3 == null)) {
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewTableCell elementLocal = new MVCViewTableCell();
                elementLocal.Controller = this;
                elementLocal.Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow0_tdCell3";
                // The validation cell gets no ChildElements collection, unlike the other cells, so
                // nothing is added to it here.
                elementLocal.CssClass = "Validation";
                elementLocal.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0;
                controller._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell3 = elementLocal;
            }
        }
        
        /// <summary>
        /// Creates a new TR(Table Row) child element with the specified id - stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow1
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow1Element() {
            // Row 1 follows the same pattern as row 0: a Cells collection and three cell
            // initializers whose fields are added in order.
            if ((_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1 == null)) {
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewTableRow elementLocal = new MVCViewTableRow();
                elementLocal.Controller = this;
                elementLocal.Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow1";
                elementLocal.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable;
                controller._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1 = elementLocal;
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow1Cell1Element();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1.Cells.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell1);
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow1Cell2Element();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1.Cells.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell2);
                this.InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow1Cell3Element();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1.Cells.Add(this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Creates a new TD(Table Cell) child element with the specified id - stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow1_tdCell1
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow1Cell1Element() {
            if ((_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell1 == null)) {
                OpportunityDossierFromScratchControllerGenerated controller = this;
                MVCViewTableCell elementLocal = new MVCViewTableCell();
                elementLocal.Controller = this;
                elementLocal.Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow1_tdCell1";
                // This uses the same "Label" class as the first cell of row 0, so both captions
                // share one column style.
                elementLocal.CssClass = "Label";
                elementLocal.ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1;
                controller._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell1 = elementLocal;
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer is expected to set _lblReplySubmissionDeadlineLabel, which
                // the next line adds. If that field is still null, a null entry is added to the
                // collection.
                this.InitializeReplySubmissionDeadlineLabelElement();
                this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell1.ChildElements.Add(this._lblReplySubmissionDeadlineLabel);
            }
        }
    }
}
