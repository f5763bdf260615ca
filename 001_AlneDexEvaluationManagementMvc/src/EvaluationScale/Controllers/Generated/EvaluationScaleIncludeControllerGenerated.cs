/*
 * Defines the fixed identity of the evaluation-scale include screen (release, area, controller,
 * view and screen code), a set of settable values held in private fields, and the fields and
 * initializer chain for the screen's tree of view elements. The tree is built top down:
 * InitializeMainFormElement creates the form and calls InitializeRenderElementElement, which
 * creates the outer table and calls the row initializer, which calls the cell initializer, which
 * creates the inner table and fills it with three rows. Each initializer creates its element,
 * links it to its already-built parent, builds its children, then adds them, so the chain must
 * start at the form. Every initializer is guarded by a null check, so repeat calls reuse what
 * exists and change nothing.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.OfflineApp.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

using Fenlalio.CommonLibrary.Common;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated {
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
    {

        #region Constant Fields

        /// <summary>
        /// The three name constants back the AreaName, ControllerName and ViewName overrides; the
        /// controller and view names carry the same text but are separate constants, so either can
        /// change alone.
        /// </summary>
        private const string AREA_NAME = "EvaluationScale";

        private const string CONTROLLER_NAME = "EvaluationScaleInclude";

        private const string VIEW_NAME = "EvaluationScaleInclude";

        #endregion

        #region Private Attributes
        /// <summary>
        /// Nullable, so it stays null until a perspective value is assigned.
        /// </summary>
        private System.Nullable<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludePerspectiveEnum> _currentPerspective;
        #endregion

        #region Properties

        /// <summary>
        /// Returned as a literal rather than a constant; it is also the first segment of the
        /// ScreenCode string.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The code is ReleaseName, AREA_NAME and VIEW_NAME joined with dots:
        /// "EvaluationManagement" + "." + "EvaluationScale" + "." + "EvaluationScaleInclude". It is
        /// a literal, so renaming any of those three values does not update it and it must be
        /// edited by hand to stay in step.
        /// </summary>
        public override string ScreenCode
        {
            get {
                return "EvaluationManagement.EvaluationScale.EvaluationScaleInclude";
            }
        }

        /// <summary>
        /// Three-state value: null means nothing has been assigned, as distinct from an explicit
        /// true or false. Like the other properties in this region, it reads and writes its private
        /// field directly, with no validation, conversion or notification.
        /// </summary>
        public System.Nullable<bool> AssignLabelsToScoresChangedAssignLabelsToScores
        {
            get
            {
            	return _assignLabelsToScoresChangedAssignLabelsToScores;
            }
            set
            {
            	_assignLabelsToScoresChangedAssignLabelsToScores = value;
            }
        }

        /// <summary>
        /// Starts a group of four values (input type plus scale name, label and description) whose
        /// names share the InputTypeChanged prefix; the group mirrors the four
        /// ScaleDefinitionTypeChanged values below field for field.
        /// </summary>
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract> InputTypeChangedInputType
        {
            get
            {
            	return _inputTypeChangedInputType;
            }
            set
            {
            	_inputTypeChangedInputType = value;
            }
        }

        /// <summary>
        /// The string properties in this region start as null, not empty, because their backing
        /// fields have no initializer.
        /// </summary>
        public string InputTypeChangedScaleDescription
        {
            get
            {
            	return _inputTypeChangedScaleDescription;
            }
            set
            {
            	_inputTypeChangedScaleDescription = value;
            }
        }

        public string InputTypeChangedScaleLabel
        {
            get
            {
            	return _inputTypeChangedScaleLabel;
            }
            set
            {
            	_inputTypeChangedScaleLabel = value;
            }
        }

        public string InputTypeChangedScaleName
        {
            get
            {
            	return _inputTypeChangedScaleName;
            }
            set
            {
            	_inputTypeChangedScaleName = value;
            }
        }

        /// <summary>
        /// Null until set, so a reader cannot tell "not assigned" from any particular definition
        /// type without checking HasValue.
        /// </summary>
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract> ScaleDefinitionTypeChangedScaleDefinitionType
        {
            get
            {
            	return _scaleDefinitionTypeChangedScaleDefinitionType;
            }
            set
            {
            	_scaleDefinitionTypeChangedScaleDefinitionType = value;
            }
        }

        public string ScaleDefinitionTypeChangedScaleDescription
        {
            get
            {
            	return _scaleDefinitionTypeChangedScaleDescription;
            }
            set
            {
            	_scaleDefinitionTypeChangedScaleDescription = value;
            }
        }

        public string ScaleDefinitionTypeChangedScaleLabel
        {
            get
            {
            	return _scaleDefinitionTypeChangedScaleLabel;
            }
            set
            {
            	_scaleDefinitionTypeChangedScaleLabel = value;
            }
        }

        public string ScaleDefinitionTypeChangedScaleName
        {
            get
            {
            	return _scaleDefinitionTypeChangedScaleName;
            }
            set
            {
            	_scaleDefinitionTypeChangedScaleName = value;
            }
        }

        /// <summary>
        /// Plain string holder with no format check; whatever is assigned is returned unchanged.
        /// </summary>
        public string OnEvaluationSystemSelectedPopupModelKey
        {
            get
            {
            	return _onEvaluationSystemSelectedPopupModelKey;
            }
            set
            {
            	_onEvaluationSystemSelectedPopupModelKey = value;
            }
        }

        public string GetEvaluationSystemsInputText
        {
            get
            {
            	return _getEvaluationSystemsInputText;
            }
            set
            {
            	_getEvaluationSystemsInputText = value;
            }
        }

        #endregion

        #region Private Helper Methods

        /// <summary>
        /// Creates the list on the first call and returns that same instance on every later call,
        /// so entries a caller adds persist for the life of this controller. The list starts empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion

        #region Protected Attributes

        /// <summary>
        /// Each field holds one element of the view tree and stays null until its initializer runs.
        /// A field name spells the element's path in the tree, and its Id is the same path with
        /// underscores, e.g. _tblRenderElementTrRow4TdCell1 carries Id
        /// "tblRenderElement_trRow4_tdCell1".
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow4TdCell1TblTable1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMultiLanguageElementsContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMultiLanguageChangeSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMultiLanguageSelect;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow4TdCell1TblTable1TrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1;
        /// <summary>
        /// The fields from here onward describe the scale-details fieldset, the intervals region
        /// and the formula region; they follow the same null-until-initialized rule.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsScaleDetailsP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblScaleDetails;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblScaleDetailsTrRowEvalSystem;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowEvalSystemTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEvaluationSystemGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowEvalSystemTdCell2;
        /// <summary>
        /// Lookup element declared together with a hidden field, text box, button and span whose
        /// names start with the same EvalSystem part.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpEvalSystem;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnEvalSystemHidden;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtEvalSystemText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEvalSystemButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _lkpEvalSystemAcplAutoComplete1Spnitem;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowEvalSystemTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblScaleDetailsTrRowName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowNameTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblScaleNameLabelGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowNameTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtRowDefinitionTypeScaleNameGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowNameTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblScaleDetailsTrRowLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowLabelTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblScaleLabelLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowLabelTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtRowDefinitionTypeScaleLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowLabelTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblScaleDetailsTrRowDescription;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowDescriptionTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescriptionAndUsageGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowDescriptionTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaRowDefinitionTypeDescriptionGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowDescriptionTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblScaleDetailsTrRowInputType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowInputTypeTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblScaleInputTypeGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowInputTypeTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selInputType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowInputTypeTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblScaleDetailsTrRowDefinitionType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowDefinitionTypeTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDefineScaleByGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowDefinitionTypeTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selScaleDefinitionType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrRowDefinitionTypeTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowAssignLabelsToScores;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAssignLabelsToScoresTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAssignLabelsToScoresqualitativGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAssignLabelsToScoresTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgAssignLabelsToScores;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAssignLabelsToScoresTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblScaleDetailsTrSeparator;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblScaleDetailsTrSeparatorTdSeparator;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsIntervalsRegion;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsIntervalsRegionTblContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsIntervalsRegionTblContainerTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsIntervalsRegionTblContainerTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblIntervals;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblIntervalsTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblIntervalsTrRow1TdCell1TblIntervals;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnInputBoundariesGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMatchingScoreGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScoreLabelsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnInputLeftBoundaryinclusiveGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnInputRightBoundaryexclusiveGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels;
        /// <summary>
        /// Repeater element inside the intervals table, declared after the two header rows.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divGraphicRepresentation;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divGraphicRepresentationTblGraph;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblIntervalsTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblIntervalsTrRow2TdCell1DivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveSelectedGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddIntervalGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRefreshButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsFormulaRegion;
        /// <summary>
        /// Include element typed by another controller, that controller's model and this screen's
        /// model, so the embedded part and its model are fixed at compile time.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.MathFunctionEditController, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditModel, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel> _fdsFormulaRegionIncFormulaEdition;
        #endregion

        #region Private Attributes

        /// <summary>
        /// Backing fields for the public pass-through properties above; none has an initializer, so
        /// each starts as null.
        /// </summary>
        private System.Nullable<bool> _assignLabelsToScoresChangedAssignLabelsToScores;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract> _inputTypeChangedInputType;
        private string _inputTypeChangedScaleDescription;
        private string _inputTypeChangedScaleLabel;
        private string _inputTypeChangedScaleName;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract> _scaleDefinitionTypeChangedScaleDefinitionType;
        private string _scaleDefinitionTypeChangedScaleDescription;
        private string _scaleDefinitionTypeChangedScaleLabel;
        private string _scaleDefinitionTypeChangedScaleName;
        private string _onEvaluationSystemSelectedPopupModelKey;
        private string _getEvaluationSystemsInputText;
        /// <summary>
        /// Stays null until BreadCrumbAvailabledScreenCodes first runs and creates it.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Initialize View Elements

        /// <summary>
        /// Entry point of the initializer chain. On the first call it builds the whole tree below
        /// the form and publishes the form; later calls find _frmMainForm set and do nothing, so
        /// ViewData is not refreshed either.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // Controller=this gives the element a reference back to this controller; the
                // object initializer does not set ChildElements, so the next line must create the
                // collection before anything is added.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(){Controller=this, Id="frmMainForm"};
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                //Element initialization
                InitializeRenderElementElement();
                // Added even when the table already existed before this call, because the table
                // initializer only skips its own creation, not this add.
                this._frmMainForm.ChildElements.Add(this._tblRenderElement);

                // The ViewData key matches the form's Id; only the form is stored here, and the
                // nested elements are reached through its ChildElements.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Reads _frmMainForm when creating the table, so called on its own before
        /// InitializeMainFormElement it would build the table with a null parent, and the later
        /// form build would then skip re-creating it. Call the chain from the form downward.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if (_tblRenderElement == null)
            {
                 // CssClass "FormContainer" marks the outer table; the inner table created further
                 // down uses "Form".
                 this._tblRenderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){Controller=this, Id="tblRenderElement", CssClass="FormContainer", ParentElement=this._frmMainForm};

                this._tblRenderElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                //Element initialization
                InitializeRenderElementRow4Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow4);

                // Registered under "RenderElement", which differs from the element's Id
                // "tblRenderElement"; a lookup must use this name, not the Id.
                AddViewElementInstance("RenderElement", this._tblRenderElement);
            }
        }

        /// <summary>
        /// Row-level step of the chain; the row itself is not registered anywhere, so it is reached
        /// only through the table's ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow4Element()
        {
            if (_tblRenderElementTrRow4 == null)
            {
                 this._tblRenderElementTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller=this, Id="tblRenderElement_trRow4", ParentElement=this._tblRenderElement};

                // Rows keep their cells in a Cells collection of cell type, not in ChildElements
                // as tables, forms and cells do.
                this._tblRenderElementTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                //Element initialization
                InitializeRenderElementRow4Cell1Element();
                // Cell1 is the only cell added to this row, so the row holds exactly one cell.
                this._tblRenderElementTrRow4.Cells.Add(this._tblRenderElementTrRow4TdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of row 4 and, inside it, the inner form table; as elsewhere, a
        /// second call leaves the existing cell and its children untouched.
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Element()
        {
            if (_tblRenderElementTrRow4TdCell1 == null)
            {
                 this._tblRenderElementTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller=this, Id="tblRenderElement_trRow4_tdCell1", ParentElement=this._tblRenderElementTrRow4};

                // The collection must exist before the inner table is added to it below.
                this._tblRenderElementTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                //Element initialization
                InitializeRenderElementRow4Cell1Table1Element();
                this._tblRenderElementTrRow4TdCell1.ChildElements.Add(this._tblRenderElementTrRow4TdCell1TblTable1);
            }
        }

        /// <summary>
        /// Builds the inner table and its three rows. Each row initializer is called immediately
        /// before its row is added, so the field read by each Add is the row that call just built,
        /// or the existing one if it was built earlier.
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Table1Element()
        {
            if (_tblRenderElementTrRow4TdCell1TblTable1 == null)
            {
                 this._tblRenderElementTrRow4TdCell1TblTable1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){Controller=this, Id="tblRenderElement_trRow4_tdCell1_tblTable1", CssClass="Form", ParentElement=this._tblRenderElementTrRow4TdCell1};

                this._tblRenderElementTrRow4TdCell1TblTable1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                //Element initialization
                InitializeRenderElementRow4Cell1Table1MutliLanguageRowElement();
                this._tblRenderElementTrRow4TdCell1TblTable1.ChildElements.Add(this._tblRenderElementTrRow4TdCell1TblTable1TrMutliLanguageRow);
                // The separator row sits between the language row and the main content row.
                InitializeRenderElementRow4Cell1Table1SeparatorRowElement();
                this._tblRenderElementTrRow4TdCell1TblTable1.ChildElements.Add(this._tblRenderElementTrRow4TdCell1TblTable1TrSeparatorRow);
                // Row1 is added last, after the multi-language row and the separator row.
                InitializeRenderElementRow4Cell1Table1Row1Element();
                this._tblRenderElementTrRow4TdCell1TblTable1.ChildElements.Add(this._tblRenderElementTrRow4TdCell1TblTable1TrRow1);
            }
        }
        #endregion
    }
}
