/*
 * Builds, on first call only, part of the view element tree for the user contact table: the e-mail
 * text box, the third cell of row 4, all of row 5 (label cell, phone number text box cell,
 * validation cell), row 6 and its first cell. Each Initialize method creates its element only
 * while its backing field is null, so later calls reuse the instance already built. Row methods
 * create the row, then call each cell initializer and add that cell's field to the row; label and
 * field cells add their child element the same way. ParentElement and AssociatedLabel copy
 * whatever the referenced field holds at that moment, so calling a child initializer before its
 * parent's field is set leaves that link null.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Security;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Validators;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Classes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Attributes;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel> {
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserEmailElement() {
            // The whole body runs once per controller instance; later calls leave the existing
            // text box as built, including the Value captured below.
            if (_txtUserEmail == null) {
                // One empty wrapper instance is shared by HelpText and Title rather than creating
                // two.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // Value reads the e-mail node through the full model path at creation time, while
                // ValueNode holds a lambda that evaluates the same path each time it is invoked;
                // MaxLength caps the box at 256 characters.
                _txtUserEmail = new MVCViewTextBox("Community.Users.UserDisplay.txtUserEmail"){
                    Controller = this,
                    Id = "txtUserEmail",
                    Name = "txtUserEmail",
                    ValueNode = () => Model.UserToDisplay.Value.Contact.Value.EmailAddress,
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2,
                    HelpText = emptyText,
                    Title = emptyText,
                    Value = Model.UserToDisplay.Value.Contact.Value.EmailAddress,
                    MaxLength = 256
                };
                // Takes the current value of the e-mail label field, which stays null here if that
                // label's initializer has not run before this method.
                _txtUserEmail.AssociatedLabel = _lblUserEmailLabel;
                // The checks short-circuit left to right (user present, contact present, e-mail
                // node not null, node enabled), so a missing or disabled node gets no new NodeId
                // and keeps whatever it held before.
                if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.Contact.HasValue && Model.UserToDisplay.Value.Contact.Value.EmailAddress != null && Model.UserToDisplay.Value.Contact.Value.EmailAddress.IsEnabled) {
                    
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier;
                    // The identifier wraps the model node itself; its Name equals the text box
                    // Name and its SentenceCode equals the code passed to the MVCViewTextBox
                    // constructor above.
                    mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Contact.Value.EmailAddress);
                    mVCViewElementNodeIdentifier.Name = "txtUserEmail";
                    mVCViewElementNodeIdentifier.Label = new StringValueWrapper("E-mail");
                    mVCViewElementNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserDisplay.txtUserEmail");
                    // Storing the identifier on the model node gives the node a reference
                    // describing the element that displays it.
                    Model.UserToDisplay.Value.Contact.Value.EmailAddress.NodeId = mVCViewElementNodeIdentifier;

                }
            }
        }
        
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow4Cell3Element() {
            // Row 4's third cell uses the Validation class and gets no ChildElements collection,
            // unlike the Label and Field cells.
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3 == null) {
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4
                };
            }
        }
        
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow5Element() {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5 == null) {
                // Created with the table field as parent, which must already be set for the row to
                // link to its table.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5 = new MVCViewTableRow(){
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow5",
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable
                };
                // The Cells collection must exist before the Add calls; the row field is assigned
                // first so each cell initializer below picks it up as its ParentElement. The Add
                // order fixes the column order: Label cell, Field cell, Validation cell.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5.Cells = new MVCViewTableCellCollection();
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow5Cell1Element();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1);
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow5Cell2Element();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2);
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow5Cell3Element();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell3);
            }
        }
        
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow5Cell1Element() {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1 == null) {
                // First cell of row 5, styled Label, holding the phone number label.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5
                };
                // ChildElements is created before the label initializer runs so the Add on the
                // next lines has a collection to add to.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUserPhoneNumberLabelElement();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1.ChildElements.Add(_lblUserPhoneNumberLabel);
            }
        }
        
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserPhoneNumberLabelElement() {
            if (_lblUserPhoneNumberLabel == null) {
                // Registers the "Community.Users.UserDisplay" screen code in IncludedScreenCodes
                // before the label is constructed.
                IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                // The constructor receives the text box's sentence code, not a label-specific one,
                // and AssociatedElementId links the label to the text box by its id string, so the
                // text box need not exist yet.
                _lblUserPhoneNumberLabel = new MVCViewLabel("Community.Users.UserDisplay.txtUserPhoneNumber"){
                    Controller = this,
                    Id = "lblUserPhoneNumberLabel",
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1,
                    AssociatedElementId = "txtUserPhoneNumber"
                };
                // Text is replaced with a fixed "Phone Number" wrapper after construction.
                _lblUserPhoneNumberLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Phone Number");
                // Runs only when Text is a StringFormatValueWrapper or a subtype; otherwise no
                // data-sentencevalues attribute is written.
                if(_lblUserPhoneNumberLabel.Text is StringFormatValueWrapper){
                    List<object> valuesList;
                    valuesList = new List<object>();
                    StringFormatValueWrapper x = _lblUserPhoneNumberLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty key and the wrapped
                    // string, or an empty string when the wrapper has no value; for values "5" and
                    // one without a value the list is [{key:"",value:"5"},{key:"",value:""}].
                    foreach(IValueWrapper<string> v in x.Values){
                        valuesList.Add(new 
                            {
                                key=string.Empty,
                                value=v.HasValue?v.Value:string.Empty
                            });
                    }
                    // The list is serialized into the label's data-sentencevalues HTML attribute.
                    _lblUserPhoneNumberLabel.Attributes["data-sentencevalues"] = valuesList.SerializeToHtmlAttribute();
                }
            }
        }
        
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow5Cell2Element() {
            // Second cell of row 5, styled Field, holding the phone number text box.
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2 == null) {
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5
                };
                // The collection is created first so the text box built next can be added to it.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUserPhoneNumberElement();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2.ChildElements.Add(_txtUserPhoneNumber);
            }
        }
        
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserPhoneNumberElement() {
            // Built once; the phone Value below is read at creation time and not refreshed on
            // later calls.
            if (_txtUserPhoneNumber == null) {
                StringValueWrapper emptyText = new StringValueWrapper("");
                // Same pattern as the e-mail box: Value read eagerly from the model path,
                // ValueNode evaluated later, MaxLength limited to 20 characters.
                _txtUserPhoneNumber = new MVCViewTextBox("Community.Users.UserDisplay.txtUserPhoneNumber"){
                    Controller = this,
                    Id = "txtUserPhoneNumber",
                    Name = "txtUserPhoneNumber",
                    ValueNode = () => Model.UserToDisplay.Value.Contact.Value.PhoneNumber,
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2,
                    HelpText = emptyText,
                    Title = emptyText,
                    Value = Model.UserToDisplay.Value.Contact.Value.PhoneNumber,
                    MaxLength = 20
                };
                // When row 5 is built in order, cell 1 has already created this label, so the link
                // is not null on that path.
                _txtUserPhoneNumber.AssociatedLabel = _lblUserPhoneNumberLabel;
                // Same short-circuit guard as for e-mail: only a present, enabled phone node
                // receives a NodeId.
                if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.Contact.HasValue && Model.UserToDisplay.Value.Contact.Value.PhoneNumber != null && Model.UserToDisplay.Value.Contact.Value.PhoneNumber.IsEnabled) {
                    
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier;
                    // Name and SentenceCode mirror the text box's Name and constructor code, and
                    // the Label text matches the visible label "Phone Number".
                    mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.Contact.Value.PhoneNumber);
                    mVCViewElementNodeIdentifier.Name = "txtUserPhoneNumber";
                    mVCViewElementNodeIdentifier.Label = new StringValueWrapper("Phone Number");
                    mVCViewElementNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserDisplay.txtUserPhoneNumber");
                    // Assigning back onto the phone node links it to this element's identifier.
                    Model.UserToDisplay.Value.Contact.Value.PhoneNumber.NodeId = mVCViewElementNodeIdentifier;

                }
            }
        }
        
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow5Cell3Element() {
            // Third cell of row 5, styled Validation, created without child elements.
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell3 == null) {
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell3 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5
                };
            }
        }
        
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow6Element() {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6 == null) {
                // Row 6 follows the same construction order as row 5: row field first, then its
                // cells.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6 = new MVCViewTableRow(){
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6",
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable
                };
                // Cells are appended in the order Label, Field, Validation; each Add appends
                // whatever the cell field holds after its initializer returns.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6.Cells = new MVCViewTableCellCollection();
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow6Cell1Element();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1);
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow6Cell2Element();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2);
                InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow6Cell3Element();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6.Cells.Add(_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell3);
            }
        }
        
        /// <summary>**Auto generated method**</summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow6Cell1Element() {
            if (_tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1 == null) {
                // First cell of row 6, styled Label, holding the calling code label.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6
                };
                // The collection must exist before the calling code label is added; the cell field
                // is already set, so that label's initializer can pick it up as its parent.
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCallingCodeLabelElement();
                _tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1.ChildElements.Add(_lblCallingCodeLabel);
            }
        }
    }
}
