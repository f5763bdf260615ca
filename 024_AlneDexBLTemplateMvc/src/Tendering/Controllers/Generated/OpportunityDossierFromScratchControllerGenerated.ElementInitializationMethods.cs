/*
 * Builds, on demand, the scheduling part of the general information step's view tree: table rows,
 * their cells, field labels and date-time boxes bound to the opportunity dossier model. Each
 * initializer creates its element only while its backing field is null, then sets Controller, Id
 * and ParentElement. Container initializers create a child collection, call the child initializers
 * and add the resulting fields. ParentElement is copied from the parent field at construction, so
 * a parent must be initialized before its children or they get a null parent. Labels are built in
 * cell 1 before date-time boxes in cell 2, so each box can link to its label.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BLTemplate.Mvc.Models;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.Mvc.Marketplace.Procurement.Models;
    using AlneDex.Mvc.Marketplace.Security;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ActionModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Marketplace.Procurement;
    using AlneDex.Mvc.Community.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections.MetaModels;

    /// <summary>
    /// Represents a base class for the "Opportunity Dossier from Scratch" Controller.
    /// </summary>
    public abstract partial class OpportunityDossierFromScratchControllerGenerated
    : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
    {

        #region Element Initialization methods

        /// <summary>
        /// Initialize the Reply Submission Deadline Element
        /// </summary>
        public virtual void InitializeReplySubmissionDeadlineLabelElement()
        {
           // The null guard makes repeated calls no-ops, so the label is built once per controller
           // instance and keeps its first settings.
           if (_lblReplySubmissionDeadlineLabel == null)
            {
                // Every label initializer passes this same screen code, so it is offered to
                // IncludedScreenCodes once per label; AddIfNew handles the repeats.
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratch");
                
	                    // The sentence code matches the one given to the date-time box, and
	                    // AssociatedElementId must equal the box's Id
	                    // "dtmbReplySubmissionDeadline" or the two are no longer tied together.
	                    // ParentElement reads the row 1 cell 1 field at this moment.
	                    _lblReplySubmissionDeadlineLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.dtmbReplySubmissionDeadline")
                {
                    Controller = this,
                    Id = "lblReplySubmissionDeadlineLabel",
                    ParentElement = this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell1,
                    AssociatedElementId = "dtmbReplySubmissionDeadline",
                };
                
                _lblReplySubmissionDeadlineLabel.Text = new StringValueWrapper("Reply Submission Deadline:");
                
		    		// Translation values are set
		    	      if (_lblReplySubmissionDeadlineLabel.Text is StringFormatValueWrapper)
                    {
                        // When the text is a format wrapper, each format parameter becomes an
                        // entry with an empty alt and its value, or "" when it has none; for
                        // example one parameter "5" and one without a value give two entries with
                        // values "5" and "".
                        var stringFormatValueWrapper = _lblReplySubmissionDeadlineLabel.Text as StringFormatValueWrapper;
                        var valueList = new List<object>();
                        foreach (var stringFormatParameter in stringFormatValueWrapper.Values)
				        {
					        valueList.Add( new { alt = "", value = (stringFormatParameter.HasValue ? stringFormatParameter.Value : "")} );
				        }                        
			    		// The entries are serialized into the data-sentencevalues HTML attribute
			    		// on the label.
			    		_lblReplySubmissionDeadlineLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                    }
	
            }
        }
        /// <summary>
        /// Initialize the StepGeneralInformationSchedulingFieldSetSchedulingTableRow1Cell2 Element
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow1Cell2Element()
        {
            // Cell 2 of row 1 holds the field itself, hence the "Field" CSS class, while cell 1
            // holds the label.
            if (_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell2 == null)
            {
                
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell2  = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1,
                };
                // The collection must exist before the Add below, since ChildElements is not
                // assigned anywhere else here.
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the date-time box picks it
                // up as its ParentElement.
                InitializeReplySubmissionDeadlineElement();
// The field is added even if the box already existed, so the existing instance is what lands in
// this new cell.
_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell2.ChildElements.Add(_dtmbReplySubmissionDeadline);
            }
        }
        /// <summary>
        /// Initialize the Reply Submission Deadline Element
        /// </summary>
        public virtual void InitializeReplySubmissionDeadlineElement()
        {
            // One empty wrapper serves as both HelpText and Title; it is created on every call,
            // even when the box already exists.
            StringValueWrapper helpText = new StringValueWrapper("");
            if (_dtmbReplySubmissionDeadline == null)
            {
                
	                    // Value is read from the model once, here, while ValueNode is a lambda
	                    // that reads the same model path each time it is invoked later.
	                    _dtmbReplySubmissionDeadline = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierFromScratch.dtmbReplySubmissionDeadline")
                {
                    Controller = this,
                    Id = "dtmbReplySubmissionDeadline",
                    Name = "dtmbReplySubmissionDeadline",
                    ValueNode = () =>  Model.OpportunityDossier.Value.ReplySubmissionDeadline,
                    ParentElement = this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell2,
                    HelpText = helpText,
                    Title=helpText,
                    Value = Model.OpportunityDossier.Value.ReplySubmissionDeadline,
                };
                // AssociatedLabel is null unless the label initializer for this field already ran,
                // which the row 1 cell 1 initializer does before cell 2.
                _dtmbReplySubmissionDeadline.AssociatedLabel = _lblReplySubmissionDeadlineLabel;
                // The working-hours flag is computed once at creation from the box and the model
                // path key, then wrapped as a boolean value.
                _dtmbReplySubmissionDeadline.ValidateWorkingHours =   new BooleanValueWrapper(ValidateWorkingHours(_dtmbReplySubmissionDeadline, "Model_OpportunityDossier_ReplySubmissionDeadline"));
                // A node identifier is attached only when the dossier has a value, the deadline
                // node exists and it is enabled; otherwise NodeId is left as it was.
                if (Model.OpportunityDossier.HasValue 
                     && Model.OpportunityDossier.Value.ReplySubmissionDeadline != null
                     && Model.OpportunityDossier.Value.ReplySubmissionDeadline.IsEnabled)
                {
                    // The identifier wraps the model node itself and then gets a name and texts of
                    // its own.
                    var replySubmissionDeadlineNode = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.ReplySubmissionDeadline);
                    // The name is the box Id with a "_txt" suffix.
                    replySubmissionDeadlineNode.Name = "dtmbReplySubmissionDeadline_txt";
                    replySubmissionDeadlineNode.Label = new StringValueWrapper("Reply Submission Deadline:");
                    // Label text and sentence code repeat those of the label element.
                    replySubmissionDeadlineNode.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratch.dtmbReplySubmissionDeadline");
                    // Storing the identifier on the model node links the node back to this view
                    // element.
                    Model.OpportunityDossier.Value.ReplySubmissionDeadline.NodeId = replySubmissionDeadlineNode;

                }
            }
        }
        /// <summary>
        /// Initialize the StepGeneralInformationSchedulingFieldSetSchedulingTableRow1Cell3 Element
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow1Cell3Element()
        {
            // Cell 3 uses the "Validation" class and gets no child collection, so this initializer
            // leaves it without children.
            if (_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell3 == null)
            {
                
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell3  = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1,
                };
                
            }
        }
        /// <summary>
        /// Initialize the StepGeneralInformationSchedulingFieldSetSchedulingTableRow2 Element
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow2Element()
        {
            if (_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2 == null)
            {
                
                // Row 2 takes the scheduling table field as its parent, so the table must already
                // be initialized.
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2  = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow2",
                    ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable,
                };
                // The cell collection is created first, then each cell initializer runs right
                // before its Add, which keeps the cells in order 1, 2, 3 and lets each cell read
                // this row as its parent.
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow2Cell1Element();
_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2.Cells.Add(_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell1);
InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow2Cell2Element();
_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2.Cells.Add(_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell2);
InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow2Cell3Element();
_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2.Cells.Add(_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell3);
            }
        }
        /// <summary>
        /// Initialize the StepGeneralInformationSchedulingFieldSetSchedulingTableRow2Cell1 Element
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow2Cell1Element()
        {
            if (_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell1 == null)
            {
                
                // Cell 1 of row 2 holds the contract deadline label, mirroring the layout of row
                // 1.
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell1  = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2,
                };
                // Without this collection the Add two lines below would have no target.
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractDeadlineLabelElement();
_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell1.ChildElements.Add(_lblContractDeadlineLabel);
            }
        }
        /// <summary>
        /// Initialize the Contract Deadline Element
        /// </summary>
        public virtual void InitializeContractDeadlineLabelElement()
        {
           // Same once-only guard as the reply deadline label.
           if (_lblContractDeadlineLabel == null)
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratch");
                
	                    // AssociatedElementId "dtmbContractDeadline" has to match the Id given to
	                    // the contract deadline box; ParentElement reads the row 2 cell 1 field
	                    // now.
	                    _lblContractDeadlineLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.dtmbContractDeadline")
                {
                    Controller = this,
                    Id = "lblContractDeadlineLabel",
                    ParentElement = this._stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell1,
                    AssociatedElementId = "dtmbContractDeadline",
                };
                
                _lblContractDeadlineLabel.Text = new StringValueWrapper("Contract Deadline:");
                
		    		// Translation values are set
		    	      if (_lblContractDeadlineLabel.Text is StringFormatValueWrapper)
                    {
                        // Same translation step as for the reply deadline label: parameters become
                        // alt and value entries, with "" for parameters without a value.
                        var stringFormatValueWrapper = _lblContractDeadlineLabel.Text as StringFormatValueWrapper;
                        var valueList = new List<object>();
                        foreach (var stringFormatParameter in stringFormatValueWrapper.Values)
				        {
					        valueList.Add( new { alt = "", value = (stringFormatParameter.HasValue ? stringFormatParameter.Value : "")} );
				        }                        
			    		// The serialized list goes into the data-sentencevalues attribute.
			    		_lblContractDeadlineLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                    }
	
            }
        }
        /// <summary>
        /// Initialize the StepGeneralInformationSchedulingFieldSetSchedulingTableRow2Cell2 Element
        /// </summary>
        public virtual void InitializeStepGeneralInformationSchedulingFieldSetSchedulingTableRow2Cell2Element()
        {
            // Cell 2 of row 2 holds the contract deadline box.
            if (_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell2 == null)
            {
                
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell2  = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsSchedulingFieldSet_tblSchedulingTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2,
                };
                _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Running after cell 1 of row 2 means the contract deadline label exists when the
                // box is created; the box then reads this cell field as its parent.
                InitializeContractDeadlineElement();
// The box field is added as it stands after initialization, whether newly created or built
// earlier.
_stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell2.ChildElements.Add(_dtmbContractDeadline);
            }
        }
        #endregion
    }
}
