/*
 * Builds, on demand, the view elements for the allowed-actions table of the certificate edit form:
 * the register-user radio group, the third cell of row one, and all of row two, which holds an
 * authentication label, an authentication radio group and an empty validation cell. Each
 * initializer creates its element only while the backing field is null. It sets Controller and
 * ParentElement, and container initializers then create the child collection, call the child
 * initializers and add the resulting fields. Order matters because a child copies its parent's
 * field value into ParentElement when it is built, so a parent must be assigned before its
 * children are initialized. Radio groups also bind to nodes of Model.CurrentRecognizedCertificate
 * and write a NodeId back onto an enabled node.
 */
using System.Web;
using System.Net.Mail;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Mvc;
using System.Web.UI;
using System.Security.Principal;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Data;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateEditControllerGenerated :
		CommunityControllerBase<
			AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
	{
		/// <summary>
		/// Creates the register-user radio group once. Its ParentElement is the row-one second
		/// cell, read at this moment, so that cell's field must already be set. Its label is
		/// whatever _lblRegisterUserLabel holds when this runs.
		/// </summary>
		public virtual void InitializeRegisterUserElement()
		{
				// The null guard makes repeat calls do nothing, so the element keeps the settings
				// from its first build even if the model changes later.
				if (_rdbgRegisterUser == null)
				{
					// The group is built with the false-text sentence code. HelpText and Title
					// share one wrapper instance holding an empty string. ValueNode is a lambda,
					// so the model node is looked up each time it is invoked, not captured now.
					var tempHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");					_rdbgRegisterUser = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterUserFalseText") { Controller = this, Id = "rdbgRegisterUser", Name = "rdbgRegisterUser", ValueNode = () => Model.CurrentRecognizedCertificate.Value.RegisterUser, ParentElement =  _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2, HelpText = tempHelpText, Title = tempHelpText, };
					_rdbgRegisterUser.AssociatedLabel = _lblRegisterUserLabel;
					// The item creator gets the node, then the display texts ("Yes" for true, "No"
					// for false), then the true and false sentence codes in that same order.
					// Swapping either pair would swap what the two options show.
					_rdbgRegisterUser.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgRegisterUser, Model.CurrentRecognizedCertificate.Value.RegisterUser, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterUserTrueText", "Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterUserFalseText");
					// The NodeId is written back only when a certificate exists and its
					// RegisterUser node is non-null and enabled. A disabled node keeps whatever
					// NodeId it already had.
					if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.RegisterUser != null && Model.CurrentRecognizedCertificate.Value.RegisterUser.IsEnabled)
					{
						// The identifier links the model node to this element: Name equals the
						// group's Id and Name, and the label text and sentence code match the ones
						// the form shows for this field.
						var tempModelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.RegisterUser);
						tempModelNodeIdentifier.Name = "rdbgRegisterUser";
						tempModelNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Registration:");
						tempModelNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.rdbgRegisterUser");
						Model.CurrentRecognizedCertificate.Value.RegisterUser.NodeId = tempModelNodeIdentifier;
					}
				}
		}
		
		/// <summary>
		/// Creates the third cell of row one, styled as a validation cell. It gets no child
		/// collection, unlike the label and field cells.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Cell3Element()
		{
				if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3 == null)
				{
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow1_tdCell3", CssClass = "Validation", ParentElement =  _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 };
				}
		}
		
		/// <summary>
		/// Builds row two under the allowed-actions table, then fills it with its three cells.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Element()
		{
				if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 == null)
				{
					// The row field is assigned before any cell initializer runs, because each
					// cell copies this field into its ParentElement.
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2", ParentElement =  _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable };
					// Cells must exist before the Add calls below. Each Add follows its
					// initializer so the cell field is non-null when it is added.
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
					// The call order here sets the column order (label, field, validation).
					// Initializing the label cell before the field cell also ensures the
					// authentication label exists when the radio group links to it.
					InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell1Element();
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1);
					InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell2Element();
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2);
					InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell3Element();
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3);
				}
		}
		
		/// <summary>
		/// Creates the label cell of row two and puts the authentication label inside it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell1Element()
		{
				if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1 == null)
				{
					// The cell is assigned before InitializeAuthenticateUserLabelElement runs,
					// since the label reads this field as its parent.
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell1", CssClass = "Label", ParentElement =  _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 };
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					InitializeAuthenticateUserLabelElement();
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1.ChildElements.Add(_lblAuthenticateUserLabel);
				}
		}
		
		/// <summary>
		/// Creates the authentication label once, with text "User Authentication:" and sentence
		/// code ...rdbgAuthenticateUser.
		/// </summary>
		public virtual void InitializeAuthenticateUserLabelElement()
		{
				if (_lblAuthenticateUserLabel == null)
				{
					// Registers the screen code that prefixes every sentence code used in this
					// file, before the label that uses one is created.
					IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
					// AssociatedElementId must equal the Id given to the authentication radio
					// group, "rdbgAuthenticateUser". Renaming one without the other breaks the
					// label-to-field link.
					_lblAuthenticateUserLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.rdbgAuthenticateUser") { Controller = this, Id = "lblAuthenticateUserLabel", ParentElement =  _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1, AssociatedElementId = "rdbgAuthenticateUser" };
					_lblAuthenticateUserLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Authentication:");
					// This branch runs only if the label text is a StringFormatValueWrapper. It
					// then exposes that wrapper's format values to the page as a JSON HTML
					// attribute.
					if (_lblAuthenticateUserLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentenceData = new List<object>();
						var stringFormatValueWrapper = _lblAuthenticateUserLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						// Each format value becomes an entry with an empty Key. A value without
						// HasValue becomes an empty string, so the entry count always equals the
						// value count. For example, values "A" and an empty one give
						// [{Key:"",Value:"A"},{Key:"",Value:""}].
						foreach (var item in stringFormatValueWrapper.Values)
						{
							sentenceData.Add(new { Key = string.Empty, Value = item.HasValue ? (item.Value) : string.Empty });
						}
						_lblAuthenticateUserLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceData);
					}
				}
		}
		
		/// <summary>
		/// Creates the field cell of row two and puts the authentication radio group inside it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell2Element()
		{
				if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2 == null)
				{
					// The cell field is set before InitializeAuthenticateUserElement, because the
					// radio group copies it into ParentElement.
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell2", CssClass = "Field", ParentElement =  _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 };
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					InitializeAuthenticateUserElement();
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2.ChildElements.Add(_rdbgAuthenticateUser);
				}
		}
		
		/// <summary>
		/// Creates the authentication radio group once. It mirrors the register-user group but
		/// binds to the AuthenticateUser node and its own sentence codes.
		/// </summary>
		public virtual void InitializeAuthenticateUserElement()
		{
				if (_rdbgAuthenticateUser == null)
				{
					// ValueNode resolves Model.CurrentRecognizedCertificate.Value.AuthenticateUser
					// only when invoked. The shared empty wrapper serves as both HelpText and
					// Title.
					var tempHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");					_rdbgAuthenticateUser = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateEdit.rdbgAuthenticateUserFalseText") { Controller = this, Id = "rdbgAuthenticateUser", Name = "rdbgAuthenticateUser", ValueNode = () => Model.CurrentRecognizedCertificate.Value.AuthenticateUser, ParentElement =  _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2, HelpText = tempHelpText, Title = tempHelpText, };
					// The label field is read here. The row-two initializer builds the label cell
					// first, but calling this method alone before the label initializer would
					// store null.
					_rdbgAuthenticateUser.AssociatedLabel = _lblAuthenticateUserLabel;
					// As with register-user, the true pair ("Yes", ...TrueText) and the false pair
					// ("No", ...FalseText) must stay in matching order.
					_rdbgAuthenticateUser.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgAuthenticateUser, Model.CurrentRecognizedCertificate.Value.AuthenticateUser, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateEdit.rdbgAuthenticateUserTrueText", "Community.Certificatekb.RecognizedCertificateEdit.rdbgAuthenticateUserFalseText");
					// The NodeId is attached only for an existing certificate whose
					// AuthenticateUser node is non-null and enabled. Otherwise the node is left
					// untouched.
					if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.AuthenticateUser != null && Model.CurrentRecognizedCertificate.Value.AuthenticateUser.IsEnabled)
					{
						// The identifier's Name, label and sentence code match the radio group's
						// Id and the label's text and sentence code, tying the model node to the
						// on-screen field.
						var tempModelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.AuthenticateUser);
						tempModelNodeIdentifier.Name = "rdbgAuthenticateUser";
						tempModelNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Authentication:");
						tempModelNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.rdbgAuthenticateUser");
						Model.CurrentRecognizedCertificate.Value.AuthenticateUser.NodeId = tempModelNodeIdentifier;
					}
				}
		}
		
		/// <summary>
		/// Creates the last cell of row two, a validation-styled cell with no children, parented to
		/// the row-two field as read at creation.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Cell3Element()
		{
				if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3 == null)
				{
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow2_tdCell3", CssClass = "Validation", ParentElement =  _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 };
				}
		}
	}
}
