/*
 * Builds part of the user edit screen's view-element tree: the e-mail text box, a fifth contact
 * row holding an e-mail confirmation label, text box and validation cell, and a sixth row shown
 * only in the Update perspective. Each Initialize method creates its element once, guarded by a
 * null check on its backing field, and sets Controller and ParentElement. Row and cell
 * initializers assign their own field first, then call each child's initializer and add the child
 * field. Because of that order, every child reads an already assigned parent field as its
 * ParentElement. Text boxes bind to model properties, and when the property exists and is enabled,
 * they attach a node identifier that ties the property back to the element.
 */
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Filters;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Resources;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
    {
        /// <summary>
        /// Creates the e-mail text box once. Value is copied from the model at construction, while
        /// ValueNode is a delegate that reads the model property each time it is invoked.
        /// </summary>
        public virtual void InitializeUserEmailElement()
        {
            
            if (this._txtUserEmail == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title, so both start
                // as an empty string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hE = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                this._txtUserEmail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserEdit.txtUserEmail") {
                    Controller = this, 
                    Id = "txtUserEmail", 
                    Name = "txtUserEmail", 
                    ValueNode = delegate() {
                        // Returns the model property node rather than a captured copy, so a later
                        // read sees whatever the model holds at that moment.
                        return Model.CurrentUser.Value.Contact.Value.EmailAddress;
                    }, 
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2, 
                    HelpText = hE, 
                    Title = hE, 
                    Value = Model.CurrentUser.Value.Contact.Value.EmailAddress, 
                    MaxLength = 256
                };

            // Copies the label field's current reference, so the link is only set if the e-mail
            // label has already been initialized when this line runs.
            this._txtUserEmail.AssociatedLabel = this._lblUserEmailLabel;

                // Attaches an identifier only when the user and contact both have values and the
                // e-mail property is non-null and enabled. ReferenceEquals compares references
                // directly, bypassing any == overload on the property type. When the check fails,
                // NodeId is left untouched.
                if (Model.CurrentUser.HasValue && Model.CurrentUser.Value.Contact.HasValue && !object.ReferenceEquals(Model.CurrentUser.Value.Contact.Value.EmailAddress, null) && Model.CurrentUser.Value.Contact.Value.EmailAddress.IsEnabled)
                {
                    // The identifier wraps the model property and gets the text box's Name plus
                    // the same sentence code passed to the text box constructor. Property, element
                    // and label text then share one key.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nidIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Contact.Value.EmailAddress);
                    nidIdentifier.Name = "txtUserEmail";
                    nidIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("E-mail");
                    nidIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.txtUserEmail");
                    Model.CurrentUser.Value.Contact.Value.EmailAddress.NodeId = nidIdentifier;
                }

            }
        }

        /// <summary>
        /// Creates the third cell of row 4, styled "Validation", once. It is given no child
        /// elements here.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow4Cell3Element()
        {
            
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow4_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4
                };
            }
        }

        /// <summary>
        /// Builds row 5 under the contact table. The row field is assigned before any cell
        /// initializer runs, so each cell picks the row up as its ParentElement.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow5Element()
        {
            
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow5", 
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable
                };
     
                // The collection is created inside the null guard, so it is built only once. The
                // three Add calls below fix the column order: label cell, field cell, validation
                // cell.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, so the field it fills is non-null
                // when added.
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow5Cell1Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow5Cell2Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow5Cell3Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell3);
            }
        }

        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow5Cell1Element()
        {
            
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow5_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5
                };

            // This cell's only child is the confirmation label, which is created by the call below
            // before it is added.
            this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeUserEmailValidationLabelElement();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1.ChildElements.Add(this._lblUserEmailValidationLabel);
            }
        }

        /// <summary>
        /// Creates the confirmation label once and registers the screen code in IncludedScreenCodes
        /// before the label is built.
        /// </summary>
        public virtual void InitializeUserEmailValidationLabelElement()
        {
            
            if (this._lblUserEmailValidationLabel == null)
            {
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // AssociatedElementId is the string Id of the confirmation text box. The label can
                // therefore point at that box even before the box object exists.
                this._lblUserEmailValidationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.txtUserEmailValidation") {
                    Controller = this, 
                    Id = "lblUserEmailValidationLabel", 
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1, 
                    AssociatedElementId = "txtUserEmailValidation"
                };

                // Text is set after construction. The type check below depends on the runtime type
                // of the wrapper assigned here.
                this._lblUserEmailValidationLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("E-mail validation");
             
                
                
                // Runs only when Text is a StringFormatValueWrapper. Its format values are then
                // exposed to the page as a JSON attribute.
                if (this._lblUserEmailValidationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> lodObject = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper svwStringFormatValueWrapper = this._lblUserEmailValidationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    
                    // One entry is produced per format value, in the order the Values collection
                    // enumerates them.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> vwValue in svwStringFormatValueWrapper.Values)
                    {
                        // EntityValue is always empty, and SentenceValue falls back to empty when
                        // the wrapper has no value. For example, values "A" and an empty wrapper
                        // give two entries: SentenceValue "A" and SentenceValue "".
                        lodObject.Add(new
                        {
                            EntityValue = string.Empty, 
                            SentenceValue = vwValue.HasValue ? vwValue.Value : string.Empty
                        });
                    }
                    
                    // The list is serialized by SerializeToHtmlAttribute and stored under
                    // data-sentencevalues on the label's Attributes.
                    this._lblUserEmailValidationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lodObject);
                }
                
            }
        }

        /// <summary>
        /// Creates row 5's second cell, styled "Field", once. Its single child is the confirmation
        /// text box.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow5Cell2Element()
        {
            
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow5_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5
                };

            // The text box initializer runs before Add, so a non-null field is added to the
            // collection.
            this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeUserEmailValidationElement();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2.ChildElements.Add(this._txtUserEmailValidation);
            }
        }

        /// <summary>
        /// Creates the e-mail confirmation text box once. It follows the e-mail box pattern, but
        /// Value and ValueNode are bound to EmailAddressValidation.
        /// </summary>
        public virtual void InitializeUserEmailValidationElement()
        {
            
            if (this._txtUserEmailValidation == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hE = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                this._txtUserEmailValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserEdit.txtUserEmailValidation") {
                    Controller = this, 
                    Id = "txtUserEmailValidation", 
                    Name = "txtUserEmailValidation", 
                    ValueNode = delegate() {
                        return Model.CurrentUser.Value.Contact.Value.EmailAddressValidation;
                    }, 
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2, 
                    HelpText = hE, 
                    Title = hE, 
                    Value = Model.CurrentUser.Value.Contact.Value.EmailAddressValidation, 
                    MaxLength = 256
                };

                // Adds an inline onPaste handler returning false. In browsers this cancels the
                // paste, so the confirmation has to be typed rather than pasted.
                this._txtUserEmailValidation.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("onPaste")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("return false");
                
            // When reached through the row 5 initializer, cell 1 runs before cell 2, so the
            // confirmation label already exists and the link is set. A direct call made before
            // that would copy a null reference instead.
            this._txtUserEmailValidation.AssociatedLabel = this._lblUserEmailValidationLabel;

                // This guard matches the e-mail box's guard, but applies to
                // EmailAddressValidation. The identifier is only attached when the user, contact
                // and an enabled non-null property are all present.
                if (Model.CurrentUser.HasValue && Model.CurrentUser.Value.Contact.HasValue && !object.ReferenceEquals(Model.CurrentUser.Value.Contact.Value.EmailAddressValidation, null) && Model.CurrentUser.Value.Contact.Value.EmailAddressValidation.IsEnabled)
                {
                    // Name and sentence code repeat the text box's Name and constructor code. The
                    // label text matches the confirmation label's Text.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nidIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Contact.Value.EmailAddressValidation);
                    nidIdentifier.Name = "txtUserEmailValidation";
                    nidIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("E-mail validation");
                    nidIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.txtUserEmailValidation");
                    Model.CurrentUser.Value.Contact.Value.EmailAddressValidation.NodeId = nidIdentifier;
                }

            }
        }

        /// <summary>
        /// Creates row 5's third cell, styled "Validation", once, with no children.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow5Cell3Element()
        {
            
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell3 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow5_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5
                };
            }
        }

        /// <summary>
        /// Builds row 6 under the contact table, with a visibility rule evaluated through a
        /// delegate.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow6Element()
        {
            
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
                        // The delegate re-reads CurrentPerspective each time it is invoked, so
                        // visibility follows perspective changes made after initialization.
                        // object.Equals yields true only for Update; a null perspective gives
                        // false.
                        return object.Equals(Model.CurrentPerspective, UserEditPerspectiveEnum.Update);
                    }), 
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable
                };
     
                // Cells are added in initializer order, so the three calls below set row 6's
                // column order. Each cell's initializer runs before its Add, and the row field is
                // already assigned for the children to use as their parent.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow6Cell1Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow6Cell2Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow6Cell3Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell3);
            }
        }
    }
}
