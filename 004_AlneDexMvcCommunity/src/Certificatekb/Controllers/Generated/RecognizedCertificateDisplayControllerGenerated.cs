/*
 * Declares the state of an abstract controller that derives from CommunityControllerBase with
 * RecognizedCertificateDisplayModel as its type argument: three name constants, an optional
 * current perspective, a list of screen codes, protected fields for the view elements of one
 * screen, and four static delegates. The view element fields follow a nesting tree. A form holds a
 * main table, tables hold rows, rows hold cells, and cells hold field sets, divs, labels, inputs,
 * grids and toolbars. Most field names spell the path from the form down to the element, so a
 * name's prefix shows its container. No methods are declared, so no call order is fixed; each
 * reference field stays null until assigned, and derived classes may read or replace every
 * protected one.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.Mvc.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        /// <summary>
        /// Private constants are substituted at compile time into each use inside this class and
        /// are not visible to derived classes, which would need their own copies of these names.
        /// </summary>
        private const string AREA_NAME = "Certificatekb";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same text but are separate constants, so changing
        /// one leaves the other as it is.
        /// </summary>
        private const string CONTROLLER_NAME = "RecognizedCertificateDisplay";
        private const string VIEW_NAME = "RecognizedCertificateDisplay";
        
        /// <summary>
        /// Nullable, so it starts as null, which is distinct from every member of
        /// RecognizedCertificateDisplayPerspectiveEnum; readers must check HasValue before reading
        /// Value, since Value throws InvalidOperationException while it is null.
        /// </summary>
        private RecognizedCertificateDisplayPerspectiveEnum? _currentPerspective;
        
        #region Screens Design Interface
        /// <summary>
        /// Not initialized here, so it is null until assigned, and reading Count or calling
        /// Contains before then throws NullReferenceException. A List keeps insertion order and
        /// accepts duplicates, so a code added twice is stored twice.
        /// </summary>
        private List<string> availableScreenCodes;

        #region Screen AreaRecognizedCertificateDisplayRecognizedCertificateDisplay

        /// <summary>
        /// Root of the element tree. Path names join a type prefix and an element name for each
        /// level: frm form, Tbl table, Tr row, Td cell, Fds field set. For example,
        /// _frmMainFormTblMainTableTrRow1TdCell1 reads as form MainForm, table MainTable, row Row1,
        /// cell Cell1.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// MainTable declares two rows: Row1, whose cell holds the top toolbar, and Row2, whose
        /// cell holds the step content.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// The toolbar widget is generic over ToolBarEnum. The three buttons and one link declared
        /// after it share its position, but only the close-popup button and the back link carry the
        /// toolbar's path in their names.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        /// <summary>
        /// _btnDelete, _btnEdit and _btnDuplicate use short names rather than the path form, so a
        /// search for the toolbar path finds the close-popup button and back link but not these
        /// three.
        /// </summary>
        protected MVCViewButton _btnDelete;
        protected MVCViewButton _btnEdit;
        protected MVCViewButton _btnDuplicate;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        /// <summary>
        /// Row2 of the main table has one declared cell. Both step tables, StepGeneralInformation
        /// and StepDataRules, carry this cell's path in their names, so the two steps share one
        /// container.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        /// <summary>
        /// Only Row2 is declared for this step table. Its single cell, Cell1, is the container
        /// named in all seven field sets of the step: CertificateInfo, AdvancedOptions,
        /// CertificateDrivers, CertificateIssuers, PurposeCertificate, AllowedActions and
        /// ActionsScope.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformation;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1;
        /// <summary>
        /// The CertificateInfo table declares rows Row0 through Row8, nine rows with three cells
        /// each. Cell1 precedes a label, Cell2 precedes one input, and Cell3 has no element
        /// declared after it. The nine inputs are five text boxes, one select and three check
        /// boxes.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1;
        /// <summary>
        /// Labels and inputs here take short names such as _lblReferenceLabel and _txtReference, so
        /// the row of each is shown only by the path-named cell declared just before it.
        /// </summary>
        protected MVCViewLabel _lblReferenceLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2;
        protected MVCViewTextBox _txtReference;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1;
        protected MVCViewLabel _lblNameLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2;
        protected MVCViewTextBox _txtName;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1;
        protected MVCViewLabel _lblCertificateTypeLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2;
        /// <summary>
        /// The only MVCViewSelect among these fields, so the Row2 input is a choice from a list
        /// rather than free text.
        /// </summary>
        protected MVCViewSelect _selCertificateType;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1;
        protected MVCViewLabel _lblRequiresPasswordLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2;
        /// <summary>
        /// Check boxes in this table sit in their own cell apart from their label, unlike the
        /// purpose table further down, where each check box shares a cell with its label.
        /// </summary>
        protected MVCViewCheckBox _chkRequiresPassword;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1;
        protected MVCViewLabel _lblOCSPLocationLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2;
        protected MVCViewTextBox _txtOCSPLocation;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1;
        protected MVCViewLabel _lblCRLAddressLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2;
        protected MVCViewTextBox _txtCRLAddress;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1;
        protected MVCViewLabel _lblValidateEntireChainLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2;
        protected MVCViewCheckBox _chkValidateEntireChain;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1;
        protected MVCViewLabel _lblAllowOtherLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2;
        protected MVCViewCheckBox _chkAllowOther;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1;
        protected MVCViewLabel _lblOttherValidationMessageLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2;
        protected MVCViewTextBox _txtOttherValidationMessage;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3;
        /// <summary>
        /// AdvancedOptions declares two rows. Row0 has one cell holding the warning div, while Row1
        /// follows the label, check box and empty cell layout of the CertificateInfo table.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1;
        /// <summary>
        /// The image and span are declared after the div with short names, so their placement
        /// inside the div is shown by order, not by name.
        /// </summary>
        protected MVCViewDiv _divWarning;
        protected MVCViewImage _imgWarningIcon;
        protected MVCViewSpan _spnWarningText;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1;
        protected MVCViewLabel _lblLoginWithoutProperValidationLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2;
        /// <summary>
        /// The only input declared in AdvancedOptions; the warning div in Row0 holds no input of
        /// its own.
        /// </summary>
        protected MVCViewCheckBox _chkLoginWithoutProperValidation;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell3;
        /// <summary>
        /// CertificateDrivers nests a field set, a table, Row0, Cell1 and then a div. Fields inside
        /// the div start a new path at _divCertificateDriversDiv rather than at the form, so their
        /// names are shorter but leave out the outer containers.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1;
        protected MVCViewDiv _divCertificateDriversDiv;
        /// <summary>
        /// Two different tables carry TblCertificateDriversTable in their names: the one under the
        /// field set above and this one under the div. Matching on that fragment alone finds both.
        /// </summary>
        protected MVCViewTable _divCertificateDriversDivTblCertificateDriversTable;
        /// <summary>
        /// Rows inside this div are numbered Row2 and Row3, with no Row0 or Row1 declared, so the
        /// number in a row's name is not its position among the declared rows.
        /// </summary>
        protected MVCViewTableRow _divCertificateDriversDivTblCertificateDriversTableTrRow2;
        protected MVCViewTableCell _divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1;
        protected MVCViewLabel _lblDriversGen;
        protected MVCViewTableRow _divCertificateDriversDivTblCertificateDriversTableTrRow3;
        protected MVCViewTableCell _divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1;
        /// <summary>
        /// The grid sits alone in Row3's single cell, below the label in Row2.
        /// </summary>
        protected MVCViewGrid _grdDrivers;
        /// <summary>
        /// CertificateIssuers repeats the drivers layout field for field, with Issuers in place of
        /// Drivers and _grdIssuers as its grid, so each element of one layout has a matching field
        /// in the other.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1;
        protected MVCViewDiv _divCertificateIssuersDiv;
        protected MVCViewTable _divCertificateIssuersDivTblCertificateIssuersTable;
        protected MVCViewTableRow _divCertificateIssuersDivTblCertificateIssuersTableTrRow2;
        protected MVCViewTableCell _divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1;
        protected MVCViewLabel _lblIssuersGen;
        protected MVCViewTableRow _divCertificateIssuersDivTblCertificateIssuersTableTrRow3;
        protected MVCViewTableCell _divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1;
        protected MVCViewGrid _grdIssuers;
        /// <summary>
        /// PurposeCertificate holds a table of four rows, Row1 to Row4, with three cells each.
        /// Every cell holds one check box followed by one label, giving twelve check box and label
        /// pairs.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1;
        protected MVCViewDiv _divPurposeCertificateDiv;
        protected MVCViewTable _divPurposeCertificateDivTblPurposeCertificate;
        protected MVCViewTableRow _divPurposeCertificateDivTblPurposeCertificateTrRow1;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1;
        /// <summary>
        /// Check boxes and labels here use short names, with a Gen suffix on the labels. Each pair
        /// is grouped by being declared together after the same cell.
        /// </summary>
        protected MVCViewCheckBox _chkSecureEmail;
        protected MVCViewLabel _lblSecureEMailGen;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2;
        protected MVCViewCheckBox _chkClientAuthentication;
        protected MVCViewLabel _lblClientAuthenticationGen;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3;
        protected MVCViewCheckBox _chkServerAuthentication;
        protected MVCViewLabel _lblServerAuthenticationGen;
        protected MVCViewTableRow _divPurposeCertificateDivTblPurposeCertificateTrRow2;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1;
        protected MVCViewCheckBox _chkCodeSigning;
        protected MVCViewLabel _lblCodeSigningGen;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2;
        protected MVCViewCheckBox _chkCertificateSigning;
        protected MVCViewLabel _lblCertificateSigningGen;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3;
        protected MVCViewCheckBox _chkOffLineCRLSigning;
        protected MVCViewLabel _lblOffLineCRLSigningGen;
        protected MVCViewTableRow _divPurposeCertificateDivTblPurposeCertificateTrRow3;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1;
        protected MVCViewCheckBox _chkCRLSigning;
        protected MVCViewLabel _lblCRLSigningGen;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2;
        protected MVCViewCheckBox _chkDigitalSignature;
        protected MVCViewLabel _lblDigitalSignatureGen;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3;
        protected MVCViewCheckBox _chkKeyAgreement;
        protected MVCViewLabel _lblKeyAgreementGen;
        protected MVCViewTableRow _divPurposeCertificateDivTblPurposeCertificateTrRow4;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1;
        protected MVCViewCheckBox _chkNonRepudiation;
        protected MVCViewLabel _lblNonRepudiationGen;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2;
        protected MVCViewCheckBox _chkDocumentSigning;
        /// <summary>
        /// Pairing goes by declaration position: _lblNonRepudiation1Gen is the label declared with
        /// _chkDocumentSigning after Row4 Cell2.
        /// </summary>
        protected MVCViewLabel _lblNonRepudiation1Gen;
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3;
        protected MVCViewCheckBox _chkKeyEncipherment;
        protected MVCViewLabel _lblKeyEnciphermentGen;
        /// <summary>
        /// AllowedActions declares six rows, Row0 to Row5. Each row has a label cell, a cell
        /// holding an MVCViewRadioButtonGroup, and a third cell with nothing declared after it.
        /// These six groups are the only radio button groups among the fields.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1;
        protected MVCViewLabel _lblRegisterCompanyLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2;
        /// <summary>
        /// Each radio button group shares its Row number with the label declared two fields before
        /// it.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRegisterCompany;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1;
        protected MVCViewLabel _lblRegisterUserLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2;
        protected MVCViewRadioButtonGroup _rdbgRegisterUser;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1;
        protected MVCViewLabel _lblAuthenticateUserLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2;
        protected MVCViewRadioButtonGroup _rdbgAuthenticateUser;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1;
        protected MVCViewLabel _lblSignDocumentsLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2;
        protected MVCViewRadioButtonGroup _rdbgSignDocuments;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1;
        protected MVCViewLabel _lblSignDocumentsWithRepresentationLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2;
        protected MVCViewRadioButtonGroup _rdbgSignDocumentsWithRepresentation;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1;
        protected MVCViewLabel _lblDataEncryptionLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2;
        protected MVCViewRadioButtonGroup _rdbgDataEncryption;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3;
        /// <summary>
        /// ActionsScope follows the field set, table, Row0, Cell1 and div pattern. Its inner table
        /// declares Row1 to Row3, holding a label and then two MVCViewAddRemoveList fields.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1;
        protected MVCViewDiv _divActionScopeDiv;
        protected MVCViewTable _divActionScopeDivTblActionScopeTable;
        protected MVCViewTableRow _divActionScopeDivTblActionScopeTableTrRow1;
        protected MVCViewTableCell _divActionScopeDivTblActionScopeTableTrRow1TdCell1;
        protected MVCViewLabel _lblSelectTheScopeOptionsTheOptionGen;
        protected MVCViewTableRow _divActionScopeDivTblActionScopeTableTrRow2;
        protected MVCViewTableCell _divActionScopeDivTblActionScopeTableTrRow2TdCell1;
        /// <summary>
        /// Unlike most leaf elements, the two add-remove lists keep path names rooted at the div
        /// rather than short names, so each name records its row.
        /// </summary>
        protected MVCViewAddRemoveList _divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets;
        protected MVCViewTableRow _divActionScopeDivTblActionScopeTableTrRow3;
        protected MVCViewTableCell _divActionScopeDivTblActionScopeTableTrRow3TdCell1;
        protected MVCViewAddRemoveList _divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals;
        /// <summary>
        /// The DataRules step table has the same container as StepGeneralInformation. It declares
        /// Row2, holding the data rules field set, and Row3, holding the second toolbar.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1;
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1;
        /// <summary>
        /// Inside this div the table declares Row1, Row3 and Row4 but no Row2, holding a span, a
        /// label and the _grdRules grid in that order.
        /// </summary>
        protected MVCViewDiv _divDataRulesDiv;
        protected MVCViewTable _divDataRulesDivTblDataRulesTable;
        protected MVCViewTableRow _divDataRulesDivTblDataRulesTableTrRow1;
        protected MVCViewTableCell _divDataRulesDivTblDataRulesTableTrRow1TdCell1;
        /// <summary>
        /// One of two MVCViewSpan fields, the other being _spnWarningText in AdvancedOptions.
        /// </summary>
        protected MVCViewSpan _spnHereIsWhereYouCanDefineHowThePGen;
        protected MVCViewTableRow _divDataRulesDivTblDataRulesTableTrRow3;
        protected MVCViewTableCell _divDataRulesDivTblDataRulesTableTrRow3TdCell1;
        protected MVCViewLabel _lblFieldsMappingGen;
        protected MVCViewTableRow _divDataRulesDivTblDataRulesTableTrRow4;
        protected MVCViewTableCell _divDataRulesDivTblDataRulesTableTrRow4TdCell1;
        /// <summary>
        /// One of three grids, along with _grdDrivers and _grdIssuers. Each grid sits alone in the
        /// last declared row of a div table, under a row holding a label.
        /// </summary>
        protected MVCViewGrid _grdRules;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1;
        /// <summary>
        /// The second toolbar has the same five controls as the one in the main table's Row1, but
        /// all of them carry full path names. Its BtnDelete field, for example, is distinct from
        /// _btnDelete, and assigning one leaves the other unchanged.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder;
        protected MVCViewButton _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete;
        protected MVCViewButton _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit;
        protected MVCViewButton _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate;
        protected MVCViewButton _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderLnkBack;

        #endregion //Screen AreaRecognizedCertificateDisplayRecognizedCertificateDisplay

        #endregion //Screens Design Interface

        /// <summary>
        /// Static, so one value is shared by every instance and every request thread. It is null
        /// until assigned, and invoking it while null throws NullReferenceException. gvr and gvt
        /// have the same signature, taking two strings and returning IValueWrapper&lt;string&gt;.
        /// </summary>
        private static Func<string, string, IValueWrapper<string>> gvr;
        /// <summary>
        /// gvs and gvu are parameterless delegates returning bool. Because they are static and not
        /// readonly, an assignment anywhere in the class replaces the value for all instances at
        /// once.
        /// </summary>
        private static Func<bool> gvs;
        private static Func<string, string, IValueWrapper<string>> gvt;
        private static Func<bool> gvu;
    }
}
