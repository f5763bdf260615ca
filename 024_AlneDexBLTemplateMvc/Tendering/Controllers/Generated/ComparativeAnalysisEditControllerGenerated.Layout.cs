// Stand-in for the product's own generated code: the piece of the comparative analysis edit's generated controller that declares its
// area, its tool bar's items, the arguments its actions keep for the init, the init request's fill, the grids' ordering and the proposal counts' hooks,
// which its other pieces read and no piece of the first commit holds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ComparativeAnalysisEditControllerGenerated
    {
        /// <summary>
        /// Private, yet readable from every declaration of this partial class, because all of them
        /// compile into one type; the area name here is the fixed string "Tendering".
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Type argument of both tool bar widget fields below
        /// (MVCViewToolBarWidget&lt;ToolBarEnum&gt;). UpdateButton is its one member, so it is the
        /// only named value a ToolBarEnum can hold.
        /// </summary>
        protected enum ToolBarEnum
        {
            UpdateButton,
        }

        /// <summary>
        /// The current init action and perspective are nullable, so "not set" stays apart from
        /// every enum member. FillInitModelRequestMessage switches on Model.InitAction, not on
        /// _currentInitAction, so setting this field alone does not change which arguments the
        /// request carries.
        /// </summary>
        protected ComparativeAnalysisEditInitActionEnum? _currentInitAction;
        protected ComparativeAnalysisEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The create action's six arguments, each a plain string. They go into the request only
        /// when Model.InitAction is Create, one to one: for example, _createProfileName becomes
        /// req.ProfileName and _createProfileVersion becomes req.ProfileVersion. A null or empty
        /// value is copied as it is; nothing here checks them.
        /// </summary>
        protected string _createPPI;
        protected string _createRequestUniqueName;
        protected string _createDocUniqueName;
        protected string _createBudgetUniqueIdentifier;
        protected string _createProfileName;
        protected string _createProfileVersion;
        /// <summary>
        /// Of the update action's arguments, the init request carries only
        /// _updateDocUniqueIdentifier, and only when the init action is Update.
        /// </summary>
        protected string _updateDocUniqueIdentifier;
        protected bool? _updateShowComparativeMap;
        /// <summary>
        /// The view action's arguments. The nullable long and bools keep null when no value was
        /// given, and FillInitModelRequestMessage passes that null on unchanged (for example,
        /// req.Id = null when _viewId is null).
        /// </summary>
        protected string _viewDocUniqueIdentifier;
        protected long? _viewId;
        protected bool? _viewIsFromAwardView;
        protected string _viewAWUID;
        /// <summary>
        /// The resume view's arguments mirror the view action's but have no id. For ViewResume,
        /// req.Id is never assigned by the fill, so it keeps whatever value the request message
        /// already had.
        /// </summary>
        protected string _viewResumeDocUniqueIdentifier;
        protected bool? _viewResumeIsFromAwardView;
        protected string _viewResumeAWUID;
        protected bool? _viewResumeDocumentRedirect;

        // The layout's elements (each of the type its initializer makes) and the arguments the other actions keep.
        protected string _adoptPricesToBudgetViewModelsDataJSONStringAnalysisValues;
        /// <summary>
        /// Paired strings: each action that keeps view model data has one field for the analysis
        /// values and one for the business item line values. Each is named by the action's prefix
        /// plus the argument's name, for example _confirmSuppliers + ViewModelsDataJSONString +
        /// AnalysisValues. The pairs are adoptPrices, changeDocState, confirmSuppliers,
        /// createAward, save and saveViewModel.
        /// </summary>
        protected string _adoptPricesToBudgetViewModelsDataJSONStringBusinessItemLineValues;
        /// <summary>
        /// Every element field starts as null. Each initializer in this file builds its element
        /// only while its field is null, so an element is made and registered once per controller
        /// instance. Setting a field back to null makes the next call to its initializer build and
        /// register a new one.
        /// </summary>
        protected MVCViewAutoRefresh _arfAnalysisCreationAutoRefresh;
        protected MVCViewButton _btnAdoptPricesToBudget;
        protected MVCViewButton _btnComparativeAnalysisResumeRightHeaderButton;
        protected MVCViewButton _btnConfirmSuppliers;
        protected MVCViewButton _btnCreateAward;
        protected MVCViewButton _btnEditComparativeMap;
        protected MVCViewButton _btnSeeCompleteComparativeMap;
        protected MVCViewButton _btnUpdateButton;
        /// <summary>
        /// The five totals boxes are typed MvcViewCurrencyBox, spelled with "Mvc" and not "MVC" as
        /// the other element types are; any code that declares or casts them must use that exact
        /// name.
        /// </summary>
        protected MvcViewCurrencyBox _cbxTotalCeilingValueNumeric;
        protected MvcViewCurrencyBox _cbxTotalCostValueNumeric;
        protected MvcViewCurrencyBox _cbxTotalSalesValueNumeric;
        protected MvcViewCurrencyBox _cbxTotalValueFielddNumeric;
        protected MvcViewCurrencyBox _cbxTotalValueNumeric;
        protected string _changeDocStateviewModelsDataJSONStringAnalysisValues;
        protected string _changeDocStateviewModelsDataJSONStringBusinessItemLineValues;
        /// <summary>
        /// The lot change action keeps the selected lot as a string; it is not parsed into a number
        /// here.
        /// </summary>
        protected string _changeSelectedLotSelectedLot;
        protected MVCViewCheckBox _chkExportableOnConnect;
        protected MVCViewCheckBox _chkExportableOnConnectResume;
        protected string _confirmSuppliersViewModelsDataJSONStringAnalysisValues;
        protected string _confirmSuppliersViewModelsDataJSONStringBusinessItemLineValues;
        protected string _createAwardViewModelsDataJSONStringAnalysisValues;
        protected string _createAwardViewModelsDataJSONStringBusinessItemLineValues;
        protected MVCViewDiv _divApprovalArea;
        protected MVCViewDiv _divComparativeAnalysisResume;
        protected MVCViewDiv _divComparativeAnalysisResumeClearDiv;
        protected MVCViewDiv _divComparativeAnalysisResumeGridContainer;
        protected MVCViewDiv _divComparativeAnalysisResumeHeader;
        protected MVCViewDiv _divComparativeAnalysisResumeHeaderDivClearBoth;
        protected MVCViewDiv _divComparativeAnalysisResumeLeftHeader;
        protected MVCViewDiv _divComparativeAnalysisResumeLeftSideDiv;
        protected MVCViewDiv _divComparativeAnalysisResumeRightHeader;
        protected MVCViewDiv _divComparativeAnalysisResumeRightSideDiv;
        protected MVCViewDiv _divComparativeAnalysisResumeTitle;
        protected MVCViewDiv _divComparativeAnalysisResumeTitleDivClearBoth;
        protected MVCViewDiv _divExportableOnConnectDiv;
        protected MVCViewDiv _divSeeCompleteComparativeMapSection;
        /// <summary>
        /// These break lines are typed MVCViewBreakline even though their names begin with "div";
        /// the prefix comes from the div they sit in, so go by the declared type, not the prefix.
        /// </summary>
        protected MVCViewBreakline _divSeeCompleteComparativeMapSectionBrkBr1;
        protected MVCViewDiv _divTotalValueContainer;
        protected MVCViewBreakline _divTotalValueContainerBrkBr1;
        protected MVCViewBreakline _divTotalValueContainerBrkBr2;
        protected MVCViewBreakline _divTotalValueContainerBrkBr3;
        protected MVCViewDiv _divWarnigPanel;
        /// <summary>
        /// A nested element's field is named after its whole chain of ids: div or fieldset, then
        /// table, row, cell. For example,
        /// _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 is the first cell of the
        /// first row of the warning table in the warning panel. The initializers below give each
        /// element the matching Id with underscores between the links.
        /// </summary>
        protected MVCViewTable _divWarnigPanelTblWarnigTable;
        protected MVCViewTableRow _divWarnigPanelTblWarnigTableTrWarnigRow1;
        protected MVCViewTableCell _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1;
        protected MVCViewTableCell _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2;
        protected MVCViewDateTimeBox _dtmbRequestDeadlineDateValue;
        protected MVCViewDateTimeBox _dtmbRequestExpectedAwardDateValue;
        protected MVCViewDateTimeBox _dtmbRequestPublishingDateValue;
        /// <summary>
        /// The supplier evaluation action keeps its two arguments, the document identifier and the
        /// supplier code, both as strings.
        /// </summary>
        protected string _evaluateSupplierDocUniqueIdentifier;
        protected string _evaluateSupplierSupplierCode;
        protected MVCViewFieldSet _fdsAnalysisInfoP2Gen;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1;
        protected MVCViewTableRow _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell3;
        protected MVCViewTableRow _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell1;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell2;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell3;
        protected MVCViewFieldSet _fdsBudgetDossierInfoP2Gen;
        protected MVCViewTable _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable;
        protected MVCViewTableRow _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2;
        /// <summary>
        /// This nested span and the standalone _spnProcedureProfileLabel further down are two
        /// separate fields of the same type, so each can hold a different element instance; the
        /// same holds for the business operation name spans.
        /// </summary>
        protected MVCViewSpan _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell1;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2;
        protected MVCViewSpan _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2;
        protected MVCViewSpan _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell3;
        protected MVCViewTableRow _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell1;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2;
        protected MVCViewSpan _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2SpnBudgetName;
        protected MVCViewTableCell _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell3;
        protected MVCViewFieldSet _fdsBudgetRepliesUnderAnalysisP2Gen;
        protected MVCViewTable _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable;
        protected MVCViewTableRow _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpText;
        protected MVCViewTableCell _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpTextTdCellHelp;
        protected MVCViewTableRow _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5;
        protected MVCViewTableCell _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1;
        /// <summary>
        /// A table inside a cell of the budget replies table: the budget options sit in a table of
        /// their own, one row and one cell deep, nested in the fifth row's first cell.
        /// </summary>
        protected MVCViewTable _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptions;
        protected MVCViewTableRow _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1;
        protected MVCViewTableCell _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1TdCell1;
        protected MVCViewTableRow _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparator;
        protected MVCViewTableCell _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparatorTdSeparator;
        protected MVCViewFieldSet _fdsGroupsUnderAnalysisP2Gen;
        protected MVCViewTable _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable;
        protected MVCViewTableRow _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpText;
        protected MVCViewTableCell _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpTextTdCellHelp;
        protected MVCViewTableRow _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparator;
        protected MVCViewTableCell _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparatorTdSeparator;
        protected MVCViewTableCell _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1;
        /// <summary>
        /// The lots options follow the same nesting as the budget options: an inner table with one
        /// row and one cell inside the fifth row's first cell of the lots replies table.
        /// </summary>
        protected MVCViewTable _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptions;
        protected MVCViewTableRow _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1;
        protected MVCViewTableCell _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1TdCell1;
        protected MVCViewFieldSet _fdsRepliesUnderAnalysisP2Gen;
        protected MVCViewTableRow _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpText;
        protected MVCViewTableCell _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpTextTdCellHelp;
        protected MVCViewTableRow _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfReplies;
        protected MVCViewTableCell _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfRepliesTdNumberOfReplies;
        protected MVCViewTableRow _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator;
        protected MVCViewTableRow _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2;
        protected MVCViewTableCell _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2TdSeparator2;
        protected MVCViewTableCell _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparatorTdSeparator;
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// One of the two tool bar widgets, both keyed by ToolBarEnum. This one sits in the first
        /// cell of the main table's first row, with a close button and a back link of its own. The
        /// other, _tbToolBarPlaceHolder, has its own close, back, update, adopt prices, confirm
        /// suppliers and create award fields, so the two bars never share element instances.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
        /// <summary>
        /// The two grid fields are typed MVCViewGrid; sorting requests for them go through the
        /// OrderByInternal hooks below, which do nothing unless overridden.
        /// </summary>
        protected MVCViewGrid _grdBudgetOptionsP2Gen;
        protected MVCViewGrid _grdLotsOptions;
        protected MVCViewHidden _hdnAnalysis;
        protected MVCViewHidden _hdnOtherCriteria;
        /// <summary>
        /// Four state images, one per colour (gray, green, red, yellow), next to the resume's state
        /// span. These declarations do not decide which one shows.
        /// </summary>
        protected MVCViewImage _imgResumeStateImageGray;
        protected MVCViewImage _imgResumeStateImageGreen;
        protected MVCViewImage _imgResumeStateImageRed;
        protected MVCViewImage _imgResumeStateImageYellow;
        protected MVCViewImage _imgResumeTitleImage;
        protected MVCViewImage _imgWaningP2Gen;
        protected MVCViewLabel _lblAnalysisNameGen;
        protected MVCViewLabel _lblBudgetNameGen;
        protected MVCViewLabel _lblBudgetUniqueIdentifierGen;
        protected MVCViewLabel _lblBusinessOperation1Gen;
        protected MVCViewLabel _lblComments;
        protected MVCViewLabel _lblExportableOnConnectLbl;
        protected MVCViewLabel _lblExportableOnConnectResumeLbl;
        protected MVCViewLabel _lblProcedureType1Gen;
        protected MVCViewLabel _lblRequestUnderAnlysis;
        protected MVCViewLabel _lblRowLots;
        protected MVCViewLink _lnkLinkRequestUniqueIdentifierGen;
        protected MVCViewLink _lnkProposalsNotIncludedTitle;
        /// <summary>
        /// Two sets of strings with similar names: one for the save action and one for the save
        /// view model action. Keep them apart when reading an action's arguments.
        /// </summary>
        protected string _saveViewModelViewModelsDataJSONStringAnalysisValues;
        protected string _saveViewModelViewModelsDataJSONStringBusinessItemLineValues;
        protected string _saveViewModelsDataJSONStringAnalysisValues;
        protected string _saveViewModelsDataJSONStringBusinessItemLineValues;
        protected MVCViewSelect _selAvailableLots;
        protected MVCViewSpan _spnAwardHeaderLabel;
        protected MVCViewSpan _spnAwardTotalItemsLabel;
        protected MVCViewSpan _spnBusinessOperationName;
        protected MVCViewSpan _spnBusinessOperationTitle;
        protected MVCViewSpan _spnCommentsTitle;
        protected MVCViewSpan _spnCommentsValue;
        protected MVCViewSpan _spnComparativeAnalysisResumeLeftHeaderTitle;
        protected MVCViewSpan _spnICSHeaderLabel;
        protected MVCViewSpan _spnICVHeaderLabel;
        protected MVCViewSpan _spnLotRowSpan;
        protected MVCViewSpan _spnLotRowValue;
        protected MVCViewSpan _spnNumberOfReplies;
        protected MVCViewSpan _spnPleaseSelectWhichBudgetGroupYoGen;
        protected MVCViewSpan _spnPleaseSelectWhichRepliesYouWou1Gen;
        protected MVCViewSpan _spnPleaseSelectWhichRepliesYouWouGen;
        protected MVCViewSpan _spnProcedureProfileLabel;
        protected MVCViewSpan _spnProposalsIncludedTitle;
        protected MVCViewSpan _spnReplyHeaderLabel;
        protected MVCViewSpan _spnReplyICSLabel;
        protected MVCViewSpan _spnReplyICVCeilingLabel;
        protected MVCViewSpan _spnReplyICVSalesLabel;
        protected MVCViewSpan _spnReplyItemsLabel;
        protected MVCViewSpan _spnRequestDeadlineDateTitle;
        protected MVCViewSpan _spnRequestDescription;
        protected MVCViewSpan _spnRequestExpectedAwardDateTitle;
        protected MVCViewSpan _spnRequestPublishingDateTitle;
        protected MVCViewSpan _spnRequestReferenceLabel;
        protected MVCViewSpan _spnResumeStateSpan;
        protected MVCViewSpan _spnResumeTitleSpan;
        protected MVCViewSpan _spnSpace;
        protected MVCViewSpan _spnSupplierEvaluationLabel;
        protected MVCViewSpan _spnSupplierNameLabel;
        protected MVCViewSpan _spnTotalAwardValueHeaderSpan;
        protected MVCViewSpan _spnTotalCostHeaderSpan;
        protected MVCViewSpan _spnTotalICS;
        protected MVCViewSpan _spnTotalICVCeiling;
        protected MVCViewSpan _spnTotalICVSales;
        protected MVCViewSpan _spnTotalSalesHeaderSpan;
        protected MVCViewSpan _spnTotalValueHeaderSpan;
        protected MVCViewSpan _spnTotalValueTitle;
        protected MVCViewSpan _spnUnrepliedItemsLabel;
        protected MVCViewSpan _spnWarnigMessage1;
        /// <summary>
        /// The second tool bar widget; its buttons and back link are fields of their own, named
        /// with the widget's id as prefix.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnAdoptPricesToBudget;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewButton _tbToolBarPlaceHolderBtnConfirmSuppliers;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCreateAward;
        protected MVCViewButton _tbToolBarPlaceHolderBtnUpdateButton;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// The resume's global grid is an MVCViewTable, not an MVCViewGrid. Its empty row holds
        /// twelve cells, numbered 1 to 12, and each has one span with the same number.
        /// </summary>
        protected MVCViewTable _tblComparativeAnalysisResumeGlobalGrid;
        protected MVCViewTableRow _tblComparativeAnalysisResumeGlobalGridTrEmptyRow;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10SpnEmptySpan10;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11SpnEmptySpan11;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2SpnEmptySpan2;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3SpnEmptySpan3;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4SpnEmptySpan4;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5SpnEmptySpan5;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6SpnEmptySpan6;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7SpnEmptySpan7;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8SpnEmptySpan8;
        protected MVCViewTableCell _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9;
        protected MVCViewSpan _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9SpnEmptySpan9;
        protected MVCViewTable _tblComparativeAnalysisResumeLeftSide;
        protected MVCViewTableRow _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRow;
        protected MVCViewTableCell _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1;
        protected MVCViewTableRow _tblComparativeAnalysisResumeLeftSideTrDescriptionRow;
        protected MVCViewTableCell _tblComparativeAnalysisResumeLeftSideTrDescriptionRowTdCell1;
        protected MVCViewTableRow _tblComparativeAnalysisResumeLeftSideTrReferencesRow;
        protected MVCViewTableCell _tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1;
        protected MVCViewTableRow _tblComparativeAnalysisResumeLeftSideTrSeparator;
        protected MVCViewTableCell _tblComparativeAnalysisResumeLeftSideTrSeparatorTdCell1;
        protected MVCViewTableCell _tdAwardHeader;
        protected MVCViewTableCell _tdAwardTotalItemsLabelCell;
        protected MVCViewTableCell _tdICSHeader;
        protected MVCViewTableCell _tdICVHeader;
        protected MVCViewTableCell _tdReplyHeader;
        protected MVCViewTableCell _tdReplyICSLabelCell;
        protected MVCViewTableCell _tdReplyICVCeilingLabelCell;
        protected MVCViewTableCell _tdReplyICVSalesLabelCell;
        protected MVCViewTableCell _tdReplyItemsLabelCell;
        protected MVCViewTableCell _tdRequestReferenceLabelCell;
        protected MVCViewTableCell _tdSupplierEvaluationLabelCell;
        protected MVCViewTableCell _tdSupplierNameLabelCell;
        protected MVCViewTableCell _tdTotalAwardValueHeader;
        protected MVCViewTableCell _tdTotalCeilingValueCell;
        protected MVCViewTableCell _tdTotalCostHeader;
        protected MVCViewTableCell _tdTotalCostValueCell;
        protected MVCViewTableCell _tdTotalICSCell;
        protected MVCViewTableCell _tdTotalICVCeilingCell;
        protected MVCViewTableCell _tdTotalICVSalesCell;
        protected MVCViewTableCell _tdTotalSalesHeader;
        protected MVCViewTableCell _tdTotalSalesValueCell;
        protected MVCViewTableCell _tdTotalValueFieldCell;
        protected MVCViewTableCell _tdTotalValueHeader;
        protected MVCViewTableCell _tdUnrepliedItemsLabelCell;
        protected MVCViewTableRow _trAnalysisResume;
        protected MVCViewTableCell _trAnalysisResumeTdCell1;
        protected MVCViewTableRow _trCommentsRow;
        protected MVCViewTableCell _trCommentsRowTdCell1;
        /// <summary>
        /// The global grid's header row and rows 1 to 4 each have one empty cell field of their
        /// own, separate from the empty row's twelve cells.
        /// </summary>
        protected MVCViewTableRow _trComparativeAnalysisResumeGlobalGridHeaderRow;
        protected MVCViewTableCell _trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell;
        protected MVCViewTableRow _trComparativeAnalysisResumeGlobalGridRow1;
        protected MVCViewTableCell _trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell;
        protected MVCViewTableRow _trComparativeAnalysisResumeGlobalGridRow2;
        protected MVCViewTableCell _trComparativeAnalysisResumeGlobalGridRow2TdEmptyCell;
        protected MVCViewTableRow _trComparativeAnalysisResumeGlobalGridRow3;
        protected MVCViewTableCell _trComparativeAnalysisResumeGlobalGridRow3TdEmptyCell;
        protected MVCViewTableRow _trComparativeAnalysisResumeGlobalGridRow4;
        protected MVCViewTableCell _trComparativeAnalysisResumeGlobalGridRow4TdEmptyCell;
        protected MVCViewTableRow _trComparativeAnalysisResumeGridHeader;
        protected MVCViewTableCell _trComparativeAnalysisResumeGridHeaderTdEmptyCell1;
        /// <summary>
        /// The exportable-on-connect row has three cells; the check box and its label are separate
        /// fields, with a second pair for the resume view.
        /// </summary>
        protected MVCViewTableRow _trExportableOnConnectRow;
        protected MVCViewTableCell _trExportableOnConnectRowTdCell1;
        protected MVCViewTableCell _trExportableOnConnectRowTdCell2;
        protected MVCViewTableCell _trExportableOnConnectRowTdCell3;
        protected MVCViewTableRow _trLotRow;
        protected MVCViewTableCell _trLotRowTdCell1;
        protected MVCViewTableRow _trMain;
        protected MVCViewTableRow _trRequestDeadlineDateRow;
        protected MVCViewTableCell _trRequestDeadlineDateRowTdCell1;
        protected MVCViewTableRow _trRequestExpectedAwardDateRow;
        protected MVCViewTableCell _trRequestExpectedAwardDateRowTdCell1;
        protected MVCViewTableRow _trRequestPublishingDateRow;
        protected MVCViewTableCell _trRequestPublishingDateRowTdCell1;
        protected MVCViewTableRow _trRowWarnig;
        protected MVCViewTableCell _trRowWarnigTdRowWarnigCell1;
        protected MVCViewTextArea _txaCommentsGen;
        protected MVCViewTextBox _txtNameGen;

        // The init asks for the analysis to create (from the request's procedure, request, budget and profile) or the one to
        // update or view (by its document), as the init action the model was made for.
        protected virtual void FillInitModelRequestMessage(InitComparativeAnalysisEditModelRequestMessage req)
        {
            // The init action's enum name goes into the request as text whatever case runs below;
            // for example, Create is sent as "Create".
            req.ControllerInitActionName = Model.InitAction.ToString();
            // Switches on Model.InitAction. A value that matches none of the four cases leaves the
            // request with only the action name set, and none of the kept arguments copied.
            switch (Model.InitAction)
            {
                case ComparativeAnalysisEditInitActionEnum.Create:
                    // Create sends the procedure, request, document name, budget and profile
                    // values, but no document identifier and no id.
                    req.PPI = _createPPI;
                    req.RequestUniqueName = _createRequestUniqueName;
                    req.DocUniqueName = _createDocUniqueName;
                    req.BudgetUniqueIdentifier = _createBudgetUniqueIdentifier;
                    req.ProfileName = _createProfileName;
                    req.ProfileVersion = _createProfileVersion;
                    break;
                case ComparativeAnalysisEditInitActionEnum.Update:
                    // Update carries only the document identifier.
                    req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
                    break;
                case ComparativeAnalysisEditInitActionEnum.View:
                    // View carries the most: the document identifier, the numeric id, the
                    // award-view flag and AWUID, with nullable values passed through unchanged.
                    req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                    req.Id = _viewId;
                    req.IsFromAwardView = _viewIsFromAwardView;
                    req.AWUID = _viewAWUID;
                    break;
                case ComparativeAnalysisEditInitActionEnum.ViewResume:
                    // ViewResume sends the same values as View except Id, which this case never
                    // sets.
                    req.DocUniqueIdentifier = _viewResumeDocUniqueIdentifier;
                    req.IsFromAwardView = _viewResumeIsFromAwardView;
                    req.AWUID = _viewResumeAWUID;
                    break;
            }
        }

        /// <summary>
        /// Declared without an initializer, so it is null until something assigns it; calling a
        /// member on it before then throws a NullReferenceException.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        // The grids' ordering: nothing to do unless the controller orders them.
        protected virtual System.Web.Mvc.ActionResult BudgetOptionsOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        protected virtual System.Web.Mvc.ActionResult OptionsOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// The lots ordering hook follows the same rule: no sort happens and nothing is rendered
        /// unless it is overridden.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult LotsOptionsOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// The budget group ordering hook also receives the grid's selection as a string, so an
        /// override has the checked rows at hand while it sorts.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BudgetGroupOptionsOrderByInternal(string columnId, string sort, string grdBudgetGroupOptionsSelection)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        // The count of the proposals the analysis leaves out (the controller counts them).
        protected virtual StringValueWrapper GetNotIncludedProposals()
        {
            // Returns null, so any caller that shows the number of proposals left out gets no
            // value until a subclass overrides this hook.
            return null;
        }

        // The count of the proposals the analysis takes in (the controller counts them).
        protected virtual StringValueWrapper GetIncludedProposals()
        {
            // Returns null in the same way as the count of left-out proposals; an override
            // supplies the number of proposals taken in.
            return null;
        }

        // The rows of the table of the replies under analysis that no piece builds: its separators, its count of replies, its lot
        // text and the row of the replies' grid (the grid is the generated piece's own), as the budget replies' table builds its own.
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableSeparatorElement()
        {
            // The null guard means the row is built and registered once. A second call does
            // nothing, even if the table it belongs to has been rebuilt since.
            if (this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator == null)
            {
                // The Id joins the chain with underscores: fieldset fdsRepliesUnderAnalysisP2Gen,
                // table tblRepliesUnderAnalysisTable, row trSeparator. ParentElement reads the
                // table field at this moment, so the table must be built before this row, or the
                // row keeps a null parent.
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator = new MVCViewTableRow() { Controller = this, Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trSeparator", ParentElement = this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable };
                // The row gets a new Cells collection before any cell is added, so the Add below
                // works on this row's own collection.
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator.Cells = new MVCViewTableCellCollection();
                // The separator cell is built inline with no children, and only the row is
                // registered; the cell has no key of its own.
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparatorTdSeparator = new MVCViewTableCell() { Controller = this, Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trSeparator_tdSeparator", ParentElement = this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator };
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator.Cells.Add(this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparatorTdSeparator);
                // The key drops the type prefixes and the underscores: RepliesUnderAnalysisP2Gen +
                // RepliesUnderAnalysisTable + Separator.
                AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableSeparator", this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator);
            }
        }

        /// <summary>
        /// The second separator is built exactly as the first, with its own fields, Id and key;
        /// both rows take the same table as parent.
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableSeparator2Element()
        {
            if (this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2 == null)
            {
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2 = new MVCViewTableRow() { Controller = this, Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trSeparator2", ParentElement = this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable };
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2.Cells = new MVCViewTableCellCollection();
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2TdSeparator2 = new MVCViewTableCell() { Controller = this, Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trSeparator2_tdSeparator2", ParentElement = this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2 };
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2.Cells.Add(this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2TdSeparator2);
                AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableSeparator2", this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2);
            }
        }

        /// <summary>
        /// Order matters here. The cell is created and given its ChildElements collection before
        /// InitializeNumberOfRepliesElement runs, because the span reads this cell field as its
        /// parent when it is constructed.
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableNumberOfRepliesElement()
        {
            if (this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfReplies == null)
            {
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfReplies = new MVCViewTableRow() { Controller = this, Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trNumberOfReplies", ParentElement = this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable };
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfReplies.Cells = new MVCViewTableCellCollection();
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfRepliesTdNumberOfReplies = new MVCViewTableCell() { Controller = this, Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trNumberOfReplies_tdNumberOfReplies", ParentElement = this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfReplies };
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfRepliesTdNumberOfReplies.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the span was built earlier, its own guard skips construction, so it keeps the
                // parent it got then (null if the cell did not yet exist), and that same instance
                // is added here.
                InitializeNumberOfRepliesElement();
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfRepliesTdNumberOfReplies.ChildElements.Add(this._spnNumberOfReplies);
                // The cell goes into the row only after its span has been added, so the registered
                // row already holds the filled cell.
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfReplies.Cells.Add(this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfRepliesTdNumberOfReplies);
                AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableNumberOfReplies", this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfReplies);
            }
        }

        /// <summary>
        /// Unlike the separator rows, this row's cell comes from its own virtual initializer, and
        /// the row adds whatever that call leaves in the cell field.
        /// </summary>
        public virtual void InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableLotTextElement()
        {
            if (this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotText == null)
            {
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotText = new MVCViewTableRow() { Controller = this, Id = "fdsRepliesUnderAnalysisP2Gen_tblRepliesUnderAnalysisTable_trLotText", ParentElement = this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable };
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotText.Cells = new MVCViewTableCellCollection();
                InitializeRepliesUnderAnalysisP2GenRepliesUnderAnalysisTableLotTextCell1Element();
                this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotText.Cells.Add(this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1);
                AddViewElementInstance("RepliesUnderAnalysisP2GenRepliesUnderAnalysisTableLotText", this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotText);
            }
        }

        public virtual void InitializeNumberOfRepliesElement()
        {
            if (this._spnNumberOfReplies == null)
            {
                StringValueWrapper text = null;
                // The span gets only its constructor key, its Id and its parent here. No help
                // text, title or text is set on it in this method.
                this._spnNumberOfReplies = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnNumberOfReplies") { Controller = this, Id = "spnNumberOfReplies", ParentElement = this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfRepliesTdNumberOfReplies };
                if (text != null)
                {
                    this._spnNumberOfReplies.HelpText = text;
                    this._spnNumberOfReplies.Title = text;
                    this._spnNumberOfReplies.Text = text;
                }
                // The registration key "numberOfReplies" starts in lower case and differs from the
                // Id "spnNumberOfReplies"; code that looks the span up must use the key as
                // written.
                AddViewElementInstance("numberOfReplies", this._spnNumberOfReplies);
            }
        }

        public virtual void InitializePleaseSelectWhichRepliesYouWou1GenElement()
        {
            if (this._spnPleaseSelectWhichRepliesYouWou1Gen == null)
            {
                // A fixed English sentence serves as help text, title and text alike. Because text
                // is never null here, all three are set.
                StringValueWrapper text = new StringValueWrapper("Please, select which replies you would like to analyse");
                // The parent is the help text cell of the replies table, read at construction, so
                // that cell must be built before this span or the span keeps a null parent.
                this._spnPleaseSelectWhichRepliesYouWou1Gen = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnPleaseSelectWhichRepliesYouWou1Gen") { Controller = this, Id = "spnPleaseSelectWhichRepliesYouWou1Gen", ParentElement = this._fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpTextTdCellHelp };
                if (text != null)
                {
                    this._spnPleaseSelectWhichRepliesYouWou1Gen.HelpText = text;
                    this._spnPleaseSelectWhichRepliesYouWou1Gen.Title = text;
                    this._spnPleaseSelectWhichRepliesYouWou1Gen.Text = text;
                }
                // Like numberOfReplies, this key starts in lower case and drops the "spn" prefix
                // of the Id.
                AddViewElementInstance("pleaseSelectWhichRepliesYouWou1Gen", this._spnPleaseSelectWhichRepliesYouWou1Gen);
            }
        }
    }
}
