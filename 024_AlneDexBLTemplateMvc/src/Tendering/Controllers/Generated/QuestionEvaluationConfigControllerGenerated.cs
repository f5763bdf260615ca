/*
 * Builds, on first use, a tree of view elements for a question evaluation settings screen and
 * fixes the screen's identity strings through overridden properties. InitializeMainFormElement
 * starts the chain. Each Initialize method creates its element only while the backing field is
 * null, gives it an empty child or cell collection, calls the initializer of its child, and then
 * adds that child. The parent field is assigned before the child initializer runs, so the child's
 * ParentElement picks up a non-null parent. The finished form is stored in ViewData under
 * "frmMainForm".
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.BusinessItems;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///   Base controller for the QuestionEvaluationConfig controller
    /// </summary>
    public abstract partial class QuestionEvaluationConfigControllerGenerated : BusinessLineControllerBase<QuestionEvaluationConfigModel>
    {

        #region Constants

        //constants
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "QuestionEvaluationConfig";
        private const string VIEW_NAME = "QuestionEvaluationConfig";

        #endregion //Constants

        #region Fields

        private Nullable<QuestionEvaluationConfigPerspectiveEnum> _currentPerspective;
        private Nullable<QuestionEvaluationConfigInitActionEnum> _currentInitAction;
        /// <summary>
        /// Each protected field holds one node of the view tree and stays null until the Initialize
        /// method of the same name creates it. The field names repeat the path from the root, for
        /// example row 1, cell 1, main table, top row.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _fdsDetailsRegionP2Gen;
        protected MVCViewTable _fdsDetailsRegionP2GenTblDetailsTable;
        protected MVCViewTableRow _fdsDetailsRegionP2GenTblDetailsTableTrRow1;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell1;
        protected MVCViewLabel _lblQuestionLabelGen;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2;
        protected MVCViewSpan _fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2SpnContent;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsDetailsRegionP2GenTblDetailsTableTrRow2;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell1;
        protected MVCViewLabel _lblCriterionDescriptorGen;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2;
        protected MVCViewSpan _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2SpnCriteriaLabel;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsDetailsRegionP2GenTblDetailsTableTrRow3;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell1;
        protected MVCViewLabel _lblCriterionWeightGen;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell2;
        protected MvcViewNumericBox _nbxCriteriaWeightGen;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell3;
        protected MVCViewTableRow _trRowConsiderQuestionTotalValueOnly;
        protected MVCViewTableCell _trRowConsiderQuestionTotalValueOnlyTdCell1;
        protected MVCViewLabel _lblConsiderOnlyTotalValueForEvaluGen;
        protected MVCViewTableCell _trRowConsiderQuestionTotalValueOnlyTdCell2;
        protected MVCViewRadioButtonGroup _rdbgConsiderQuestionTotalValueOnly;
        protected MVCViewTableCell _trRowConsiderQuestionTotalValueOnlyTdCell3;
        protected MVCViewTableRow _fdsDetailsRegionP2GenTblDetailsTableTrRow5;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell1;
        protected MVCViewLabel _lblAllowManualInterventionOnEvaluGen;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell2;
        protected MVCViewRadioButtonGroup _rdbgAllowManualInterventionP2Gen;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell3;
        protected MVCViewTableRow _fdsDetailsRegionP2GenTblDetailsTableTrRow6;
        protected MVCViewTableCell _fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1;
        protected MVCViewImage _imgWarnP2Gen;
        protected MVCViewSpan _spnManualInterventionIsMandatoryFGen;
        protected MVCViewTableRow _trEvalMatrixRow;
        protected MVCViewTableCell _trEvalMatrixRowTdCell1;
        protected MVCViewFieldSet _fdsDetailsRegion1P2Gen;
        protected MVCViewTable _fdsDetailsRegion1P2GenTblDetailsTable;
        protected MVCViewTableRow _trRowUseTheSameScoring4AllItems;
        protected MVCViewTableCell _trRowUseTheSameScoring4AllItemsTdCell1;
        protected MVCViewLabel _lblUseTheSameScoringForAllAttribuGen;
        protected MVCViewTableCell _trRowUseTheSameScoring4AllItemsTdCell2;
        protected MVCViewCheckBox _chkUseTheSameScoringAllItemsP3Gen;
        protected MVCViewTableCell _trRowUseTheSameScoring4AllItemsTdCell3;
        protected MVCViewTableRow _fdsDetailsRegion1P2GenTblDetailsTableTrRow2;
        protected MVCViewTableCell _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell1;
        protected MVCViewLabel _lblTotalValueWillBeCalculatedByGen;
        protected MVCViewTableCell _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2;
        protected MVCViewRadioButtonGroup _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2RdbgTotalValueType;
        protected MVCViewTableCell _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator;
        protected MVCViewTableCell _fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparatorTdCell1;
        protected MVCViewTableRow _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix;
        protected MVCViewTableCell _fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrixTdCell1;
        protected MVCViewDiv _divEvalMatrix;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRowTdCell1;
        protected MVCViewDiv _divButtonsBottom;
        protected MVCViewTable _divButtonsBottomTblButtonsTable;
        protected MVCViewTableRow _divButtonsBottomTblButtonsTableTrRow1;
        protected MVCViewTableCell _divButtonsBottomTblButtonsTableTrRow1TdCell2;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnConfirmGen;
        /// <summary>
        /// Nullable ids that the methods in this class never read or assign.
        /// </summary>
        private Nullable<Int64> _updateAssociatedQuestionId;
        private Nullable<Int64> _updateQuestionId;
        private Nullable<Int64> _updateCriteriaId;
        private Nullable<Int64> _viewAssociatedQuestionId;
        private Nullable<Int64> _viewQuestionId;
        private Nullable<System.Boolean> _considerQuestionTotalValueOnlyChangedConsiderQuestionTotalValueOnly;
        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It is created on the first call and
        /// then reused.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion //Fields

        #region Properties

        /// <summary>
        /// ReleaseName, AreaName and ControllerName joined with dots give
        /// "BusinessLine.Tendering.QuestionEvaluationConfig", the same text as ScreenCode.
        /// ScreenCode is a separate literal, so changing one of the three parts does not change it.
        /// </summary>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            // The same text is used as the prefix of the fieldset code and of its SentenceCode in
            // InitializeDetailsRegionP2GenElement. Renaming the screen means updating those
            // literals too.
            get { return "BusinessLine.Tendering.QuestionEvaluationConfig"; }
        }

        /// <summary>
        /// Plain read and write access to the backing field, with no checks or side effects. Null
        /// is allowed as a third state.
        /// </summary>
        public Nullable<System.Boolean> ConsiderQuestionTotalValueOnlyChangedConsiderQuestionTotalValueOnly
        {
            get { return _considerQuestionTotalValueOnlyChangedConsiderQuestionTotalValueOnly; }
            set { _considerQuestionTotalValueOnlyChangedConsiderQuestionTotalValueOnly = value; }
        }

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Returns an empty list on the first call. Every call returns the same instance, so
        /// entries a caller adds stay visible to later callers of this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes==null)
            {
                availableScreenCodes= new List<string>();
            }
            
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Returns true on every call, whatever the request or controller state.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Entry point of the tree. Calling it again after the form exists does nothing, including
        /// not setting ViewData again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm==null){
                // The form is assigned to its field before its children are built, because
                // InitializeRenderElementElement reads _frmMainForm as the table's ParentElement.
                this._frmMainForm= new MVCViewForm(null) {Controller= this,  Id= "frmMainForm"};
                _frmMainForm.ChildElements= new MVCViewElementCollection<MVCViewElement>(); 
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);          
                // Views find the form under this key. It is written only on the call that creates
                // the form.
                ViewData["frmMainForm"]= this._frmMainForm;                          
            }
        }

        /// <summary>
        /// If this runs before InitializeMainFormElement, the table is created with a null
        /// ParentElement. The later form initializer then skips creating it and adds that
        /// parentless table.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if (this._tblRenderElement==null){
                // Uses the CSS class "FormContainer". The inner main table uses "Form".
                this._tblRenderElement= new MVCViewTable(null) {Controller= this,  Id= "tblRenderElement", CssClass= "FormContainer", ParentElement = _frmMainForm};
                _tblRenderElement.ChildElements= new MVCViewElementCollection<MVCViewElement>(); 
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);                      
             }
        }

        /// <summary>
        /// Rows hold their cells in Cells, not ChildElements, so a row's children are added through
        /// Cells.Add.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if (this._tblRenderElementTrRow1==null){
                // Child ids are the parent id plus a suffix joined by an underscore. Here
                // "tblRenderElement" plus "trRow1" gives "tblRenderElement_trRow1", and the next
                // cell becomes "tblRenderElement_trRow1_tdCell1".
                this._tblRenderElementTrRow1= new MVCViewTableRow(null) {Controller= this,  Id= "tblRenderElement_trRow1", ParentElement = _tblRenderElement};
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
 
                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);              
             }
        }

        /// <summary>
        /// Single cell of the outer row. Its only child is the main table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if (this._tblRenderElementTrRow1TdCell1==null){
                this._tblRenderElementTrRow1TdCell1= new MVCViewTableCell(null) {Controller= this,  Id= "tblRenderElement_trRow1_tdCell1", ParentElement = _tblRenderElementTrRow1};
                _tblRenderElementTrRow1TdCell1.ChildElements= new MVCViewElementCollection<MVCViewElement>(); 
                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);                      
             }
        }

        /// <summary>
        /// The main table gets exactly three rows, in Add order: the top row holding the details
        /// fieldset, the evaluation matrix row, and the buttons row. Reordering these calls
        /// reorders the rendered rows.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if (this._tblRenderElementTrRow1TdCell1TblMainTable==null){
                // Each row initializer is called after this assignment, so every row receives this
                // table as ParentElement.
                this._tblRenderElementTrRow1TdCell1TblMainTable= new MVCViewTable(null) {Controller= this,  Id= "tblRenderElement_trRow1_tdCell1_tblMainTable", CssClass= "Form", ParentElement = _tblRenderElementTrRow1TdCell1};
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements= new MVCViewElementCollection<MVCViewElement>(); 
                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);                      
                // The matrix row and buttons row are built by their own initializers. Those only
                // take effect on this first pass, because of the null check above.
                InitializeEvalMatrixRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_trEvalMatrixRow);                      
                InitializeRenderElementRow1Cell1MainTableButtonsRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrButtonsRow);                      
             }
        }

        /// <summary>
        /// Top row with a single cell. That cell is created in
        /// InitializeRenderElementRow1Cell1MainTableTopRowCell1Element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow==null){
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow= new MVCViewTableRow(null) {Controller= this,  Id= "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable};
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
 
                // The cell must be created before it is added. Otherwise Cells.Add would receive
                // the still-null field.
                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);              
             }
        }

        /// <summary>
        /// This cell's only child is the details fieldset.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1==null){
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1= new MVCViewTableCell(null) {Controller= this,  Id= "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow};
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements= new MVCViewElementCollection<MVCViewElement>(); 
                InitializeDetailsRegionP2GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsDetailsRegionP2Gen);                      
             }
        }

        /// <summary>
        /// Creates the fieldset that groups the question and criterion detail rows.
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenElement()
        {
            if (this._fdsDetailsRegionP2Gen==null){
                // A single wrapper instance is passed as HelpText, Title and Legend, so all three
                // show the same text.
                var fdsDetailsRegionP2GenHelpText= new StringValueWrapper("Question Evaluation Details");
                // Unlike the elements above, the fieldset is constructed with a code string
                // instead of null. Its Id does not follow the underscore path pattern, so it is
                // just "fdsDetailsRegionP2Gen". SentenceCode is that code plus
                // ".ScreenElementHelpText".
                this._fdsDetailsRegionP2Gen= new MVCViewFieldSet("BusinessLine.Tendering.QuestionEvaluationConfig.fdsDetailsRegionP2Gen") {Controller= this,  Id= "fdsDetailsRegionP2Gen", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1, HelpText= fdsDetailsRegionP2GenHelpText, Title= fdsDetailsRegionP2GenHelpText, Legend= fdsDetailsRegionP2GenHelpText, SentenceCode= "BusinessLine.Tendering.QuestionEvaluationConfig.fdsDetailsRegionP2Gen.ScreenElementHelpText"};
                _fdsDetailsRegionP2Gen.ChildElements= new MVCViewElementCollection<MVCViewElement>(); 
                // The details table is built after the fieldset field is set and its ChildElements
                // list exists. It then becomes the fieldset's only child through the Add on the
                // next line.
                InitializeDetailsRegionP2GenDetailsTableElement();
                _fdsDetailsRegionP2Gen.ChildElements.Add(_fdsDetailsRegionP2GenTblDetailsTable);                      
             }
        }

        #endregion //Methods
	
    }
}
