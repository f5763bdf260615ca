//
// WARNING!!! THIS CODE IS GENERATED, IT WILL BE OVERWRITTEN!!!
//

using System.Xml.Xsl;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;

using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Utilities;

using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateEditControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
	{
		
		/// <summary>
		/// Builds the "General Information" wizard step once per controller instance. It creates
		/// the step element, wires its click trigger, attaches its content table and label, and
		/// registers it with _stpmStepManager. It then fills the step's node list from the fields
		/// of Model.CurrentRecognizedCertificate.Value and marks the step to be stepped over when
		/// resource configuration disables or hides it. It reads
		/// _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace, _stpmStepManager and Model. Each
		/// must be set up before the call, and Model.CurrentRecognizedCertificate.Value and every
		/// field read below must be non-null, since each is dereferenced without a check.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoElement()
		{ 
	 		// The null check makes the method idempotent. The field is assigned at the top of the
	 		// block, so a second call finds it non-null and skips everything, including AddStep
	 		// and the node filling. To rebuild the step, the field would have to be reset to null
	 		// first.
	 		if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo == null)
	 		{
		 		// Help text and title are both created with an empty string. The visible caption
		 		// "General Information" comes from the associated label set further down, not from
		 		// Title.
		 		var _stringValueWrapper_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoHelpText = new StringValueWrapper("");
		 		var _stringValueWrapper_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTitle = new StringValueWrapper("");
		 		// The string passed to the constructor equals the Id below with the screen prefix
		 		// "Community.Certificatekb.RecognizedCertificateEdit." added. The same string is
		 		// used as the label's key and as ScreenCode for every translation below.
		 		// ParentElement is read here, so the step-place element must already exist;
		 		// otherwise whatever that field holds at this moment, possibly null, becomes the
		 		// parent.
		 		_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo = new MVCViewStep("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo") {
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo", 
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace, 
					HelpText = _stringValueWrapper_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoHelpText, 
					Title = _stringValueWrapper_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTitle, 
					IsLocked = false, 
					Printable = true 
				};
				
				// A click posts back to the StepManagerGoToStep action through Ajax without
				// blocking the form and without bypassing form submission. The step's own Id goes
				// along as CommandArguments. The Id given there must match the Id on the step, or
				// the action receives a different step name than the one clicked.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.OnClick.Add(new MVCViewElementPostBackTrigger{
					AreaName = AreaName, 
					ControllerName = ControllerName, 
					BypassFormSubmit = false, 
					ActionName = @"StepManagerGoToStep", 
					UseAjax = true, 
					BlockForm = false, 
					CommandArguments = new StringValueWrapper("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo")
				});
				
				// The content table is built and attached only when the step is not locked. A
				// locked step keeps an empty ChildElements collection from this method.
				if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.IsLocked == false)
				{
					// This initializer runs before the Add on the next line so the content-table
					// field it sets up holds its element when it is added. If the two lines were
					// swapped, the step would receive whatever the field held before, possibly
					// null.
					InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationElement();
					// Adds the content table as the step's only child element here. Any further
					// children would have to be added after this point.
					_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformation);
				}
				// The label gets its own Id, "StepGeneralInfoLabel", separate from the step Id.
				// Its text is the literal "General Information", not a translated value. The label
				// is attached whether or not the step is locked.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo") { Id = "StepGeneralInfoLabel", Controller = this, Text = new StringValueWrapper("General Information")};
				// Registration happens only after the trigger, children and label are in place, so
				// the step manager receives a fully built element. Because of the null guard
				// above, this runs at most once per controller instance, so the step is not added
				// twice.
				_stpmStepManager.AddStep(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo);
          
					
					// This second lock check guards the node filling and is evaluated after the
					// content-table initializer has run. The lock state read here is the one in
					// effect after that call.
					if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.IsLocked == false)
					{
						// Clearing first means RealStep ends with exactly the nodes added below,
						// in the order written, whatever it held before. Without this, nodes
						// already present would remain ahead of the new ones.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.ClearNodes();
						// Each of the following blocks follows one pattern for a single
						// certificate field. If its StepName is null or empty, a translated
						// sentence for this screen is written into it. The field is then appended
						// as a node of RealStep. A StepName that is already set is left alone. For
						// example, a Reference.StepName of "Other" stays "Other", while an empty
						// one receives the translated value.
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.Reference.StepName))
						{
							// A new wrapper is created for every field that needs a name.
							// ScreenCode ties the lookup to this step's element key, and
							// DefaultValue supplies "General Information" as the fallback text.
							// The cast number for ScopeCode is passed through unchanged.
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     // This assignment writes into the model object itself, not into a local copy
                     // of the step. Later code that reads Reference.StepName from the model sees
                     // the translated text.
                     Model.CurrentRecognizedCertificate.Value.Reference.StepName = translatedSentence.Value;
						}
						// Reference is node 1 of the step. The node order here is the order in
						// which the fields are added to RealStep.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.Reference);
						// Each translatedSentence is declared inside its own if block, so the name
						// can be reused in every block without conflict. No value carries over
						// from one field's translation to the next.
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.Name.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.Name.StepName = translatedSentence.Value;
						}
						// Name is node 2. Like the others, it is added whether or not its StepName
						// had to be filled in.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.Name);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.CertificateType.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.CertificateType.StepName = translatedSentence.Value;
						}
						// CertificateType is node 3. The AddNode calls sit outside the if blocks,
						// so all thirty fields are appended every time this section runs.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.CertificateType);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.RequiresPassword.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.RequiresPassword.StepName = translatedSentence.Value;
						}
						// RequiresPassword is node 4. Its StepName is checked with
						// string.IsNullOrEmpty, so a value of only spaces counts as set and is not
						// replaced.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.RequiresPassword);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.OCSPLocation.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.OCSPLocation.StepName = translatedSentence.Value;
						}
						// OCSPLocation is node 5 and CRLAddress, added next, is node 6. Moving an
						// AddNode line changes the node order seen by anything that walks
						// RealStep.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.OCSPLocation);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.CRLAddress.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.CRLAddress.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.CRLAddress);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.ValidateEntireChain.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.ValidateEntireChain.StepName = translatedSentence.Value;
						}
						// ValidateEntireChain is node 7. Every field in this list gets the same
						// default name, so by default they all share one step name on this step.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.ValidateEntireChain);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.AllowOther.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.AllowOther.StepName = translatedSentence.Value;
						}
						// AllowOther is node 8, followed by OtherValidationMessage as node 9.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.AllowOther);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.OtherValidationMessage.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.OtherValidationMessage.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.OtherValidationMessage);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.LoginWithCertificateWithoutProperValidation.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.LoginWithCertificateWithoutProperValidation.StepName = translatedSentence.Value;
						}
						// LoginWithCertificateWithoutProperValidation is node 10 and SecureEmail,
						// next, is node 11.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.LoginWithCertificateWithoutProperValidation);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.SecureEmail.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.SecureEmail.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.SecureEmail);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.ClientAuthentication.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.ClientAuthentication.StepName = translatedSentence.Value;
						}
						// ClientAuthentication is node 12 and ServerAuthentication is node 13.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.ClientAuthentication);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.ServerAuthentication.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.ServerAuthentication.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.ServerAuthentication);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.CodeSigning.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.CodeSigning.StepName = translatedSentence.Value;
						}
						// CodeSigning is node 14, and the signing fields follow it:
						// CertificateSigning at 15, OffLineCRLSigning at 16 and CRLSigning at 17.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.CodeSigning);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.CertificateSigning.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.CertificateSigning.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.CertificateSigning);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.CRLSigning.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.CRLSigning.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.CRLSigning);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.DigitalSignature.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.DigitalSignature.StepName = translatedSentence.Value;
						}
						// DigitalSignature is node 18, KeyAgreement is node 19 and NonRepudiation
						// is node 20.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.DigitalSignature);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.KeyAgreement.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.KeyAgreement.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.KeyAgreement);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.NonRepudiation.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.NonRepudiation.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.NonRepudiation);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.DocumentSigning.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.DocumentSigning.StepName = translatedSentence.Value;
						}
						// DocumentSigning is node 21 and KeyEncipherment is node 22.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.DocumentSigning);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.KeyEncipherment.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.KeyEncipherment.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.KeyEncipherment);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.RegisterCompany.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.RegisterCompany.StepName = translatedSentence.Value;
						}
						// RegisterCompany is node 23, RegisterUser is node 24 and AuthenticateUser
						// is node 25.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.RegisterCompany);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.RegisterUser.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.RegisterUser.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.RegisterUser);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.AuthenticateUser.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.AuthenticateUser.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.AuthenticateUser);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.SignDocuments.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.SignDocuments.StepName = translatedSentence.Value;
						}
						// SignDocuments is node 26 and SignDocumentsWithRepresentation is node 27.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.SignDocuments);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation.StepName = translatedSentence.Value;
						}
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.DataEncryption.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.DataEncryption.StepName = translatedSentence.Value;
						}
						// DataEncryption is node 28. After it come the two ID-list fields.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.DataEncryption);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.MarketsIds.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.MarketsIds.StepName = translatedSentence.Value;
						}
						// MarketsIds is node 29. It is handled the same way as the scalar fields:
						// it is named if its StepName is empty and then appended.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.MarketsIds);
						if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.PortalsIds.StepName))
						{
							var translatedSentence = new TranslatorValueWrapper()
									{
										ScreenCode = "Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo",
										ScopeCode = (SentenceTypeDataContract)10,
										DefaultValue = new StringValueWrapper("General Information")
									};
                     Model.CurrentRecognizedCertificate.Value.PortalsIds.StepName = translatedSentence.Value;
						}
						// PortalsIds is node 30 and the last one. When the step is not locked,
						// RealStep ends this block holding exactly thirty nodes, from Reference
						// through PortalsIds.
						_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.RealStep.AddNode(Model.CurrentRecognizedCertificate.Value.PortalsIds);
					}
					// Runs whether or not the step is locked, with a single key naming this step's
					// go-to-step action. It is called before the resource flags are tested, so any
					// values it sets on the step are the ones the next check sees.
					base.GetServiceActionConfiguration(new string[] { @"RecognizedCertificateEdit.StepManagerGoToStep.StepGeneralInfo" }, _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo);
					// Both flags are nullable and GetValueOrDefault turns null into false. If
					// DisableByResource is null and InvisibleByResource is true, the step is
					// marked. If both are null or false, nothing changes.
					if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.DisableByResource.GetValueOrDefault() == true || _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo.InvisibleByResource.GetValueOrDefault() == true)
					{
               			// The lookup uses the same Id given to the step at construction, so that
               			// string must stay in sync in both places. GetStepById must return a step
               			// for this Id, because the result is dereferenced without a check.
               			// StepOver is only ever set to true here, never cleared back to false.
               			Model.StepManager.GetStepById("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo").StepOver = true;
					}
				
	 		}
		}



	}
	
}
