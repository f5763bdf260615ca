namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Common;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Mvc.Community.Certificatekb.Models;

    /// <summary>
    /// Handles controls and navigation logic for RecognizedCertificateEdit
    /// </summary>
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        /// <summary>
        /// Holds current area name
        /// </summary>
        private const string AREA_NAME = "Certificatekb";
        /// <summary>
        /// Holds current controller name
        /// </summary>
        private const string CONTROLLER_NAME = "RecognizedCertificateEdit";
        /// <summary>
        /// Holds current view name/File name
        /// </summary>
        private const string VIEW_NAME = "RecognizedCertificateEdit";
        /// <summary>
        /// Holds logic if Model was already initialized (either by Init or by User, depends on preferences)
        /// </summary>
        private bool _alreadyInitializedModel;
        /// <summary>
        /// Holds current perspective of the page
        /// </summary>
        private AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Holds current init action of the page
        /// </summary>
        private AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditInitActionEnum? _currentInitAction;
        /// <summary>
        /// Element for FrmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Element for FrmMainFormTblMainTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow1TdCell1TbToolBar
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport;
        /// <summary>
        /// Element for btnSave
        /// </summary>
        protected MVCViewButton _btnSave;
        /// <summary>
        /// Element for btnSaveAndReturn
        /// </summary>
        protected MVCViewButton _btnSaveAndReturn;
        /// <summary>
        /// Element for btnSaveAsNew
        /// </summary>
        protected MVCViewButton _btnSaveAsNew;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack
        /// </summary>
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow2TdCell1StphStepPlace
        /// </summary>
        protected MVCViewStepsPlaceHolder _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnImport;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack
        /// </summary>
        protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack;
        /// <summary>
        /// Element for divHiddenElements
        /// </summary>
        protected MVCViewDiv _divHiddenElements;
        /// <summary>
        /// Element for hdnCheckFileId
        /// </summary>
        protected MVCViewHidden _hdnCheckFileId;
        /// <summary>
        /// Element for hdnImportFileId
        /// </summary>
        protected MVCViewHidden _hdnImportFileId;
        /// <summary>
        /// Element for stpmStepManager
        /// </summary>
        protected MVCViewStepManager _stpmStepManager;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo
        /// </summary>
        protected MVCViewStep _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfo;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformation
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformation;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell1;
        /// <summary>
        /// Element for lblReferenceLabel
        /// </summary>
        protected MVCViewLabel _lblReferenceLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell2;
        /// <summary>
        /// Element for txtReference
        /// </summary>
        protected MVCViewTextBox _txtReference;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow0TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1;
        /// <summary>
        /// Element for lblNameLabel
        /// </summary>
        protected MVCViewLabel _lblNameLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2;
        /// <summary>
        /// Element for txtName
        /// </summary>
        protected MVCViewTextBox _txtName;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1;
        /// <summary>
        /// Element for lblCertificateTypeLabel
        /// </summary>
        protected MVCViewLabel _lblCertificateTypeLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2;
        /// <summary>
        /// Element for selCertificateType
        /// </summary>
        protected MVCViewSelect _selCertificateType;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1;
        /// <summary>
        /// Element for lblRequiresPasswordLabel
        /// </summary>
        protected MVCViewLabel _lblRequiresPasswordLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2;
        /// <summary>
        /// Element for chkRequiresPassword
        /// </summary>
        protected MVCViewCheckBox _chkRequiresPassword;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1;
        /// <summary>
        /// Element for lblOCSPLocationLabel
        /// </summary>
        protected MVCViewLabel _lblOCSPLocationLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2;
        /// <summary>
        /// Element for txtOCSPLocation
        /// </summary>
        protected MVCViewTextBox _txtOCSPLocation;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1;
        /// <summary>
        /// Element for lblCRLAddressLabel
        /// </summary>
        protected MVCViewLabel _lblCRLAddressLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2;
        /// <summary>
        /// Element for txtCRLAddress
        /// </summary>
        protected MVCViewTextBox _txtCRLAddress;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1;
        /// <summary>
        /// Element for lblValidateEntireChainLabel
        /// </summary>
        protected MVCViewLabel _lblValidateEntireChainLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2;
        /// <summary>
        /// Element for chkValidateEntireChain
        /// </summary>
        protected MVCViewCheckBox _chkValidateEntireChain;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1;
        /// <summary>
        /// Element for lblAllowOtherLabel
        /// </summary>
        protected MVCViewLabel _lblAllowOtherLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2;
        /// <summary>
        /// Element for chkAllowOther
        /// </summary>
        protected MVCViewCheckBox _chkAllowOther;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1;
        /// <summary>
        /// Element for lblOttherValidationMessageLabel
        /// </summary>
        protected MVCViewLabel _lblOttherValidationMessageLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2;
        /// <summary>
        /// Element for txtOttherValidationMessage
        /// </summary>
        protected MVCViewTextBox _txtOttherValidationMessage;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1;
        /// <summary>
        /// Element for divWarning
        /// </summary>
        protected MVCViewDiv _divWarning;
        /// <summary>
        /// Element for imgWarningIcon
        /// </summary>
        protected MVCViewImage _imgWarningIcon;
        /// <summary>
        /// Element for spnWarningText
        /// </summary>
        protected MVCViewSpan _spnWarningText;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1;
        /// <summary>
        /// Element for lblLoginWithoutProperValidationLabel
        /// </summary>
        protected MVCViewLabel _lblLoginWithoutProperValidationLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2;
        /// <summary>
        /// Element for chkLoginWithoutProperValidation
        /// </summary>
        protected MVCViewCheckBox _chkLoginWithoutProperValidation;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTable;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSetTblCertificateDriversTableTrRow0TdCell1;
        /// <summary>
        /// Element for divCertificateDriversDiv
        /// </summary>
        protected MVCViewDiv _divCertificateDriversDiv;
        /// <summary>
        /// Element for divCertificateDriversDivTblCertificateDriversTable
        /// </summary>
        protected MVCViewTable _divCertificateDriversDivTblCertificateDriversTable;
        /// <summary>
        /// Element for divCertificateDriversDivTblCertificateDriversTableTrRow1
        /// </summary>
        protected MVCViewTableRow _divCertificateDriversDivTblCertificateDriversTableTrRow1;
        /// <summary>
        /// Element for divCertificateDriversDivTblCertificateDriversTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _divCertificateDriversDivTblCertificateDriversTableTrRow1TdCell1;
        /// <summary>
        /// Element for btnAddGen
        /// </summary>
        protected MVCViewButton _btnAddGen;
        /// <summary>
        /// Element for btnRemoveGen
        /// </summary>
        protected MVCViewButton _btnRemoveGen;
        /// <summary>
        /// Element for divCertificateDriversDivTblCertificateDriversTableTrRow2
        /// </summary>
        protected MVCViewTableRow _divCertificateDriversDivTblCertificateDriversTableTrRow2;
        /// <summary>
        /// Element for divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _divCertificateDriversDivTblCertificateDriversTableTrRow2TdCell1;
        /// <summary>
        /// Element for lblDriversGen
        /// </summary>
        protected MVCViewLabel _lblDriversGen;
        /// <summary>
        /// Element for divCertificateDriversDivTblCertificateDriversTableTrRow3
        /// </summary>
        protected MVCViewTableRow _divCertificateDriversDivTblCertificateDriversTableTrRow3;
        /// <summary>
        /// Element for divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1
        /// </summary>
        protected MVCViewTableCell _divCertificateDriversDivTblCertificateDriversTableTrRow3TdCell1;
        /// <summary>
        /// Element for grdDrivers
        /// </summary>
        protected MVCViewGrid _grdDrivers;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1;
        /// <summary>
        /// Element for divCertificateIssuersDiv
        /// </summary>
        protected MVCViewDiv _divCertificateIssuersDiv;
        /// <summary>
        /// Element for divCertificateIssuersDivTblCertificateIssuersTable
        /// </summary>
        protected MVCViewTable _divCertificateIssuersDivTblCertificateIssuersTable;
        /// <summary>
        /// Element for divCertificateIssuersDivTblCertificateIssuersTableTrRow1
        /// </summary>
        protected MVCViewTableRow _divCertificateIssuersDivTblCertificateIssuersTableTrRow1;
        /// <summary>
        /// Element for divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1;
        /// <summary>
        /// Element for btnAdd1Gen
        /// </summary>
        protected MVCViewButton _btnAdd1Gen;
        /// <summary>
        /// Element for btnRemove1Gen
        /// </summary>
        protected MVCViewButton _btnRemove1Gen;
        /// <summary>
        /// Element for divCertificateIssuersDivTblCertificateIssuersTableTrRow2
        /// </summary>
        protected MVCViewTableRow _divCertificateIssuersDivTblCertificateIssuersTableTrRow2;
        /// <summary>
        /// Element for divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1;
        /// <summary>
        /// Element for lblIssuersGen
        /// </summary>
        protected MVCViewLabel _lblIssuersGen;
        /// <summary>
        /// Element for divCertificateIssuersDivTblCertificateIssuersTableTrRow3
        /// </summary>
        protected MVCViewTableRow _divCertificateIssuersDivTblCertificateIssuersTableTrRow3;
        /// <summary>
        /// Element for divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1
        /// </summary>
        protected MVCViewTableCell _divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1;
        /// <summary>
        /// Element for grdIssuers
        /// </summary>
        protected MVCViewGrid _grdIssuers;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTable;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSetTblPurposeCertificateTableTrRow0TdCell1;
        /// <summary>
        /// Element for divPurposeCertificateDiv
        /// </summary>
        protected MVCViewDiv _divPurposeCertificateDiv;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificate
        /// </summary>
        protected MVCViewTable _divPurposeCertificateDivTblPurposeCertificate;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow1
        /// </summary>
        protected MVCViewTableRow _divPurposeCertificateDivTblPurposeCertificateTrRow1;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1;
        /// <summary>
        /// Element for chkSecureEmail
        /// </summary>
        protected MVCViewCheckBox _chkSecureEmail;
        /// <summary>
        /// Element for lblSecureEMailGen
        /// </summary>
        protected MVCViewLabel _lblSecureEMailGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2;
        /// <summary>
        /// Element for chkClientAuthentication
        /// </summary>
        protected MVCViewCheckBox _chkClientAuthentication;
        /// <summary>
        /// Element for lblClientAuthenticationGen
        /// </summary>
        protected MVCViewLabel _lblClientAuthenticationGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3;
        /// <summary>
        /// Element for chkServerAuthentication
        /// </summary>
        protected MVCViewCheckBox _chkServerAuthentication;
        /// <summary>
        /// Element for lblServerAuthenticationGen
        /// </summary>
        protected MVCViewLabel _lblServerAuthenticationGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow2
        /// </summary>
        protected MVCViewTableRow _divPurposeCertificateDivTblPurposeCertificateTrRow2;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1;
        /// <summary>
        /// Element for chkCodeSigning
        /// </summary>
        protected MVCViewCheckBox _chkCodeSigning;
        /// <summary>
        /// Element for lblCodeSigningGen
        /// </summary>
        protected MVCViewLabel _lblCodeSigningGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2;
        /// <summary>
        /// Element for chkCertificateSigning
        /// </summary>
        protected MVCViewCheckBox _chkCertificateSigning;
        /// <summary>
        /// Element for lblCertificateSigningGen
        /// </summary>
        protected MVCViewLabel _lblCertificateSigningGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3;
        /// <summary>
        /// Element for chkOffLineCRLSigning
        /// </summary>
        protected MVCViewCheckBox _chkOffLineCRLSigning;
        /// <summary>
        /// Element for lblOffLineCRLSigningGen
        /// </summary>
        protected MVCViewLabel _lblOffLineCRLSigningGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow3
        /// </summary>
        protected MVCViewTableRow _divPurposeCertificateDivTblPurposeCertificateTrRow3;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1;
        /// <summary>
        /// Element for chkCRLSigning
        /// </summary>
        protected MVCViewCheckBox _chkCRLSigning;
        /// <summary>
        /// Element for lblCRLSigningGen
        /// </summary>
        protected MVCViewLabel _lblCRLSigningGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2;
        /// <summary>
        /// Element for chkDigitalSignature
        /// </summary>
        protected MVCViewCheckBox _chkDigitalSignature;
        /// <summary>
        /// Element for lblDigitalSignatureGen
        /// </summary>
        protected MVCViewLabel _lblDigitalSignatureGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3;
        /// <summary>
        /// Element for chkKeyAgreement
        /// </summary>
        protected MVCViewCheckBox _chkKeyAgreement;
        /// <summary>
        /// Element for lblKeyAgreementGen
        /// </summary>
        protected MVCViewLabel _lblKeyAgreementGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow4
        /// </summary>
        protected MVCViewTableRow _divPurposeCertificateDivTblPurposeCertificateTrRow4;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1;
        /// <summary>
        /// Element for chkNonRepudiation
        /// </summary>
        protected MVCViewCheckBox _chkNonRepudiation;
        /// <summary>
        /// Element for lblNonRepudiationGen
        /// </summary>
        protected MVCViewLabel _lblNonRepudiationGen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2;
        /// <summary>
        /// Element for chkDocumentSigning
        /// </summary>
        protected MVCViewCheckBox _chkDocumentSigning;
        /// <summary>
        /// Element for lblNonRepudiation1Gen
        /// </summary>
        protected MVCViewLabel _lblNonRepudiation1Gen;
        /// <summary>
        /// Element for divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3
        /// </summary>
        protected MVCViewTableCell _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3;
        /// <summary>
        /// Element for chkKeyEncipherment
        /// </summary>
        protected MVCViewCheckBox _chkKeyEncipherment;
        /// <summary>
        /// Element for lblKeyEnciphermentGen
        /// </summary>
        protected MVCViewLabel _lblKeyEnciphermentGen;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1;
        /// <summary>
        /// Element for lblRegisterCompanyLabel
        /// </summary>
        protected MVCViewLabel _lblRegisterCompanyLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2;
        /// <summary>
        /// Element for rdbgRegisterCompany
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRegisterCompany;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell1;
        /// <summary>
        /// Element for lblRegisterUserLabel
        /// </summary>
        protected MVCViewLabel _lblRegisterUserLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell2;
        /// <summary>
        /// Element for rdbgRegisterUser
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRegisterUser;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell1;
        /// <summary>
        /// Element for lblAuthenticateUserLabel
        /// </summary>
        protected MVCViewLabel _lblAuthenticateUserLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell2;
        /// <summary>
        /// Element for rdbgAuthenticateUser
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgAuthenticateUser;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1;
        /// <summary>
        /// Element for lblSignDocumentsLabel
        /// </summary>
        protected MVCViewLabel _lblSignDocumentsLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2;
        /// <summary>
        /// Element for rdbgSignDocuments
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgSignDocuments;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1;
        /// <summary>
        /// Element for lblSignDocumentsWithRepresentationLabel
        /// </summary>
        protected MVCViewLabel _lblSignDocumentsWithRepresentationLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2;
        /// <summary>
        /// Element for rdbgSignDocumentsWithRepresentation
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgSignDocumentsWithRepresentation;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1;
        /// <summary>
        /// Element for lblDataEncryptionLabel
        /// </summary>
        protected MVCViewLabel _lblDataEncryptionLabel;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2;
        /// <summary>
        /// Element for rdbgDataEncryption
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgDataEncryption;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1;
        /// <summary>
        /// Element for divActionScopeDiv
        /// </summary>
        protected MVCViewDiv _divActionScopeDiv;
        /// <summary>
        /// Element for divActionScopeDivTblActionScopeTable
        /// </summary>
        protected MVCViewTable _divActionScopeDivTblActionScopeTable;
        /// <summary>
        /// Element for divActionScopeDivTblActionScopeTableTrRow1
        /// </summary>
        protected MVCViewTableRow _divActionScopeDivTblActionScopeTableTrRow1;
        /// <summary>
        /// Element for divActionScopeDivTblActionScopeTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _divActionScopeDivTblActionScopeTableTrRow1TdCell1;
        /// <summary>
        /// Element for lblSelectTheScopeOptionsTheOptionGen
        /// </summary>
        protected MVCViewLabel _lblSelectTheScopeOptionsTheOptionGen;
        /// <summary>
        /// Element for divActionScopeDivTblActionScopeTableTrRow2
        /// </summary>
        protected MVCViewTableRow _divActionScopeDivTblActionScopeTableTrRow2;
        /// <summary>
        /// Element for divActionScopeDivTblActionScopeTableTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _divActionScopeDivTblActionScopeTableTrRow2TdCell1;
        /// <summary>
        /// Element for divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets
        /// </summary>
        protected MVCViewAddRemoveList _divActionScopeDivTblActionScopeTableTrRow2TdCell1ArlMarkets;
        /// <summary>
        /// Element for divActionScopeDivTblActionScopeTableTrRow3
        /// </summary>
        protected MVCViewTableRow _divActionScopeDivTblActionScopeTableTrRow3;
        /// <summary>
        /// Element for divActionScopeDivTblActionScopeTableTrRow3TdCell1
        /// </summary>
        protected MVCViewTableCell _divActionScopeDivTblActionScopeTableTrRow3TdCell1;
        /// <summary>
        /// Element for divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals
        /// </summary>
        protected MVCViewAddRemoveList _divActionScopeDivTblActionScopeTableTrRow3TdCell1ArlPortals;
        /// <summary>
        /// Element for FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules
        /// </summary>
        protected MVCViewStep _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRules;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRules
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRules;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0;
        /// <summary>
        /// Element for
        /// FrmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepDataRulesTblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1;
        /// <summary>
        /// Element for divDataRulesDiv
        /// </summary>
        protected MVCViewDiv _divDataRulesDiv;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTable
        /// </summary>
        protected MVCViewTable _divDataRulesDivTblDataRulesTable;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow1
        /// </summary>
        protected MVCViewTableRow _divDataRulesDivTblDataRulesTableTrRow1;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow1TdCell1
        /// </summary>
        protected MVCViewTableCell _divDataRulesDivTblDataRulesTableTrRow1TdCell1;
        /// <summary>
        /// Element for spnHereIsWhereYouCanDefineHowThePGen
        /// </summary>
        protected MVCViewSpan _spnHereIsWhereYouCanDefineHowThePGen;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow2
        /// </summary>
        protected MVCViewTableRow _divDataRulesDivTblDataRulesTableTrRow2;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow2TdCell1
        /// </summary>
        protected MVCViewTableCell _divDataRulesDivTblDataRulesTableTrRow2TdCell1;
        /// <summary>
        /// Element for btnAdd2Gen
        /// </summary>
        protected MVCViewButton _btnAdd2Gen;
        /// <summary>
        /// Element for btnRemove2Gen
        /// </summary>
        protected MVCViewButton _btnRemove2Gen;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow3
        /// </summary>
        protected MVCViewTableRow _divDataRulesDivTblDataRulesTableTrRow3;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow3TdCell1
        /// </summary>
        protected MVCViewTableCell _divDataRulesDivTblDataRulesTableTrRow3TdCell1;
        /// <summary>
        /// Element for lblFieldsMappingGen
        /// </summary>
        protected MVCViewLabel _lblFieldsMappingGen;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow4
        /// </summary>
        protected MVCViewTableRow _divDataRulesDivTblDataRulesTableTrRow4;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow4TdCell1
        /// </summary>
        protected MVCViewTableCell _divDataRulesDivTblDataRulesTableTrRow4TdCell1;
        /// <summary>
        /// Element for grdRules
        /// </summary>
        protected MVCViewGrid _grdRules;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow5
        /// </summary>
        protected MVCViewTableRow _divDataRulesDivTblDataRulesTableTrRow5;
        /// <summary>
        /// Element for divDataRulesDivTblDataRulesTableTrRow5TdCell1
        /// </summary>
        protected MVCViewTableCell _divDataRulesDivTblDataRulesTableTrRow5TdCell1;
        /// <summary>
        /// Element for txaThumbprintsGen
        /// </summary>
        protected MVCViewTextArea _txaThumbprintsGen;
        /// <summary>
        /// Stores UpdateId if it was sent from edit page
        /// </summary>
        private long? _updateId;
        /// <summary>
        /// Holds available screen codes as plain strings. It has no initializer, so it stays null
        /// until something assigns it, and code that reads it must check for null first. Because it
        /// is private, only code in this class can read or change it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
    }
}
