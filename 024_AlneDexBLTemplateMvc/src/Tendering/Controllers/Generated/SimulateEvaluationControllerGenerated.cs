/*
 * Builds the view tree for the Tendering SimulateEvaluation screen and fixes the screen's
 * identity: release, area, controller and view names, plus the screen code. Each element of the
 * tree lives in its own protected field. A chain of virtual Initialize methods, entered at
 * InitializeMainFormElement, fills those fields from the top down. Each step creates its element
 * only while the field is still null, points it at its parent's field, runs the child's
 * initializer and then adds that child to its own collection. Because every step reads its
 * parent's field, the chain must be entered from the top, and calling it again changes nothing.
 * The finished form is stored in ViewData under its Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.MetaModels;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Forms;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    /// <summary>
    /// Base class for all Controller
    /// </summary>
    public abstract partial class SimulateEvaluationControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SimulateEvaluationModel>
    {
        /// <summary>
        /// Returned by AreaName and used as the second dot-separated segment of ScreenCode.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Returned by ControllerName and used as the third segment of ScreenCode.
        /// </summary>
        private const string CONTROLLER_NAME = "SimulateEvaluation";
        
        /// <summary>
        /// Returned by ViewName; it holds the same text as CONTROLLER_NAME, so view and controller
        /// share one name.
        /// </summary>
        private const string VIEW_NAME = "SimulateEvaluation";
        
        private Nullable<SimulateEvaluationPerspectiveEnum> _currentPerspective;
        
        private Nullable<SimulateEvaluationInitActionEnum> _currentInitAction;
        
        /// <summary>
        /// Each protected field holds one element of the screen; a field's name joins the names of
        /// its ancestors, so _frmMainFormTblContainerTrRow1 is row 1 inside the container table
        /// inside the main form. The initializers fill these fields and treat null as "not built
        /// yet".
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1;
        
        /// <summary>
        /// Typed by the nested ToolbarEnum, so toolbar items are identified by values of that enum
        /// rather than by strings.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<SimulateEvaluationControllerGenerated.ToolbarEnum> _tbToolbar;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRecalculate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolbarBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSimulateEvaluationGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetails;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetailsTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsDetailsP2Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblHeaderTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTableTrRow0;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow0TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEvaluationSystemIdentifierGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow0TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifier;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow0TdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblHeaderTableTrRow0TdCell3DivScoreContainer;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblHeaderTableTrRow0TdCell3DivScoreContainerDivTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSCOREGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxScore;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblReplyUniqueIdentifierGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow1TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblHeaderTableTrRow1TdCell2SpnUniqueIdentifier;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTableTrRow2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow2TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCurrentEvaluationItemGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow2TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selSelectEvaluationItem;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTableTrRow3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow3TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBestCaseGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow3TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxBestCase1Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTableTrRow4;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow4TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblWorstCaseGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow4TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxWorstCase1Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTableTrRowObs;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRowObsTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSomeCriteriaWillBeManuallyEvalGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsEvalP2Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree _fltReplyEvaluation;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowTieBreakingRules;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowTieBreakingRulesTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsRulesP2Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsRulesP2GenTblRules;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRulesP2GenTblRulesTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRulesP2GenTblRulesTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGridRulesP2Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottomTdCell1;
        
        /// <summary>
        /// Shares the ToolbarEnum item type with _tbToolbar, so both toolbars draw on one set of
        /// item values.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<SimulateEvaluationControllerGenerated.ToolbarEnum> _tbToolbarPlaceHolder;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolbarPlaceHolderBtnRecalculate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolbarPlaceHolderBtnClosePopUp;
        
        /// <summary>
        /// This field and the three after it are instance state, so each controller instance keeps
        /// its own values; the Nullable&lt;long&gt; ids are null until assigned.
        /// </summary>
        private string _simulateReplyUniqueIdentifier;
        
        private Nullable<long> _simulateEvaluationConfigItemId;
        
        private string _simulateNegotiationNegotiationReplyUniqueIdentifier;
        
        private Nullable<long> _simulateNegotiationEvaluationConfigItemId;
        
        /// <summary>
        /// Backing field for the public EvaluationConfigItemChangedEvaluationConfigItemId property;
        /// it starts as null.
        /// </summary>
        private Nullable<long> _evaluationConfigItemChangedEvaluationConfigItemId;
        
        private Nullable<bool> _hideShowGraphsValue;
        
        /// <summary>
        /// Left null until BreadCrumbAvailabledScreenCodes first runs; that call creates it and
        /// every later call returns the same list.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Static, so one delegate value is shared by every instance of this class and of its
        /// subclasses; it maps two strings to an IValueWrapper&lt;string&gt;.
        /// </summary>
        private static Func<string, string, IValueWrapper<string>> vdm;
        
        /// <summary>
        /// Static like vdm, with the same delegate shape, and shared across all instances in the
        /// same way.
        /// </summary>
        private static Func<string, string, IValueWrapper<string>> vdn;
        
        /// <summary>
        /// Returns null here, so no toolbar item counts as selected unless a derived controller
        /// overrides this method and returns a ToolbarEnum value.
        /// </summary>
        protected virtual Nullable<SimulateEvaluationControllerGenerated.ToolbarEnum> GetToolbarSelectedItem()
        {
            return null;
        }
        
        /// <summary>
        /// Constant release name; it also forms the first segment of ScreenCode.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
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
        /// The same three names joined by dots: ReleaseName "BusinessLine", AreaName "Tendering"
        /// and ControllerName "SimulateEvaluation" give
        /// "BusinessLine.Tendering.SimulateEvaluation". Keep this string in step if any of those
        /// names changes.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.SimulateEvaluation";
            }
        }
        
        /// <summary>
        /// Plain get and set on the backing field, with no checks; null means no item id has been
        /// given.
        /// </summary>
        public Nullable<long> EvaluationConfigItemChangedEvaluationConfigItemId
        {
            get
            {
                return _evaluationConfigItemChangedEvaluationConfigItemId;
            }
            set
            {
                _evaluationConfigItemChangedEvaluationConfigItemId = value;
            }
        }
        
        /// <summary>
        /// Holds three states: null until assigned, otherwise the true or false last set.
        /// </summary>
        public Nullable<bool> HideShowGraphsValue
        {
            get
            {
                return _hideShowGraphsValue;
            }
            set
            {
                _hideShowGraphsValue = value;
            }
        }
        
        /// <summary>
        /// Creates the list lazily and returns the same instance on every call, so entries a caller
        /// adds stay in place for later calls on this controller. On first use the list is empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Overrides the base with an unconditional true for this controller; no argument or state
        /// changes the result.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        /// <summary>
        /// Root of the build chain and the method to call first: it creates the form, then builds
        /// the whole subtree beneath it through nested initializer calls. If _frmMainForm is
        /// already set, the method does nothing, so a second call neither rebuilds the tree nor
        /// rewrites ViewData.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((_frmMainForm == null))
            {
                // A local holds the new element while its properties are set, and only then is it
                // stored in the field.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm __tmpViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                __tmpViewElement.Controller = this;
                __tmpViewElement.Id = "frmMainForm";
                this._frmMainForm = __tmpViewElement;
                // The child collection must exist before the container is added on the next lines,
                // or the Add would have no collection to go into.
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs before the Add below, so the field it fills is set by the time it is added;
                // the container reads _frmMainForm as its parent, which is already assigned at
                // this point.
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
                // Published only after the full subtree is attached, so whatever reads
                // ViewData["frmMainForm"] gets the complete tree; the key matches the form's Id.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Second level of the chain. It expects _frmMainForm to be built already, because it
        /// copies that field into ParentElement.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if ((_frmMainFormTblContainer == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable __tmpViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                // Every element gets the same controller reference, so every node in the tree
                // points back to this instance.
                __tmpViewElement.Controller = this;
                // Ids join the ancestors' names with underscores: "frmMainForm" plus
                // "tblContainer" gives "frmMainForm_tblContainer", and each deeper level adds its
                // own part the same way.
                __tmpViewElement.Id = "frmMainForm_tblContainer";
                __tmpViewElement.CssClass = "FormContainer";
                // Reads the parent field at this moment. Calling this method before
                // InitializeMainFormElement would store null here, and the later root call would
                // skip rebuilding and attach this table with no parent.
                __tmpViewElement.ParentElement = _frmMainForm;
                this._frmMainFormTblContainer = __tmpViewElement;
                _frmMainFormTblContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child row is built before it is added, in the same build-then-attach order
                // as every level.
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
            }
        }
        
        /// <summary>
        /// Rows keep their children in a Cells collection rather than ChildElements, so the child
        /// cell is added through Cells.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if ((_frmMainFormTblContainerTrRow1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow __tmpViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                __tmpViewElement.Controller = this;
                __tmpViewElement.Id = "frmMainForm_tblContainer_trRow1";
                __tmpViewElement.ParentElement = _frmMainFormTblContainer;
                this._frmMainFormTblContainerTrRow1 = __tmpViewElement;
                // The collection is created before the cell initializer runs and before the Add,
                // which needs it in place.
                _frmMainFormTblContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// A cell holds general child elements, so it goes back to a ChildElements collection for
        /// the nested form table.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if ((_frmMainFormTblContainerTrRow1TdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __tmpViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                __tmpViewElement.Controller = this;
                __tmpViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1";
                __tmpViewElement.ParentElement = _frmMainFormTblContainerTrRow1;
                this._frmMainFormTblContainerTrRow1TdCell1 = __tmpViewElement;
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs while this cell's field is already assigned, so the nested table records
                // this cell as its parent.
                InitializeMainFormContainerRow1Cell1FormElement();
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblForm);
            }
        }
        
        /// <summary>
        /// An inner table that uses the same "FormContainer" CSS class as the outer container
        /// table, so both are styled alike.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormElement()
        {
            if ((_frmMainFormTblContainerTrRow1TdCell1TblForm == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable __tmpViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                __tmpViewElement.Controller = this;
                __tmpViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm";
                __tmpViewElement.CssClass = "FormContainer";
                // Links to the cell built one level up; that cell field must already be set, which
                // the top-down call order ensures.
                __tmpViewElement.ParentElement = _frmMainFormTblContainerTrRow1TdCell1;
                this._frmMainFormTblContainerTrRow1TdCell1TblForm = __tmpViewElement;
                _frmMainFormTblContainerTrRow1TdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Descends to row 4 of the form table; row 4 is the only row this table receives.
                InitializeMainFormContainerRow1Cell1FormRow4Element();
                _frmMainFormTblContainerTrRow1TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4);
            }
        }
        
        /// <summary>
        /// Another row level: it fills a Cells collection with one cell and links it to the form
        /// table.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Element()
        {
            if ((_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow __tmpViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                __tmpViewElement.Controller = this;
                __tmpViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4";
                // Takes the form table as its parent, so this method relies on
                // InitializeMainFormContainerRow1Cell1FormElement having set that field first.
                __tmpViewElement.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblForm;
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4 = __tmpViewElement;
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1);
            }
        }
        
        /// <summary>
        /// Deepest step in this chain: it creates the cell that holds Table1, the table whose rows
        /// carry the simulate toolbars, the title, the details and the criteria sections.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Element()
        {
            if ((_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __tmpViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                __tmpViewElement.Controller = this;
                __tmpViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1";
                // The parent is the row 4 field, which the calling row initializer assigns before
                // it calls this method.
                __tmpViewElement.ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4;
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1 = __tmpViewElement;
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds Table1 and its subtree before the Add below, so the table goes into this
                // cell fully built; if Table1 already exists, the existing instance is added as it
                // stands.
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1);
            }
        }
    }
}
