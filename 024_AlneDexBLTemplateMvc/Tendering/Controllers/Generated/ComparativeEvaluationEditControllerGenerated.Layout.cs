// Stand-in for the product's own generated code: the piece of the comparative evaluation edit's generated controller that declares its
// area, release and view names, its tool bar's items, the layout elements and the arguments its actions keep, which its other pieces
// read and no piece of the first commit holds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ComparativeEvaluationEditControllerGenerated
    {
        /// <summary>
        /// Being private to the partial class, this constant is shared by every piece of
        /// ComparativeEvaluationEditControllerGenerated and by no other class.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// The five items type both tool bars declared below, and GetToolBarSelectedItem returns
        /// one of them or null.
        /// </summary>
        protected enum ToolBarEnum
        {
            CreateButton,
            UpdateButton,
            SubmitButton,
            PreviousStepButton,
            DorviFenButton,
        }

        /// <summary>
        /// The init action and perspective have no accessor in this piece; like the other kept
        /// arguments below, they are nullable and hold null until set.
        /// </summary>
        protected ComparativeEvaluationEditInitActionEnum? _currentInitAction;
        protected ComparativeEvaluationEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Each kept argument is named after its action and parameter: for example,
        /// EvaluationConfigItemChanged's evaluationConfigItemId is kept here.
        /// </summary>
        protected long? _evaluationConfigItemChangedEvaluationConfigItemId;
        protected string _refreshTreePopupModelKey;
        protected bool? _selectOptionIsChecked;
        protected string _selectOptionSelectedUniqueIdentifier;
        protected bool? _selectReplyIsChecked;
        protected string _selectReplySelectedUniqueIdentifier;
        protected string _singleWinnerSelectionChangedReplySelected;
        protected long? _singleWinnerSelectionChangedRuleId;

        /// <summary>
        /// The element fields are null until the other pieces build them.
        /// </summary>
        protected MVCViewButton _btnCreateButton;
        protected MVCViewButton _btnDorviFenButton;
        protected MVCViewButton _btnPreviousStepButton;
        protected MVCViewButton _btnRecalculateAllButton;
        protected MVCViewButton _btnTbCancel;
        protected MVCViewButton _btnUpdateButton;
        protected MVCViewDiv _divApprovalArea;
        protected MVCViewDiv _divGraph;
        /// <summary>
        /// Field names spell the path of element ids; for example,
        /// _frmMainFormTblMainTableTrRow1TdCell1 stands for the id
        /// frmMainForm_tblMainTable_trRow1_tdCell1 (form, table, row 1, cell 1), the same pattern
        /// the map dialog's ids follow.
        /// </summary>
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow3TdCell1;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow3TdCell2;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow3TdCell3;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow4TdCell1;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow4TdCell2;
        protected MVCViewSpan _fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow4TdCell3;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell1;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell2;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell3;
        protected MVCViewFieldSet _fdsHeader2P2Gen;
        protected MVCViewTable _fdsHeader2P2GenTblEvaluationsTable;
        protected MVCViewTableRow _fdsHeader2P2GenTblEvaluationsTableTrRow1;
        protected MVCViewTableCell _fdsHeader2P2GenTblEvaluationsTableTrRow1TdCell1;
        protected MVCViewFieldSet _fdsHeaderP2Gen;
        protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewFieldSet _fdsTieBreakingRegion;
        /// <summary>
        /// This flat tree field is distinct from the grid controller's field of the same name,
        /// since each controller holds its own.
        /// </summary>
        protected MVCViewFlatTree _fltEvaluationTree;
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// The main form's tool bar and the placeholder tool bar at _tbToolBarPlaceHolder share the
        /// same ToolBarEnum, each with its own buttons.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
        /// <summary>
        /// The steps placeholder sits in the content table's main row; the analysis and general
        /// info steps are the MVCViewStep fields below.
        /// </summary>
        protected MVCViewStepsPlaceHolder _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        protected MVCViewSpan _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
        protected MVCViewGrid _grdGridEvaluations;
        protected MVCViewGrid _grdRuleGridP2Gen;
        protected MVCViewLabel _lblDossierUniqueIdentifierGen;
        protected MVCViewLabel _lblEvaluationNameGen;
        protected MVCViewLabel _lblEvaluationReferenceGen;
        protected MVCViewLabel _lblEvaluationStateGen;
        protected MVCViewLabel _lblRequestUniqueIdentifierGen;
        protected MVCViewSpan _spnEvaluationItemGen;
        protected MVCViewStep _stpAnalysis;
        protected MVCViewTable _stpAnalysisTblAnalysis;
        protected MVCViewTableRow _stpAnalysisTblAnalysisTrGraph;
        protected MVCViewTableCell _stpAnalysisTblAnalysisTrGraphTdCell1;
        protected MVCViewTableRow _stpAnalysisTblAnalysisTrRow1;
        protected MVCViewTableCell _stpAnalysisTblAnalysisTrRow1TdCell1;
        protected MVCViewTableRow _stpAnalysisTblAnalysisTrRow2;
        protected MVCViewTableCell _stpAnalysisTblAnalysisTrRow2TdCell1;
        protected MVCViewTableRow _stpAnalysisTblAnalysisTrRowTieBreaking;
        protected MVCViewTableCell _stpAnalysisTblAnalysisTrRowTieBreakingTdCell1;
        protected MVCViewTableRow _stpAnalysisTblAnalysisTrSeparator1;
        protected MVCViewTableRow _stpAnalysisTblAnalysisTrSeparator11;
        protected MVCViewTableCell _stpAnalysisTblAnalysisTrSeparator11TdCell1;
        protected MVCViewTableCell _stpAnalysisTblAnalysisTrSeparator1TdCell1;
        protected MVCViewTableRow _stpAnalysisTblAnalysisTrSeparator2;
        protected MVCViewTableCell _stpAnalysisTblAnalysisTrSeparator2TdCell1;
        protected MVCViewStep _stpGeneralInfo;
        protected MVCViewTable _stpGeneralInfoTblContainer;
        protected MVCViewTableRow _stpGeneralInfoTblContainerTrRow1;
        protected MVCViewTableCell _stpGeneralInfoTblContainerTrRow1TdCell1;
        protected MVCViewTableRow _stpGeneralInfoTblContainerTrRow2;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCancel;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCreateButton;
        protected MVCViewButton _tbToolBarPlaceHolderBtnDorviFenButton;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPreviousStepButton;
        protected MVCViewButton _tbToolBarPlaceHolderBtnUpdateButton;
        protected MVCViewTableRow _trRowSupplierOptions;
        protected MVCViewTableCell _trRowSupplierOptionsTdCell1;
        protected MVCViewTextBox _txtNameGen;
        protected MVCViewTextBox _txtReferenceGen;

        /// <summary>
        /// Private, so only this class's pieces can read the list.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// Protected here, where the grid controller keeps its own value of the same name private.
        /// </summary>
        protected bool? _hideShowGraphsValue;

        // The arguments the actions kept, as the controller reads them.
        protected long? EvaluationConfigItemChangedEvaluationConfigItemId => _evaluationConfigItemChangedEvaluationConfigItemId;

        /// <summary>
        /// Read-only, so the controller sees the value HideShowGraphs was called with and cannot
        /// replace it.
        /// </summary>
        protected bool? HideShowGraphsValue => _hideShowGraphsValue;

        protected string RefreshTreePopupModelKey => _refreshTreePopupModelKey;

        /// <summary>
        /// This property and the next also have setters, so the controller can overwrite the kept
        /// select-option values; the select-reply and single-winner values are read-only.
        /// </summary>
        protected bool? SelectOptionIsChecked { get => _selectOptionIsChecked; set => _selectOptionIsChecked = value; }

        protected string SelectOptionSelectedUniqueIdentifier { get => _selectOptionSelectedUniqueIdentifier; set => _selectOptionSelectedUniqueIdentifier = value; }

        protected bool? SelectReplyIsChecked => _selectReplyIsChecked;

        protected string SelectReplySelectedUniqueIdentifier => _selectReplySelectedUniqueIdentifier;

        protected string SingleWinnerSelectionChangedReplySelected => _singleWinnerSelectionChangedReplySelected;

        protected long? SingleWinnerSelectionChangedRuleId => _singleWinnerSelectionChangedRuleId;

        public override string ReleaseName => "BusinessLine";

        /// <summary>
        /// A bare view name, which MVC looks up in its usual view locations, unlike the map
        /// dialog's full path.
        /// </summary>
        public override string ViewName => "ComparativeEvaluationEdit";

        // The tool bar's item shown selected (none, but where the controller says).
        protected virtual ToolBarEnum? GetToolBarSelectedItem() => null;

        /// <summary>
        /// Ignores columnId and sort and returns an empty result; being virtual, a derived
        /// controller can answer the ordering itself.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult GridEvaluationsOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
