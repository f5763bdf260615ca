/*
 * Declares the shared state of an abstract partial controller for editing a TSA provider through a
 * TSAProviderEditModel: three name constants, one protected field for each view element of the
 * edit screen, and a few private fields holding per-request state. The element fields are typed as
 * forms, tables, rows, cells, field sets, labels, text boxes, selects, check boxes, a numeric box,
 * toolbar widgets, buttons and links. Most field names are built by appending a short segment to
 * the name of an earlier field, which spells out the intended nesting of form, table, row, cell
 * and input. Nothing here assigns any field, so each reference starts as null.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using ExpressionsLib = Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderEditControllerGenerated: CommunityControllerBase<TSAProviderEditModel>
    {
        // this is generated automatically - do not change it!
        private const string AREA_NAME = "Tsaproxy";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same text but are separate constants, so renaming
        /// one leaves the other unchanged.
        /// </summary>
        private const string CONTROLLER_NAME = "TSAProviderEdit";
        private const string VIEW_NAME = "TSAProviderEdit";

        /// <summary>
        /// Both fields are nullable enums, so null is a state separate from every enum member,
        /// including one whose value is zero; code can tell "not set" from a real choice.
        /// </summary>
        private TSAProviderEditPerspectiveEnum? _currentPerspective;
        private TSAProviderEditInitActionEnum? _currentInitAction;
        /// <summary>
        /// Root of the naming scheme: the main table field's name is this name plus TblMainTable,
        /// and each row and cell below extends its parent's name the same way.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// Top button line: a row with one cell holding a toolbar widget typed by ToolbarEnum,
        /// which in turn holds a save button, a close pop-up button and a back link.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTTopButtonLineR;
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1;
        protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar;
        /// <summary>
        /// Unlike its siblings, this save button does not follow the prefix scheme; the lower
        /// toolbar has its own save button field, so a change to one save button may need the same
        /// change on the other.
        /// </summary>
        protected MVCViewButton _btnSave;
        protected MVCViewButton _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;
        /// <summary>
        /// Span for the page title, inside the second row of the main table.
        /// </summary>
        protected MVCViewSpan _spnPageTitle;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR;
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainC;
        protected MVCViewTable _frmMainFormTblMainTableTrMainRTdMainCTblContentT;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1;
        /// <summary>
        /// Provider information field set with one table of six rows; in each row the first cell is
        /// followed by a label field and the second by an input field (name, country select,
        /// contact person, email, phone, fax).
        /// </summary>
        protected MVCViewFieldSet _fdsPIFSP2Gen;
        protected MVCViewTable _fdsPIFSP2GenTblPIT;
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR1;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC1;
        protected MVCViewLabel _lblNameGen;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC2;
        protected MVCViewTextBox _txtProviderName;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC3;
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR2;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR2TdPIC4;
        protected MVCViewLabel _lblCountryGen;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR2TdPIC5;
        protected MVCViewSelect _selProviderCountry;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR2TdPIC6;
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR3;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR3TdPIC7;
        protected MVCViewLabel _lblContactPersonGen;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR3TdPIC8;
        protected MVCViewTextBox _txtProviderContactName;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR3TdPIC9;
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR4;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR4TdPIC10;
        protected MVCViewLabel _lblEmailGen;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR4TdPIC11;
        protected MVCViewTextBox _txtEMail;
        /// <summary>
        /// Cell suffix numbers repeat across rows (PIC12, PIC13 and PIC14 each occur twice), but
        /// the row segment keeps every field name distinct.
        /// </summary>
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR4TdPIC12;
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR5;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR5TdPIC12;
        protected MVCViewLabel _lblPhoneGen;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR5TdPIC13;
        protected MVCViewTextBox _txtPhone;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR5TdPIC14;
        protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR6;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR6TdPIC13;
        protected MVCViewLabel _lblFaxGen;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR6TdPIC14;
        protected MVCViewTextBox _txtFax;
        protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR6TdPIC15;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2;
        /// <summary>
        /// Server information field set: server URL, number of tries, timestamp mode, then check
        /// boxes that each sit above a row holding a nested field set of their own.
        /// </summary>
        protected MVCViewFieldSet _fdsSIFSP2Gen;
        protected MVCViewTable _fdsSIFSP2GenTblSIT;
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR1;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC1;
        protected MVCViewLabel _lblServerURLGen;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC2;
        protected MVCViewTextBox _txtServerURL;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC3;
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC4;
        protected MVCViewLabel _lblNumberOfTriesGen;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5;
        /// <summary>
        /// The only numeric input on the screen, unlike the other value fields, which are text
        /// boxes, selects or check boxes.
        /// </summary>
        protected MvcViewNumericBox _nbxNumberOfTries;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC6;
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR3;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR3TdSIC7;
        protected MVCViewLabel _lblTSModeGen;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR3TdSIC8;
        protected MVCViewSelect _selTimeStampMode;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR3TdSIC9;
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR4;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR4TdSIC10;
        /// <summary>
        /// In the authentication rows the check box comes before its label, the reverse of the
        /// label-then-input order used in the other rows of this table.
        /// </summary>
        protected MVCViewCheckBox _chkUserAuthentication;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR4TdSIC11;
        protected MVCViewLabel _lblServerRequiresLoginAuthenticatGen;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR4TdSIC12;
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR5;
        /// <summary>
        /// This cell of the server table uses the PIC segment of the provider table rather than an
        /// SIC one; the name stands as written and is still unique.
        /// </summary>
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR5TdPIC13;
        /// <summary>
        /// Nested user authentication field set with user name and password text boxes, placed in
        /// row 5 of the server table, directly below the user authentication check box row.
        /// </summary>
        protected MVCViewFieldSet _fdsUAFSP2Gen;
        protected MVCViewTable _fdsUAFSP2GenTblUAT;
        protected MVCViewTableRow _fdsUAFSP2GenTblUATTrUAR1;
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR1TdUAC1;
        protected MVCViewLabel _lblUsernameGen;
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR1TdUAC2;
        protected MVCViewTextBox _txtUAUserName;
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR1TdUAC3;
        protected MVCViewTableRow _fdsUAFSP2GenTblUATTrUAR2;
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR2TdUAC4;
        protected MVCViewLabel _lblPasswordGen;
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR2TdUAC5;
        protected MVCViewTextBox _txtUAPassword;
        protected MVCViewTableCell _fdsUAFSP2GenTblUATTrUAR2TdUAC6;
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR6;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR6TdSIC14;
        /// <summary>
        /// Certificate authentication check box; its nested field set with certificate path and
        /// password follows in row 7.
        /// </summary>
        protected MVCViewCheckBox _chkCertAuthentication;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR6TdSIC15;
        protected MVCViewLabel _lblServerRequiresDigitalCertificaGen;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR6TdSIC16;
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR7;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR7TdSIC17;
        protected MVCViewFieldSet _fdsCAFSP2Gen;
        protected MVCViewTable _fdsCAFSP2GenTblCAT;
        protected MVCViewTableRow _fdsCAFSP2GenTblCATTrCAR1;
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR1TdCAC1;
        protected MVCViewLabel _lblDigitalCertificatePathGen;
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR1TdCAC2;
        protected MVCViewTextBox _txtCAPath;
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR1TdCAC3;
        protected MVCViewTableRow _fdsCAFSP2GenTblCATTrCAR2;
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR2TdCAC4;
        protected MVCViewLabel _lblCertificatePasswordGen;
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR2TdCAC5;
        protected MVCViewTextBox _txtCAPassword;
        protected MVCViewTableCell _fdsCAFSP2GenTblCATTrCAR2TdCAC6;
        protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR8;
        protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR8TdSIC18;
        /// <summary>
        /// Field set for the TSA certificate in row 8 of the server table: path, certificate alias,
        /// key alias and password, each a text box.
        /// </summary>
        protected MVCViewFieldSet _fdsTSCFSP2Gen;
        protected MVCViewTable _fdsTSCFSP2GenTblTSCT;
        protected MVCViewTableRow _fdsTSCFSP2GenTblTSCTTrTSCR1;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1;
        protected MVCViewLabel _lblTSADigitalCertificatePathGen;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2;
        protected MVCViewTextBox _txtTSCPath;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3;
        protected MVCViewTableRow _fdsTSCFSP2GenTblTSCTTrTSCR2;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4;
        protected MVCViewLabel _lblTSACertificateAliasGen;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5;
        protected MVCViewTextBox _txtTSCCertAlias;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6;
        protected MVCViewTableRow _fdsTSCFSP2GenTblTSCTTrTSCR3;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7;
        protected MVCViewLabel _lblTSACertificateKeyAliasGen;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8;
        protected MVCViewTextBox _txtTSCKeyAlias;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9;
        protected MVCViewTableRow _fdsTSCFSP2GenTblTSCTTrTSCR4;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10;
        protected MVCViewLabel _lblTSACertificatePasswordGen;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11;
        protected MVCViewTextBox _txtTSCPassword;
        protected MVCViewTableCell _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3;
        /// <summary>
        /// Fallback providers field set: a check box to enable fallback, then two selects for the
        /// first and second backup provider in that row order.
        /// </summary>
        protected MVCViewFieldSet _fdsAFPFSP2Gen;
        protected MVCViewTable _fdsAFPFSP2GenTblAFPT;
        protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR1;
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1;
        protected MVCViewCheckBox _chkUseFallbackProviders;
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2;
        protected MVCViewLabel _lblUseFallbackProvidersGen;
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3;
        protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR2;
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4;
        protected MVCViewLabel _lblFirstTryGen;
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5;
        protected MVCViewSelect _selBackupProvider1;
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6;
        protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR3;
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7;
        protected MVCViewLabel _lblSecondTryGen;
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8;
        protected MVCViewSelect _selBackupProvider2;
        protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC9;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4;
        /// <summary>
        /// Additional options field set: a timestamp request policy check box, a policy text box,
        /// and a check box for concatenating company data; each row segment ends in 1 instead of
        /// counting up.
        /// </summary>
        protected MVCViewFieldSet _fdsAOFSGen;
        protected MVCViewTable _fdsAOFSGenTblAOT;
        protected MVCViewTableRow _fdsAOFSGenTblAOTTrDTRPR1;
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1;
        protected MVCViewCheckBox _chkDefineTimestampRequestPolicy;
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2;
        protected MVCViewLabel _lblDefineTimestampRequestPolicyLabel;
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC3;
        protected MVCViewTableRow _fdsAOFSGenTblAOTTrTRPR1;
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrTRPR1TdTRPC1;
        protected MVCViewLabel _lblTimestampRequestPolicyLabel;
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrTRPR1TdTRPC2;
        protected MVCViewTextBox _txtTimestampRequestPolicy;
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrTRPR1TdTRPC3;
        protected MVCViewTableRow _fdsAOFSGenTblAOTTrCCDR1;
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrCCDR1TdCCDC1;
        protected MVCViewCheckBox _chkConcatenateCompanyData;
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrCCDR1TdCCDC2;
        protected MVCViewLabel _lblConcatenateCompanyDataLabel;
        protected MVCViewTableCell _fdsAOFSGenTblAOTTrCCDR1TdCCDC3;
        /// <summary>
        /// Bottom button line mirroring the top one, with its own toolbar widget and its own save,
        /// close pop-up and back fields.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTButtonLine;
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTButtonLineTdPTBL;
        protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder;
        protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave;
        protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// Nullable, so null stays distinct from an id of 0.
        /// </summary>
        private long? _updateId;
        /// <summary>
        /// Nullable booleans give three states: true, false, and null for "not yet determined",
        /// matching the two authentication check boxes by name.
        /// </summary>
        private bool? _checkHasUserAuthenticationIsChecked;
        private bool? _checkHasCertAuthenticationIsChecked;
        /// <summary>
        /// A list reference with no initializer, so it is null until assigned; code reading it has
        /// to handle null as well as an empty list.
        /// </summary>
        private List<string> availableScreenCodes;
    }
}
