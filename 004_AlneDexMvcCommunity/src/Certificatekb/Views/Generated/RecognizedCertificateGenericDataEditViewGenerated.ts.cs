/*
 * Binds the many view elements of the certificate edit screen, for a page typed to the same
 * RecognizedCertificateGenericDataEditModel as the add-issuer page. OnInit runs the base
 * initialisation and then InitControls. InitControls copies each element out of ViewData into a
 * protected field, keyed by the field name without its leading underscore. Subclasses then work
 * with these fields rather than looking the elements up themselves. Warning 1591 about missing XML
 * doc comments is turned off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	using System;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Translator;
    using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Certificatekb.Models;
	using AlneDex.Mvc.Community.Certificatekb.Controllers;

	/// <summary>
	/// Abstract, so only a derived page can be created, and the fields below hold null until OnInit
	/// has run.
	/// </summary>
	public abstract class RecognizedCertificateGenericDataEditViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateGenericDataEditModel>
	{
		/// <summary>
		/// Every text box, select, grid, check box, radio group and add-remove list has its own
		/// label field. Each of the two is bound from its own ViewData key, for example lblName and
		/// txtName.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnActionTitle;
		protected MVCViewLabel _lblReference;
		protected MVCViewTextBox _txtReference;
		protected MVCViewLabel _lblName;
		protected MVCViewTextBox _txtName;
		protected MVCViewLabel _lblCertificateTypeText;
		/// <summary>
		/// This class sets no options or values on any element; whatever the select or the other
		/// elements hold arrives with the objects stored in ViewData.
		/// </summary>
		protected MVCViewSelect _selCertificateType;
		protected MVCViewLabel _lblOCSPLocation;
		protected MVCViewTextBox _txtOCSPLocation;
		protected MVCViewLabel _lblCRLAddress;
		protected MVCViewTextBox _txtCRLAddress;
		protected MVCViewLabel _lblDrivers;
		/// <summary>
		/// The drivers grid and the issuers grid further down each have an add and a remove button
		/// bound right after them, four buttons in all, each from its own key.
		/// </summary>
		protected MVCViewGrid _grdDrivers;
		protected MVCViewButton _btnAddDriverButton;
		protected MVCViewButton _btnRemoveDriverButton;
		protected MVCViewLabel _lblIssuers;
		protected MVCViewGrid _grdIssuers;
		protected MVCViewButton _btnAddIssuerButton;
		protected MVCViewButton _btnRemoveIssuerButton;
		protected MVCViewLabel _lblSecureEmail;
		/// <summary>
		/// Each check box in this run follows its label and shares the key suffix, such as
		/// lblSecureEmail and chkSecureEmail; twelve check boxes are bound in all.
		/// </summary>
		protected MVCViewCheckBox _chkSecureEmail;
		protected MVCViewLabel _lblClientAuthentication;
		protected MVCViewCheckBox _chkClientAuthentication;
		protected MVCViewLabel _lblServerAuthentication;
		protected MVCViewCheckBox _chkServerAuthentication;
		protected MVCViewLabel _lblCodeSigning;
		protected MVCViewCheckBox _chkCodeSigning;
		protected MVCViewLabel _lblCertificateSigning;
		protected MVCViewCheckBox _chkCertificateSigning;
		protected MVCViewLabel _lblOffLineCRLSigning;
		protected MVCViewCheckBox _chkOffLineCRLSigning;
		protected MVCViewLabel _lblCRLSigning;
		protected MVCViewCheckBox _chkCRLSigning;
		protected MVCViewLabel _lblDigitalSignature;
		protected MVCViewCheckBox _chkDigitalSignature;
		protected MVCViewLabel _lblKeyAgreement;
		protected MVCViewCheckBox _chkKeyAgreement;
		protected MVCViewLabel _lblNonRepudiation;
		protected MVCViewCheckBox _chkNonRepudiation;
		protected MVCViewLabel _lblDocumentSigning;
		protected MVCViewCheckBox _chkDocumentSigning;
		protected MVCViewLabel _lblKeyEncipherment;
		protected MVCViewCheckBox _chkKeyEncipherment;
		protected MVCViewLabel _lblRegisterCompany;
		/// <summary>
		/// Six radio button groups follow, each a single element bound from one rdbg key after its
		/// label.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgRegisterCompany;
		protected MVCViewLabel _lblRegisterUser;
		protected MVCViewRadioButtonGroup _rdbgRegisterUser;
		protected MVCViewLabel _lblAuthenticateUser;
		protected MVCViewRadioButtonGroup _rdbgAuthenticateUser;
		protected MVCViewLabel _lblSignDocuments;
		protected MVCViewRadioButtonGroup _rdbgSignDocuments;
		protected MVCViewLabel _lblSignDocumentsWithRepresentation;
		protected MVCViewRadioButtonGroup _rdbgSignDocumentsWithRepresentation;
		protected MVCViewLabel _lblDataEncryption;
		protected MVCViewRadioButtonGroup _rdbgDataEncryption;
		protected MVCViewImage _imgActionsScopeIcon;
		protected MVCViewLabel _lblActionsScopeText;
		protected MVCViewLabel _lblMarkets;
		/// <summary>
		/// Markets and portals use add-remove list elements rather than the grids used for drivers
		/// and issuers, each with its own label.
		/// </summary>
		protected MVCViewAddRemoveList _arlMarkets;
		protected MVCViewLabel _lblPortals;
		protected MVCViewAddRemoveList _arlPortals;
		protected MVCViewButton _btnImportButton;
		protected MVCViewButton _btnNextButton;
		protected MVCViewButton _btnCancelButton;
		/// <summary>
		/// The Top import and next buttons are separate elements from btnImportButton and
		/// btnNextButton, each bound from its own key, so changing one object leaves the other as
		/// it was.
		/// </summary>
		protected MVCViewButton _btnTopImportButton;
		protected MVCViewButton _btnTopNextButton;
		protected MVCViewLink _lnkBack;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;
		
		/// <summary>
		/// Base initialisation runs first. The fields keep their default null until InitControls is
		/// called here, so subclass code that runs before this point sees no elements.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		/// <summary>
		/// Virtual, so a subclass can override it to bind more elements. An override that does not
		/// call this method leaves all these fields null.
		/// </summary>
		protected virtual void InitControls()
		{
			// Each line casts the ViewData entry to the field's element type. A stored object of
			// another type throws InvalidCastException and stops the binding of the lines after
			// it, while a null entry gives a null field.
			this._frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			this._spnActionTitle = (MVCViewSpan)ViewData["spnActionTitle"];
			this._lblReference = (MVCViewLabel)ViewData["lblReference"];
			this._txtReference = (MVCViewTextBox)ViewData["txtReference"];
			this._lblName = (MVCViewLabel)ViewData["lblName"];
			this._txtName = (MVCViewTextBox)ViewData["txtName"];
			this._lblCertificateTypeText = (MVCViewLabel)ViewData["lblCertificateTypeText"];
			this._selCertificateType = (MVCViewSelect)ViewData["selCertificateType"];
			this._lblOCSPLocation = (MVCViewLabel)ViewData["lblOCSPLocation"];
			this._txtOCSPLocation = (MVCViewTextBox)ViewData["txtOCSPLocation"];
			this._lblCRLAddress = (MVCViewLabel)ViewData["lblCRLAddress"];
			this._txtCRLAddress = (MVCViewTextBox)ViewData["txtCRLAddress"];
			this._lblDrivers = (MVCViewLabel)ViewData["lblDrivers"];
			this._grdDrivers = (MVCViewGrid)ViewData["grdDrivers"];
			this._btnAddDriverButton = (MVCViewButton)ViewData["btnAddDriverButton"];
			this._btnRemoveDriverButton = (MVCViewButton)ViewData["btnRemoveDriverButton"];
			this._lblIssuers = (MVCViewLabel)ViewData["lblIssuers"];
			this._grdIssuers = (MVCViewGrid)ViewData["grdIssuers"];
			this._btnAddIssuerButton = (MVCViewButton)ViewData["btnAddIssuerButton"];
			this._btnRemoveIssuerButton = (MVCViewButton)ViewData["btnRemoveIssuerButton"];
			this._lblSecureEmail = (MVCViewLabel)ViewData["lblSecureEmail"];
			this._chkSecureEmail = (MVCViewCheckBox)ViewData["chkSecureEmail"];
			this._lblClientAuthentication = (MVCViewLabel)ViewData["lblClientAuthentication"];
			this._chkClientAuthentication = (MVCViewCheckBox)ViewData["chkClientAuthentication"];
			this._lblServerAuthentication = (MVCViewLabel)ViewData["lblServerAuthentication"];
			this._chkServerAuthentication = (MVCViewCheckBox)ViewData["chkServerAuthentication"];
			this._lblCodeSigning = (MVCViewLabel)ViewData["lblCodeSigning"];
			this._chkCodeSigning = (MVCViewCheckBox)ViewData["chkCodeSigning"];
			this._lblCertificateSigning = (MVCViewLabel)ViewData["lblCertificateSigning"];
			this._chkCertificateSigning = (MVCViewCheckBox)ViewData["chkCertificateSigning"];
			this._lblOffLineCRLSigning = (MVCViewLabel)ViewData["lblOffLineCRLSigning"];
			this._chkOffLineCRLSigning = (MVCViewCheckBox)ViewData["chkOffLineCRLSigning"];
			this._lblCRLSigning = (MVCViewLabel)ViewData["lblCRLSigning"];
			this._chkCRLSigning = (MVCViewCheckBox)ViewData["chkCRLSigning"];
			this._lblDigitalSignature = (MVCViewLabel)ViewData["lblDigitalSignature"];
			this._chkDigitalSignature = (MVCViewCheckBox)ViewData["chkDigitalSignature"];
			this._lblKeyAgreement = (MVCViewLabel)ViewData["lblKeyAgreement"];
			this._chkKeyAgreement = (MVCViewCheckBox)ViewData["chkKeyAgreement"];
			this._lblNonRepudiation = (MVCViewLabel)ViewData["lblNonRepudiation"];
			this._chkNonRepudiation = (MVCViewCheckBox)ViewData["chkNonRepudiation"];
			this._lblDocumentSigning = (MVCViewLabel)ViewData["lblDocumentSigning"];
			this._chkDocumentSigning = (MVCViewCheckBox)ViewData["chkDocumentSigning"];
			this._lblKeyEncipherment = (MVCViewLabel)ViewData["lblKeyEncipherment"];
			this._chkKeyEncipherment = (MVCViewCheckBox)ViewData["chkKeyEncipherment"];
			this._lblRegisterCompany = (MVCViewLabel)ViewData["lblRegisterCompany"];
			this._rdbgRegisterCompany = (MVCViewRadioButtonGroup)ViewData["rdbgRegisterCompany"];
			this._lblRegisterUser = (MVCViewLabel)ViewData["lblRegisterUser"];
			this._rdbgRegisterUser = (MVCViewRadioButtonGroup)ViewData["rdbgRegisterUser"];
			this._lblAuthenticateUser = (MVCViewLabel)ViewData["lblAuthenticateUser"];
			this._rdbgAuthenticateUser = (MVCViewRadioButtonGroup)ViewData["rdbgAuthenticateUser"];
			this._lblSignDocuments = (MVCViewLabel)ViewData["lblSignDocuments"];
			this._rdbgSignDocuments = (MVCViewRadioButtonGroup)ViewData["rdbgSignDocuments"];
			this._lblSignDocumentsWithRepresentation = (MVCViewLabel)ViewData["lblSignDocumentsWithRepresentation"];
			this._rdbgSignDocumentsWithRepresentation = (MVCViewRadioButtonGroup)ViewData["rdbgSignDocumentsWithRepresentation"];
			this._lblDataEncryption = (MVCViewLabel)ViewData["lblDataEncryption"];
			this._rdbgDataEncryption = (MVCViewRadioButtonGroup)ViewData["rdbgDataEncryption"];
			this._imgActionsScopeIcon = (MVCViewImage)ViewData["imgActionsScopeIcon"];
			this._lblActionsScopeText = (MVCViewLabel)ViewData["lblActionsScopeText"];
			this._lblMarkets = (MVCViewLabel)ViewData["lblMarkets"];
			this._arlMarkets = (MVCViewAddRemoveList)ViewData["arlMarkets"];
			this._lblPortals = (MVCViewLabel)ViewData["lblPortals"];
			this._arlPortals = (MVCViewAddRemoveList)ViewData["arlPortals"];
			this._btnImportButton = (MVCViewButton)ViewData["btnImportButton"];
			this._btnNextButton = (MVCViewButton)ViewData["btnNextButton"];
			this._btnCancelButton = (MVCViewButton)ViewData["btnCancelButton"];
			this._btnTopImportButton = (MVCViewButton)ViewData["btnTopImportButton"];
			this._btnTopNextButton = (MVCViewButton)ViewData["btnTopNextButton"];
			this._lnkBack = (MVCViewLink)ViewData["lnkBack"];
			this._spnScreenNumber = (MVCViewSpan)ViewData["spnScreenNumber"];
			// The last three keys bind the back and help links and the screen-number span. Like
			// every key here, each is a plain string, so a key renamed where ViewData is filled
			// must be renamed here as well.
			this._lnkHelp = (MVCViewLink)ViewData["lnkHelp"];
			
		}

	}
}
#pragma warning restore 1591
