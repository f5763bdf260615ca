/*
 * Builds part of a view-element tree for a recognized-certificate display screen. It is a table of
 * allowed actions whose rows each hold a label cell, a field cell with a yes/no radio button group
 * and a validation cell. Each initializer creates its element only while its backing field is null
 * and sets Controller, Id and ParentElement. Container initializers also create a child
 * collection, call their child initializers and append the resulting fields. A parent is stored in
 * its field before its children are initialized, because each child reads that field for its
 * ParentElement. The radio group initializer also links the group to its label and stamps a node
 * identifier onto the model's RegisterUser node when that node is enabled.
 */
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Certificatekb.Models;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Represents a base class for the MVC controller.
    /// </summary>
	public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        #region Protected Control Fields
		
		/// <summary>
        /// frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable element instance
        ///</summary>


        /// <summary>
        /// frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1 element instance
        ///</summary>


        /// <summary>
        /// frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell1 element instance
        ///</summary>


        /// <summary>
        /// lblRegisterUserLabel element instance
        ///</summary>


        /// <summary>
        /// frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell2 element instance
        ///</summary>


        /// <summary>
        /// rdbgRegisterUser element instance
        ///</summary>


        /// <summary>
        /// frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell3 element instance
        ///</summary>


        /// <summary>
        /// frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2 element instance
        ///</summary>


        /// <summary>
        /// frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell1 element instance
        ///</summary>


        /// <summary>
        /// lblAuthenticateUserLabel element instance
        ///</summary>


        /// <summary>
        /// frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell2 element instance
        ///</summary>


        /// <summary>
        /// rdbgAuthenticateUser element instance
        ///</summary>


        /// <summary>
        /// frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell3 element instance
        ///</summary>


        #endregion

        #region Element Initializers

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell1 element instance.
        ///</summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell1Element()
        {
            // The null check makes repeated calls harmless: once the cell exists, a later call
            // neither rebuilds it nor adds the label to it a second time.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1 == null)
            {
                // CssClass "Label" marks the first column of the row; ParentElement takes the row
                // field's value at this moment, so the row has to be assigned before this cell is
                // built for the link to point at it.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell1", CssClass = "Label", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 };
				// The collection is created before the label initializer runs, so the Add below
				// always has a collection to add to.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This runs after the cell field is set, because the label reads that field for
                // its ParentElement; if the label already exists, the call does nothing and the
                // label keeps the parent it was given when it was created.
                this.InitializeRegisterUserLabelElement();
				// Appends whatever the label field holds after the initializer, so a label created
				// earlier is reused rather than replaced.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1.ChildElements.Add(this._lblRegisterUserLabel);
            }
        }

        /// <summary>
        /// Initializes the RegisterUserLabel element instance.
        ///</summary>
        public virtual void InitializeRegisterUserLabelElement()
        {
            // Creates the label only once; later calls keep the first instance and skip both the
            // screen-code registration and the text setup.
            if (this._lblRegisterUserLabel == null)
            {
                // Registers the screen code that prefixes this label's sentence code; every label
                // initializer of this screen repeats the same call with the same code.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
                // The sentence code passed in ends in the radio group's Id, and
                // AssociatedElementId ties the label to the element whose Id is
                // "rdbgRegisterUser", which InitializeRegisterUserElement creates.
                this._lblRegisterUserLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterUser") { Controller = this, Id = "lblRegisterUserLabel", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1, AssociatedElementId = "rdbgRegisterUser" };
                // Plain text is assigned here, and the branch below does work only when Text holds
                // a StringFormatValueWrapper.
                this._lblRegisterUserLabel.Text = new StringValueWrapper("User Registration:");
				// For a format wrapper, each of its Values is exported into an HTML attribute on
				// the label so the parts of the sentence travel with the markup.
				if (this._lblRegisterUserLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormat = this._lblRegisterUserLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in stringFormat.Values)
					{
						// Code is always empty, and a wrapper whose HasValue is false contributes
						// an empty string. Example: Values "A" and an unset wrapper give two
						// entries, one with Value "A" and one with an empty Value, both with an
						// empty Code.
						sentenceValues.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
				    // JsonHelper serializes the list for use inside an attribute;
				    // data-sentencevalues is written only when the branch above is taken.
				    this._lblRegisterUserLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell2 element instance.
        ///</summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell2Element()
        {
            // Same guarded pattern as the label cell, with CssClass "Field" for the column that
            // holds the input.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell2", CssClass = "Field", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 };
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell field is set, so the radio group picks up this cell as its
                // ParentElement.
                this.InitializeRegisterUserElement();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2.ChildElements.Add(this._rdbgRegisterUser);
            }
        }

        /// <summary>
        /// Initializes the rdbgRegisterUser element instance.
        ///</summary>
        public virtual void InitializeRegisterUserElement()
        {
            // The guard keeps the radio group, its item creator and the model node identifier from
            // being rebuilt on later calls.
            if (this._rdbgRegisterUser == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title, so both start
                // out blank.
                StringValueWrapper emptyStringValue = new StringValueWrapper(string.Empty);
                // ValueNode is a lambda, so it re-reads
                // Model.CurrentRecognizedCertificate.Value.RegisterUser each time it is invoked
                // instead of holding the node read now; Name and Id are both "rdbgRegisterUser".
                this._rdbgRegisterUser = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterUserFalseText") { Controller = this, Id = "rdbgRegisterUser", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2, HelpText = emptyStringValue, Title = emptyStringValue, Name = "rdbgRegisterUser", ValueNode = () => this.Model.CurrentRecognizedCertificate.Value.RegisterUser };
                // Reads the label field as it stands now, so the label must be initialized before
                // this method runs for the link to be set; the row initializers call the label
                // cell before the field cell for this reason.
                this._rdbgRegisterUser.AssociatedLabel = this._lblRegisterUserLabel;
                // Unlike ValueNode, the RegisterUser node is read once here and handed to the
                // creator; the true item shows "Yes" with the TrueText sentence code and the false
                // item shows "No" with the FalseText code.
                this._rdbgRegisterUser.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgRegisterUser, this.Model.CurrentRecognizedCertificate.Value.RegisterUser, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterUserTrueText", "Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterUserFalseText");
				// The identifier is attached only when the certificate has a value, its
				// RegisterUser node is non-null and that node is enabled; object.ReferenceEquals
				// tests for null without going through any overloaded == operator.
				if (this.Model.CurrentRecognizedCertificate.HasValue && !object.ReferenceEquals(this.Model.CurrentRecognizedCertificate.Value.RegisterUser, null) && this.Model.CurrentRecognizedCertificate.Value.RegisterUser.IsEnabled)
                {
                    // The identifier is built from the node and given the radio group's Name, the
                    // label's text and the label's sentence code, so the model node carries the
                    // same identity as the elements that display it.
                    var registerUserNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.RegisterUser);
                    registerUserNodeIdentifier.Name = "rdbgRegisterUser";
                    registerUserNodeIdentifier.Label = new StringValueWrapper("User Registration:");
                    registerUserNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.rdbgRegisterUser");
                    // Stores the identifier on the model node itself rather than on the radio
                    // group element.
                    this.Model.CurrentRecognizedCertificate.Value.RegisterUser.NodeId = registerUserNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell3 element instance.
        ///</summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell3Element()
        {
            // The validation cell gets CssClass "Validation", but this initializer assigns it no
            // ChildElements collection and adds no children.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 };
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2 element instance.
        ///</summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Element()
        {
            // Row guard: once the row exists, none of its cell initializers run again and no cells
            // are appended a second time.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 == null)
            {
                // ParentElement takes the allowed-actions table field's value at this moment, so
                // the table must be assigned first for the row to point at it.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable };
				// The Cells collection is created before any cell is added, and the order of the
				// Add calls below fixes the column order Label, Field, Validation.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Cell 1, which holds the label, is built before cell 2, which holds the radio
                // group, so the label field is already set when the group links to its label.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell1Element();
				// Each Add follows its initializer call, so the appended field is never the null
				// it held before the call.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell2Element();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell3Element();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell1 element instance.
        ///</summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell1Element()
        {
            // Label cell of the second row, guarded and built the same way as the first row's
            // label cell.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1 == null)
            {
                // CssClass "Label" and ParentElement point this cell at the second row, which the
                // row initializer has already stored in its field.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell1", CssClass = "Label", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 };
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is set so the authentication label takes this cell as
                // its ParentElement.
                this.InitializeAuthenticateUserLabelElement();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1.ChildElements.Add(this._lblAuthenticateUserLabel);
            }
        }

        /// <summary>
        /// Initializes the AuthenticateUserLabel element instance.
        ///</summary>
        public virtual void InitializeAuthenticateUserLabelElement()
        {
            // Builds the authentication label once; later calls leave the existing instance and
            // its text as they are.
            if (this._lblAuthenticateUserLabel == null)
            {
                // Same screen code as the registration label, since both labels belong to the same
                // screen.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
                // AssociatedElementId "rdbgAuthenticateUser" ties this label to the radio group
                // that the neighbouring field cell holds.
                this._lblAuthenticateUserLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.rdbgAuthenticateUser") { Controller = this, Id = "lblAuthenticateUserLabel", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1, AssociatedElementId = "rdbgAuthenticateUser" };
                // Plain text again, so the format branch below runs only if Text is a
                // StringFormatValueWrapper.
                this._lblAuthenticateUserLabel.Text = new StringValueWrapper("User Authentication:");
				if (this._lblAuthenticateUserLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormat = this._lblAuthenticateUserLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in stringFormat.Values)
					{
						// Each value becomes an entry with an empty Code and either its Value or
						// an empty string when HasValue is false, as for the registration label.
						sentenceValues.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
				    // The serialized list is stored in data-sentencevalues only when the format
				    // branch is taken.
				    this._lblAuthenticateUserLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell2 element instance.
        ///</summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell2Element()
        {
            // Field cell of the second row, guarded and built the same way as the first row's
            // field cell.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell2", CssClass = "Field", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 };
				// The child collection exists before the radio group initializer runs, so the Add
				// below has a collection to add to.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell field is set so the authentication radio group can take
                // this cell as its ParentElement.
                this.InitializeAuthenticateUserElement();
				// Appends the authentication radio group field, as it stands after the
				// initializer, as this cell's child.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2.ChildElements.Add(this._rdbgAuthenticateUser);
            }
        }

        #endregion
    }
}
