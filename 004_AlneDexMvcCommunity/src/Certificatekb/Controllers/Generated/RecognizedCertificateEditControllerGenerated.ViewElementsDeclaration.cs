/*
 * Resets every view-element reference this controller holds by setting each one to null, in a
 * single protected virtual method. Every statement in CleanElements is an independent null
 * assignment, so the body has no branches, loops or calls, and the order of the statements does
 * not change the result. The references follow a nesting path spelled out in their names: form,
 * main table, rows, cells, then toolbars, step places, steps, field sets and their inner tables.
 * Because the method is virtual, a derived controller can override it, and such an override should
 * call the base method or none of these references get cleared.
 */
#pragma warning disable 528

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<Models.RecognizedCertificateEditModel>
	{
		#region View Elements Declaration
		protected virtual void CleanElements()
		{
            // The outermost form reference is cleared first and the rest follow in the same
            // parent-before-child order their names describe. The body never reads any field, so
            // clearing a parent before its children has no effect on the children.
            this._frmMainForm = null; 
            this._frmMainFormTblMainTable = null; 
            this._frmMainFormTblMainTableTrRow1 = null; 
            this._frmMainFormTblMainTableTrRow1TdCell1 = null; 
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null; 
            // The first row's toolbar holds a previous-step button, an import button, three save
            // variants, a button named DorviFen, a close-popup button and a back link. Each needs
            // its own null assignment, because clearing the toolbar reference leaves its child
            // references set.
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep = null; 
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport = null; 
            // The three save references use short names rather than the full path prefix their
            // siblings carry. Anything that searches for the long toolbar prefix to find every
            // button of this row will miss these three.
            this._btnSave = null; 
            this._btnSaveAndReturn = null; 
            this._btnSaveAsNew = null; 
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen = null; 
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null; 
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null; 
            // Row 2 holds the step place. Every step subtree further down hangs off this row's
            // first cell, so all those long names begin with this prefix.
            this._frmMainFormTblMainTableTrRow2 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace = null; 
            // Row 3 has a second toolbar with the same set of buttons as row 1. Each of its
            // buttons has its own long name here, including its own save variants. Both sets must
            // be cleared separately, and leaving out one set keeps those references alive after
            // the call.
            this._frmMainFormTblMainTableTrRow3 = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1 = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null; 
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = null; 
            // The hidden-elements group, with the two hidden file-id references below it, is
            // cleared apart from the tables. Its names carry no form or table prefix.
            this._divHiddenElements = null; 
            this._hdnCheckFileId = null; 
            this._hdnImportFileId = null; 
            // The step manager reference is cleared here together with the element references, so
            // after the call it reads null like everything else in this method.
            this._stpmStepManager = null; 
            // From here to the data-rules step, everything belongs to the general-information
            // step. It is cleared in field-set order: certificate info, advanced options, drivers,
            // issuers, purpose, allowed actions, actions scope.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformation = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable = null; 
            // Each certificate-info row is cleared the same way: the row, cell 1 and its label,
            // cell 2 and its input, then cell 3, which has no child named in this method. This
            // pattern repeats for rows 0 through 8, so adding a row means adding all six
            // assignments in the same shape.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1 = null; 
            this._lblReferenceLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2 = null; 
            this._txtReference = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1 = null; 
            this._lblNameLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2 = null; 
            this._txtName = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1 = null; 
            this._lblCertificateTypeLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2 = null; 
            // The certificate type uses a select reference, unlike the text inputs of rows 0, 1,
            // 4, 5 and 8 and the check boxes of rows 3, 6 and 7. Only the prefix in its name
            // differs. The assignment is the same null.
            this._selCertificateType = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1 = null; 
            this._lblRequiresPasswordLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2 = null; 
            this._chkRequiresPassword = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1 = null; 
            this._lblOCSPLocationLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2 = null; 
            this._txtOCSPLocation = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1 = null; 
            this._lblCRLAddressLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2 = null; 
            this._txtCRLAddress = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1 = null; 
            this._lblValidateEntireChainLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2 = null; 
            this._chkValidateEntireChain = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1 = null; 
            this._lblAllowOtherLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2 = null; 
            this._chkAllowOther = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1 = null; 
            // The label and text references of row 8 are used here exactly as they are spelled in
            // their declarations. A rename has to change both the declaration and this assignment,
            // or the code stops compiling.
            this._lblOttherValidationMessageLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2 = null; 
            this._txtOttherValidationMessage = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3 = null; 
            // The advanced-options field set has two rows. Row 0 holds the warning group, with a
            // div, an icon and a text span. Row 1 holds a label and check-box pair in the same
            // three-cell layout as the certificate-info rows.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1 = null; 
            // The warning div, icon and span are cleared as three separate references. They have
            // short names with no row or cell prefix, even though they sit under row 0, cell 1.
            this._divWarning = null; 
            this._imgWarningIcon = null; 
            this._spnWarningText = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1 = null; 
            this._lblLoginWithoutProperValidationLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2 = null; 
            this._chkLoginWithoutProperValidation = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell3 = null; 
            // The certificate-drivers field set wraps an inner div whose own table has three rows.
            // Row 1 holds the add and remove buttons, row 2 holds the drivers label, and row 3 has
            // only its row and cell, with no further content reference cleared.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1 = null; 
            this._divCertificateDriversDiv = null; 
            this._divCertificateDriversDivTblCertificateDriversTable = null; 
            this._divCertificateDriversDivTblCertificateDriversTableTrRow1 = null; 
            this._divCertificateDriversDivTblCertificateDriversTableTrRow1TdCell1 = null; 
            // The add and remove buttons of the drivers section have no number. The matching
            // buttons in the issuers and data-rules sections carry 1 and 2, so each pair is a
            // separate reference and has to be cleared on its own.
            this._btnAddGen = null; 
            this._btnRemoveGen = null; 
            this._divCertificateDriversDivTblCertificateDriversTableTrRow2 = null; 
            this._divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1 = null; 
            this._lblDriversGen = null; 
            this._divCertificateDriversDivTblCertificateDriversTableTrRow3 = null; 
            this._divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1 = null; 
            // The issuers section has the same shape as the drivers section. There is an outer
            // field-set table, then an inner div and table with button, label and empty third
            // rows. Only the names and the button suffix 1 differ.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1 = null; 
            this._divCertificateIssuersDiv = null; 
            this._divCertificateIssuersDivTblCertificateIssuersTable = null; 
            this._divCertificateIssuersDivTblCertificateIssuersTableTrRow1 = null; 
            this._divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1 = null; 
            this._btnAdd1Gen = null; 
            this._btnRemove1Gen = null; 
            this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2 = null; 
            this._divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1 = null; 
            this._lblIssuersGen = null; 
            this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3 = null; 
            this._divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1 = null; 
            // The purpose field set holds a four-row grid with three cells per row. Each cell
            // normally holds one check box and its label. Twelve check-box and label pairs are
            // cleared in total, row by row and cell by cell.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1 = null; 
            this._divPurposeCertificateDiv = null; 
            this._divPurposeCertificateDivTblPurposeCertificate = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow1 = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1 = null; 
            // Inside each purpose cell, the check box is cleared before its label. The cell
            // reference comes before both, matching the nesting order used throughout.
            this._chkSecureEmail = null; 
            this._lblSecureEMailGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2 = null; 
            this._chkClientAuthentication = null; 
            this._lblClientAuthenticationGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3 = null; 
            this._chkServerAuthentication = null; 
            this._lblServerAuthenticationGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow2 = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1 = null; 
            this._chkCodeSigning = null; 
            this._lblCodeSigningGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2 = null; 
            this._chkCertificateSigning = null; 
            this._lblCertificateSigningGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3 = null; 
            this._chkOffLineCRLSigning = null; 
            this._lblOffLineCRLSigningGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow3 = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1 = null; 
            this._chkCRLSigning = null; 
            this._lblCRLSigningGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2 = null; 
            this._chkDigitalSignature = null; 
            this._lblDigitalSignatureGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3 = null; 
            this._chkKeyAgreement = null; 
            this._lblKeyAgreementGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow4 = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1 = null; 
            this._chkNonRepudiation = null; 
            this._lblNonRepudiationGen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2 = null; 
            this._chkDocumentSigning = null; 
            // The label in this cell is cleared under the name it is declared with. It sits beside
            // the document-signing check box in row 4, cell 2.
            this._lblNonRepudiation1Gen = null; 
            this._divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3 = null; 
            this._chkKeyEncipherment = null; 
            this._lblKeyEnciphermentGen = null; 
            // The allowed-actions field set has rows 0 through 5. Each row pairs a label with a
            // radio-button group reference, prefixed rdbg, in cell 2, and cell 3 is cleared with
            // no child. The row, cell and label pattern is the same as in the certificate-info
            // rows.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1 = null; 
            this._lblRegisterCompanyLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2 = null; 
            this._rdbgRegisterCompany = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1 = null; 
            this._lblRegisterUserLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2 = null; 
            this._rdbgRegisterUser = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1 = null; 
            this._lblAuthenticateUserLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2 = null; 
            this._rdbgAuthenticateUser = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1 = null; 
            this._lblSignDocumentsLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2 = null; 
            this._rdbgSignDocuments = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1 = null; 
            this._lblSignDocumentsWithRepresentationLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2 = null; 
            this._rdbgSignDocumentsWithRepresentation = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell3 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1 = null; 
            this._lblDataEncryptionLabel = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2 = null; 
            this._rdbgDataEncryption = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3 = null; 
            // The actions-scope field set wraps a div with a three-row table. Only row 1 has a
            // content reference, a label. Rows 2 and 3 clear just their row and cell.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1 = null; 
            this._divActionScopeDiv = null; 
            this._divActionScopeDivTblActionScopeTable = null; 
            this._divActionScopeDivTblActionScopeTableTrRow1 = null; 
            this._divActionScopeDivTblActionScopeTableTrRow1TdCell1 = null; 
            this._lblSelectTheScopeOptionsTheOptionGen = null; 
            this._divActionScopeDivTblActionScopeTableTrRow2 = null; 
            this._divActionScopeDivTblActionScopeTableTrRow2TdCell1 = null; 
            // Row 3 of the scope table, like row 2, clears only its row and cell.
            this._divActionScopeDivTblActionScopeTableTrRow3 = null; 
            this._divActionScopeDivTblActionScopeTableTrRow3TdCell1 = null; 
            // The data-rules step is a second step under the same step place as general
            // information. Its names start from the same row 2, cell 1 prefix, followed by the
            // data-rules step instead of the general-information step.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRules = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0 = null; 
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1 = null; 
            // The data-rules div table has five rows: an explanatory span in row 1, add and remove
            // buttons with suffix 2 in row 2, a field-mapping label in row 3, only a row and cell
            // in row 4, and a text-area reference in row 5.
            this._divDataRulesDiv = null; 
            this._divDataRulesDivTblDataRulesTable = null; 
            this._divDataRulesDivTblDataRulesTableTrRow1 = null; 
            this._divDataRulesDivTblDataRulesTableTrRow1TdCell1 = null; 
            this._spnHereIsWhereYouCanDefineHowThePGen = null; 
            this._divDataRulesDivTblDataRulesTableTrRow2 = null; 
            this._divDataRulesDivTblDataRulesTableTrRow2TdCell1 = null; 
            this._btnAdd2Gen = null; 
            this._btnRemove2Gen = null; 
            this._divDataRulesDivTblDataRulesTableTrRow3 = null; 
            this._divDataRulesDivTblDataRulesTableTrRow3TdCell1 = null; 
            this._lblFieldsMappingGen = null; 
            this._divDataRulesDivTblDataRulesTableTrRow4 = null; 
            this._divDataRulesDivTblDataRulesTableTrRow4TdCell1 = null; 
            this._divDataRulesDivTblDataRulesTableTrRow5 = null; 
            this._divDataRulesDivTblDataRulesTableTrRow5TdCell1 = null; 
            // The text area in data-rules row 5 is the last reference cleared. Once this line
            // runs, every reference assigned in this method reads null until something assigns it
            // again.
            this._txaThumbprintsGen = null; 
        }
		#endregion
	}
}
