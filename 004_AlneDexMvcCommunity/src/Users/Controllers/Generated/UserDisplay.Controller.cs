/*
 * Builds rows 6 and 7 of the contact section table on the user display screen. Each of those rows
 * has a label cell, a field cell holding a text box, and a validation cell. Every Initialize
 * method creates its element only while the backing field is null, so calling it again reuses the
 * existing object. The row method creates the row and then calls its three cell methods in order.
 * A cell method calls its label or text box method and adds the result to the cell's children.
 * Each element reads its parent's field when it is built, so the parent field must already be
 * assigned or the element gets a null ParentElement.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Web;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Common.Models;

using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Url;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.FilterConditions;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Table;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.Services;

using AlneDex.Mvc.Community.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel> {
        
        /// <summary>
        /// Builds the label for the calling code text box; AssociatedElementId ties it to the
        /// "txtCallingCode" element id, and the constructor argument is the same sentence code the
        /// text box uses.
        /// </summary>
        public virtual void InitializeCallingCodeLabelElement() {
			if ((this._lblCallingCodeLabel == null)) {
                // Registers the screen code for this screen; AddIfNew keeps the list free of
                // duplicates even though each label on the screen makes the same call.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
				this._lblCallingCodeLabel = new MVCViewLabel("Community.Users.UserDisplay.txtCallingCode") {
						Controller = this,
						Id = "lblCallingCodeLabel",
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1,
						AssociatedElementId = "txtCallingCode",
					};

				this._lblCallingCodeLabel.Text = new StringValueWrapper("Calling Code");
				// When the label text is a format wrapper, each of its values becomes an entry
				// with an empty screen code. A value that has none becomes an empty string, and
				// the resulting list is written as JSON into the data-sentencevalues attribute so
				// the rendered label carries its format arguments.
				if (this._lblCallingCodeLabel.Text is StringFormatValueWrapper) {
					List<object> sentenceValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper wrapper = (this._lblCallingCodeLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in wrapper.Values) {
						sentenceValues.Add(new
						{
							screencode = string.Empty, 
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lblCallingCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

        /// <summary>
        /// Builds the field cell of row 6 and puts the calling code text box inside it.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow6Cell2Element() {
			if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2 == null)) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell2",
						CssClass = "Field",
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6,
					};

				// A fresh child collection is assigned before the text box is added, so this cell
				// holds exactly one child after the first call.
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCallingCodeElement();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2.ChildElements.Add(this._txtCallingCode);
			}
		}

        public virtual void InitializeCallingCodeElement() {
			if ((this._txtCallingCode == null)) {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper emptyString = new StringValueWrapper("");
                // Binds the text box to the calling code of the displayed user's security SMS
                // number. Value captures the value object once, here, while the ValueNode lambda
                // reads the model path again each time it is invoked.
                this._txtCallingCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserDisplay.txtCallingCode") {
						Controller = this,
						Id = "txtCallingCode",
						Name = "txtCallingCode",
						ValueNode = () => { return this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumberCallingCode; },
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2,
						HelpText = emptyString,
						Title = emptyString,
						Value = this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumberCallingCode,
						MaxLength = 20,
					};

				// Links the text box to its label field. If the label has not been initialized
				// yet, this link is null, because nothing here creates the label.
				this._txtCallingCode.AssociatedLabel = this._lblCallingCodeLabel;
				// A node identifier is attached only when the user and contact both have values
				// and the calling code object exists and is enabled; otherwise the value keeps
				// whatever NodeId it already had.
				if ((this.Model.UserToDisplay.HasValue && ((this.Model.UserToDisplay.Value.Contact.HasValue && !(this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumberCallingCode == null)) 
							&& this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumberCallingCode.IsEnabled))) {
					// The identifier repeats the text box name, label text and sentence code, so
					// the value node can be matched back to this screen element.
					MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumberCallingCode);
					id.Name = "txtCallingCode";
					id.Label = new StringValueWrapper("Calling Code");
					id.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtCallingCode");
					this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumberCallingCode.NodeId = id;
				}
			}
		}

        /// <summary>
        /// Builds the validation cell of row 6; no child elements are assigned to it here.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow6Cell3Element() {
			if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell3 == null)) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow6_tdCell3",
						CssClass = "Validation",
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6,
					};
			}
		}

        /// <summary>
        /// Creates row 7 under the contact section table. Its cells are added in the order label,
        /// field, validation. The label cell is therefore built before the field cell, so the text
        /// box finds its label already set when it links AssociatedLabel.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow7Element() {
			if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7 == null)) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
						Controller = this,
						Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7",
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable,
					};

				// A new cell collection is assigned before the three cells are added, so the row
				// holds only these cells after its first initialization.
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow7Cell1Element();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1);
                this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow7Cell2Element();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2);
                this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow7Cell3Element();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell3);
			}
		}

        /// <summary>
        /// Builds the label cell of row 7 and places the security SMS number label in it.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow7Cell1Element() {
			if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1 == null)) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7_tdCell1",
						CssClass = "Label",
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7,
					};

				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSecuritySMSNumberLabelElement();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1.ChildElements.Add(this._lblSecuritySMSNumberLabel);
			}
		}

        /// <summary>
        /// Same pattern as the calling code label: the text comes from a plain string wrapper, and
        /// the sentence code matches the one used by the security SMS number text box.
        /// </summary>
        public virtual void InitializeSecuritySMSNumberLabelElement() {
			if ((this._lblSecuritySMSNumberLabel == null)) {
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
				this._lblSecuritySMSNumberLabel = new MVCViewLabel("Community.Users.UserDisplay.txtSecuritySMSNumber") {
						Controller = this,
						Id = "lblSecuritySMSNumberLabel",
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1,
						AssociatedElementId = "txtSecuritySMSNumber",
					};

				this._lblSecuritySMSNumberLabel.Text = new StringValueWrapper("Security SMS Number");
				// Only a format wrapper carries Values to serialize; for any other wrapper type no
				// data-sentencevalues attribute is set.
				if (this._lblSecuritySMSNumberLabel.Text is StringFormatValueWrapper) {
					List<object> sentenceValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper wrapper = (this._lblSecuritySMSNumberLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in wrapper.Values) {
						sentenceValues.Add(new
						{
							screencode = string.Empty, 
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lblSecuritySMSNumberLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

        /// <summary>
        /// Builds the field cell of row 7 with the security SMS number text box as its only child.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow7Cell2Element() {
			if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2 == null)) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7_tdCell2",
						CssClass = "Field",
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7,
					};

				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSecuritySMSNumberElement();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2.ChildElements.Add(this._txtSecuritySMSNumber);
			}
		}

        /// <summary>
        /// Same pattern as the calling code text box, bound to the contact's SecuritySMSNumber with
        /// a 20 character limit.
        /// </summary>
        public virtual void InitializeSecuritySMSNumberElement() {
			if ((this._txtSecuritySMSNumber == null)) {
                StringValueWrapper emptyString = new StringValueWrapper("");
                this._txtSecuritySMSNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserDisplay.txtSecuritySMSNumber") {
						Controller = this,
						Id = "txtSecuritySMSNumber",
						Name = "txtSecuritySMSNumber",
						ValueNode = () => { return this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumber; },
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2,
						HelpText = emptyString,
						Title = emptyString,
						Value = this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumber,
						MaxLength = 20,
					};

				// By the time row 7 reaches this line, the label cell method has already run, so
				// the label field is set.
				this._txtSecuritySMSNumber.AssociatedLabel = this._lblSecuritySMSNumberLabel;
				// The identifier is written only for a present, non-null and enabled
				// SecuritySMSNumber value, with the same name, label text and sentence code used
				// for the text box and its label.
				if ((this.Model.UserToDisplay.HasValue && ((this.Model.UserToDisplay.Value.Contact.HasValue && !(this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumber == null)) 
							&& this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumber.IsEnabled))) {
					MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumber);
					id.Name = "txtSecuritySMSNumber";
					id.Label = new StringValueWrapper("Security SMS Number");
					id.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtSecuritySMSNumber");
					this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumber.NodeId = id;
				}
			}
		}

        /// <summary>
        /// Builds the validation cell of row 7, styled with the "Validation" class and left without
        /// child elements here.
        /// </summary>
        public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow7Cell3Element() {
			if ((this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell3 == null)) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
						Controller = this,
						Id = "tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow7_tdCell3",
						CssClass = "Validation",
						ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7,
					};
			}
		}
    }
}
