// Stand-in for the product's own generated code (not in the first commit): the members of the plan edit's generated controller that
// its pieces read or its controller overrides, and no piece declares (with the elements no piece builds).
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Services.Contracts.App;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class AnnualPurchasingPlanEditControllerGenerated
    {
        // The arguments of its actions and the perspective and init action asked for.
        private bool? _afterSaveAcquisitionUpdateApp;
        /// <summary>
        /// Nullable flags, so an argument that was left out stays null and can be told apart from
        /// an explicit false.
        /// </summary>
        private bool? _afterSaveNeedUpdateApp;
        /// <summary>
        /// Request identifiers for the four HasFinishedAsync checks, held as long? so a request
        /// without an identifier keeps null rather than zero.
        /// </summary>
        private long? _checkIfDeleteAllAppNaHasFinishedAsyncRequestId;
        private long? _checkIfExportHasFinishedAsyncRequestId;
        private long? _checkIfImportHasFinishedAsyncRequestId;
        private long? _checkIfPublishAppHasFinishedAsyncRequestId;
        /// <summary>
        /// Arguments of the CheckImportExcel action, all strings, including the import file's
        /// identifier, location and name. The ImportNAExcel set further down carries the same
        /// contact and file fields but takes its application identifier as a long?, not a string.
        /// </summary>
        private string _checkImportExcelAppId;
        private string _checkImportExcelContactEmail;
        private string _checkImportExcelContactName;
        private string _checkImportExcelContactPhone;
        private string _checkImportExcelEntityType;
        private string _checkImportExcelImportFileID;
        private string _checkImportExcelImportFileLocation;
        private string _checkImportExcelImportFileName;
        /// <summary>
        /// Arguments of the Create action: names and a PPI are strings, while the profile version
        /// is an int? so it may be absent.
        /// </summary>
        private string _createDocTypeFullName;
        private string _createDocUniqueName;
        private string _createPPI;
        private string _createProfileName;
        private int? _createProfileVersion;
        /// <summary>
        /// Protected, unlike the private argument fields around it, so a derived controller can
        /// read which init action was asked for.
        /// </summary>
        protected AnnualPurchasingPlanEditInitActionEnum? _currentInitAction;
        /// <summary>
        /// Also protected for derived classes. The visibility check of the acquisitions' export div
        /// below reads Model.CurrentPerspective, not this field.
        /// </summary>
        protected AnnualPurchasingPlanEditPerspectiveEnum? _currentPerspective;
        private int? _verifyExistsYearSelectedYear;
        /// <summary>
        /// The one field here without a leading underscore. It has no initializer, so it holds null
        /// until something assigns a list to it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// The tag each Delete...TagSelected argument names, kept as the raw string passed to the
        /// action.
        /// </summary>
        private string _deleteCategoryAcqFilterTagSelected;
        private string _deleteCategoryNeedFilterTagSelected;
        private string _deleteTypeTagSelected;
        /// <summary>
        /// Row identifiers passed to EditAcquisition and EditNeed. The grid's Edit link below sends
        /// its row's Id under the argument name "id".
        /// </summary>
        private long? _editAcquisitionId;
        private long? _editNeedId;
        private long? _exportNeedsAndAcquisitionsListAppId;
        private string _importExcelFileAppId;
        private string _importExcelFileContactEmail;
        private string _importExcelFileContactName;
        private string _importExcelFileContactPhone;
        private string _importExcelFileEntityType;
        /// <summary>
        /// Popup model keys are strings that name a popup's model, as opposed to the numeric row
        /// identifiers.
        /// </summary>
        private string _importExcelFilePopupModelKey;
        private long? _importNAExcelAppId;
        private string _importNAExcelContactEmail;
        private string _importNAExcelContactName;
        private string _importNAExcelContactPhone;
        private string _importNAExcelEntityType;
        private string _importNAExcelImportFileID;
        private string _importNAExcelImportFileLocation;
        private string _importNAExcelImportFileName;
        /// <summary>
        /// Filled from the argument named "acquisitionId" that the Relate with procedure link below
        /// posts for its row.
        /// </summary>
        private long? _openRelateWithAcquisitionAcquisitionId;
        private string _removeProcedureAcqUniqueIdentifier;
        private long? _removeProcedureBuyerDossierId;
        private string _removeProcedureBuyerDossierReference;
        private string _selectCategoryAcqFilterPopupModelKey;
        private string _selectCategoryNeedFilterPopupModelKey;
        /// <summary>
        /// Select-all values and the per-row Update...Selected id/value pairs. The needs grid's
        /// check box posts "id" and "value" to UpdateSelectedNeeds.
        /// </summary>
        private bool? _selectedAllAcquisitionsValue;
        private bool? _selectedAllNeedsValue;
        private bool? _updateComesFromImport;
        private string _updateDocUniqueIdentifier;
        private string _updateDocUniqueName;
        private long? _updateId;
        private string _updatePPI;
        private string _updateProfileName;
        private int? _updateProfileVersion;
        private long? _updateSelectedAcquisitionsId;
        private bool? _updateSelectedAcquisitionsValue;
        private long? _updateSelectedNeedsId;
        private bool? _updateSelectedNeedsValue;
        /// <summary>
        /// Arguments of the View action. The step to hide arrives as a string, not as a bool.
        /// </summary>
        private string _viewDocUniqueIdentifier;
        private string _viewHidePreviousVersionsStep;
        private long? _viewId;

        // The elements of its layout that its pieces build and read.
        protected MVCViewAutoRefresh _arfAppCloningAutoRefresh;
        /// <summary>
        /// Each element field starts as null. The Initialize methods shown below test their own
        /// field for null, so each element is built at most once per controller instance.
        /// </summary>
        protected MVCViewAutoRefresh _arfAppImportingAutoRefresh;
        /// <summary>
        /// Buttons of the dialogs and the plan's actions. _btnExportAcquisitions is created by
        /// InitializeDivExportAcqElement and placed inside the acquisitions' export div.
        /// </summary>
        protected MVCViewButton _btnAccessCancelDialogModal;
        protected MVCViewButton _btnCleanNeedsFilterButton;
        protected MVCViewButton _btnConfirmCancelDialogModal;
        protected MVCViewButton _btnConfirmConfirmDialogModal;
        protected MVCViewButton _btnConfirmDelProcCancelDialogModal;
        protected MVCViewButton _btnConfirmDelProcConfirmDialogModal;
        protected MVCViewButton _btnConfirmRemove;
        protected MVCViewButton _btnDeletePAAConfirmCancelDialogModal;
        protected MVCViewButton _btnDeletePAAConfirmConfirmDialogModal;
        protected MVCViewButton _btnDeletePurchasingPlan;
        protected MVCViewButton _btnDorviFenButton;
        protected MVCViewButton _btnEditPurchasingPlan;
        protected MVCViewButton _btnExportAcquisitions;
        protected MVCViewButton _btnExportAcquisitionsCSVTemplate;
        protected MVCViewButton _btnExportAll;
        protected MVCViewButton _btnExportNeeds;
        protected MVCViewButton _btnImportingValidationListConfirmDialogModal;
        protected MVCViewButton _btnModifyPurchasingPlan;
        protected MVCViewButton _btnPreviousStepButton;
        protected MVCViewButton _btnPublishPurchasingPlan;
        protected MVCViewButton _btnSaveProceedPurchasingPlan;
        protected MVCViewButton _btnSavePurchasingPlan;
        protected MVCViewButton _btnSearchAcquisitionsButton;
        protected MVCViewButton _btnSearchNeedsButton;
        protected MVCViewButton _btnValidationListCancelDialogModal;
        protected MVCViewButton _btnValidationListConfirmDialogModal;
        /// <summary>
        /// Budget amounts in currency boxes, each paired with a label and with a currency span
        /// declared further down.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetGlobalValue;
        protected MvcViewCurrencyBox _cbxBudgetMenorQuantia;
        protected MvcViewCurrencyBox _cbxBudgetMinimaQuantia;
        protected MVCViewContextMenu _cmAdditionalNeedsContextMenu;
        protected MVCViewContextMenu _cmAdditionalNeedsExcelContextMenu;
        protected MVCViewContextMenu _cmPlannedAcquisitionsContextMenu;
        protected MVCViewContextMenu _cmPlannedAcquisitionsExcelContextMenu;
        protected MVCViewDiv _divApprovalArea;
        protected MVCViewDiv _divCloningAppDiv;
        protected MVCViewDiv _divDivExportNeeds;
        protected MVCViewDiv _divGridAcquisitionsHeader;
        protected MVCViewDiv _divGridNeedsHeader;
        protected MVCViewDiv _divImportingAppDiv;
        protected MVCViewDiv _divNeedOver;
        protected MVCViewBreakline _divPostItContainerBrkBreakline10;
        protected MVCViewBreakline _divPostItContainerBrkBreakline4;
        protected MVCViewBreakline _divPostItContainerBrkBreakline5;
        protected MVCViewBreakline _divPostItContainerBrkBreakline7;
        protected MVCViewBreakline _divPostItContainerBrkBreakline8;
        protected MVCViewBreakline _divPostItContainerBrkBreakline9;
        protected MVCViewDiv _divSearchAcquisitionDiv;
        protected MVCViewDiv _divSearchNeedDiv;
        /// <summary>
        /// Budget section: a field set holding a three-row, three-cell table. Like the other
        /// sections of the general information step, it is added to that step by
        /// InitializeGeneralInfoStepElement.
        /// </summary>
        protected MVCViewFieldSet _fdsBudgetInfo;
        protected MVCViewTable _fdsBudgetInfoTblBudgetInfoTable;
        protected MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow0;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3;
        protected MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow1;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsBudgetInfoTblBudgetInfoTableTrRow2;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2;
        protected MVCViewTableCell _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell2;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell3;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow2TdCell2;
        protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow2TdCell3;
        protected MVCViewFieldSet _fdsGeneralInfo;
        protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow0;
        protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear;
        protected MVCViewSpan _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell1;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell2;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell3;
        protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1;
        protected MVCViewBreakline _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV;
        protected MVCViewSpan _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV;
        protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1;
        protected MVCViewFieldSet _fdsTeamConfiguration;
        protected MVCViewTable _fdsTeamConfigurationTblTableTeamManagement;
        protected MVCViewTableRow _fdsTeamConfigurationTblTableTeamManagementTrRow1;
        protected MVCViewTableCell _fdsTeamConfigurationTblTableTeamManagementTrRow1TdCell1;
        /// <summary>
        /// Field set of the additional needs with its info table, an image and a text cell.
        /// </summary>
        protected MVCViewFieldSet _fdsfdsAdditionalNeeds;
        protected MVCViewTable _fdsfdsAdditionalNeedsTbltipAdditionalNeedsTable;
        protected MVCViewTableRow _fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1;
        protected MVCViewTableCell _fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1;
        protected MVCViewImage _fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1ImgImgInfo;
        protected MVCViewTableCell _fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell2;
        protected MVCViewFieldSet _fdsfdsPreviousVersions;
        protected MVCViewFieldSet _fdsfdsSearchAcquisition;
        protected MVCViewFieldSet _fdsfdsSearchNeed;
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// Tool bar widget typed by ToolBarEnum, with its own close button and back link.
        /// _tbToolBarPlaceHolder further down is a second tool bar with a wider set of buttons.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRowTdCloningCell;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRowTdImportingCell;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        protected MVCViewPageTitle _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
        /// <summary>
        /// Grids of previous versions, acquisitions and needs. The per-row cell builders below
        /// receive the acquisitions' and needs' rows as result-set value nodes.
        /// </summary>
        protected MVCViewGrid _grdPreviousVersionsRepeater;
        protected MVCViewGrid _grdTempAcqGrid;
        protected MVCViewGrid _grdTempNeedsGrid;
        protected MVCViewImage _imgImgWaningImporting;
        protected MVCViewImage _imgWaningP2Gen;
        /// <summary>
        /// Include that embeds the workflow view's controller and model, with this edit model as
        /// its parent model type.
        /// </summary>
        protected MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.AnnualPurchasingPlanWorkflowViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.AnnualPurchasingPlanWorkflowViewModel, AnnualPurchasingPlanEditModel> _incManageAnnualPurchasingPlanWorkflowView;
        protected MVCViewLabel _lblBudgetGlobalValueLabel;
        protected MVCViewLabel _lblBudgetMenorQuantiaLabel;
        protected MVCViewLabel _lblBudgetMinimaQuantiaLabel;
        protected MVCViewLabel _lblCategoryCodesAcquisitionLabel;
        protected MVCViewLabel _lblCategoryCodesNeedLabel;
        protected MVCViewLabel _lblConfirmDelProcDialoglblBottom;
        protected MVCViewLabel _lblConfirmDelProcDialoglblMiddle;
        protected MVCViewLabel _lblConfirmDelProcDialoglblTop;
        protected MVCViewLabel _lblContactEmailLabel;
        protected MVCViewLabel _lblContactPhoneLabel;
        protected MVCViewLabel _lblDeletePAAValidationDialoglblTop1;
        protected MVCViewLabel _lblDeletePAAValidationDialoglblTop2;
        protected MVCViewLabel _lblDeletePAAValidationDialoglblTop3;
        protected MVCViewLabel _lblImportingValidationDialoglbl;
        protected MVCViewLabel _lblSearchLabel;
        protected MVCViewLabel _lblSearchNeedLabel;
        protected MVCViewLabel _lblStrategicPerspectiveLabel;
        protected MVCViewLabel _lblTypeLabel;
        protected MVCViewLabel _lblValidationDialoglbl;
        protected MVCViewLabel _lblValidationDialoglblBottom;
        protected MVCViewLabel _lblValidationDialoglblMiddle;
        protected MVCViewLabel _lblValidationDialoglblTop;
        protected MVCViewLabel _lblYearLabel;
        protected MVCViewLink _lnkCategoryCodesAcquisition;
        protected MVCViewLink _lnkCategoryCodesNeed;
        protected MVCViewLink _lnkType;
        /// <summary>
        /// Access-denied modal with a nested table of rows and cells, including a spacer row.
        /// </summary>
        protected MVCViewModalDialog _mdboxAccessDialog;
        protected MVCViewTable _mdboxAccessDialogTblAccessErrorDialogContentTable;
        protected MVCViewTableRow _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1;
        protected MVCViewTableCell _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell1;
        protected MVCViewTableCell _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2;
        protected MVCViewTable _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable;
        protected MVCViewTableRow _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1;
        protected MVCViewTableCell _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2;
        protected MVCViewTableRow _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2;
        protected MVCViewTableCell _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3;
        protected MVCViewTableRow _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3;
        protected MVCViewTableCell _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2;
        protected MVCViewTableRow _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace;
        protected MVCViewTableCell _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2;
        protected MVCViewModalDialog _mdboxConfirmDelProcDialog;
        protected MVCViewTable _mdboxConfirmDelProcDialogTblmodalContentTable;
        protected MVCViewTableRow _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1;
        protected MVCViewTableCell _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1;
        protected MVCViewBreakline _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL1;
        protected MVCViewBreakline _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL2;
        protected MVCViewBreakline _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL3;
        protected MVCViewBreakline _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL4;
        protected MVCViewModalDialog _mdboxConfirmDialog;
        protected MVCViewTable _mdboxConfirmDialogTblmodalContentTable;
        protected MVCViewTableRow _mdboxConfirmDialogTblmodalContentTableTrrow1;
        protected MVCViewTableCell _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
        protected MVCViewBreakline _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1;
        protected MVCViewBreakline _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3;
        protected MVCViewBreakline _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4;
        protected MVCViewModalDialog _mdboxDeletePAAConfirmDialog;
        protected MVCViewTable _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTable;
        protected MVCViewTableRow _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1;
        protected MVCViewTableCell _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1;
        protected MVCViewBreakline _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_1;
        protected MVCViewBreakline _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_2;
        protected MVCViewBreakline _mdboxDeletePAAConfirmDialogTblDeletePAAmodalContentTableTrrow1TdDeletePAAcell1BrkBR_3;
        protected MVCViewModalDialog _mdboxImportingValidationDialog;
        protected MVCViewModalDialog _mdboxValidationDialog;
        protected MVCViewTable _mdboxValidationDialogTblmodalContentTable;
        protected MVCViewTableRow _mdboxValidationDialogTblmodalContentTableTrrow1;
        protected MVCViewTableCell _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1;
        protected MVCViewDiv _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList;
        protected MVCViewLiteral _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1;
        protected MVCViewLiteral _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2;
        /// <summary>
        /// Repeater inside the validation dialog's div, placed between two literals. The importing
        /// dialog further down repeats the same shape with its own div, literals and repeater.
        /// </summary>
        protected MVCViewRepeater _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP;
        protected MVCViewScript _scrRenderScript;
        protected MVCViewSelect _selYearCombo;
        protected MVCViewSpan _spnAccessDeniedHeader;
        protected MVCViewSpan _spnBudgetGlobalValueCurrency;
        protected MVCViewSpan _spnBudgetMenorQuantiaCurrency;
        protected MVCViewSpan _spnBudgetMinimaQuantiaCurrency;
        protected MVCViewSpan _spnGridAcquisitionsHeaderTitleSpan;
        protected MVCViewSpan _spnGridNeedsHeaderTitleSpan;
        protected MVCViewSpan _spnImportingSpace;
        protected MVCViewSpan _spnMessageContent;
        protected MVCViewSpan _spnPostItPAACreator;
        protected MVCViewSpan _spnPostItPAANoVersion;
        protected MVCViewSpan _spnPostItPAATeam;
        protected MVCViewSpan _spnSorryHeader;
        protected MVCViewSpan _spnSpace;
        protected MVCViewSpan _spnSpanCloningAppGen;
        protected MVCViewSpan _spnSpanImportingApp;
        protected MVCViewSpan _spnspaceRow;
        protected MVCViewTable _stpGeneralInfoStepTblFooterInfoTable;
        protected MVCViewTableRow _stpGeneralInfoStepTblFooterInfoTableTrRow1;
        protected MVCViewTableCell _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1;
        protected MVCViewImage _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1ImgImgInfo;
        protected MVCViewTableCell _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell2;
        protected MVCViewTable _stpGeneralInfoStepTblInfoHeaderTable;
        protected MVCViewTableRow _stpGeneralInfoStepTblInfoHeaderTableTrRow1;
        protected MVCViewTableCell _stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1;
        protected MVCViewImage _stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1ImgImgInfo;
        protected MVCViewTableCell _stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell2;
        /// <summary>
        /// Steps built apart from the general information one. InitializeGeneralInfoStepElement
        /// registers its step with the step manager in the same way.
        /// </summary>
        protected MVCViewStep _stpNeeds;
        protected MVCViewStep _stpPreviousVersionsStep;
        /// <summary>
        /// Filter tags for acquisition categories, need categories and type. Each has a table plus
        /// add and tag rows and cells further down.
        /// </summary>
        protected MVCViewTag _tagCategoryAcqFilterTag;
        protected MVCViewTag _tagCategoryNeedFilterTag;
        protected MVCViewTag _tagTypeTag;
        /// <summary>
        /// Second tool bar. Its buttons carry the same names as the standalone _btn... buttons
        /// above but live in separate fields.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewButton _tbToolBarPlaceHolderBtnDeletePurchasingPlan;
        protected MVCViewButton _tbToolBarPlaceHolderBtnDorviFenButton;
        protected MVCViewButton _tbToolBarPlaceHolderBtnEditPurchasingPlan;
        protected MVCViewButton _tbToolBarPlaceHolderBtnExportAll;
        protected MVCViewButton _tbToolBarPlaceHolderBtnModifyPurchasingPlan;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPreviousStepButton;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPublishPurchasingPlan;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSavePurchasingPlan;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        protected MVCViewTable _tblAcqGrid;
        protected MVCViewTableRow _tblAcqGridTrrow1;
        protected MVCViewTableCell _tblAcqGridTrrow1Tdcell1;
        protected MVCViewTableRow _tblAcquisitionsHeaderGridTrRow1;
        protected MVCViewTableCell _tblAcquisitionsHeaderGridTrRow1TdCell11;
        protected MVCViewTableCell _tblAcquisitionsHeaderGridTrRow1TdCell12;
        protected MVCViewTable _tblImportingModalContentTable;
        protected MVCViewTableRow _tblImportingModalContentTableTrrow1;
        protected MVCViewTableCell _tblImportingModalContentTableTrrow1Tdcell1;
        protected MVCViewDiv _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList;
        protected MVCViewLiteral _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL1;
        protected MVCViewLiteral _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL2;
        protected MVCViewRepeater _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListRptIVDRP;
        protected MVCViewTable _tblNeedGrid;
        protected MVCViewTableRow _tblNeedGridTrrow1;
        protected MVCViewTableCell _tblNeedGridTrrow1Tdcell1;
        protected MVCViewTable _tblNeedsHeaderGrid;
        protected MVCViewTableRow _tblNeedsHeaderGridTrRow1;
        protected MVCViewTableCell _tblNeedsHeaderGridTrRow1TdCell11;
        protected MVCViewTableCell _tblNeedsHeaderGridTrRow1TdCell12;
        protected MVCViewTable _tblSearchAcquisitionTable;
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow0;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow0TdCell1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow0TdCell2;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow0TdCell3;
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow1TdCell1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow1TdCell2;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow1TdCell3;
        protected MVCViewTableRow _tblSearchAcquisitionTableTrRow2;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow2TdCell1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow2TdCell2;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow2TdCell3;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow3TdCell1;
        protected MVCViewTableCell _tblSearchAcquisitionTableTrRow3TdCell2;
        protected MVCViewTable _tblSearchNeedTable;
        protected MVCViewTableRow _tblSearchNeedTableTrRow0;
        protected MVCViewTableCell _tblSearchNeedTableTrRow0TdCell1;
        protected MVCViewTableCell _tblSearchNeedTableTrRow0TdCell2;
        protected MVCViewTableCell _tblSearchNeedTableTrRow0TdCell3;
        protected MVCViewTableRow _tblSearchNeedTableTrRow1;
        protected MVCViewTableCell _tblSearchNeedTableTrRow1TdCell1;
        protected MVCViewTableCell _tblSearchNeedTableTrRow1TdCell2;
        protected MVCViewTableCell _tblSearchNeedTableTrRow1TdCell3;
        protected MVCViewTableRow _tblSearchNeedTableTrRow2;
        protected MVCViewTableCell _tblSearchNeedTableTrRow2TdCell1;
        protected MVCViewTableCell _tblSearchNeedTableTrRow2TdCell2;
        protected MVCViewTableCell _tblSearchNeedTableTrRow2TdCell3;
        protected MVCViewTable _tblTableCloningAppGen;
        protected MVCViewTableRow _tblTableCloningAppGenTrRow1;
        protected MVCViewTableCell _tblTableCloningAppGenTrRow1TdCell1;
        protected MVCViewTableCell _tblTableCloningAppGenTrRow1TdWarningCell;
        protected MVCViewTable _tblTableImportingAppGen;
        protected MVCViewTableRow _tblTableImportingAppGenTrRow1;
        protected MVCViewTableCell _tblTableImportingAppGenTrRow1TdCell1;
        protected MVCViewTableCell _tblTableImportingAppGenTrRow1TdWarningCell;
        protected MVCViewTable _tblTblCategoryAcqFilterTag;
        protected MVCViewTable _tblTblCategoryNeedFilterTag;
        protected MVCViewTable _tblTblSubAcquisitionsHeaderGrid;
        protected MVCViewTableRow _tblTblSubAcquisitionsHeaderGridTrRow1;
        protected MVCViewTableCell _tblTblSubAcquisitionsHeaderGridTrRow1TdCell11;
        protected MVCViewTableCell _tblTblSubAcquisitionsHeaderGridTrRow1TdCell12;
        protected MVCViewTableCell _tblTblSubAcquisitionsHeaderGridTrRow1TdCell13;
        protected MVCViewTable _tblTblSubNeedsHeaderGrid;
        protected MVCViewTableRow _tblTblSubNeedsHeaderGridTrRow1;
        protected MVCViewTableCell _tblTblSubNeedsHeaderGridTrRow1TdCell11;
        protected MVCViewTableCell _tblTblSubNeedsHeaderGridTrRow1TdCell12;
        protected MVCViewTableCell _tblTblSubNeedsHeaderGridTrRow1TdCell13;
        protected MVCViewTable _tblTblTypeTag;
        protected MVCViewTableCell _tdtdCategoryAcqFilterAdd;
        protected MVCViewTableCell _tdtdCategoryAcqFilterTag;
        protected MVCViewTableCell _tdtdCategoryNeedFilterAdd;
        protected MVCViewTableCell _tdtdCategoryNeedFilterTag;
        protected MVCViewTableCell _tdtdTypeAdd;
        protected MVCViewTableCell _tdtdTypeTag;
        protected MVCViewTableRow _trtrCategoryAcqFilterAdd;
        protected MVCViewTableRow _trtrCategoryAcqFilterTag;
        protected MVCViewTableRow _trtrCategoryNeedFilterAdd;
        protected MVCViewTableRow _trtrCategoryNeedFilterTag;
        protected MVCViewTableRow _trtrTypeAdd;
        protected MVCViewTableRow _trtrTypeTag;
        /// <summary>
        /// Text boxes for contact data, search text and the info header, footer and
        /// additional-needs texts.
        /// </summary>
        protected MVCViewTextBox _txtContactEmail;
        protected MVCViewTextBox _txtContactPhone;
        protected MVCViewTextBox _txtFooterInfoText;
        protected MVCViewTextBox _txtInfoHeaderText;
        protected MVCViewTextBox _txtSearchAcquisition;
        protected MVCViewTextBox _txtSearchNeed;
        protected MVCViewTextBox _txttipAdditionalNeedsText;

        // Fills the model from the init answer: the plan, its acquisition and need being edited, the step, the years, months, budget
        // origins and states and duration units offered, the plan's acquisitions, needs and previous versions found, the procedures its
        // acquisitions are related with, and the answer's flags, texts and counts (the controller's override
        // then resets the filters and reads the plan's state label).
        protected virtual void FillModel(InitAnnualPurchasingPlanEditModelResponseMessage resp)
        {
            // The null is cast so the compiler binds the Transform overload for this target type;
            // a bare null would not pick one. The same cast pattern recurs for every adapted value
            // below.
            Model.CurrentAnnualPurchasingPlan.Value = AppModelsAdapter.Transform((AnnualPurchasingPlanModel)null, resp.CurrentAnnualPurchasingPlan);
            // Both the A and N plan slots use AnnualPurchasingPlanNAModel, each filled from its
            // own part of the response.
            Model.CurrentAnnualPurchasingPlanA.Value = AppModelsAdapter.Transform((AnnualPurchasingPlanNAModel)null, resp.CurrentAnnualPurchasingPlanA);
            Model.CurrentAnnualPurchasingPlanN.Value = AppModelsAdapter.Transform((AnnualPurchasingPlanNAModel)null, resp.CurrentAnnualPurchasingPlanN);
            // The step's metadata goes through the procedure-profile adapter, not the App adapter
            // used for the plan.
            Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, resp.CurrentStep);
            // The search results become trees of result-set value nodes. These are the items that
            // each per-row grid cell builder below reads through item.Value.
            Model.AcquisitionsSearchResult.Value = AppModelsAdapter.Transform((NodeBase<AcquisitionsSearchQueryResultSetModelValueNode>)null, resp.AcquisitionsSearchResult);
            Model.NeedsSearchResult.Value = AppModelsAdapter.Transform((NodeBase<NeedsSearchQueryResultSetModelValueNode>)null, resp.NeedsSearchResult);
            // Previous versions use the same tree form, with their own value-node type.
            Model.PreviousVersionsList.Value = AppModelsAdapter.Transform((NodeBase<GetAPPPreviousVersionListQueryResultSetModelValueNode>)null, resp.PreviousVersionsList);
            // A fresh node is created on every call, so the years offered never pile up across
            // calls to FillModel.
            Model.YearsList.Value = new NodeBase<Int32ValueNode>();
            // A null YearsList is read as an empty list, so the loop runs zero times and the node
            // stays empty rather than null. A response listing three years adds three child nodes,
            // in the response's order.
            foreach (int year in resp.YearsList ?? new Fenlalio.CommonLibrary.SOA.CustomListDataContract<int>())
                Model.YearsList.Value.AddChildNode(new Int32ValueNode(year));
            // A null list is skipped and MonthsList keeps what it held. Nothing here clears it
            // first, so a second call adds its items after the existing ones, unlike YearsList
            // above. Each item becomes the Value of a new LOV value node.
            if (resp.MonthsList != null)
                Model.MonthsList.AddRange(resp.MonthsList.Select(item => new MonthLOVValueNode { Value = item }));
            // Budget origins, duration units and future budget states follow the same null check
            // and wrapping, each with its own LOV node type.
            if (resp.BudgetOrigin != null)
                Model.BudgetOrigin.AddRange(resp.BudgetOrigin.Select(item => new BudgetOriginLOVValueNode { Value = item }));
            if (resp.ExpectedDurationUnit != null)
                Model.ExpectedDurationUnit.AddRange(resp.ExpectedDurationUnit.Select(item => new ExpectedDurationUnitLOVValueNode { Value = item }));
            if (resp.FutureBudgetState != null)
                Model.FutureBudgetState.AddRange(resp.FutureBudgetState.Select(item => new FutureBudgetStateLOVValueNode { Value = item }));
            // From here, each response value is copied straight into its model holder's Value. A
            // null in the response overwrites whatever the holder held before.
            Model.APPCreateAuthorName.Value = resp.APPCreateAuthorName;
            Model.AcqUniqueIdentifier.Value = resp.AcqUniqueIdentifier;
            // Visibility and availability flags, such as the remove context menus and the
            // PPCAction... flags, are copied as they come, with no defaulting here.
            Model.AcquisitionRemoveContextMenuVisible.Value = resp.AcquisitionRemoveContextMenuVisible;
            // Paging state for the acquisitions' grid: start and end index, page number,
            // quick-search text and whether previous values are kept. The needs' grid gets the
            // matching set further down.
            Model.AcquisitionsEndIndex.Value = resp.AcquisitionsEndIndex;
            Model.AcquisitionsMaintainPreviousValues.Value = resp.AcquisitionsMaintainPreviousValues;
            Model.AcquisitionsPageNumber.Value = resp.AcquisitionsPageNumber;
            Model.AcquisitionsQuickSearchText.Value = resp.AcquisitionsQuickSearchText;
            Model.AcquisitionsStartIndex.Value = resp.AcquisitionsStartIndex;
            Model.ActionTypeActive.Value = resp.ActionTypeActive;
            Model.AdditionalNeedsCurrentCount.Value = resp.AdditionalNeedsCurrentCount;
            Model.AnnualPurchasingPlanTaskAlertsCallbackAction.Value = resp.AnnualPurchasingPlanTaskAlertsCallbackAction;
            Model.ApprovalWorkflowUniqueIdentifier.Value = resp.ApprovalWorkflowUniqueIdentifier;
            Model.AsyncRequestId.Value = resp.AsyncRequestId;
            Model.BusinessOperationName.Value = resp.BusinessOperationName;
            Model.BuyerDossierId.Value = resp.BuyerDossierId;
            Model.BuyerDossierReference.Value = resp.BuyerDossierReference;
            Model.CanChangeTeam.Value = resp.CanChangeTeam;
            Model.CategorizationCode.Value = resp.CategorizationCode;
            Model.CategorizationMainIdentifier.Value = resp.CategorizationMainIdentifier;
            Model.ChangeDocStatePostbackArguments.Value = resp.ChangeDocStatePostbackArguments;
            Model.CountryRootCode.Value = resp.CountryRootCode;
            Model.CurrentRemoveItem.Value = resp.CurrentRemoveItem;
            Model.CurrentRemoveItemDescription.Value = resp.CurrentRemoveItemDescription;
            Model.DocumentType.Value = resp.DocumentType;
            Model.EnableProcedureType.Value = resp.EnableProcedureType;
            Model.ExecuteAcquisitionsSearch.Value = resp.ExecuteAcquisitionsSearch;
            Model.ExecuteNeedsSearch.Value = resp.ExecuteNeedsSearch;
            Model.HasAccessToCreateAPP.Value = resp.HasAccessToCreateAPP;
            Model.HasAccessToManageTeam.Value = resp.HasAccessToManageTeam;
            Model.HasAccessToViewAPP.Value = resp.HasAccessToViewAPP;
            Model.HasAccessToWriteAPP.Value = resp.HasAccessToWriteAPP;
            // Progress flags of cloning and importing, read together with the auto-refresh
            // elements and the request identifier copied above.
            Model.HasAppCloningFinished.Value = resp.HasAppCloningFinished;
            Model.HasAppImportingFinished.Value = resp.HasAppImportingFinished;
            Model.HidePreviousVersions.Value = resp.HidePreviousVersions;
            Model.ImportErrorMessages.Value = resp.ImportErrorMessages;
            Model.ImportSuccessMessage.Value = resp.ImportSuccessMessage;
            Model.ImportWarningMessage.Value = resp.ImportWarningMessage;
            Model.IsPostBack.Value = resp.IsPostBack;
            Model.IsTeamEditable.Value = resp.IsTeamEditable;
            Model.LatestAPP.Value = resp.LatestAPP;
            Model.LoadedAcquisitionPage.Value = resp.LoadedAcquisitionPage;
            Model.LoadedNeedPage.Value = resp.LoadedNeedPage;
            // LockSteps is read once by InitializeGeneralInfoStepElement when it builds the step,
            // so it should be filled before that step is built.
            Model.LockSteps.Value = resp.LockSteps;
            Model.MessageInfoAcquisitions.Value = resp.MessageInfoAcquisitions;
            Model.MessageInfoFooter.Value = resp.MessageInfoFooter;
            Model.MessageInfoHeader.Value = resp.MessageInfoHeader;
            Model.MessageInfoNeeds.Value = resp.MessageInfoNeeds;
            // The only copy with an explicit conversion: the response's value is cast to decimal?
            // to fit the model's holder.
            Model.MinimaCuantiaPercentage.Value = (decimal?)resp.MinimaCuantiaPercentage;
            Model.NeedRemoveContextMenuVisible.Value = resp.NeedRemoveContextMenuVisible;
            Model.NeedsEndIndex.Value = resp.NeedsEndIndex;
            Model.NeedsMaintainPreviousValues.Value = resp.NeedsMaintainPreviousValues;
            Model.NeedsPageNumber.Value = resp.NeedsPageNumber;
            Model.NeedsQuickSearchText.Value = resp.NeedsQuickSearchText;
            Model.NeedsStartIndex.Value = resp.NeedsStartIndex;
            Model.OperationErrorMessage.Value = resp.OperationErrorMessage;
            Model.OriginalAppTeamId.Value = resp.OriginalAppTeamId;
            Model.PPCActionAddAcquisitionAvailable.Value = resp.PPCActionAddAcquisitionAvailable;
            Model.PPCActionAddNeedAvailable.Value = resp.PPCActionAddNeedAvailable;
            Model.PPCActionExportAcquisitionsAvailable.Value = resp.PPCActionExportAcquisitionsAvailable;
            Model.PPCActionExportNeedsAvailable.Value = resp.PPCActionExportNeedsAvailable;
            Model.PPCActionImportAcquisitionsAvailable.Value = resp.PPCActionImportAcquisitionsAvailable;
            Model.PPCActionImportNeedsAvailable.Value = resp.PPCActionImportNeedsAvailable;
            Model.PPCActionRemoveAcquisitionAvailable.Value = resp.PPCActionRemoveAcquisitionAvailable;
            Model.PPCActionRemoveNeedAvailable.Value = resp.PPCActionRemoveNeedAvailable;
            Model.PPCActionSaveAcquisitionNeedAvailable.Value = resp.PPCActionSaveAcquisitionNeedAvailable;
            Model.PPIId.Value = resp.PPIId;
            Model.PlanedAcquisitionCurrentCount.Value = resp.PlanedAcquisitionCurrentCount;
            Model.ProcedureHookName.Value = resp.ProcedureHookName;
            Model.ProcedureSelectionText.Value = resp.ProcedureSelectionText;
            Model.ProcedureWithSubTypeListXML.Value = resp.ProcedureWithSubTypeListXML;
            Model.ProfileName.Value = resp.ProfileName;
            Model.RelateWithProcedureQuickSearchText.Value = resp.RelateWithProcedureQuickSearchText;
            Model.RelateWithProcedureTypeFromAcquisition.Value = resp.RelateWithProcedureTypeFromAcquisition;
            Model.SelectAllAcq.Value = resp.SelectAllAcq;
            // SelectAllNeedItems is the value node that every row's check box in the needs grid
            // binds to.
            Model.SelectAllAcqItems.Value = resp.SelectAllAcqItems;
            Model.SelectAllNeed.Value = resp.SelectAllNeed;
            Model.SelectAllNeedItems.Value = resp.SelectAllNeedItems;
            Model.SelectedCityName.Value = resp.SelectedCityName;
            Model.SelectedCountryName.Value = resp.SelectedCountryName;
            Model.SelectedLocationName.Value = resp.SelectedLocationName;
            Model.SelectedProvinceName.Value = resp.SelectedProvinceName;
            Model.ShowSubProcedureType.Value = resp.ShowSubProcedureType;
            Model.ShowTeamAlert.Value = resp.ShowTeamAlert;
            Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
            Model.TaskOwnersValidation.Value = resp.TaskOwnersValidation;
            Model.UsingTeams.Value = resp.UsingTeams;
            Model.hasImportErrors.Value = resp.hasImportErrors;
            Model.PPCActionRelateWithProcedures.Value = resp.PPCActionRelateWithProcedures;
            // The element type is written in full because both App.Models namespaces are imported.
            // The full name pins the Marketplace one.
            Model.ListRelatedProcedures.Value = AppModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.App.Models.AcquisitionRelatedProceduresModelValueNode>)null, resp.ListRelatedProcedures);
        }

        // The texts of a row's location and a need's categories columns, and whether an acquisition may be edited (the controller
        // gives them).
        protected virtual string GetLocation(object parameter0)
        {
            // Gives the text of an acquisition row's location cell. The cell builder passes the
            // whole row node and only shows this text when LocationCode has a value. Otherwise the
            // dash cell shows instead. By default the text is empty.
            return string.Empty;
        }

        protected virtual string GetNeedsCategories(object parameter0)
        {
            // Gives the text of a need row's categories cell. The cell builder passes the row
            // node, and the text shows only when Categories has a value. The default is empty.
            return string.Empty;
        }

        /// <summary>
        /// Decides whether a row's Edit link is visible. The link passes the row's UniqueIdentifier
        /// value, not the row node. By default every row's link is visible.
        /// </summary>
        protected virtual bool AcquisitionEditEnabled(object acqUI)
        {
            return true;
        }

        // The paging of the acquisitions' and needs' grids (the controller's overrides search the page asked for).
        protected virtual ActionResult TempAcqGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // By default, a page request for the acquisitions' grid returns an EmptyResult, so
            // nothing is re-rendered. The start index, end index and page number are the grid's
            // paging values.
            return new EmptyResult();
        }

        /// <summary>
        /// The same default for the needs' grid: an EmptyResult regardless of the requested page.
        /// </summary>
        protected virtual ActionResult TempNeedsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        // The general information step (its header, general, budget, contact and team sections and its footer), built once as the
        // other steps are, with the plan's node for its validation.
        public virtual void InitializeGeneralInfoStepElement()
        {
            // Returning early on a built step keeps a second call from creating a second step and
            // adding it to the step manager again.
            if (_stpGeneralInfoStep != null)
                return;
            // _stphStepPlace, the parent set here, must already exist; this method does not build
            // it.
            _stpGeneralInfoStep = new MVCViewStep("BusinessLine.App.AnnualPurchasingPlanEdit.stpGeneralInfoStep")
            {
                Controller = this,
                Id = "stpGeneralInfoStep",
                ParentElement = _stphStepPlace,
                IsLocked = Model.LockSteps.Value.GetValueOrDefault(),
                Printable = true
            };
            // A click posts back through Ajax to StepManagerGoToStep, passing the step's own id.
            // This trigger uses the AreaName and ControllerName properties, while the triggers
            // below use AREA_NAME and a literal controller name.
            _stpGeneralInfoStep.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, ActionName = "StepManagerGoToStep", UseAjax = true, CommandArguments = new StringValueWrapper("stpGeneralInfoStep") });
            // Each section's builder must run before the array below is formed. A builder that
            // leaves its field null would put a null child into the step.
            InitializeGeneralInfoStepInfoHeaderTableElement();
            InitializeGeneralInfoElement();
            InitializeBudgetInfoElement();
            InitializeContactInfoElement();
            InitializeTeamConfigurationElement();
            InitializeGeneralInfoStepFooterInfoTableElement();
            // The array's order is the order in which the sections are added as children: header,
            // general, budget, contact, team, footer.
            foreach (MVCViewElement section in new MVCViewElement[] { _stpGeneralInfoStepTblInfoHeaderTable, _fdsGeneralInfo, _fdsBudgetInfo, _fdsContactInfo, _fdsTeamConfiguration, _stpGeneralInfoStepTblFooterInfoTable })
                _stpGeneralInfoStep.ChildElements.Add(section);
            // The label's text is a fixed string wrapper, not a delegate, and its element id is
            // GeneralInfoLabel.
            _stpGeneralInfoStep.AssociatedLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.stpGeneralInfoStep") { Id = "GeneralInfoLabel", Controller = this, Text = new StringValueWrapper("General Info") };
            // Adding the step needs _frmStepsFormStpmStepManager to exist already; this method
            // does not create it.
            _frmStepsFormStpmStepManager.AddStep(_stpGeneralInfoStep);
            // The plan's node is added to the real step only after the step is registered with the
            // manager.
            _stpGeneralInfoStep.RealStep.AddNode(Model.CurrentAnnualPurchasingPlan);
            // Registered under GeneralInfoStep, a name without the stp prefix used in the
            // element's id.
            AddViewElementInstance("GeneralInfoStep", _stpGeneralInfoStep);
        }

        // The acquisitions' export (its Excel template), beside the needs' one.
        public virtual void InitializeDivExportAcqElement()
        {
            // Same once-only guard as the step above, keyed on the div field.
            if (_divDivExportAcq != null)
                return;
            // IsVisible is a delegate, so the perspective is checked whenever visibility is read,
            // not once at build. The div shows only in the ViewAPP perspective. Its parent,
            // _fdsfdsPlannedAcquisitions, must already exist.
            _divDivExportAcq = new MVCViewDiv { Controller = this, Id = "divDivExportAcq", CssClass = "FenlalioButtonLine", ParentElement = _fdsfdsPlannedAcquisitions, IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) };
            // Building the button also sets the _btnExportAcquisitions field declared above.
            _btnExportAcquisitions = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnExportAcquisitions") { Controller = this, Id = "btnExportAcquisitions", ParentElement = _divDivExportAcq, Text = new StringValueWrapper("Export Excel") };
            // A click calls ExportAcquisitionsExcelTemplate by Ajax POST, with no arguments.
            _btnExportAcquisitions.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanEdit", ActionName = "ExportAcquisitionsExcelTemplate", UseAjax = true, Method = HttpVerbs.Post });
            // ChildElements is replaced with a new collection, not appended to, so the div holds
            // just this button.
            _divDivExportAcq.ChildElements = new MVCViewElementCollection<MVCViewElement> { _btnExportAcquisitions };
            AddViewElementInstance("DivExportAcq", _divDivExportAcq);
        }

        // The label of a tool bar's folder: its name.
        protected virtual string FolderLabelFunc(string folderName)
        {
            // Returns the folder name unchanged; a derived class may return some other label.
            return folderName;
        }

        // The cells of the acquisitions' and needs' grids that no piece builds: a row's value (Yes or No for a question) when it
        // has one, a dash when it has none, its contact, its links to edit it and to relate it with a procedure, its related
        // procedures, its import state and its selection.
        public virtual MVCViewSpan InitializeGridAcqComplyWithMinimalPurchaseSpan1Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridAcqComplyWithMinimalPurchaseSpan1_" + rowIdx, column, () => item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue, () => item.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value == true ? "Yes" : "No");

        /// <summary>
        /// Shown only when the same value has none, the complement of the test above.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqComplyWithMinimalPurchaseSpan2Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridAcqComplyWithMinimalPurchaseSpan2_" + rowIdx, column, () => !item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue);

        /// <summary>
        /// Same Yes/No/dash scheme for whether the acquisition has items not related to the
        /// article.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqHasItemsNotRelatedSpan1Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridAcqHasItemsNotRelatedSpan1_" + rowIdx, column, () => item.Value.HasItemsNotRelatedToTheArticle.HasValue, () => item.Value.HasItemsNotRelatedToTheArticle.Value == true ? "Yes" : "No");

        public virtual MVCViewSpan InitializeGridAcqHasItemsNotRelatedSpan2Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridAcqHasItemsNotRelatedSpan2_" + rowIdx, column, () => !item.Value.HasItemsNotRelatedToTheArticle.HasValue);

        /// <summary>
        /// Same scheme for lots associated to SMEs. Only a value equal to true reads Yes; any other
        /// present value reads No.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqLotsAssociatedToSMEsSpan1Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridAcqLotsAssociatedToSMEsSpan1_" + rowIdx, column, () => item.Value.LotsAssociatedToSMEs.HasValue, () => item.Value.LotsAssociatedToSMEs.Value == true ? "Yes" : "No");

        public virtual MVCViewSpan InitializeGridAcqLotsAssociatedToSMEsSpan2Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridAcqLotsAssociatedToSMEsSpan2_" + rowIdx, column, () => !item.Value.LotsAssociatedToSMEs.HasValue);

        public virtual MVCViewSpan InitializeGridAcqTenderAssociatedToSMEsSpan1Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridAcqTenderAssociatedToSMEsSpan1_" + rowIdx, column, () => item.Value.TenderAssociatedToSMEs.HasValue, () => item.Value.TenderAssociatedToSMEs.Value == true ? "Yes" : "No");

        public virtual MVCViewSpan InitializeGridAcqTenderAssociatedToSMEsSpan2Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridAcqTenderAssociatedToSMEsSpan2_" + rowIdx, column, () => !item.Value.TenderAssociatedToSMEs.HasValue);

        /// <summary>
        /// Contact name, phone and email are separate spans, each shown only when its own value is
        /// present. The texts come straight from the row.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqResponsableContactNameSpanElement(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridAcqResponsableContactNameSpan_" + rowIdx, column, () => item.Value.ContactName.HasValue, () => item.Value.ContactName.Value);

        public virtual MVCViewSpan InitializeGridAcqResponsableContactPhoneSpanElement(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridAcqResponsableContactPhoneSpan_" + rowIdx, column, () => item.Value.ContactPhone.HasValue, () => item.Value.ContactPhone.Value);

        public virtual MVCViewSpan InitializeGridAcqResponsableContactEmailSpanElement(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridAcqResponsableContactEmailSpan_" + rowIdx, column, () => item.Value.ContactEmail.HasValue, () => item.Value.ContactEmail.Value);

        /// <summary>
        /// The two breaklines get no visibility test, so both are built for every row whatever
        /// contacts it has.
        /// </summary>
        public virtual MVCViewBreakline InitializeGridAcqResponsableContactsColumnbrkgridacq1Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => new MVCViewBreakline { Controller = this, Id = "brkgridacq1_" + rowIdx, ParentElement = column };

        public virtual MVCViewBreakline InitializeGridAcqResponsableContactsColumnbrkgridacq2Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => new MVCViewBreakline { Controller = this, Id = "brkgridacq2_" + rowIdx, ParentElement = column };

        /// <summary>
        /// The contacts' dash shows only when name, phone and email are all absent. A row with just
        /// a phone shows the phone span and hides this dash.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqResponsableContactsSpan2Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridAcqResponsableContactsSpan2_" + rowIdx, column, () => !item.Value.ContactName.HasValue && !item.Value.ContactPhone.HasValue && !item.Value.ContactEmail.HasValue);

        /// <summary>
        /// The needs' grid repeats the acquisitions' Yes/No/dash pairs, reading a needs row node
        /// and using brkgridneed and spnGridNeed ids.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedComplyWithMinimalPurchaseSpan1Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridNeedComplyWithMinimalPurchaseSpan1_" + rowIdx, column, () => item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue, () => item.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value == true ? "Yes" : "No");

        public virtual MVCViewSpan InitializeGridNeedComplyWithMinimalPurchaseSpan2Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridNeedComplyWithMinimalPurchaseSpan2_" + rowIdx, column, () => !item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue);

        public virtual MVCViewSpan InitializeGridNeedHasItemsNotRelatedSpan1Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridNeedHasItemsNotRelatedSpan1_" + rowIdx, column, () => item.Value.HasItemsNotRelatedToTheArticle.HasValue, () => item.Value.HasItemsNotRelatedToTheArticle.Value == true ? "Yes" : "No");

        public virtual MVCViewSpan InitializeGridNeedHasItemsNotRelatedSpan2Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridNeedHasItemsNotRelatedSpan2_" + rowIdx, column, () => !item.Value.HasItemsNotRelatedToTheArticle.HasValue);

        public virtual MVCViewSpan InitializeGridNeedLotsAssociatedToSMEsSpan1Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridNeedLotsAssociatedToSMEsSpan1_" + rowIdx, column, () => item.Value.LotsAssociatedToSMEs.HasValue, () => item.Value.LotsAssociatedToSMEs.Value == true ? "Yes" : "No");

        public virtual MVCViewSpan InitializeGridNeedLotsAssociatedToSMEsSpan2Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridNeedLotsAssociatedToSMEsSpan2_" + rowIdx, column, () => !item.Value.LotsAssociatedToSMEs.HasValue);

        public virtual MVCViewSpan InitializeGridNeedTenderAssociatedToSMEsSpan1Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridNeedTenderAssociatedToSMEsSpan1_" + rowIdx, column, () => item.Value.TenderAssociatedToSMEs.HasValue, () => item.Value.TenderAssociatedToSMEs.Value == true ? "Yes" : "No");

        public virtual MVCViewSpan InitializeGridNeedTenderAssociatedToSMEsSpan2Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridNeedTenderAssociatedToSMEsSpan2_" + rowIdx, column, () => !item.Value.TenderAssociatedToSMEs.HasValue);

        public virtual MVCViewSpan InitializeGridNeedResponsableContactNameSpanElement(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridNeedResponsableContactNameSpan_" + rowIdx, column, () => item.Value.ContactName.HasValue, () => item.Value.ContactName.Value);

        public virtual MVCViewSpan InitializeGridNeedResponsableContactPhoneSpanElement(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridNeedResponsableContactPhoneSpan_" + rowIdx, column, () => item.Value.ContactPhone.HasValue, () => item.Value.ContactPhone.Value);

        public virtual MVCViewSpan InitializeGridNeedResponsableContactEmailSpanElement(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridNeedResponsableContactEmailSpan_" + rowIdx, column, () => item.Value.ContactEmail.HasValue, () => item.Value.ContactEmail.Value);

        public virtual MVCViewBreakline InitializeGridNeedResponsableContactsColumnbrkgridneed1Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => new MVCViewBreakline { Controller = this, Id = "brkgridneed1_" + rowIdx, ParentElement = column };

        public virtual MVCViewBreakline InitializeGridNeedResponsableContactsColumnbrkgridneed2Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => new MVCViewBreakline { Controller = this, Id = "brkgridneed2_" + rowIdx, ParentElement = column };

        /// <summary>
        /// Needs' contacts dash: all three of name, phone and email must be absent for it to show.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedResponsableContactsSpan2Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridNeedResponsableContactsSpan2_" + rowIdx, column, () => !item.Value.ContactName.HasValue && !item.Value.ContactPhone.HasValue && !item.Value.ContactEmail.HasValue);

        /// <summary>
        /// Business operation text when present, otherwise a dash.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan1Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridAcqBusinessOperationSpan1_" + rowIdx, column, () => item.Value.BusinessOperation.HasValue, () => item.Value.BusinessOperation.Value);

        public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan2Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridAcqBusinessOperationSpan2_" + rowIdx, column, () => !item.Value.BusinessOperation.HasValue);

        /// <summary>
        /// Shows when LocationCode has a value, but its text comes from GetLocation with the row
        /// node. The code itself is not displayed.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqLocationSpanElement(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridAcqLocationSpan_" + rowIdx, column, () => item.Value.LocationCode.HasValue, () => GetLocation(item));

        public virtual MVCViewSpan InitializeGridAcqLocationSpan1Element(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridAcqLocationSpan1_" + rowIdx, column, () => !item.Value.LocationCode.HasValue);

        /// <summary>
        /// Visibility is asked of AcquisitionEditEnabled each time it is read. A click posts
        /// EditAcquisition with the row's Id as "id". The Id is read when the link is built, not at
        /// click time.
        /// </summary>
        public virtual MVCViewLink InitializeGridAcqEditLinkElement(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => RowAction(new MVCViewLink { Controller = this, Id = "lnkGridAcqEditLink_" + rowIdx, ParentElement = column, Text = new StringValueWrapper("Edit"), IsVisible = new DelegateValueWrapper<bool?>(() => AcquisitionEditEnabled(item.Value.UniqueIdentifier.Value)) }, "EditAcquisition", "id", item.Value.Id.Value);

        /// <summary>
        /// Always built, with no visibility test. A click posts OpenRelateWithAcquisition with the
        /// row's Id as "acquisitionId".
        /// </summary>
        public virtual MVCViewLink InitializeGridAcqAddRelatedProceduresLinkElement(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => RowAction(new MVCViewLink { Controller = this, Id = "lnkGridAcqAddRelatedProceduresLink_" + rowIdx, ParentElement = column, Text = new StringValueWrapper("Relate with procedure") }, "OpenRelateWithAcquisition", "acquisitionId", item.Value.Id.Value);

        /// <summary>
        /// One include per row, its id suffixed with the row index. A model creator holding this
        /// model, the row and its index is handed to the included related-procedures controller.
        /// </summary>
        public virtual MVCViewElement InitializeGridAcqRelatedProceduresColumnRelatedProceduresIncElement(MVCViewElement column, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdx)
            => new MVCViewInclude<AcquisitionRelatedProceduresController, AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresModel, AnnualPurchasingPlanEditModel>("")
            {
                Controller = this,
                Id = "incRelatedProceduresInc_" + rowIdx,
                ParentElement = column,
                RenderElementId = "RenderElement",
                ModelCreator = new AnnualPurchasingPlanEditRelatedProceduresIncModelCreator(Model, item, rowIdx),
            };

        /// <summary>
        /// Visibility rests on Categories having a value, while the shown text is whatever
        /// GetNeedsCategories returns for the row node.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedCategoriesSpanElement(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridNeedCategoriesSpan_" + rowIdx, column, () => item.Value.Categories.HasValue, () => GetNeedsCategories(item));

        public virtual MVCViewSpan InitializeGridNeedCategoriesSpan1Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridNeedCategoriesSpan1_" + rowIdx, column, () => !item.Value.Categories.HasValue);

        public virtual MVCViewSpan InitializeGridNeedDescriptionSpan1Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Cell("spnGridNeedDescriptionSpan1_" + rowIdx, column, () => item.Value.Description.HasValue, () => item.Value.Description.Value);

        public virtual MVCViewSpan InitializeGridNeedDescriptionSpan2Element(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => Dash("spnGridNeedDescriptionSpan2_" + rowIdx, column, () => !item.Value.Description.HasValue);

        /// <summary>
        /// Green status image when HasImportErrors is false or null, since GetValueOrDefault turns
        /// null into false.
        /// </summary>
        public virtual MVCViewImage InitializeGridNeedSemaphoreGreenElement(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => new MVCViewImage(null) { Controller = this, Id = "imgGridNeedSemaphoreGreen_" + rowIdx, ParentElement = column, Alt = new StringValueWrapper("Ok"), Source = new StringValueWrapper(GenerateContentUrl("Images\\status.png")), IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.HasImportErrors.Value.GetValueOrDefault()) };

        /// <summary>
        /// Red image under the opposite test, so each need row shows exactly one of the two status
        /// images.
        /// </summary>
        public virtual MVCViewImage InitializeGridNeedSemaphoreRedElement(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
            => new MVCViewImage(null) { Controller = this, Id = "imgGridNeedSemaphoreRed_" + rowIdx, ParentElement = column, Alt = new StringValueWrapper("Error"), Source = new StringValueWrapper(GenerateContentUrl("Images\\status-busy.png")), IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.HasImportErrors.Value.GetValueOrDefault()) };

        public virtual MVCViewCheckBox InitializeGridNeedCheckBoxElement(MVCViewElement column, NeedsSearchQueryResultSetModelValueNode item, int rowIdx)
        {
            // Every row's check box binds to the same SelectAllNeedItems node, not to a per-row
            // value. The id and the name both end with the row index.
            var checkBox = new MVCViewCheckBox(null) { Controller = this, Id = "chkGridNeedCheckBox_" + rowIdx, Name = "chkGridNeedCheckBox_" + rowIdx, ParentElement = column, ValueNode = () => Model.SelectAllNeedItems };
            // The value argument reads the check box from the form through a lambda over the
            // local, which is already assigned when the trigger runs. It is URI-encoded and posted
            // with the row's Id to UpdateSelectedNeeds, with the form blocked during the call.
            checkBox.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanEdit", ActionName = "UpdateSelectedNeeds", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument("id", item.Value.Id.Value), new MVCViewArgument { Name = "value", Value = new MVCViewFormElementArgumentValue { Element = () => checkBox, AddEncodeUri = true } }) });
            return checkBox;
        }

        /// <summary>
        /// Builds a row span whose visibility and text are delegates, read each time they are asked
        /// for rather than at build. The inner lambda lifts the bool result to the bool? the
        /// wrapper takes.
        /// </summary>
        private MVCViewSpan Cell(string id, MVCViewElement column, System.Func<bool> visible, System.Func<string> text)
        {
            return new MVCViewSpan(null) { Controller = this, Id = id, ParentElement = column, IsVisible = new DelegateValueWrapper<bool?>(() => visible()), Text = new DelegateValueWrapper<string>(text) };
        }

        private MVCViewSpan Dash(string id, MVCViewElement column, System.Func<bool> visible)
        {
            // A Cell whose text is always a single dash, shown under its own visibility test.
            return Cell(id, column, visible, () => "-");
        }

        private MVCViewLink RowAction(MVCViewLink link, string actionName, string argumentName, long? id)
        {
            // Adds an Ajax POST call to the named action with one named argument. The same link is
            // returned, so the expression-bodied builders above can create and wire a link in one
            // expression.
            link.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanEdit", ActionName = actionName, UseAjax = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument(argumentName, id)) });
            return link;
        }
    }
}
