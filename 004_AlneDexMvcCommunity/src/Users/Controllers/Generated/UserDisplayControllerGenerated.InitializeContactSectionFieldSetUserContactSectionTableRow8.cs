/*
 * Builds, on first call, part of the element tree for a user display page: the hidden eighth row
 * of the contact table (fax number label, text box and an empty validation cell) and the settings
 * field set with its table, a full-width first row and a div whose visibility follows the model.
 * Each Initialize method checks its backing field for null, creates the element with Controller,
 * Id and ParentElement, then calls its children's initializers and adds the resulting fields to
 * its child collection, so repeated calls change nothing. Because a child copies its parent's
 * field into ParentElement when it is created, a parent must exist first; a child initialized on
 * its own keeps a null parent, since the null check skips it later. The label and text box share
 * one sentence code, and the label's AssociatedElementId equals the text box Id.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Community.Common;
	using AlneDex.Mvc.Community.Users.Models;

	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel> {
		/// <summary>
		/// The row's IsVisible delegate returns a constant false, so this row is hidden whatever
		/// the model holds; its three cells are still built and added.
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow8Element() {
			if (this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8 == null) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8 = new MVCViewTableRow() {
					Controller = this,
					Id = ("tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow8"),
					IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>((() => (new System.Nullable<System.Boolean>(false)))),
					ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable
				};
				// The Cells collection has to exist before the Add calls below; the three Adds fix
				// the cell order as label cell, field cell, validation cell.
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs only after the row field is assigned, so every cell
				// picks up this row as its ParentElement.
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow8Cell1Element();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow8Cell2Element();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2);
				this.InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow8Cell3Element();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8.Cells.Add(this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell3);
			}
		}
		
		/// <summary>
		/// The "Label" cell holds only the fax number label; ChildElements is created before the
		/// label is added.
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow8Cell1Element() {
			if (this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1 == null) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = ("tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow8_tdCell1"),
					CssClass = ("Label"),
					ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8
				};
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeUserFaxNumberLabelElement();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1.ChildElements.Add(this._lblUserFaxNumberLabel);
			}
		}
		
		/// <summary>
		/// Adds the screen code, which is the prefix of the label's sentence code, to
		/// IncludedScreenCodes before creating the label; the label points at the text box through
		/// AssociatedElementId "txtUserFaxNumber".
		/// </summary>
		public virtual void InitializeUserFaxNumberLabelElement() {
			if (this._lblUserFaxNumberLabel == null) {
				this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
				this._lblUserFaxNumberLabel = new MVCViewLabel("Community.Users.UserDisplay.txtUserFaxNumber") {
					Controller = this,
					Id = ("lblUserFaxNumberLabel"),
					ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1,
					AssociatedElementId = "txtUserFaxNumber"
				};
				// The displayed text is set after construction, so the type check below sees this
				// wrapper.
				this._lblUserFaxNumberLabel.Text = new StringValueWrapper("Fax Number");
				// Only a StringFormatValueWrapper carries values; for it each value becomes an
				// object with an empty DisplayCode and the value, or an empty string when HasValue
				// is false, and the list is serialized into the data-sentencevalues attribute. For
				// example, values "A" and one without a value give two entries with Value "A" and
				// Value "".
				if (this._lblUserFaxNumberLabel.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<Object>();
					var hintedSentencevalues = this._lblUserFaxNumberLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<System.String> valueWrapper in hintedSentencevalues.Values) {
						sentenceValues.Add(new {
							DisplayCode = string.Empty, 
							Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)
						});
					}
					this._lblUserFaxNumberLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// The "Field" cell holds only the fax number text box.
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow8Cell2Element() {
			if (this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2 == null) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2 = new MVCViewTableCell() {
					Controller = this,
					Id = ("tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow8_tdCell2"),
					CssClass = ("Field"),
					ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8
				};
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeUserFaxNumberElement();
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2.ChildElements.Add(this._txtUserFaxNumber);
			}
		}
		
		/// <summary>
		/// HelpText and Title share the same wrapper instance. Value is read once here from the
		/// model, while ValueNode is a lambda that reads FaxNumber again each time it is invoked,
		/// so the two can differ if the model changes later. MaxLength limits input to 20
		/// characters.
		/// </summary>
		public virtual void InitializeUserFaxNumberElement() {
			if (this._txtUserFaxNumber == null) {
				StringValueWrapper emptyTooltip = new StringValueWrapper("");
				this._txtUserFaxNumber = new MVCViewTextBox("Community.Users.UserDisplay.txtUserFaxNumber") {
					Controller = this,
					Id = ("txtUserFaxNumber"),
					Name = ("txtUserFaxNumber"),
					ValueNode = (() => this.Model.UserToDisplay.Value.Contact.Value.FaxNumber),
					ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2,
					HelpText = emptyTooltip,
					Title = emptyTooltip,
					Value = this.Model.UserToDisplay.Value.Contact.Value.FaxNumber,
					MaxLength = (new System.Nullable<System.Int32>(20))
				};
				// Takes whatever the label field holds at this moment; on the row path Cell1, and
				// with it the label, is built before Cell2, so the link is set.
				this._txtUserFaxNumber.AssociatedLabel = this._lblUserFaxNumberLabel;
				// A node identifier is attached only when the user and contact are present,
				// FaxNumber is not null and is enabled; it records the text box name, the "Fax
				// Number" label and the sentence code on the model node. object.ReferenceEquals
				// tests for null without going through any overloaded == on the node type.
				if (this.Model.UserToDisplay.HasValue && this.Model.UserToDisplay.Value.Contact.HasValue && (!object.ReferenceEquals(this.Model.UserToDisplay.Value.Contact.Value.FaxNumber, null)) && this.Model.UserToDisplay.Value.Contact.Value.FaxNumber.IsEnabled) {
					var __nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.Contact.Value.FaxNumber) {
						Name = ("txtUserFaxNumber"),
						Label = new StringValueWrapper("Fax Number"),
						SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtUserFaxNumber")
					};
					this.Model.UserToDisplay.Value.Contact.Value.FaxNumber.NodeId = __nodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// The "Validation" cell gets no ChildElements collection and no children here.
		/// </summary>
		public virtual void InitializeUserInformationUserContactSectionFieldSetUserContactSectionTableRow8Cell3Element() {
			if (this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell3 == null) {
				this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell3 = new MVCViewTableCell() {
					Controller = this,
					Id = ("tdUserInformation_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow8_tdCell3"),
					CssClass = ("Validation"),
					ParentElement = this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8
				};
			}
		}
		
		/// <summary>
		/// The field set carries its own sentence code and gets its "Settings" legend after
		/// construction; its single child is the settings table.
		/// </summary>
		public virtual void InitializeUserInformationSettingsFieldSetElement() {
			if (this._tdUserInformationFdsSettingsFieldSet == null) {
				this._tdUserInformationFdsSettingsFieldSet = new MVCViewFieldSet() {
					Controller = this,
					Id = ("tdUserInformation_fdsSettingsFieldSet"),
					ParentElement = this._tdUserInformation,
					SentenceCode = "Community.Users.UserDisplay.tdUserInformation_swSettings"
				};
				this._tdUserInformationFdsSettingsFieldSet.Legend = new StringValueWrapper("Settings");
				this._tdUserInformationFdsSettingsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeUserInformationSettingsFieldSetSettingsTableElement();
				this._tdUserInformationFdsSettingsFieldSet.ChildElements.Add(this._tdUserInformationFdsSettingsFieldSetTblSettingsTable);
			}
		}
		
		/// <summary>
		/// The "Form" table receives rows 0, 1 and 2 in that order, each initialized just before it
		/// is added.
		/// </summary>
		public virtual void InitializeUserInformationSettingsFieldSetSettingsTableElement() {
			if (this._tdUserInformationFdsSettingsFieldSetTblSettingsTable == null) {
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTable = new MVCViewTable() {
					Controller = this,
					Id = ("tdUserInformation_fdsSettingsFieldSet_tblSettingsTable"),
					CssClass = ("Form"),
					ParentElement = this._tdUserInformationFdsSettingsFieldSet
				};
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeUserInformationSettingsFieldSetSettingsTableRow0Element();
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTable.ChildElements.Add(this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0);
				this.InitializeUserInformationSettingsFieldSetSettingsTableRow1Element();
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTable.ChildElements.Add(this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1);
				this.InitializeUserInformationSettingsFieldSetSettingsTableRow2Element();
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTable.ChildElements.Add(this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2);
			}
		}
		
		/// <summary>
		/// Row 0 has a single cell.
		/// </summary>
		public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow0Element() {
			if (this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0 == null) {
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0 = new MVCViewTableRow() {
					Controller = this,
					Id = ("tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow0"),
					ParentElement = this._tdUserInformationFdsSettingsFieldSetTblSettingsTable
				};
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0.Cells = new MVCViewTableCellCollection();
				this.InitializeUserInformationSettingsFieldSetSettingsTableRow0Cell1Element();
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0.Cells.Add(this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0TdCell1);
			}
		}
		
		/// <summary>
		/// The one cell spans three columns and contains the settings div.
		/// </summary>
		public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow0Cell1Element() {
			if (this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0TdCell1 == null) {
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = ("tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow0_tdCell1"),
					ParentElement = this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0,
					ColumnSpan = new IntValueWrapper(3)
				};
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSettingsDivElement();
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0TdCell1.ChildElements.Add(this._divSettingsDiv);
				// ColumnSpan is assigned again, to a new wrapper with the same value 3, after the
				// child div has been added.
				this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		/// <summary>
		/// IsVisible is a delegate, so isCompanyDefaultSettings is read each time visibility is
		/// evaluated rather than once here; the div shows only while that flag is true.
		/// </summary>
		public virtual void InitializeSettingsDivElement() {
			if (this._divSettingsDiv == null) {
				this._divSettingsDiv = new MVCViewDiv() {
					Controller = this,
					Id = ("divSettingsDiv"),
					IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>((() => (this.Model.UserToDisplay.Value.isCompanyDefaultSettings.Value))),
					ParentElement = this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0TdCell1
				};
				this._divSettingsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSettingsDivComDefTableElement();
				this._divSettingsDiv.ChildElements.Add(this._divSettingsDivTblComDefTable);
			}
		}
		
		/// <summary>
		/// The "FormContainer" table inside the div gets one child, the row built by
		/// InitializeSettingsDivComDefTableDivRow1Element, added after that initializer runs.
		/// </summary>
		public virtual void InitializeSettingsDivComDefTableElement() {
			if (this._divSettingsDivTblComDefTable == null) {
				this._divSettingsDivTblComDefTable = new MVCViewTable() {
					Controller = this,
					Id = ("divSettingsDiv_tblComDefTable"),
					CssClass = ("FormContainer"),
					ParentElement = this._divSettingsDiv
				};
				this._divSettingsDivTblComDefTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSettingsDivComDefTableDivRow1Element();
				this._divSettingsDivTblComDefTable.ChildElements.Add(this._divSettingsDivTblComDefTableTrDivRow1);
			}
		}
	}
}
