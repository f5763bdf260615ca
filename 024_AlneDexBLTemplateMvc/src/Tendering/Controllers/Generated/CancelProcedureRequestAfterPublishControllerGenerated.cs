/*
 * An abstract partial MVC controller that describes the Tendering screen for cancelling a
 * procedure request after it has been published. It fixes the screen's names and codes, keeps
 * state passed in by the caller, and declares the view elements of the page. It builds those
 * elements as a tree, from the form down to its tables, rows and cells, when
 * InitializeMainFormElement runs. Each initializer creates its element only once, links it to a
 * parent that must already exist, calls the initializer for its child, and then adds that child.
 * The form is stored in ViewData, and the outer table is registered by name, so that other code
 * can reach them.
 */
#region Using

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Common;
using AlneDex.ProcurementProcedureProfile.Engine;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller's GenControl of view CancelProcedureRequestAfterPublish located at area Tendering
    /// </summary>
    public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestAfterPublishModel>
    {

        #region Constants

        /// <summary>
        /// Returned by AreaName, so the area this controller reports comes from this one value.
        /// </summary>
        private const string AREA_NAME = @"Tendering";
        /// <summary>
        /// Holds the same text that ControllerName returns. That property returns its own literal,
        /// so changing this constant alone does not change the controller name that is reported.
        /// </summary>
        private const string CONTROLLER_NAME = @"CancelProcedureRequestAfterPublish";
        /// <summary>
        /// Holds the same text that ViewName returns. As with CONTROLLER_NAME, the property does
        /// not read this constant, so the two must be edited together to stay equal.
        /// </summary>
        private const string VIEW_NAME = @"CancelProcedureRequestAfterPublish";

        #endregion

        #region Render Element declarations

        /// <summary>
        /// Each render element stays null until its Initialize method runs, and each Initialize
        /// method checks for null, so every element is built at most once per controller instance.
        /// The fields are protected so that a derived controller can reach them. The long names
        /// follow the nesting path: _tblRenderElementTrRow1 has the Id "tblRenderElement_trRow1"
        /// and its parent is _tblRenderElement.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanel;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell1;
        /// <summary>
        /// Image element inside the content panel row, next to the cell that holds the
        /// cancel-warning table.
        /// </summary>
        protected MVCViewImage _imgSmartyWarningP2Gen;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarning;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1;
        protected MVCViewSpan _spnYourRequestIsBeingCanceledGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1DivsmallGap;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2TdTable1Row2Cell1;
        protected MVCViewSpan _spnThisIsANonreversibleActionGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1DivsmallGap;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3TdTable1Row3Cell1;
        protected MVCViewSpan _spnWeAdviseYouToAnalyzeBellowAllTGen;
        /// <summary>
        /// Panel and message span declared for the warning about draft amendments; like every
        /// element here, they stay null until something initializes them.
        /// </summary>
        protected MVCViewDiv _divDraftAmendmentsWillBeCanceledWarningPanel;
        protected MVCViewSpan _spnDraftAmendmentsWillBeCanceledWarningMessage;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessage;
        protected MVCViewLiteral _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessageLitTermsOfUse;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRowSeparator1;
        protected MVCViewTableRow _trRowPAA;
        protected MVCViewTableCell _trRowPAATdRowPAACell1;
        protected MVCViewSpan _spnPAAWarningSubHeader;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRowSeparator2;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow3;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact;
        /// <summary>
        /// Checkbox declared in row 3 of the inner form table, paired with the span at
        /// _spnIHaveReadAndAcceptTheSpecificTGen.
        /// </summary>
        protected MVCViewCheckBox _chkAcceptTermsConditionsP3Gen;
        protected MVCViewSpan _spnIHaveReadAndAcceptTheSpecificTGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1DivsmallGap;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow4;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow4TdRow4Cell1;
        protected MVCViewSpan _spnReasonForCancelationGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1DivsmallGap;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow5;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell1;
        protected MVCViewImage _imgIcInformationP2Gen;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1;
        protected MVCViewSpan _spnInternalCommentsGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1;
        protected MVCViewSpan _spnTheseCommentsWillOnlyBeVisibleGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2TdicRow2Cell1;
        /// <summary>
        /// Text area declared inside the table of row 5, under the spans _spnInternalCommentsGen
        /// and _spnTheseCommentsWillOnlyBeVisibleGen.
        /// </summary>
        protected MVCViewTextArea _txaInternalComments1Gen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow6;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1Tblec;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell1;
        protected MVCViewImage _imgEcInformationP2Gen;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2;
        protected MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1Tdec2Row1Cell1;
        protected MVCViewSpan _spnExternalCommentsGen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2Tdec2Row2Cell1;
        protected MVCViewSpan _spnTheseCommentsWillOnlyBeVisible1Gen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2TdecRow2Cell1;
        /// <summary>
        /// Text area declared inside the table of row 6. It mirrors the internal-comments block of
        /// row 5, with its own header and note spans.
        /// </summary>
        protected MVCViewTextArea _txaExternalComments1Gen;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow7;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow7TdRow7Cell2;
        /// <summary>
        /// Both buttons are declared for the same cell of row 7,
        /// _tblRenderElementTrRow1TdCell2TblTableTrRow7TdRow7Cell2.
        /// </summary>
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnConfirmGen;
        #endregion

        #region Fields

        /// <summary>
        /// Backing fields for the three Index properties. They get their values only through those
        /// setters, and nothing in this class checks them.
        /// </summary>
        private string _indexCallBackControllerName;
        private string _indexCallBackModelKey;
        /// <summary>
        /// Nullable, so null means no value was given, as distinct from true or false.
        /// </summary>
        private bool? _indexAcquisitionFromAnnualPurchasingPlan;

        /// <summary>
        /// Both start as null, meaning that no perspective and no initial action have been chosen
        /// yet.
        /// </summary>
        private CancelProcedureRequestAfterPublishPerspectiveEnum? _currentPerspective = null;
        private CancelProcedureRequestAfterPublishInitActionEnum? _currentInitAction = null;

        /// <summary>
        /// Stays null until BreadCrumbAvailabledScreenCodes is first called, and is created there.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Properties

        /// <summary>
        /// Release of the Assembly which contains the Controller
        /// </summary>
        public override string ReleaseName
        {
            // Returns the same text as the first segment of ScreenCode.
            get { return @"BusinessLine"; }
        }

        /// <summary>
        /// Area name of view
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Controller name of view
        /// </summary>
        public override string ControllerName
        {
            get { return @"CancelProcedureRequestAfterPublish"; }
        }

        /// <summary>
        /// View name of view
        /// </summary>
        public override string ViewName
        {
            get { return "CancelProcedureRequestAfterPublish"; }
        }

        public override string ScreenCode
        {
            // Joins the release, area and controller names with dots: "BusinessLine" + "." +
            // "Tendering" + "." + "CancelProcedureRequestAfterPublish". It is a literal, so
            // renaming any of those three properties does not update it.
            get { return "BusinessLine.Tendering.CancelProcedureRequestAfterPublish"; }
        }

        /// <summary>
        /// Plain pass-through to its backing field, with no check on null or empty strings.
        /// </summary>
        public string IndexCallBackControllerName
        {
            get { return _indexCallBackControllerName; }
            set { _indexCallBackControllerName = value; }
        }

        public string IndexCallBackModelKey
        {
            get { return _indexCallBackModelKey; }
            set { _indexCallBackModelKey = value; }
        }

        /// <summary>
        /// Plain pass-through, so a caller can set it back to null to clear the value.
        /// </summary>
        public bool? IndexAcquisitionFromAnnualPurchasingPlan
        {
            get { return _indexAcquisitionFromAnnualPurchasingPlan; }
            set { _indexAcquisitionFromAnnualPurchasingPlan = value; }
        }

        #endregion

        /// <summary>
        /// Creates the list on the first call and then returns that same instance each time. So the
        /// result is never null, and items a caller adds stay visible to later calls on this
        /// controller. The list starts empty, and nothing in this class adds screen codes to it.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }

            return this.availableScreenCodes;
        }

        /// <summary>
        /// Returns true for every request, with no condition. What that changes is decided by the
        /// base class.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #region Render Element initialization

        #region Element Form frmMainForm
        /// <summary>
        /// Initializes ViewElement frmMainForm and its child elements
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Building the form twice is not possible: a second call finds the field set and does
            // nothing. It neither adds the table again nor stores the form in ViewData again.
            if (this._frmMainForm == null)
            {
                // ChildElements is created empty here, so the Add below always has a collection to
                // add to.
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = @"frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
#region InitializeRenderElementElement
                // Must run after _frmMainForm is assigned, because the table reads _frmMainForm as
                // its ParentElement when it is created. If InitializeRenderElementElement is
                // called on its own first, the table keeps a null parent, and its null guard stops
                // it from being rebuilt later.
                InitializeRenderElementElement();
#endregion
                // Adds the table whether it was built just now or earlier. If it already existed,
                // the nested initializer skipped it, but the same instance is still attached here.
                this._frmMainForm.ChildElements.Add(_tblRenderElement);
                // Stores the form under the key "frmMainForm", the same text as its Id, so it can
                // be looked up from ViewData.
                this.ViewData[@"frmMainForm"] = this._frmMainForm;
            }
        }
        #endregion

        #region RenderElement Table tblRenderElement
        public virtual void InitializeRenderElementElement()
        {
            if (this._tblRenderElement == null)
            {
                // ParentElement is taken from _frmMainForm at this moment, which is why the form
                // must be built first.
                this._tblRenderElement = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblRenderElement",
                    CssClass = @"FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
#region InitializeRenderElementRow1Element
                // Called only after _tblRenderElement is assigned, because the row takes this
                // table as its ParentElement.
                InitializeRenderElementRow1Element();
#endregion
                this._tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
                // Unlike the form, which goes straight into ViewData, the table is registered
                // through AddViewElementInstance under the name "RenderElement". That name has no
                // "tbl" prefix and differs from its Id "tblRenderElement".
                this.AddViewElementInstance(@"RenderElement", this._tblRenderElement);
            }
        }
        #endregion
        #region RenderElementRow1 TR tblRenderElementTrRow1
        public virtual void InitializeRenderElementRow1Element()
        {
            if (this._tblRenderElementTrRow1 == null)
            {
                // Rows keep their children in Cells, not in ChildElements, so the cell below is
                // added to Cells.
                this._tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblRenderElement_trRow1",
                    ParentElement = _tblRenderElement,
                    Cells = new MVCViewTableCellCollection(),
                    };
#region InitializeRenderElementRow1Cell2Element
                // Runs once this row is assigned to _tblRenderElementTrRow1, so whatever it builds
                // can refer to the row as its parent.
                InitializeRenderElementRow1Cell2Element();
#endregion
                // Adds whatever instance _tblRenderElementTrRow1TdCell2 holds after the call
                // above. Because of the null guards, this runs only the first time the row is
                // built.
                this._tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2);
            }
        }
        #endregion
#endregion
    }
}
