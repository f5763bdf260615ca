using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelMetadataAttributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Views.Generated
{
    /// <summary>Describes the Page </summary>
    public abstract class EvaluationSystemEditViewGenerated : MVCCommonViewPage<EvaluationSystemEditModel>
    {
        #region Controls

        /// <summary> lblStepManager: Undocumented</summary>
        protected MVCViewLabel _lblStepManager; 
        /// <summary> stpmStepManager: Undocumented</summary>
        protected MVCViewStepManager _stpmStepManager; 
        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblMainTable: Contains the whole content.</summary>
        protected MVCViewTable _frmMainFormTblMainTable; 
        /// <summary> mdboxRemoveMarketAssociationConfirmDialog: Undocumented</summary>
        protected MVCViewModalDialog _mdboxRemoveMarketAssociationConfirmDialog; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected EvaluationSystemEditViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // The fields are set only after base.OnInit returns. Any override of InitControls
            // should keep the base call so that these five lookups still happen.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            // A controller that renders this page must put all five keys into ViewData. A key that
            // is not supplied leaves its field null, with no error raised here.
            _lblStepManager = ((MVCViewLabel)ViewData["lblStepManager"]);
            // The explicit cast requires the stored object to be an MVCViewStepManager. A
            // different element type under this key throws at page init, not at render time.
            _stpmStepManager = ((MVCViewStepManager)ViewData["stpmStepManager"]);
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The field is named _frmMainFormTblMainTable, but the key read is "tblMainTable". The
            // key, not the field name, is what the controller has to match.
            _frmMainFormTblMainTable = ((MVCViewTable)ViewData["tblMainTable"]);
            // The dialog is looked up under its full key, exactly as written. A shortened name
            // stored by the controller would leave this field null.
            _mdboxRemoveMarketAssociationConfirmDialog = ((MVCViewModalDialog)ViewData["mdboxRemoveMarketAssociationConfirmDialog"]);
        }

        #endregion
    }

    /// <summary>Describes the Page </summary>
    public abstract class EditEvaluationSystemVariableSupportViewGenerated : MVCCommonViewPage<EvaluationSystemEditModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblContainerTable: Contains the local controls of this page.</summary>
        protected MVCViewTable _frmMainFormTblContainerTable; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected EditEvaluationSystemVariableSupportViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // The base initialization runs first; only then are the controls looked up.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            // The support views in this file share the "frmMainForm" key with the main edit view.
            // All of them are typed to EvaluationSystemEditModel.
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The key is "tblContainerTable", not the "tblMainTable" used by the main edit view.
            // Each support view expects its own keys from the controller.
            _frmMainFormTblContainerTable = ((MVCViewTable)ViewData["tblContainerTable"]);
        }

        #endregion
    }

    /// <summary>Describes the Page </summary>
    public abstract class DefineEvaluationScaleSupportViewGenerated : MVCCommonViewPage<EvaluationSystemEditModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> incEvaluationScaleInclude: undocumented</summary>
        protected IMVCViewInclude _frmMainFormIncEvaluationScaleInclude; 
        /// <summary> divButtonsBottom: Undocumented</summary>
        protected MVCViewDiv _divButtonsBottom; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected DefineEvaluationScaleSupportViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // The order matters here too: the base setup runs first, then the lookups.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The cast is to the IMVCViewInclude interface. Any object stored under this key must
            // implement it, or the cast throws.
            _frmMainFormIncEvaluationScaleInclude = ((IMVCViewInclude)ViewData["incEvaluationScaleInclude"]);
            // The field is _divButtonsBottom, but the key is "divButtons". The controller has to
            // store the div under "divButtons", or the field stays null.
            _divButtonsBottom = ((MVCViewDiv)ViewData["divButtons"]);
        }

        #endregion
    }

    /// <summary>Describes the Page </summary>
    public abstract class DefineWeightingModelSupportViewGenerated : MVCCommonViewPage<EvaluationSystemEditModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> incWeightingModelEdit: undocumented</summary>
        protected IMVCViewInclude _frmMainFormIncWeightingModelEdit; 
        /// <summary> divButtonsBottom: Undocumented</summary>
        protected MVCViewDiv _divButtonsBottom; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected DefineWeightingModelSupportViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // The controls are read after base.OnInit.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The include is cast to IMVCViewInclude. The stored object must implement that
            // interface.
            _frmMainFormIncWeightingModelEdit = ((IMVCViewInclude)ViewData["incWeightingModelEdit"]);
            // As on the scale page, the key read is "divButtons" even though the field is named
            // _divButtonsBottom.
            _divButtonsBottom = ((MVCViewDiv)ViewData["divButtons"]);
        }

        #endregion
    }

    /// <summary>Describes the Page </summary>
    public abstract class DefineEvaluationMatrixSupportViewGenerated : MVCCommonViewPage<EvaluationSystemEditModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> incEvaluationMatrixEdit: undocumented</summary>
        protected IMVCViewInclude _frmMainFormIncEvaluationMatrixEdit; 
        /// <summary> divButtonsBottom: Undocumented</summary>
        protected MVCViewDiv _divButtonsBottom; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected DefineEvaluationMatrixSupportViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // The controls are read after base.OnInit.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The key "incEvaluationMatrixEdit" must match the name the controller used for the
            // include.
            _frmMainFormIncEvaluationMatrixEdit = ((IMVCViewInclude)ViewData["incEvaluationMatrixEdit"]);
            // Again the key is "divButtons", not the field's name _divButtonsBottom.
            _divButtonsBottom = ((MVCViewDiv)ViewData["divButtons"]);
        }

        #endregion
    }

    /// <summary>Describes the Page </summary>
    public abstract class EditTieBreakingRuleSupportViewGenerated : MVCCommonViewPage<EvaluationSystemEditModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> fdsRule: Undocumented</summary>
        protected MVCViewFieldSet _frmMainFormFdsRule; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected EditTieBreakingRuleSupportViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // The controls are read after base.OnInit.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The stored element must be an MVCViewFieldSet. Any other type makes the cast throw
            // during init.
            _frmMainFormFdsRule = ((MVCViewFieldSet)ViewData["fdsRule"]);
        }

        #endregion
    }

    /// <summary>Describes the Page </summary>
    public abstract class SelectEvaluationPRTLookupSupportViewGenerated : MVCCommonViewPage<EvaluationSystemEditModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblContainerTable: Contains the local controls of this page.</summary>
        protected MVCViewTable _frmMainFormTblContainerTable; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected SelectEvaluationPRTLookupSupportViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // The controls are read after base.OnInit.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The key "tblContainerTable" has to be supplied by the controller that renders this
            // lookup.
            _frmMainFormTblContainerTable = ((MVCViewTable)ViewData["tblContainerTable"]);
        }

        #endregion
    }
}
