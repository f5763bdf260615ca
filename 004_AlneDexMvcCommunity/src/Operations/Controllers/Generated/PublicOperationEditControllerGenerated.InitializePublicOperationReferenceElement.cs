/*
 * Builds, on first use, part of an edit form's view tree: a reference text box, the validation
 * cell of the first identification row, and the second and third identification rows with their
 * label, field and validation cells. Every Initialize method checks its backing field for null,
 * creates the element once, sets Controller, Id and ParentElement, and stores it in that field, so
 * later calls do nothing. Row methods call each cell's initializer and then add that cell's field,
 * and cell methods do the same for their child element. A parent's field must therefore be
 * assigned before its children are built, because each child reads that field for its
 * ParentElement. Input elements bind to Model.PublicOperationToSave.Value through a ValueNode
 * lambda and an initial Value, and an enabled model node also receives a node identifier.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Operations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Models;

using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    /// Class that represents the PublicOperationEditControllerBase controller.
    /// </summary>        
    public abstract partial class PublicOperationEditControllerGenerated : CommunityControllerBase<PublicOperationEditModel>
    {
        /// <summary>
        /// Initializes the element PublicOperationReference.
        /// </summary>        
        public virtual void InitializePublicOperationReferenceElement()
        {
            // Builds the text box only on the first call, so later calls keep the same instance
            // and its bindings.
            if (this._txtPublicOperationReference == null)
            {
                                
                // One empty wrapper instance serves as both HelpText and Title, so both start
                // empty.
                var emptyValueWrapper = new StringValueWrapper(String.Empty);
                // This alias points to the same instance as this, so assigning through it stores
                // the text box in this controller's own field.
                var publicOperationEditControllerGenerated = this;
                // ValueNode is a lambda that re-reads Model.PublicOperationToSave each time it is
                // invoked, so it follows a replaced model, while Value is read once here.
                // MaxLength caps the input at 50 characters, and the sentence code passed to the
                // constructor matches the one given to the node identifier below.
                var txtPublicOperationReference = new MVCViewTextBox("Community.Operations.PublicOperationEdit.txtPublicOperationReference")
                {
                    Controller= (MVCControllerBase)this,
                    Id = "txtPublicOperationReference",
                    Name = "txtPublicOperationReference",
                    ValueNode = ()=>Model.PublicOperationToSave.Value.Reference,
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell2,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper,
                    Value = Model.PublicOperationToSave.Value.Reference,
                    
                    MaxLength = 50,
								
                };
                // The field is set before the label is linked, because the cast on the next
                // statement reads the text box back from the field.
                publicOperationEditControllerGenerated._txtPublicOperationReference = txtPublicOperationReference;

				((MVCViewInputBase)_txtPublicOperationReference).AssociatedLabel = _lblPublicOperationReferenceLabel;

                // The && conditions short-circuit, so Reference is checked for null before
                // IsEnabled is read. A model without a value, or a missing or disabled Reference
                // node, gets no new NodeId.
                if(Model.PublicOperationToSave.HasValue && !ReferenceEquals(Model.PublicOperationToSave.Value.Reference, null) && Model.PublicOperationToSave.Value.Reference.IsEnabled){
					// The identifier wraps the model node itself, and its Name matches the text
					// box Id and Name ("txtPublicOperationReference").
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.PublicOperationToSave.Value.Reference);
					nodeIdentifier.Name = "txtPublicOperationReference";
					// The label is the fixed English text "Reference". The sentence code on the
					// next line repeats the text box's constructor code.
					nodeIdentifier.Label = new StringValueWrapper("Reference");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Operations.PublicOperationEdit.txtPublicOperationReference");
					// The identifier is written back onto the model node, so the node carries its
					// view name, label and sentence code wherever it is used later.
					Model.PublicOperationToSave.Value.Reference.NodeId = nodeIdentifier;
                }
				
            }
        }
                        
        /// <summary>
        /// Initializes the element MainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow1Cell3.
        /// </summary>        
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow1Cell3Element()
        {
            // Third cell of the first identification row. Its CssClass is "Validation" and, unlike
            // the label and field cells, it gets no child collection or child element here.
            if (this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell3 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell3 = new MVCViewTableCell(null)
                { 
					Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1
                };
				
            }
        }
                
        /// <summary>
        /// Initializes the element MainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2.
        /// </summary>        
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Element()
        {
            // Builds the second identification row once. The row field is assigned before any cell
            // initializer runs, because each cell reads it as its ParentElement.
            if(this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2 = new MVCViewTableRow(null)
                { 
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow2",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable
                };
                // The cell collection is created empty. Cells are added in the order cell 1, cell
                // 2, cell 3, which sets their column order in the row.
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2.Cells = new MVCViewTableCellCollection();

                // The initializer runs before Add so the cell field is non-null. If the cell
                // already exists, its guard skips creation and the existing cell is added.
                this.InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell1);

                // The label cell is built first, so the description label already exists when the
                // text area inside this cell links to it as AssociatedLabel.
                this.InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Cell2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell2);

                // The third cell is the validation cell and holds no child element.
                this.InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Cell3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell3);

            }
        }
                
        /// <summary>
        /// Initializes the element MainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Cell1.
        /// </summary>        
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Cell1Element()
        {
            // Label cell of the second row, marked with CssClass "Label".
            if (this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell1 = new MVCViewTableCell(null)
                { 
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2
                };
                // The child collection is created before the label initializer runs, so the Add
                // below always has a collection to add to.
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads this cell's field as its ParentElement, so the cell field must
                // already be assigned, which it is just above.
                this.InitializePublicOperationDescriptionLabelElement();
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell1.ChildElements.Add(this._lblPublicOperationDescriptionLabel);

            }
        }
				
        /// <summary>
        /// Initializes the element PublicOperationDescriptionLabel.
        /// </summary>        
        public virtual void InitializePublicOperationDescriptionLabelElement()
        {
            // Builds the description label once. The screen code is registered only inside this
            // guard.
            if(this._lblPublicOperationDescriptionLabel == null)
            {
                // AddIfNew is used so that several elements registering
                // "Community.Operations.PublicOperationEdit" do not add it to IncludedScreenCodes
                // more than once.
                this.IncludedScreenCodes.AddIfNew("Community.Operations.PublicOperationEdit");

                // AssociatedElementId "txaPublicOperationDescription" equals the text area's Id,
                // which ties the label to that input by id. The label's sentence code is the same
                // as the text area's.
                this._lblPublicOperationDescriptionLabel = new MVCViewLabel("Community.Operations.PublicOperationEdit.txaPublicOperationDescription")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "lblPublicOperationDescriptionLabel",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell1,
                    AssociatedElementId = "txaPublicOperationDescription",
                    Text = new StringValueWrapper("Description"),
                };

                // This branch applies only when Text holds a StringFormatValueWrapper, and the
                // Text assigned just above is a plain StringValueWrapper.
                if(this._lblPublicOperationDescriptionLabel.Text is StringFormatValueWrapper)
                {
                    // Each format argument becomes one entry, kept in the order of
                    // stringWrapper.Values.
                    var attributeValues = new List<Object>();

                    var stringWrapper = this._lblPublicOperationDescriptionLabel.Text as StringFormatValueWrapper;
                    foreach(var wrapper in stringWrapper.Values)
                    {
                        // Every entry has an empty Type. A wrapper without a value becomes an
                        // empty string, so two values "a" and none give
                        // [{Type:"",Value:"a"},{Type:"",Value:""}].
                        attributeValues.Add(new { Type = "", Value = wrapper.HasValue ? wrapper.Value : String.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute through
                    // JsonHelper.SerializeToHtmlAttribute.
                    this._lblPublicOperationDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }
                
        /// <summary>
        /// Initializes the element MainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Cell2.
        /// </summary>        
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Cell2Element()
        {
            // Field cell of the second row, marked with CssClass "Field", which holds the
            // description text area.
            if (this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell2 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell2 = new MVCViewTableCell(null)
                { 
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2
                };
                // The child collection is created first, and then the text area is built and added
                // as its only child.
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePublicOperationDescriptionElement();
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell2.ChildElements.Add(this._txaPublicOperationDescription);

            }
        }
                
        /// <summary>
        /// Initializes the element PublicOperationDescription.
        /// </summary>        
        public virtual void InitializePublicOperationDescriptionElement()
        {
            // Builds the text area only on the first call, in the same way as the reference text
            // box.
            if (this._txaPublicOperationDescription == null)
            {
                                
                // A single empty wrapper is shared by HelpText and Title.
                var emptyValueWrapper = new StringValueWrapper(String.Empty);
                var publicOperationEditControllerGenerated = this;
                // ValueNode re-reads the Description node each time it is invoked, while Value is
                // taken once now. Input is limited to 200 characters, against 50 for the reference
                // text box.
                var txaPublicOperationDescription = new MVCViewTextArea("Community.Operations.PublicOperationEdit.txaPublicOperationDescription")
                {
                    Controller= (MVCControllerBase)this,
                    Id = "txaPublicOperationDescription",
                    Name = "txaPublicOperationDescription",
                    ValueNode = ()=>Model.PublicOperationToSave.Value.Description,
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell2,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper,
                    Value = Model.PublicOperationToSave.Value.Description,
					MaxLength = 200,
								
                };
                // The text area is stored in the field before the label is linked, because the
                // cast that follows reads it from the field. The label must already exist by then,
                // or the association is null.
                publicOperationEditControllerGenerated._txaPublicOperationDescription = txaPublicOperationDescription;

				((MVCViewInputBase)_txaPublicOperationDescription).AssociatedLabel = _lblPublicOperationDescriptionLabel;

                // The identifier is attached only when the model has a value and its Description
                // node is non-null and enabled. Null is checked first, so IsEnabled is never read
                // on a missing node.
                if(Model.PublicOperationToSave.HasValue && !ReferenceEquals(Model.PublicOperationToSave.Value.Description, null) && Model.PublicOperationToSave.Value.Description.IsEnabled){
					// The identifier wraps the Description node. Its Name matches the text area
					// Id, and its label and sentence code match the description label's.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.PublicOperationToSave.Value.Description);
					nodeIdentifier.Name = "txaPublicOperationDescription";
					nodeIdentifier.Label = new StringValueWrapper("Description");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Operations.PublicOperationEdit.txaPublicOperationDescription");
					// The identifier is written back onto the model's Description node.
					Model.PublicOperationToSave.Value.Description.NodeId = nodeIdentifier;
                }
				
            }
        }

        /// <summary>
        /// Initializes the element MainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Cell3.
        /// </summary>        
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Cell3Element()
        {
            // Validation cell of the second row, with no child elements, the same as the first
            // row's third cell.
            if (this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell3 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell3 = new MVCViewTableCell(null)
                { 
					Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2
                };
				
            }
        }
                
        /// <summary>
        /// Initializes the element MainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3.
        /// </summary>        
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Element()
        {
            // Builds the third identification row once. The row field is assigned first so that
            // its cells can reference it as ParentElement.
            if(this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3 = new MVCViewTableRow(null)
                { 
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow3",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable
                };
                // The cells are added in the order label, field, validation.
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3.Cells = new MVCViewTableCellCollection();

                // Each cell initializer runs before Add, so the added field refers to the cell
                // that was just built or already existed.
                this.InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell1);

                this.InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Cell2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell2);

                this.InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Cell3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell3);

            }
        }
                
        /// <summary>
        /// Initializes the element MainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Cell1.
        /// </summary>        
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Cell1Element()
        {
            // Label cell of the third row, which holds the companies look-up label.
            if (this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell1 = new MVCViewTableCell(null)
                { 
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3
                };
                // The child collection is created before the label initializer, so that the label
                // can be added on the following line.
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built with this cell already stored in its field, so it can read
                // the cell as its ParentElement.
                this.InitializeCompaniesLookUpLabelElement();
                this._frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell1.ChildElements.Add(this._lblCompaniesLookUpLabel);

            }
        }
    }
}
