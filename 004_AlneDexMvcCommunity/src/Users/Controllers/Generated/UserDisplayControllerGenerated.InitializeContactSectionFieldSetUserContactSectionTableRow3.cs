/*
 * Builds rows 3 and 4 of the user contact table in the user information area of the display
 * screen, each time as a tree of row, cell, label and text box elements. Each Initialize method
 * fills its backing field only while that field is null and links the new element to this
 * controller and to its parent's field. It then runs its children's initializers and adds the
 * child fields to its own collection. Both rows build their cells in the order Label, Field,
 * Validation, so the zip-code label exists before the text box that points back to it. The
 * zip-code box reads its value from the model and, when that model node is present and enabled,
 * tags it with a node identifier naming the box.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    
    
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Builds the third row once and fills it with three cells; a second call does nothing
        /// because the row field is already set, so cells are never added twice through this path.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow3Element()
        {
            // This null check is the only guard; if the row field was filled elsewhere, none of
            // its cells are built here.
            if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3 == null))
            {
                // The row is stored in its field before any cell initializer runs, because each
                // cell reads this field as its ParentElement; the table field must likewise
                // already hold the table, or the row's ParentElement is null.
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow3",
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable,
                };
                // A new cell collection is created here, so the adds below start from an empty
                // collection.
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell 1 must come before cell 2: the text box in cell 2 reads the zip-code label
                // built inside cell 1 as its AssociatedLabel. Each add uses the field its
                // initializer just filled; if an override of that initializer leaves the field
                // null, null is what gets added.
                this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow3Cell1Element();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1);
                this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow3Cell2Element();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2);
                this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow3Cell3Element();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the label cell of row 3, marked with CSS class Label, and places the zip-code
        /// label inside it.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow3Cell1Element()
        {
            if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1 == null))
            {
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow3_tdCell1" +
                        "",
                    CssClass = "Label",
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3,
                };
                // Children go into a new element collection, and the label initializer runs only
                // after the cell field is set, so the label can take this cell as its parent.
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeZipCodeLabelElement();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1.ChildElements.Add(this._lblZipCodeLabel);
            }
        }
        
        /// <summary>
        /// Creates the zip-code caption once. It points at the text box through AssociatedElementId
        /// txtZipCode, carries the same code string the text box and node identifier use, and shows
        /// the literal Zip-Code as its text.
        /// </summary>
        public virtual void InitializeZipCodeLabelElement()
        {
            if ((this._lblZipCodeLabel == null))
            {
                // Adds the screen code that prefixes the label's code string through AddIfNew;
                // every label of this screen makes the same call.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                this._lblZipCodeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserDisplay.txtZipCode")
                {
                    Controller = this,
                    Id = "lblZipCodeLabel",
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1,
                    AssociatedElementId = "txtZipCode",
                };
                // Text is assigned after construction, so the type test below inspects the wrapper
                // set here.
                this._lblZipCodeLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Zip-Code");
                // The block runs only when Text is a format wrapper. For each of its Values it
                // records an entry with an empty Sentence and the value, or an empty string when
                // the value is absent. For example, a value "a" followed by a value that has none
                // gives [{Sentence:"",Value:"a"},{Sentence:"",Value:""}].
                if ((this._lblZipCodeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> data = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper elementValue = (this._lblZipCodeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in elementValue.Values)
                    {
                        data.Add(new {
                                Sentence = string.Empty,
                                Value = (item.HasValue ? item.Value : string.Empty),
                        });
                    }
                    // The list is written as JSON into the data-sentencevalues HTML attribute by
                    // the helper meant for attribute output; if there are no values, the list is
                    // empty.
                    this._lblZipCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell of row 3 with CSS class Field and puts the zip-code text box
        /// inside it.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow3Cell2Element()
        {
            if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2 == null))
            {
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow3_tdCell2" +
                        "",
                    CssClass = "Field",
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3,
                };
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The text box initializer runs only after the cell field is set, because it uses
                // that field as its ParentElement.
                this.InitializeZipCodeElement();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2.ChildElements.Add(this._txtZipCode);
            }
        }
        
        /// <summary>
        /// Creates the zip-code text box once, binds it to the contact zip code in the model, links
        /// it to its label and, when the model node allows it, tags that node with an identifier
        /// for this box.
        /// </summary>
        public virtual void InitializeZipCodeElement()
        {
            if ((this._txtZipCode == null))
            {
                // A single empty wrapper instance is shared by HelpText and Title, so both
                // properties reference the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // Id and Name are both txtZipCode, which matches the label's AssociatedElementId;
                // MaxLength caps input at 50 characters.
                this._txtZipCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserDisplay.txtZipCode")
                {
                    Controller = this,
                    Id = "txtZipCode",
                    Name = "txtZipCode",
                    ValueNode = () => {
                        // ValueNode is a delegate, so this model path is read again each time it
                        // is called, while the Value assignment below captures the node once, when
                        // the box is built.
                        return this.Model.UserToDisplay.Value.Contact.Value.ZipCode;
                    },
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2,
                    HelpText = emptyStringValueWrapper,
                    Title = emptyStringValueWrapper,
                    Value = this.Model.UserToDisplay.Value.Contact.Value.ZipCode,
                    MaxLength = 50,
                };
                // This reads the label field, which is filled only once
                // InitializeZipCodeLabelElement has run. The row initializer ensures that by
                // building cell 1 first, but calling this method on its own can leave
                // AssociatedLabel null.
                this._txtZipCode.AssociatedLabel = this._lblZipCodeLabel;
                // The identifier is attached only when the user, its contact and the zip-code node
                // all exist and the node's IsEnabled is not false; otherwise the node keeps
                // whatever NodeId it already had.
                if ((this.Model.UserToDisplay.HasValue 
                            && (this.Model.UserToDisplay.Value.Contact.HasValue 
                            && (this.Model.UserToDisplay.Value.Contact.Value.ZipCode != null 
                            && (this.Model.UserToDisplay.Value.Contact.Value.ZipCode.IsEnabled != false)))))
                {
                    // The identifier wraps the zip-code node and repeats the box name, the
                    // Zip-Code caption and the same code string used by the label and the text
                    // box, tying the node to this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.Contact.Value.ZipCode);
                    nodeIdentifier.Name = "txtZipCode";
                    nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Zip-Code");
                    nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserDisplay.txtZipCode");
                    // NodeId is set on the model's own zip-code node, so any code holding that
                    // node sees the tag.
                    this.Model.UserToDisplay.Value.Contact.Value.ZipCode.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the validation cell of row 3 with CSS class Validation; unlike the other two
        /// cells, it creates no child collection and adds no element.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow3Cell3Element()
        {
            if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell3 == null))
            {
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow3_tdCell3" +
                        "",
                    CssClass = "Validation",
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3,
                };
            }
        }
        
        /// <summary>
        /// Builds row 4 the same way as row 3. The row field is set first, then the label, field
        /// and validation cells are built and added in that order, and a repeat call does nothing.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow4Element()
        {
            if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4 == null))
            {
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow4",
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable,
                };
                // The cell collection is created before any cell is built, so the three adds below
                // land in an empty collection in a fixed order.
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow4Cell1Element();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1);
                this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow4Cell2Element();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2);
                this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow4Cell3Element();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the label cell of row 4 with CSS class Label and places the e-mail label inside
        /// it.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow4Cell1Element()
        {
            if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1 == null))
            {
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow4_tdCell1" +
                        "",
                    CssClass = "Label",
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4,
                };
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The e-mail label initializer runs after the cell field is set, so the label's
                // ParentElement is this cell.
                this.InitializeUserEmailLabelElement();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1.ChildElements.Add(this._lblUserEmailLabel);
            }
        }
        
        /// <summary>
        /// Creates the e-mail caption once. It uses the code string
        /// Community.Users.UserDisplay.txtUserEmail and the literal text E-mail, and points through
        /// AssociatedElementId txtUserEmail at the e-mail text box.
        /// </summary>
        public virtual void InitializeUserEmailLabelElement()
        {
            if ((this._lblUserEmailLabel == null))
            {
                // This is the same screen code the zip-code label adds; AddIfNew is called again
                // here whichever label is built first.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                this._lblUserEmailLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserDisplay.txtUserEmail")
                {
                    Controller = this,
                    Id = "lblUserEmailLabel",
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1,
                    AssociatedElementId = "txtUserEmail",
                };
                this._lblUserEmailLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("E-mail");
                // As with the zip-code label, values are serialized into data-sentencevalues only
                // when Text is a format wrapper. Each value is paired with an empty Sentence, and
                // absent values are written as empty strings.
                if ((this._lblUserEmailLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> data = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper elementValue = (this._lblUserEmailLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in elementValue.Values)
                    {
                        data.Add(new {
                                Sentence = string.Empty,
                                Value = (item.HasValue ? item.Value : string.Empty),
                        });
                    }
                    this._lblUserEmailLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell of row 4 with CSS class Field and adds the e-mail text box to it
        /// once that box's initializer has run.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow4Cell2Element()
        {
            if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2 == null))
            {
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow4_tdCell2" +
                        "",
                    CssClass = "Field",
                    ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4,
                };
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The e-mail text box initializer is called after the cell field is set, so it can
                // use this cell as its parent; the add below uses whatever that initializer left
                // in the field.
                this.InitializeUserEmailElement();
                this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2.ChildElements.Add(this._txtUserEmail);
            }
        }
    }
}
