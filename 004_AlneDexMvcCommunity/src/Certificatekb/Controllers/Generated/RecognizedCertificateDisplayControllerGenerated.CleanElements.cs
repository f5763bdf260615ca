/*
 * Holds the part of an abstract display controller for a recognized certificate screen that clears
 * element fields and runs the Delete action. The class derives from CommunityControllerBase, typed
 * to RecognizedCertificateDisplayModel. CleanElements sets every element field listed in it to
 * null, for the form, tables, rows, cells, labels and inputs alike. Delete sets the model up if
 * needed and applies the posted form values. It then checks credits and runs a before-action meta
 * action, and only when both pass does it call DeleteInternal, the override point, followed by the
 * after-action meta action and a credit charge on success. The default DeleteInternal only sets
 * the elements up and renders the view.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Receiver.Services.Contracts.Models;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.CommonBusiness.Common;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	 /// <summary>
    /// This class defines the RecognizedCertificateDisplayControllerGenerated type.
    /// </summary>
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        
    
        /// <summary>
        /// Clean MVC elements if defined
        /// </summary>
        protected virtual void CleanElements()
        {
			    // Every assignment here is independent, so their order does not matter; it walks
			    // the form's tree from the outer form and main table down to rows, cells and the
			    // controls inside them. After this runs, any code that reads one of these fields
			    // sees null until the field is assigned again, so CleanElements must not run
			    // between setting the elements up and using them. Because the method is virtual, a
			    // subclass that adds its own element fields can override it, call this version and
			    // clear its own fields as well.
			    _frmMainForm = null; 
            _frmMainFormTblMainTable = null; 
            _frmMainFormTblMainTableTrRow1 = null; 
            _frmMainFormTblMainTableTrRow1TdCell1 = null; 
            // First row of the main table holds the top toolbar. Its delete, edit and duplicate
            // buttons use the short fields _btnDelete, _btnEdit and _btnDuplicate, while the
            // close-popup button and back link keep their full path names.
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null; 
            _btnDelete = null; 
            _btnEdit = null; 
            _btnDuplicate = null; 
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null; 
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null; 
            // Second row of the main table holds the content. From here down, the fields belong to
            // the general information step, which continues until the separate data rules step
            // further below.
            _frmMainFormTblMainTableTrRow2 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformation = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1 = null; 
            // Certificate info field set. Its table has rows 0 to 8, and each row follows the same
            // three-cell pattern: cell 1 holds a label, cell 2 holds the matching input (text box,
            // select or checkbox), and cell 3 holds no named control. Row 0, for example, pairs
            // _lblReferenceLabel with _txtReference.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1 = null; 
            _lblReferenceLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2 = null; 
            _txtReference = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1 = null; 
            _lblNameLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2 = null; 
            _txtName = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1 = null; 
            _lblCertificateTypeLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2 = null; 
            // Row 2 holds a select control rather than a text box; it is cleared the same way as
            // the other inputs.
            _selCertificateType = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1 = null; 
            _lblRequiresPasswordLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2 = null; 
            // Rows 3, 6 and 7 of this table hold checkboxes (_chkRequiresPassword,
            // _chkValidateEntireChain, _chkAllowOther), while rows 0, 1, 4, 5 and 8 hold text
            // boxes.
            _chkRequiresPassword = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1 = null; 
            _lblOCSPLocationLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2 = null; 
            _txtOCSPLocation = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1 = null; 
            _lblCRLAddressLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2 = null; 
            _txtCRLAddress = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1 = null; 
            _lblValidateEntireChainLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2 = null; 
            _chkValidateEntireChain = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1 = null; 
            _lblAllowOtherLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2 = null; 
            _chkAllowOther = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1 = null; 
            _lblOttherValidationMessageLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2 = null; 
            _txtOttherValidationMessage = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3 = null; 
            // Advanced options field set with two rows. Row 0 contains a warning block made of a
            // div, an icon image and a text span, which are cleared together. Row 1 keeps the
            // label, input and empty third cell pattern for _chkLoginWithoutProperValidation.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1 = null; 
            _divWarning = null; 
            _imgWarningIcon = null; 
            _spnWarningText = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1 = null; 
            _lblLoginWithoutProperValidationLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2 = null; 
            _chkLoginWithoutProperValidation = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell3 = null; 
            // Certificate drivers field set. Its single cell wraps a div that carries its own
            // nested table, so the inner fields are named from _divCertificateDriversDiv rather
            // than from the full form path. Only the nested rows 2 and 3 have fields, and row 2
            // holds the _lblDriversGen label.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1 = null; 
            _divCertificateDriversDiv = null; 
            _divCertificateDriversDivTblCertificateDriversTable = null; 
            _divCertificateDriversDivTblCertificateDriversTableTrRow2 = null; 
            _divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1 = null; 
            _lblDriversGen = null; 
            _divCertificateDriversDivTblCertificateDriversTableTrRow3 = null; 
            _divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1 = null; 
            // Certificate issuers field set, built the same way as the drivers block: an outer
            // table with one cell, then a div-rooted nested table whose rows 2 and 3 have fields,
            // with the _lblIssuersGen label in row 2.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1 = null; 
            _divCertificateIssuersDiv = null; 
            _divCertificateIssuersDivTblCertificateIssuersTable = null; 
            _divCertificateIssuersDivTblCertificateIssuersTableTrRow2 = null; 
            _divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1 = null; 
            _lblIssuersGen = null; 
            _divCertificateIssuersDivTblCertificateIssuersTableTrRow3 = null; 
            _divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1 = null; 
            // Purpose field set. Its nested table, rooted at _divPurposeCertificateDiv, has rows 1
            // to 4, each with three cells. Every cell holds a checkbox followed by its label
            // field, which gives twelve checkbox and label pairs in all.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1 = null; 
            _divPurposeCertificateDiv = null; 
            _divPurposeCertificateDivTblPurposeCertificate = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow1 = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1 = null; 
            _chkSecureEmail = null; 
            _lblSecureEMailGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2 = null; 
            _chkClientAuthentication = null; 
            _lblClientAuthenticationGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3 = null; 
            _chkServerAuthentication = null; 
            _lblServerAuthenticationGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow2 = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1 = null; 
            _chkCodeSigning = null; 
            _lblCodeSigningGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2 = null; 
            _chkCertificateSigning = null; 
            _lblCertificateSigningGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3 = null; 
            _chkOffLineCRLSigning = null; 
            _lblOffLineCRLSigningGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow3 = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1 = null; 
            _chkCRLSigning = null; 
            _lblCRLSigningGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2 = null; 
            _chkDigitalSignature = null; 
            _lblDigitalSignatureGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3 = null; 
            _chkKeyAgreement = null; 
            _lblKeyAgreementGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow4 = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1 = null; 
            _chkNonRepudiation = null; 
            _lblNonRepudiationGen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2 = null; 
            _chkDocumentSigning = null; 
            _lblNonRepudiation1Gen = null; 
            _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3 = null; 
            _chkKeyEncipherment = null; 
            _lblKeyEnciphermentGen = null; 
            // Allowed actions field set with rows 0 to 5. Each row keeps the label, input and
            // empty third cell pattern, with a radio button group (the _rdbg fields) as the input.
            // Row 0, for example, pairs _lblRegisterCompanyLabel with _rdbgRegisterCompany.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1 = null; 
            _lblRegisterCompanyLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2 = null; 
            _rdbgRegisterCompany = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1 = null; 
            _lblRegisterUserLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2 = null; 
            _rdbgRegisterUser = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1 = null; 
            _lblAuthenticateUserLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2 = null; 
            _rdbgAuthenticateUser = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1 = null; 
            _lblSignDocumentsLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2 = null; 
            _rdbgSignDocuments = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1 = null; 
            _lblSignDocumentsWithRepresentationLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2 = null; 
            _rdbgSignDocumentsWithRepresentation = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1 = null; 
            _lblDataEncryptionLabel = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2 = null; 
            _rdbgDataEncryption = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3 = null; 
            // Actions scope field set. Its div-rooted nested table has rows 1 to 3. Only row 1
            // holds a named control, a label, while rows 2 and 3 clear just the row and cell
            // fields.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1 = null; 
            _divActionScopeDiv = null; 
            _divActionScopeDivTblActionScopeTable = null; 
            _divActionScopeDivTblActionScopeTableTrRow1 = null; 
            _divActionScopeDivTblActionScopeTableTrRow1TdCell1 = null; 
            _lblSelectTheScopeOptionsTheOptionGen = null; 
            _divActionScopeDivTblActionScopeTableTrRow2 = null; 
            _divActionScopeDivTblActionScopeTableTrRow2TdCell1 = null; 
            _divActionScopeDivTblActionScopeTableTrRow3 = null; 
            _divActionScopeDivTblActionScopeTableTrRow3TdCell1 = null; 
            // Second content step, data rules, which sits in the same second main table row as the
            // general information step but in its own content table. Its field set wraps a
            // div-rooted nested table whose rows 1, 3 and 4 have fields, with a span in row 1 and
            // a label in row 3.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1 = null; 
            _divDataRulesDiv = null; 
            _divDataRulesDivTblDataRulesTable = null; 
            _divDataRulesDivTblDataRulesTableTrRow1 = null; 
            _divDataRulesDivTblDataRulesTableTrRow1TdCell1 = null; 
            _spnHereIsWhereYouCanDefineHowThePGen = null; 
            _divDataRulesDivTblDataRulesTableTrRow3 = null; 
            _divDataRulesDivTblDataRulesTableTrRow3TdCell1 = null; 
            _lblFieldsMappingGen = null; 
            _divDataRulesDivTblDataRulesTableTrRow4 = null; 
            _divDataRulesDivTblDataRulesTableTrRow4TdCell1 = null; 
            // Third row of the data rules step holds a toolbar placeholder. Its delete, edit,
            // duplicate, close-popup and back fields are separate from the top toolbar's fields,
            // so clearing one set leaves the other untouched and both sets have to be listed here.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1 = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null; 
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null; 
        }
        

        /// <summary>
        /// Define default values of 'RecognizedCertificateDisplayModel' type.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Define enable state of 'RecognizedCertificateDisplayModel' type.
        /// Define visible state of 'RecognizedCertificateDisplayModel' type.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Executes the internal controller action Delete.
        /// Usually this is a event triggered by deleting an object.
        /// </summary>
        /// <param name="frmData">Consists of values of DOM structure.</param>
        /// <returns>View result, empty or javascript results.</returns>
        public ActionResult Delete(FormCollection frmData)
        {
            // Both conditions must hold for a fresh model to be built here. When model storage is
            // enabled, the existing Model is kept as it is, even if it is null.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false, null, null, null);
            // Posted form values are applied before the credit and meta action checks. Every later
            // step, including the fallback view built on failure, therefore runs after these
            // values are in place, whether or not the action goes ahead.
            UpdateValueNodes(frmData);
            // This runs on every request, ahead of the credit check, so it happens even when the
            // action is later refused.
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the default response. It survives to the return only when a check
            // fails on an AJAX request; on every other path it is replaced by the view or by the
            // DeleteInternal result.
            var lReturn = new EmptyResult() as ActionResult;
            // The credit check uses the key without a screen prefix, while the charge below
            // prefixes it with ScreenCode and a dot. With a ScreenCode of "ABC", for example, the
            // check uses "RecognizedCertificateDisplay.Delete" but the charge uses
            // "ABC.RecognizedCertificateDisplay.Delete".
            if (HasCreditsToPerformAction("RecognizedCertificateDisplay.Delete"))
            {
                // The before-action meta action acts as a gate. When it returns false, neither
                // DeleteInternal nor the after-action meta action runs, and no credits are
                // charged.
                if (ExecuteBeforeActionMetaAction("Delete"))
                    {
                        // DeleteInternal is the override point. Whatever it returns becomes the
                        // response, replacing the EmptyResult default.
                        lReturn = DeleteInternal(frmData);
                        // The after-action meta action runs once DeleteInternal returns, whatever
                        // the outcome, and its return value is not used. The success check below
                        // comes after it, so any state this step leaves behind is already in place
                        // when that check runs.
                        ExecuteAfterActionMetaAction("Delete");
                        // Credits are charged only when the action reports success, and the charge
                        // is recorded with the prefixed key, the "RecognizedCertificateDisplay"
                        // screen name and the "Community" area. A failed action has still passed
                        // the credit check, but it is not charged.
                        if (IsActionSuccesful())
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".RecognizedCertificateDisplay.Delete", "RecognizedCertificateDisplay", "Community");
                    }
                else
                {
                    // Failure of the before-action meta action is reported through a message. For
                    // AJAX requests only the message is added, and the response stays the empty
                    // default.
                    AddExecuteBeforeActionFailedMessage("Delete");
                    // For a normal page request the whole view is rendered again so the message
                    // can be shown. Elements are set up before the view is built, in the same
                    // order that DeleteInternal uses.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        lReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When there are not enough credits, the before-action meta action never runs.
                // This path adds a different message but otherwise mirrors the meta action failure
                // path: an empty result for AJAX, a re-rendered view otherwise.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    lReturn = View(ViewName, Model);
                }
            }
			// Returns one of three results: the DeleteInternal result, the re-rendered view after
			// a failed check, or EmptyResult after a failed check on an AJAX request.
			return lReturn;
        }
        
        /// <summary>
        /// Implements the internal controller action Delete.
        /// Usually this is a event triggered by deleting an object.
        /// </summary>
        /// <param name="frmData">Consists of values of DOM structure.</param>
        /// <returns>View result, empty or javascript results.</returns>
        protected virtual ActionResult DeleteInternal(FormCollection frmData)
        {
            // The default body does not delete anything; it only sets the elements up and renders
            // the view with the current Model. A subclass overrides this to do the deletion, and
            // Delete still wraps the override with the credit checks and meta actions.
            InitializeElements();
            return View(ViewName, Model);
        }
    }
}
