#pragma warning disable 108
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Resource;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MvcExtensions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated base ViewControllerGenerated class for the model <see cref="AlneDex.Mvc.Community.Users.Models.UserEditModel"/>.
    /// </summary>
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        #region Initialize Methods

        /// <summary>
        /// Initialize the Default_FDS_UserContactSection_FieldSet_tblUserContactSectionTable_tr8_tdCell3 element - Cell3
        /// Path: Default.FDS_UserContactSection.Content.Table.Row.Cell3
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow8Cell3Element()
        {
            // The null check makes the method idempotent. A second call keeps the existing cell,
            // so callers can run it more than once without creating a duplicate element.
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell3 == null)
            {
                // This third cell gets only the "Validation" CSS class and no child elements. Its
                // ParentElement reads the row 8 field as it stands now, so it is null unless the
                // row 8 field was assigned before this runs.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell3 = new MVCViewTableCell(null)
                    {
                        Controller = this, 
                        Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow8_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8, 
                    };
            }
        }

        /// <summary>
        /// Initialize the Default_FDS_UserContactSection_FieldSet_tblUserContactSectionTable_tr9 element - Row9
        /// Path: Default.FDS_UserContactSection.Content.Table.Row9
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow9Element()
        {
            // Once the row exists, this whole block is skipped, so its three cells are never added
            // to Cells a second time.
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9 == null)
            {
                // The visibility test sits inside a lambda, so it is not run here. When run, it
                // compares Model.CurrentPerspective with UserEditPerspectiveEnum.Update through
                // object.Equals. For example, Update gives true and any other value gives false,
                // so the row is meant for the update perspective only.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9 = new MVCViewTableRow(null)
                    {
                        Controller = this, 
                        Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow9", 
                        IsVisible = new DelegateValueWrapper<bool?>( () => object.Equals(this.Model.CurrentPerspective, UserEditPerspectiveEnum.Update)),
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable, 
                    };
                // The row field is assigned before the cell initializers run. Each cell sets its
                // ParentElement from this field, so the cells would get a null parent if this
                // order were reversed.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9.Cells = new MVCViewTableCellCollection();
                // Cells are built and added in the order 1, 2, 3: label, field, then validation.
                // Cell 1 creates the mobile phone label, which the text box in cell 2 links to
                // through AssociatedLabel.
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow9Cell1Element();
                // The field is read after the initializer returns. An override of the virtual
                // initializer that leaves the field unset would add null here.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell1);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow9Cell2Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell2);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow9Cell3Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell3);
            }
        }

        /// <summary>
        /// Initialize the Default_FDS_UserContactSection_FieldSet_tblUserContactSectionTable_tr9_tdCell1 element - Cell1
        /// Path: Default.FDS_UserContactSection.Content.Table.Row.Cell1
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow9Cell1Element()
        {
            // This cell holds the label. Its field is assigned before the label initializer runs,
            // which lets the label take the cell as its ParentElement.
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell1 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this, 
                        Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow9_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9, 
                    };
                // The cell gets a fresh child collection only when it is first built, so the label
                // is added exactly once.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUserMobilePhoneNumberLabelElement();
                // The label field is cast to MVCViewElement before it is added to the
                // MVCViewElementCollection<MVCViewElement>.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell1.ChildElements.Add((MVCViewElement)_lblUserMobilePhoneNumberLabel);
            }
        }

        /// <summary>
        /// Initialize the MobilePhoneNumberLabel element
        /// Path: Default.FDS_UserContactSection.Content.Table.Row.Cell1.Label
        /// SENTENCE: UserMobilePhoneNumberLabel
        /// </summary>
        public virtual void InitializeUserMobilePhoneNumberLabelElement()
        {
            // The label is created once. Later calls, including the one made through the row 9
            // cell 1 initializer, reuse it.
            if (this._lblUserMobilePhoneNumberLabel == null)
            {
                // The fax label initializer registers the same screen code string,
                // "Community.Users.UserEdit", as this one.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // The constructor argument is the same code string given to the text box and to
                // the node identifier's SentenceCode. AssociatedElementId matches the text box Id
                // "txtUserMobilePhoneNumber", which ties the label to that input.
                this._lblUserMobilePhoneNumberLabel = new MVCViewLabel("Community.Users.UserEdit.txtUserMobilePhoneNumber")
                    {
                        Controller = this, 
                        Id = "lblUserMobilePhoneNumberLabel", 
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell1, 
                        AssociatedElementId = "txtUserMobilePhoneNumber",
                    };
                // The label text is set to the literal "Mobile Phone Number". The same literal is
                // reused as the node identifier's Label in InitializeUserMobilePhoneNumberElement.
                this._lblUserMobilePhoneNumberLabel.Text = new StringValueWrapper("Mobile Phone Number");
                // The block below runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an entry for a data-sentencevalues attribute on the label.
                if (this._lblUserMobilePhoneNumberLabel.Text is StringFormatValueWrapper)
                {
                    var valuesForSentence = new List<object>();
                    var formatWrapperLbl = this._lblUserMobilePhoneNumberLabel.Text as StringFormatValueWrapper;
                    foreach(var wrpr in formatWrapperLbl.Values)
                    {
                        // Each entry pairs an empty sentenceCode with the wrapper's value. A
                        // wrapper with no value contributes an empty string, so the list keeps one
                        // entry per format value, in order.
                        valuesForSentence.Add(new {sentenceCode = string.Empty, value = wrpr.HasValue? wrpr.Value : string.Empty});
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                    // stored under the "data-sentencevalues" attribute key.
                    this._lblUserMobilePhoneNumberLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }
            }
        }

        /// <summary>
        /// Initialize the Default_FDS_UserContactSection_FieldSet_tblUserContactSectionTable_tr9_tdCell2 element - Cell2
        /// Path: Default.FDS_UserContactSection.Content.Table.Row.Cell2
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow9Cell2Element()
        {
            // This cell holds the input. Its field is assigned before the text box initializer
            // runs, so the text box can take the cell as its ParentElement.
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell2 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell2 = new MVCViewTableCell(null)
                    {
                        Controller = this, 
                        Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow9_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9, 
                    };
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box initializer reads _lblUserMobilePhoneNumberLabel. When the row
                // initializer calls cell 1 first, the label already exists at this point.
                this.InitializeUserMobilePhoneNumberElement();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell2.ChildElements.Add(_txtUserMobilePhoneNumber);
            }
        }

        /// <summary>
        /// Initialize the UserMobilePhoneNumber element
        /// Path: Default.FDS_UserContactSection.Content.Table.Row.Cell2.TextBox
        /// SENTENCE: UserMobilePhoneNumberLabel
        /// </summary>
        public virtual void InitializeUserMobilePhoneNumberElement()
        {
            // The text box is created once. Its Value and NodeId set-up below therefore happen
            // only on the first call.
            if (this._txtUserMobilePhoneNumber == null)
            {
                // HelpText and Title are given this one wrapper instance, so both share the same
                // empty text object.
                var empty_StringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda that reads the MobilePhone node each time it is invoked.
                // Value, by contrast, takes the node as it is at construction. Id and Name are
                // both "txtUserMobilePhoneNumber", and MaxLength is 20.
                this._txtUserMobilePhoneNumber = new MVCViewTextBox("Community.Users.UserEdit.txtUserMobilePhoneNumber")
                    {
                        Controller = this, 
                        Id = "txtUserMobilePhoneNumber", 
                        Name = "txtUserMobilePhoneNumber", 
                        ValueNode = () => this.Model.CurrentUser.Value.Contact.Value.MobilePhone, 
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell2, 
                        HelpText = empty_StringValueWrapper,
                        Title = empty_StringValueWrapper,
                        Value = this.Model.CurrentUser.Value.Contact.Value.MobilePhone,
                        MaxLength = 20,
                    };
                // This links the input back to its label. It holds whatever the label field
                // contains now, which is null if the label initializer has not run yet.
                this._txtUserMobilePhoneNumber.AssociatedLabel = _lblUserMobilePhoneNumberLabel;
                // A node identifier is attached only when all four checks pass, tested left to
                // right: CurrentUser has a value, Contact has a value, MobilePhone is not null,
                // and MobilePhone.IsEnabled is true.
                if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.Contact.HasValue && this.Model.CurrentUser.Value.Contact.Value.MobilePhone != null && this.Model.CurrentUser.Value.Contact.Value.MobilePhone.IsEnabled)
                {
                    // The identifier is built from the MobilePhone node. Its Name, Label and
                    // SentenceCode repeat the text box name, the label text and the sentence code
                    // used above.
                    var _MVCViewElementNodeIdentifier_MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.Contact.Value.MobilePhone);
                    _MVCViewElementNodeIdentifier_MVCViewElementNodeIdentifier.Name = "txtUserMobilePhoneNumber";
                    _MVCViewElementNodeIdentifier_MVCViewElementNodeIdentifier.Label = new StringValueWrapper("Mobile Phone Number");
                    _MVCViewElementNodeIdentifier_MVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txtUserMobilePhoneNumber");
                    // Assigning NodeId stores the identifier on the model node itself, so code
                    // reading the model can connect the node to this text box.
                    this.Model.CurrentUser.Value.Contact.Value.MobilePhone.NodeId = _MVCViewElementNodeIdentifier_MVCViewElementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initialize the Default_FDS_UserContactSection_FieldSet_tblUserContactSectionTable_tr9_tdCell3 element - Cell3
        /// Path: Default.FDS_UserContactSection.Content.Table.Row.Cell3
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow9Cell3Element()
        {
            // Like the row 8 third cell, this cell has only the "Validation" class and no child
            // elements.
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell3 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell3 = new MVCViewTableCell(null)
                    {
                        Controller = this, 
                        Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow9_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9, 
                    };
            }
        }

        /// <summary>
        /// Initialize the Default_FDS_UserContactSection_FieldSet_tblUserContactSectionTable_tr10 element - Row10
        /// Path: Default.FDS_UserContactSection.Content.Table.Row10
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow10Element()
        {
            // Same lazy pattern as row 9, for the fax number row.
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10 == null)
            {
                // The visibility lambda always returns false. This row's cells are still built and
                // attached below, but the row is never marked visible.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10 = new MVCViewTableRow(null)
                    {
                        Controller = this, 
                        Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow10", 
                        IsVisible = new DelegateValueWrapper<bool?>( () => false),
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable, 
                    };
                // As in row 9, the row field is assigned first so that each cell finds its parent,
                // and cells are added in the order 1, 2, 3.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10.Cells = new MVCViewTableCellCollection();
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow10Cell1Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell1);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow10Cell2Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell2);
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow10Cell3Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell3);
            }
        }

        /// <summary>
        /// Initialize the Default_FDS_UserContactSection_FieldSet_tblUserContactSectionTable_tr10_tdCell1 element - Cell1
        /// Path: Default.FDS_UserContactSection.Content.Table.Row.Cell1
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow10Cell1Element()
        {
            // This cell holds the fax label. It follows the same order as row 9 cell 1: cell field
            // first, then the label initializer, then the add.
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell1 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this, 
                        Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow10_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10, 
                    };
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUserFaxNumberLabelElement();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell1.ChildElements.Add((MVCViewElement)_lblUserFaxNumberLabel);
            }
        }

        /// <summary>
        /// Initialize the FaxNumberLabel element
        /// Path: Default.FDS_UserContactSection.Content.Table.Row.Cell1.Label
        /// SENTENCE: UserFaxNumberLabel
        /// </summary>
        public virtual void InitializeUserFaxNumberLabelElement()
        {
            // The fax label is created once. Its label text is "Fax Number", and
            // AssociatedElementId points at "txtUserFaxNumber".
            if (this._lblUserFaxNumberLabel == null)
            {
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                this._lblUserFaxNumberLabel = new MVCViewLabel("Community.Users.UserEdit.txtUserFaxNumber")
                    {
                        Controller = this, 
                        Id = "lblUserFaxNumberLabel", 
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell1, 
                        AssociatedElementId = "txtUserFaxNumber",
                    };
                this._lblUserFaxNumberLabel.Text = new StringValueWrapper("Fax Number");
                // As with the mobile phone label, data-sentencevalues is written only when Text is
                // a StringFormatValueWrapper, with one entry per format value.
                if (this._lblUserFaxNumberLabel.Text is StringFormatValueWrapper)
                {
                    var valuesForSentence = new List<object>();
                    var formatWrapperLbl = this._lblUserFaxNumberLabel.Text as StringFormatValueWrapper;
                    foreach(var wrpr in formatWrapperLbl.Values)
                    {
                        valuesForSentence.Add(new {sentenceCode = string.Empty, value = wrpr.HasValue? wrpr.Value : string.Empty});
                    }
                    this._lblUserFaxNumberLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }
            }
        }

        /// <summary>
        /// Initialize the Default_FDS_UserContactSection_FieldSet_tblUserContactSectionTable_tr10_tdCell2 element - Cell2
        /// Path: Default.FDS_UserContactSection.Content.Table.Row.Cell2
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow10Cell2Element()
        {
            // This is the field cell of row 10. It is assigned before its child is built, so the
            // fax text box can use it as its parent.
            if (this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell2 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell2 = new MVCViewTableCell(null)
                    {
                        Controller = this, 
                        Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow10_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10, 
                    };
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeUserFaxNumberElement is called, then _txtUserFaxNumber is added. The
                // cell holds whatever that initializer left in the field.
                this.InitializeUserFaxNumberElement();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell2.ChildElements.Add(_txtUserFaxNumber);
            }
        }

        #endregion //Initialize Methods
    }
}
#pragma warning restore 108
