/*
 * Builds part of a form's view element tree on demand: rows 5 to 7 of an extended table. Each row
 * holds a label cell, a field cell with a checkbox and a validation cell. Every Initialize method
 * checks whether its backing field is still null, creates the element with its controller, id and
 * parent link, then calls its children's initializers and adds their fields to its collection, so
 * later calls reuse what was already built. A checkbox copies the label field at creation, so the
 * row initializers build the label cell before the field cell. A checkbox also stamps a node
 * identifier onto its model node when that node exists and is enabled.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Mvc.Extensions;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Helpers;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Companies.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Entities;
    using System.Collections.Generic;
    
    
    public abstract partial class EditFieldFromFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {
        
        /// <summary>
        /// Creates the mandatory checkbox once. ValueNode is a lambda, so the model node is looked
        /// up through the current Model each time the lambda is evaluated, not captured at
        /// creation.
        /// </summary>
        public virtual void InitializeIsMandatoryElement()
        {
            if ((this._chkIsMandatory == null))
            {
                // One empty wrapper instance is shared by HelpText and Title, so both point at the
                // same object.
                StringValueWrapper semanticAttributes = new StringValueWrapper("");
                // ParentElement is only the back-link to row 5's field cell. Putting the checkbox
                // into that cell's ChildElements is left to the cell initializer, as the row 6 and
                // row 7 field cells do for their checkboxes.
                this._chkIsMandatory = new MVCViewCheckBox("Community.Companies.EditFieldFromFieldGroup.chkIsMandatory")
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "chkIsMandatory",
                    Name = "chkIsMandatory",
                    ValueNode = (() => this.Model.FieldInEdition.Value.IsMandatory),
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2,
                    HelpText = semanticAttributes,
                    Title = semanticAttributes,
                };
                // Copies whatever _lblIsMandatoryLabel holds right now. If the label has not been
                // built yet, AssociatedLabel stays null, because nothing here re-reads the field
                // later.
                this._chkIsMandatory.AssociatedLabel = this._lblIsMandatoryLabel;
                // HasValue is tested first, so FieldInEdition.Value is never read when it is
                // empty. ReferenceEquals skips any overloaded equality on the node type. A null or
                // disabled node leaves NodeId as it was.
                if ((this.Model.FieldInEdition.HasValue && (((object.ReferenceEquals(this.Model.FieldInEdition.Value.IsMandatory, null) == false) 
                            && this.Model.FieldInEdition.Value.IsMandatory.IsEnabled) == true)))
                {
                    // The identifier wraps the model node itself. Its Name equals the checkbox
                    // Name, and its Label and SentenceCode copy the label's text and sentence
                    // code, not the checkbox's code.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FieldInEdition.Value.IsMandatory);
                    nodeIdentifier.Name = "chkIsMandatory";
                    nodeIdentifier.Label = new StringValueWrapper("Is Mandatory?")
                    ;
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.EditFieldFromFieldGroup.lblIsMandatoryLabel")
                    ;
                    // Storing the identifier on the model node links the model back to this view
                    // element. This step only runs on the first creation of the checkbox.
                    this.Model.FieldInEdition.Value.IsMandatory.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// The validation cell is created with CSS class Validation and no ChildElements
        /// collection, unlike the Label and Field cells. Nothing is added to it here.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell3Element()
        {
            if ((this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3 == null))
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5,
                };
            }
        }
        
        /// <summary>
        /// Row 6 gets its own Cells collection at creation, so the Add calls below have a target.
        /// The cells keep the order in which they are added: label, field, validation.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow6Element()
        {
            if ((this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6 == null))
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6 = new MVCViewTableRow(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow6",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // The label cell must be built first, because building it creates
                // _lblIsEditableLabel. The field cell's checkbox then copies that label into
                // AssociatedLabel.
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell1Element();
                // Each cell initializer may find its field already set from an earlier call. It
                // then returns without building anything, and the existing cell is added to this
                // row. These adds happen only when the row is first created.
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.Cells.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell2Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.Cells.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell3Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6.Cells.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3);
            }
        }
        
        /// <summary>
        /// The label cell has CSS class Label and its own child collection. Its only child is the
        /// editable label, which is built before being added.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell1Element()
        {
            if ((this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1 == null))
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeIsEditableLabelElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1.ChildElements.Add(this._lblIsEditableLabel);
            }
        }
        
        /// <summary>
        /// One wrapper holding the visible label text fills HelpText, Title and Text, so all three
        /// show the same words. AssociatedElementId matches the Id given to the editable checkbox.
        /// </summary>
        public virtual void InitializeIsEditableLabelElement()
        {
            if ((this._lblIsEditableLabel == null))
            {
                StringValueWrapper semanticAttributes = new StringValueWrapper("Is Editable?");
                this._lblIsEditableLabel = new MVCViewLabel("Community.Companies.EditFieldFromFieldGroup.lblIsEditableLabel")
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "lblIsEditableLabel",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1,
                    HelpText = semanticAttributes,
                    Title = semanticAttributes,
                    Text = semanticAttributes,
                    AssociatedElementId = "chkIsEditable",
                };
                // The check tests the runtime type of Text. Only a format wrapper has placeholder
                // values to pass on, so plain text skips the data-sentencevalues attribute.
                if ((this._lblIsEditableLabel.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringFormatValue = (this._lblIsEditableLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty key. A value whose HasValue
                    // is false becomes an empty string, so the list always has one entry per
                    // value. For example, values "A" and an empty wrapper give two entries: "A"
                    // and "".
                    foreach (IValueWrapper<string> valueWrapperItem in stringFormatValue.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = (valueWrapperItem.HasValue ? valueWrapperItem.Value : string.Empty),
                        });
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues HTML
                    // attribute on the label. It overwrites any earlier value under that key.
                    this._lblIsEditableLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// The field cell has CSS class Field. Its single child is the editable checkbox, added
        /// after the checkbox initializer has run.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell2Element()
        {
            if ((this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2 == null))
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeIsEditableElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2.ChildElements.Add(this._chkIsEditable);
            }
        }
        
        /// <summary>
        /// Same pattern as the mandatory checkbox, but bound through a deferred lambda to the
        /// IsEditable node of the field in edition.
        /// </summary>
        public virtual void InitializeIsEditableElement()
        {
            if ((this._chkIsEditable == null))
            {
                StringValueWrapper semanticAttributes = new StringValueWrapper("");
                this._chkIsEditable = new MVCViewCheckBox("Community.Companies.EditFieldFromFieldGroup.chkIsEditable")
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "chkIsEditable",
                    Name = "chkIsEditable",
                    ValueNode = (() => this.Model.FieldInEdition.Value.IsEditable),
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2,
                    HelpText = semanticAttributes,
                    Title = semanticAttributes,
                };
                // When reached through the row 6 initializer, the label cell has already built
                // _lblIsEditableLabel, so this copy is not null.
                this._chkIsEditable.AssociatedLabel = this._lblIsEditableLabel;
                // All three conditions must hold before the identifier is attached: the field has
                // a value, the IsEditable node is not null, and that node is enabled.
                if ((this.Model.FieldInEdition.HasValue && (((object.ReferenceEquals(this.Model.FieldInEdition.Value.IsEditable, null) == false) 
                            && this.Model.FieldInEdition.Value.IsEditable.IsEnabled) == true)))
                {
                    // The identifier pairs the checkbox name with the editable label's text and
                    // sentence code, then is stored on the IsEditable model node.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FieldInEdition.Value.IsEditable);
                    nodeIdentifier.Name = "chkIsEditable";
                    nodeIdentifier.Label = new StringValueWrapper("Is Editable?")
                    ;
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.EditFieldFromFieldGroup.lblIsEditableLabel")
                    ;
                    this.Model.FieldInEdition.Value.IsEditable.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Row 6's validation cell is built like row 5's, with no children and CSS class
        /// Validation.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow6Cell3Element()
        {
            if ((this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3 == null))
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow6_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6,
                };
            }
        }
        
        /// <summary>
        /// Row 7 repeats row 6's layout for the buyer field. The label cell comes before the field
        /// cell so the checkbox can find its label.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow7Element()
        {
            if ((this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7 == null))
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7 = new MVCViewTableRow(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow7",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Each cell is built, or reused if it already exists, and then appended, giving
                // the order label, field, validation.
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell1Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.Cells.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell2Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.Cells.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell3Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7.Cells.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3);
            }
        }
        
        /// <summary>
        /// The label cell hosts only the buyer label, which is built before the Add so the added
        /// reference is not null.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell1Element()
        {
            if ((this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1 == null))
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow7_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeIsBuyerFieldLabelElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1.ChildElements.Add(this._lblIsBuyerFieldLabel);
            }
        }
        
        /// <summary>
        /// Builds the buyer label once. Its shared wrapper fills HelpText, Title and Text, and its
        /// AssociatedElementId points at the buyer checkbox id.
        /// </summary>
        public virtual void InitializeIsBuyerFieldLabelElement()
        {
            if ((this._lblIsBuyerFieldLabel == null))
            {
                StringValueWrapper semanticAttributes = new StringValueWrapper("Available to Buyers?");
                this._lblIsBuyerFieldLabel = new MVCViewLabel("Community.Companies.EditFieldFromFieldGroup.lblIsBuyerFieldLabel")
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "lblIsBuyerFieldLabel",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1,
                    HelpText = semanticAttributes,
                    Title = semanticAttributes,
                    Text = semanticAttributes,
                    AssociatedElementId = "chkIsBuyerField",
                };
                // As with the editable label, the data-sentencevalues attribute is written only
                // when Text is a format wrapper at run time.
                if ((this._lblIsBuyerFieldLabel.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringFormatValue = (this._lblIsBuyerFieldLabel.Text as StringFormatValueWrapper);
                    // Values without HasValue become empty strings, and every entry gets an empty
                    // key.
                    foreach (IValueWrapper<string> valueWrapperItem in stringFormatValue.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = (valueWrapperItem.HasValue ? valueWrapperItem.Value : string.Empty),
                        });
                    }
                    this._lblIsBuyerFieldLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// The buyer field cell follows the same pattern as the other field cells. It adds
        /// _chkIsBuyerField after its initializer runs, so the value added is whatever that field
        /// holds after the call.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell2Element()
        {
            if ((this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2 == null))
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow7_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeIsBuyerFieldElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2.ChildElements.Add(this._chkIsBuyerField);
            }
        }
    }
}
