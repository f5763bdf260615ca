using System;
using Fenlalio.CommonLibrary.MvcLib.Framework;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Finders;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Searches;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Identities;
using AlneDex.BLTemplate.Services.Contracts.Tendering.DataContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectQuestionForVariableSupportControllerGenerated : BusinessLineSupportControllerBase<EvaluationConfigEditModel>
    {
		
        #region private const fields

        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "SelectQuestionForVariableSupport";
        /// <summary>
        /// The view is resolved by this absolute virtual path, not by the controller name. The view
        /// file belongs to the EvaluationConfigEdit folder even though the controller is called
        /// SelectQuestionForVariableSupport.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/EvaluationConfigEdit/SelectQuestionForVariableSupportView.aspx";

        #endregion

        #region MVCViewElements

        #region _frmMainForm

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewFieldSet _fdsVariableSettings;
        protected MVCViewTable _fdsVariableSettingsTblTableSettings;
        protected MVCViewTableRow _fdsVariableSettingsTblTableSettingsTrHelpText;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1;
        protected MVCViewSpan _spnVaribaleHelpText;
        protected MVCViewBreakline _fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr;
        protected MVCViewTableRow _fdsVariableSettingsTblTableSettingsTrRowGrid;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowGridTdCell1;
        protected MVCViewGrid _grdGridQuestions;
        protected MVCViewTableRow _trRowMathFunction;
        protected MVCViewTableCell _trRowMathFunctionTdCell1;
        protected MVCViewLabel _lblFormulaLabel;
        protected MVCViewTableCell _trRowMathFunctionTdCell2;
        protected MVCViewSpan _trRowMathFunctionTdCell2SpnMathFunction;
        protected MVCViewBreakline _trRowMathFunctionTdCell2Brkbr;
        protected MVCViewTextArea _txaFriendlyFormula;
        protected MVCViewTableRow _fdsVariableSettingsTblTableSettingsTrRowTopBoundary;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1;
        protected MVCViewLabel _lblDefineTopBoundarySpan;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2;
        protected MVCViewTable _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary;
        protected MVCViewTableRow _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1;
        protected MVCViewCheckBox _chkDefineTopBoundary;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2;
        protected MvcViewNumericBox _nbxTopBoundary;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3;
        protected MVCViewTableRow _fdsVariableSettingsTblTableSettingsTrRowBottomBoundary;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1;
        protected MVCViewLabel _lblDefineBottomBoundarySpan;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2;
        protected MVCViewTable _fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary;
        protected MVCViewTableRow _fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1;
        protected MVCViewCheckBox _chkDefineBottomBoundary;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2;
        protected MvcViewNumericBox _nbxBottomBoundary;
        protected MVCViewTableCell _fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrButtons;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrButtonsTdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTableTrButtonsTdCell1DivButtons;
        protected MVCViewButton _btnCancelAndClose1Gen;
        protected MVCViewButton _btnConfirmGen;

        #endregion

        #endregion

        #region Private fields

        private Nullable<long> _updateVariableId;
        private Nullable<long> _viewVariableId;
        private Nullable<bool> _defineTopBoundaryChangedValue;
        private Nullable<bool> _defineBottomBoundaryChangedValue;
        private List<String> availableScreenCodes;

        #endregion

        #region Properties

        public override String ReleaseName
        {
            // ReleaseName, AreaName, ControllerName and ViewName are fixed strings used for
            // routing and for locating the view. Each must match its registered area, route and
            // file.
            get { return "BusinessLine"; }
        }
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        public override String ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        public override String ViewName
        {
            get { return VIEW_NAME; }
        }
        public override String ScreenCode
        {
            // The screen code is also the prefix of every sentence code and of the fieldset's
            // constructor argument. Changing it requires changing those strings too.
            get { return "BusinessLine.Tendering.SelectQuestionForVariable"; }
        }

        /// <summary>
        /// UpdateVariableId and ViewVariableId are plain nullable holders, and null means no id has
        /// been set. This class never reads them.
        /// </summary>
        public Nullable<long> UpdateVariableId
        {
            get { return _updateVariableId; }
            set { this._updateVariableId = value; }
        }
        public Nullable<long> ViewVariableId
        {
            get { return _viewVariableId; }
            set { this._viewVariableId = value; }
        }
        #endregion	
        
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call and the same instance is returned every time
            // after that. A caller that changes the returned list changes the breadcrumb set for
            // later calls on this controller.
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new List<string>();
                // Only the EvaluationConfigEdit screen is offered as a breadcrumb target, which
                // matches the view path living under the EvaluationConfigEdit folder.
                availableScreenCodes.Add("BusinessLine.Tendering.EvaluationConfigEdit");
            }
            return availableScreenCodes;
        }

        /* Views Element Initialization */
        public virtual void InitializeMainFormElement()
        {
            // Every Initialize method builds its element only while its field is null. A second
            // call, from a subclass override or a repeated request step, therefore keeps the
            // existing instance and never adds children twice.
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The container table must be built before it is added. Add takes the field as it
                // is at that moment, so the child would be a null entry if the init call came
                // after.
                this.InitializeMainFormContainerTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);
                // The view reads the form tree back from ViewData under the key "frmMainForm".
                // Renaming this key without updating the view leaves the page with no form.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        /// <summary>
        /// Builds the outer table holding two rows: the settings row and the button row. The
        /// "FormContainer" class sets the layout of the whole dialog.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if ((this._frmMainFormTblContainerTable == null))
            {
                this._frmMainFormTblContainerTable = new MVCViewTable(null);
                this._frmMainFormTblContainerTable.Controller = this;
                this._frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                this._frmMainFormTblContainerTable.CssClass = "FormContainer";
                // ParentElement points upward, while the parent's ChildElements list points
                // downward. Both links are set so the tree can be walked in either direction, and
                // a missing link leaves the element attached on one side only.
                this._frmMainFormTblContainerTable.ParentElement = this._frmMainForm;
                this._frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in this order, and it is the order they render in: the
                // settings row first, then the button row. Swap these calls to move the buttons
                // above the settings.
                this.InitializeMainFormContainerTableRow1Element();
                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1);
                this.InitializeMainFormContainerTableButtonsElement();
                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrButtons);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1 == null))
            {
                this._frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrRow1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
                this._frmMainFormTblContainerTableTrRow1.ParentElement = this._frmMainFormTblContainerTable;
                this._frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1Element();
                this._frmMainFormTblContainerTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1 == null))
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                this._frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1;
                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVariableSettingsElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(this._fdsVariableSettings);
            }
        }
        /// <summary>
        /// The fieldset wraps the whole settings table. Its title, legend and help text all come
        /// from the shared wrapper, and its help sentence comes from the SentenceCode.
        /// </summary>
        public virtual void InitializeVariableSettingsElement()
        {
            if ((this._fdsVariableSettings == null))
            {
                // variable to share the same wrapper for Title, LegendHelpText..
                var fieldSetTitleExpression = new StringValueWrapper("Variable Settings");
                // The constructor argument is the screen code followed by the fieldset name. The
                // sentence code below extends that prefix, so renaming the fieldset means changing
                // both strings.
                this._fdsVariableSettings = new MVCViewFieldSet("BusinessLine.Tendering.SelectQuestionForVariable.fdsVariableSettings");
                this._fdsVariableSettings.Controller = this;
                this._fdsVariableSettings.Id = "fdsVariableSettings";
                this._fdsVariableSettings.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                this._fdsVariableSettings.HelpText = fieldSetTitleExpression;
                this._fdsVariableSettings.Title = fieldSetTitleExpression;
                this._fdsVariableSettings.Legend = fieldSetTitleExpression;
                this._fdsVariableSettings.SentenceCode = "BusinessLine.Tendering.SelectQuestionForVariable.fdsVariableSettings.ScreenElementHelpText";

                this._fdsVariableSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeVariableSettingsTableSettingsElement();
                this._fdsVariableSettings.ChildElements.Add(this._fdsVariableSettingsTblTableSettings);
            }
        }
        /// <summary>
        /// Builds the settings table, and its five rows are created and attached in screen order.
        /// Each row initializer is guarded, so calling this method again changes nothing.
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsElement()
        {
            if ((this._fdsVariableSettingsTblTableSettings == null))
            {
                this._fdsVariableSettingsTblTableSettings = new MVCViewTable(null);
                this._fdsVariableSettingsTblTableSettings.Controller = this;
                this._fdsVariableSettingsTblTableSettings.Id = "fdsVariableSettings_tblTableSettings";
                this._fdsVariableSettingsTblTableSettings.CssClass = "Form";
                this._fdsVariableSettingsTblTableSettings.ParentElement = this._fdsVariableSettings;
                this._fdsVariableSettingsTblTableSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows of the settings table are added in this order: help text, question
                // grid, formula, top boundary, bottom boundary. Reordering these paired calls
                // reorders the screen.
                this.InitializeVariableSettingsTableSettingsHelpTextElement();
                this._fdsVariableSettingsTblTableSettings.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrHelpText);
                this.InitializeVariableSettingsTableSettingsRowGridElement();
                this._fdsVariableSettingsTblTableSettings.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowGrid);
                this.InitializeRowMathFunctionElement();
                this._fdsVariableSettingsTblTableSettings.ChildElements.Add(this._trRowMathFunction);
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryElement();
                this._fdsVariableSettingsTblTableSettings.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary);
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryElement();
                this._fdsVariableSettingsTblTableSettings.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsHelpTextElement()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrHelpText == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrHelpText = new MVCViewTableRow(null);
                this._fdsVariableSettingsTblTableSettingsTrHelpText.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrHelpText.Id = "fdsVariableSettings_tblTableSettings_trHelpText";
                // The help row shows only when the variable's ValueAssignment is the Variable
                // type. Both VariableInEdition.Value and ValueAssignment.Value are read directly
                // when the row renders, so the model must have them filled before rendering.
                this._fdsVariableSettingsTblTableSettingsTrHelpText.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.VariableInEdition.Value.ValueAssignment.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract.Variable));
                this._fdsVariableSettingsTblTableSettingsTrHelpText.ParentElement = this._fdsVariableSettingsTblTableSettings;
                this._fdsVariableSettingsTblTableSettingsTrHelpText.Cells = new MVCViewTableCellCollection();
                this.InitializeVariableSettingsTableSettingsHelpTextCell1Element();
                this._fdsVariableSettingsTblTableSettingsTrHelpText.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsHelpTextCell1Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.Id = "fdsVariableSettings_tblTableSettings_trHelpText_tdCell1";
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrHelpText;
                // The help cell spans 3 columns, which matches the three cells in each boundary
                // row, so the help text runs the full width of the table.
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ColumnSpan = new IntValueWrapper(3);
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVaribaleHelpTextElement();
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ChildElements.Add(this._spnVaribaleHelpText);
                this.InitializeVariableSettingsTableSettingsHelpTextCell1brElement();
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr);
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowGridElement()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowGrid == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowGrid = new MVCViewTableRow(null);
                this._fdsVariableSettingsTblTableSettingsTrRowGrid.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowGrid.Id = "fdsVariableSettings_tblTableSettings_trRowGrid";
                this._fdsVariableSettingsTblTableSettingsTrRowGrid.ParentElement = this._fdsVariableSettingsTblTableSettings;
                this._fdsVariableSettingsTblTableSettingsTrRowGrid.Cells = new MVCViewTableCellCollection();
                this.InitializeVariableSettingsTableSettingsRowGridCell1Element();
                this._fdsVariableSettingsTblTableSettingsTrRowGrid.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowGridCell1Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.Id = "fdsVariableSettings_tblTableSettings_trRowGrid_tdCell1";
                this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowGrid;
                // The grid cell spans the full 3 columns, the same width as the boundary rows.
                this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.ColumnSpan = new IntValueWrapper(3);
                this.InitializeVariableSettingsTableSettingsRowGridGrdGridQuestionsElement();
            }
        }
        public virtual void InitializeRowMathFunctionElement()
        {
            if ((this._trRowMathFunction == null))
            {
                this._trRowMathFunction = new MVCViewTableRow(null);
                this._trRowMathFunction.Controller = this;
                this._trRowMathFunction.Id = "trRowMathFunction";
                this._trRowMathFunction.ParentElement = this._fdsVariableSettingsTblTableSettings;
                this._trRowMathFunction.Cells = new MVCViewTableCellCollection();
                // The formula row has two cells, one holding the label and one holding the
                // formula. Its last column stays empty, while the boundary rows fill all three.
                this.InitializeRowMathFunctionCell1Element();
                this._trRowMathFunction.Cells.Add(this._trRowMathFunctionTdCell1);
                this.InitializeRowMathFunctionCell2Element();
                this._trRowMathFunction.Cells.Add(this._trRowMathFunctionTdCell2);
            }
        }
        public virtual void InitializeRowMathFunctionCell1Element()
        {
            if ((this._trRowMathFunctionTdCell1 == null))
            {
                this._trRowMathFunctionTdCell1 = new MVCViewTableCell(null);
                this._trRowMathFunctionTdCell1.Controller = this;
                this._trRowMathFunctionTdCell1.Id = "trRowMathFunction_tdCell1";
                this._trRowMathFunctionTdCell1.ParentElement = this._trRowMathFunction;
                this.InitializeRowMathFunctionLblFormulaLabelPlaceholderElement();
            }
        }
        public virtual void InitializeRowMathFunctionLblFormulaLabelPlaceholderElement()
        {
            if ((this._lblFormulaLabel == null))
            {
                this._lblFormulaLabel = new MVCViewLabel(null);
                this._lblFormulaLabel.Controller = this;
                this._lblFormulaLabel.Id = "lblFormulaLabel";
                // ParentControlId names the Id of the containing cell as a string, not as an
                // object reference. It must equal that cell's Id exactly, and it changes whenever
                // the cell Id changes.
                this._lblFormulaLabel.ParentControlId = ((List<String>)(new List<String>() {
                            "trRowMathFunction_tdCell1"}));
                // LabelFor lists the Id of the control this label describes. It must match the
                // formula text area's Id exactly, or the label attaches to nothing.
                this._lblFormulaLabel.LabelFor = ((List<String>)(new List<String>() {
                            "txaFriendlyFormula"}));
                // The sentence code selects the localized text. The key has to stay exactly as it
                // is registered, even where its path segments differ from the current element Ids.
                this._lblFormulaLabel.SentenceCode = "BusinessLine.Tendering.SelectQuestionForVariable.fdsVariableSettings.frmMainForm_tblContainerTable_trRow1_tdCell1_tblTableSettings_trRowMathFunction_tdCell1_lblFormulaLabel";
            }
        }
        public virtual void InitializeRowMathFunctionCell2Element()
        {
            if ((this._trRowMathFunctionTdCell2 == null))
            {
                this._trRowMathFunctionTdCell2 = new MVCViewTableCell(null);
                this._trRowMathFunctionTdCell2.Controller = this;
                this._trRowMathFunctionTdCell2.Id = "trRowMathFunction_tdCell2";
                this._trRowMathFunctionTdCell2.ParentElement = this._trRowMathFunction;
                this._trRowMathFunctionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRowMathFunctionCell2SpnMathFunctionElement();
                this._trRowMathFunctionTdCell2.ChildElements.Add(this._trRowMathFunctionTdCell2SpnMathFunction);
                this.InitializeRowMathFunctionCell2brElement();
                this._trRowMathFunctionTdCell2.ChildElements.Add(this._trRowMathFunctionTdCell2Brkbr);
                this.InitializeRowMathFunctionCell2TxaFriendlyFormulaElement();
                this._trRowMathFunctionTdCell2.ChildElements.Add(this._txaFriendlyFormula);
            }
        }
        /// <summary>
        /// The top boundary row has three cells: the label, a nested table holding the checkbox and
        /// numeric box, and a third cell left empty.
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryElement()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary = new MVCViewTableRow(null);
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary";
                // Hidden unless the session is a SessionWrapper and the stored identity grants
                // VisibilityPank on this key. The key is the full element path, not this row's Id,
                // so renaming the row or any parent in that path needs a matching change in the
                // visibility configuration. The delegate runs when the row renders, so the current
                // session decides, not the one present when the row was built.
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary.IsVisible = new DelegateValueWrapper<bool?>(() => (this.Session is SessionWrapper)
                            && ((SessionWrapper)(this.Session)).GetSessionValue<SessionIdentity>(SessionAttributeNames.ApplicationSessionIdentity).HasVisibilityToIntervalConfig(SessionIdentity.VisibilityTypeEnumDataContract.VisibilityPank, "frmMainForm_tblContainerTable_trRow1_tdCell1_fdsVariableSettings_tblTableSettings_trRowTopBoundary"));
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary.ParentElement = this._fdsVariableSettingsTblTableSettings;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Cells = new MVCViewTableCellCollection();
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryCell1Element();
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1);
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryCell2Element();
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2);
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryCell3Element();
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell1Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell1";
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary;
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryCell1spnElement();
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell1spnElement()
        {
            if ((this._lblDefineTopBoundarySpan == null))
            {
                this._lblDefineTopBoundarySpan = new MVCViewLabel(null);
                this._lblDefineTopBoundarySpan.Controller = this;
                this._lblDefineTopBoundarySpan.Id = "lblDefineTopBoundarySpan";
                this._lblDefineTopBoundarySpan.ParentControlId = ((List<String>)(new List<String>() {
                            "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell1"}));
                // This label targets the checkbox, not the numeric box, so clicking the label text
                // toggles the top boundary checkbox.
                this._lblDefineTopBoundarySpan.LabelFor = ((List<String>)(new List<String>() {
                            "chkDefineTopBoundary"}));
                // The key includes the segment "spnDefineTopBoundarySpan" although the control is
                // a label. The text is looked up by this exact string, so keep it as it is.
                this._lblDefineTopBoundarySpan.SentenceCode = "BusinessLine.Tendering.SelectQuestionForVariable.fdsVariableSettings.frmMainForm_tblContainerTable_trRow1_tdCell1_tblTableSettings_trRowTopBoundary_tdCell1_spnDefineTopBoundarySpan";
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell2Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2";
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblElement();
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary);
            }
        }
        /// <summary>
        /// A nested single-row table keeps the checkbox and its numeric box side by side inside the
        /// second cell.
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblElement()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary = new MVCViewTable(null);
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary";
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTrRow1Element();
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTrRow1Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1 = new MVCViewTableRow(null);
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary_trRow1";
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTopBoundaryTrRow1Cell1Element();
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1);
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTopBoundaryTrRow1Cell2Element();
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTopBoundaryTrRow1Cell1Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary_trRow1_tdCell1";
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1;
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTopBoundaryTrRow1Cell1txDefineTopBoundaryElement();
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTopBoundaryTrRow1Cell1txDefineTopBoundaryElement()
        {
            if ((this._chkDefineTopBoundary == null))
            {
                this._chkDefineTopBoundary = new MVCViewCheckBox(null);
                this._chkDefineTopBoundary.Controller = this;
                this._chkDefineTopBoundary.Id = "chkDefineTopBoundary";
                this._chkDefineTopBoundary.ParentControlId = ((List<String>)(new List<String>() {
                            "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary_trRow1_tdCell1"}));
                // Enabled only when the identity grants VisibilityEdit on this full path key. This
                // is a different grant from the row's VisibilityPank, so a user can see the row
                // while the checkbox stays disabled. Without a SessionWrapper session the checkbox
                // is always disabled.
                this._chkDefineTopBoundary.Enabled = new DelegateValueWrapper<bool?>(() => (this.Session is SessionWrapper)
                            && ((SessionWrapper)(this.Session)).GetSessionValue<SessionIdentity>(SessionAttributeNames.ApplicationSessionIdentity).HasVisibilityToIntervalConfig(SessionIdentity.VisibilityTypeEnumDataContract.VisibilityEdit, "frmMainForm_tblContainerTable_trRow1_tdCell1_fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary_trRow1_tdCell1_chkDefineTopBoundary"));
                // Each change of the checkbox calls DefineTopBoundarySystemEventOnValueChange,
                // which drives the TopBoundary value that the numeric box's delegates read.
                this._chkDefineTopBoundary.OnValueChange = this.DefineTopBoundarySystemEventOnValueChange;
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTopBoundaryTrRow1Cell2Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary_trRow1_tdCell2";
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1;
                this.InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTopBoundaryTrRow1Cell1nbxCheckTopBoundaryElement();
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryTdCell2tblTopBoundaryTrRow1Cell1nbxCheckTopBoundaryElement()
        {
            if ((this._nbxTopBoundary == null))
            {
                this._nbxTopBoundary = new MvcViewNumericBox(null);
                this._nbxTopBoundary.Controller = this;
                this._nbxTopBoundary.Id = "nbxTopBoundary";
                this._nbxTopBoundary.ParentControlId = ((List<String>)(new List<String>() {
                            "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell2_tblTopBoundary_trRow1_tdCell2"}));
                // IsShiftDisabled, IsMandatory and IsVisible all depend on whether TopBoundary is
                // null. When TopBoundary is null the box is hidden but reports as mandatory and
                // shift-disabled. When it has a value the box shows, is not mandatory and is not
                // shift-disabled. Change all three together or they will disagree.
                this._nbxTopBoundary.IsShiftDisabled = new DelegateValueWrapper<bool?>(() => (Model.VariableInEdition.Value.TopBoundary == null));
                // MinValue and MaxValue are fixed wrappers set once at build time. Only the
                // visibility, mandatory and shift settings are delegates that get re-read.
                this._nbxTopBoundary.MinValue = new IntValueWrapper(0);
                this._nbxTopBoundary.IsMandatory = new DelegateValueWrapper<bool?>(() => (this.Model.VariableInEdition.Value.TopBoundary == null));
                // The accepted range is 0 to 100, set by the MinValue 0 above and this MaxValue. A
                // limit outside that range, such as 150 or -5, does not fit the box.
                this._nbxTopBoundary.MaxValue = new IntValueWrapper(100);
                // The box appears only once TopBoundary holds a value, so the checkbox change
                // handler has to set or clear TopBoundary for the box to toggle. The delegate
                // reads Model.VariableInEdition.Value, which must be non-null whenever the view
                // renders.
                this._nbxTopBoundary.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.VariableInEdition.Value.TopBoundary != null));
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell3Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell3";
                this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary;
            }
        }
        /// <summary>
        /// Built the same way as the top boundary row, with three cells: label, nested checkbox and
        /// box table, and an empty cell.
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryElement()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary = new MVCViewTableRow(null);
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary";
                // Same rule as the top boundary row: the row shows only for a SessionWrapper
                // session whose identity grants VisibilityPank on this full path key. Any other
                // session type hides it. The path string must stay in step with the configured
                // entry.
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.IsVisible = new DelegateValueWrapper<bool?>(() => (this.Session is SessionWrapper)
                            && ((SessionWrapper)(this.Session)).GetSessionValue<SessionIdentity>(SessionAttributeNames.ApplicationSessionIdentity).HasVisibilityToIntervalConfig(SessionIdentity.VisibilityTypeEnumDataContract.VisibilityPank, "frmMainForm_tblContainerTable_trRow1_tdCell1_fdsVariableSettings_tblTableSettings_trRowBottomBoundary"));
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.ParentElement = this._fdsVariableSettingsTblTableSettings;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Cells = new MVCViewTableCellCollection();
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryCell1Element();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1);
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2Element();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2);
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryCell3Element();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell1Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell1";
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary;
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryCell1spanElement();
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell1spanElement()
        {
            if ((this._lblDefineBottomBoundarySpan == null))
            {
                this._lblDefineBottomBoundarySpan = new MVCViewLabel(null);
                this._lblDefineBottomBoundarySpan.Controller = this;
                this._lblDefineBottomBoundarySpan.Id = "lblDefineBottomBoundarySpan";
                this._lblDefineBottomBoundarySpan.ParentControlId = ((List<String>)(new List<String>() {
                            "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell1"}));
                // Targets the bottom boundary checkbox Id, so clicking the label text toggles that
                // checkbox.
                this._lblDefineBottomBoundarySpan.LabelFor = ((List<String>)(new List<String>() {
                            "chkDefineBottomBoundary"}));
                this._lblDefineBottomBoundarySpan.SentenceCode = "BusinessLine.Tendering.SelectQuestionForVariable.fdsVariableSettings.frmMainForm_tblContainerTable_trRow1_tdCell1_tblTableSettings_trRowBottomBoundary_tdCell1_spnDefineBottomBoundarySpan";
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2";
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblElement();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblElement()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary = new MVCViewTable(null);
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary";
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblTrRow1Element();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblTrRow1Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1 = new MVCViewTableRow(null);
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary_trRow1";
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblBottomBoundaryTrRow1Cell1Element();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1);
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblBottomBoundaryTrRow1Cell2Element();
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2);
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblBottomBoundaryTrRow1Cell1Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary_trRow1_tdCell1";
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1;
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblBottomBoundaryTrRow1Cell1Element1();
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblBottomBoundaryTrRow1Cell1Element1()
        {
            if ((this._chkDefineBottomBoundary == null))
            {
                this._chkDefineBottomBoundary = new MVCViewCheckBox(null);
                this._chkDefineBottomBoundary.Controller = this;
                this._chkDefineBottomBoundary.Id = "chkDefineBottomBoundary";
                this._chkDefineBottomBoundary.ParentControlId = ((List<String>)(new List<String>() {
                            "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary_trRow1_tdCell1"}));
                // Mirrors the top boundary checkbox: VisibilityEdit on the full path key enables
                // it, and any session that is not a SessionWrapper leaves it disabled. Seeing the
                // row and editing the checkbox are granted separately.
                this._chkDefineBottomBoundary.Enabled = new DelegateValueWrapper<bool?>(() => (this.Session is SessionWrapper)
                            && ((SessionWrapper)(this.Session)).GetSessionValue<SessionIdentity>(SessionAttributeNames.ApplicationSessionIdentity).HasVisibilityToIntervalConfig(SessionIdentity.VisibilityTypeEnumDataContract.VisibilityEdit, "frmMainForm_tblContainerTable_trRow1_tdCell1_fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary_trRow1_tdCell1_chkDefineBottomBoundary"));
                // Each change of the checkbox calls DefineBottomBoundarySystemEventOnValueChange,
                // which drives the BottomBoundary value that the numeric box's delegates read.
                this._chkDefineBottomBoundary.OnValueChange = this.DefineBottomBoundarySystemEventOnValueChange;
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblBottomBoundaryTrRow1Cell2Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary_trRow1_tdCell2";
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1;
                this.InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblBottomBoundaryTrRow1Cell2Element1();
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryTdCell2tblBottomBoundaryTrRow1Cell2Element1()
        {
            if ((this._nbxBottomBoundary == null))
            {
                this._nbxBottomBoundary = new MvcViewNumericBox(null);
                this._nbxBottomBoundary.Controller = this;
                this._nbxBottomBoundary.Id = "nbxBottomBoundary";
                this._nbxBottomBoundary.ParentControlId = ((List<String>)(new List<String>() {
                            "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary_trRow1_tdCell2"}));
                // Uses the same three-way rule as the top boundary box. A null BottomBoundary
                // hides the box while it still reports as mandatory and shift-disabled. A value
                // shows it as optional and shift-enabled.
                this._nbxBottomBoundary.IsShiftDisabled = new DelegateValueWrapper<bool?>(() => (Model.VariableInEdition.Value.BottomBoundary == null));
                this._nbxBottomBoundary.MinValue = new IntValueWrapper(0);
                this._nbxBottomBoundary.IsMandatory = new DelegateValueWrapper<bool?>(() => (this.Model.VariableInEdition.Value.BottomBoundary == null));
                // The range is again 0 to 100. Nothing here compares the bottom limit with the top
                // limit, so a bottom of 80 with a top of 20 passes both boxes.
                this._nbxBottomBoundary.MaxValue = new IntValueWrapper(100);
                // Visibility follows BottomBoundary alone, so the bottom checkbox handler must set
                // or clear BottomBoundary for the box to toggle. VariableInEdition.Value must be
                // present at render time.
                this._nbxBottomBoundary.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.VariableInEdition.Value.BottomBoundary != null));
            }
        }
        public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell3Element()
        {
            if ((this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3 == null))
            {
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3 = new MVCViewTableCell(null);
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3.Controller = this;
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell3";
                this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary;
            }
        }
        /// <summary>
        /// The button row sits below the settings row in the outer table and holds one cell
        /// containing the buttons div.
        /// </summary>
        public virtual void InitializeMainFormContainerTableButtonsElement()
        {
            if ((this._frmMainFormTblContainerTableTrButtons == null))
            {
                this._frmMainFormTblContainerTableTrButtons = new MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrButtons.Controller = this;
                this._frmMainFormTblContainerTableTrButtons.Id = "frmMainForm_tblContainerTable_trButtons";
                this._frmMainFormTblContainerTableTrButtons.ParentElement = this._frmMainFormTblContainerTable;
                this._frmMainFormTblContainerTableTrButtons.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableButtonsCell1Element();
                this._frmMainFormTblContainerTableTrButtons.Cells.Add(this._frmMainFormTblContainerTableTrButtonsTdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableButtonsCell1Element()
        {
            if ((this._frmMainFormTblContainerTableTrButtonsTdCell1 == null))
            {
                this._frmMainFormTblContainerTableTrButtonsTdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrButtonsTdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrButtonsTdCell1.Id = "frmMainForm_tblContainerTable_trButtons_tdCell1";
                this._frmMainFormTblContainerTableTrButtonsTdCell1.ParentElement = this._frmMainFormTblContainerTableTrButtons;
                this._frmMainFormTblContainerTableTrButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableButtonsCellDivButtonsElement();
                this._frmMainFormTblContainerTableTrButtonsTdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons);
            }
        }
        public virtual void InitializeMainFormContainerTableButtonsCellDivButtonsElement()
        {
            if ((this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons == null))
            {
                this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons = new MVCViewDiv(null);
                this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.Controller = this;
                this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.Id = "frmMainForm_tblContainerTable_trButtons_tdCell1_divButtons";
                // The "Buttons" class styles the button bar. The cancel button is added before
                // confirm, and that is the order they appear in.
                this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.CssClass = "Buttons";
                this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ParentElement = this._frmMainFormTblContainerTableTrButtonsTdCell1;
                this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableButtonsCellDivButtonsBtnCancelAndCloseElement();
                this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ChildElements.Add(this._btnCancelAndClose1Gen);
                this.InitializeMainFormContainerTableButtonsCellDivButtonsBtnConfirmGenElement();
                this._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ChildElements.Add(this._btnConfirmGen);
            }
        }
        public virtual void InitializeMainFormContainerTableButtonsCellDivButtonsBtnCancelAndCloseElement()
        {
            if ((this._btnCancelAndClose1Gen == null))
            {
                this._btnCancelAndClose1Gen = new MVCViewButton(null);
                this._btnCancelAndClose1Gen.Controller = this;
                this._btnCancelAndClose1Gen.Id = "btnCancelAndClose1Gen";
                this._btnCancelAndClose1Gen.ParentControlId = ((List<String>)(new List<String>() {
                            "frmMainForm_tblContainerTable_trButtons_tdCell1_divButtons"}));
                this._btnCancelAndClose1Gen.CssClass = "CancelButton";
                // A plain "button" type with no validation, so cancelling never submits the form
                // and is never blocked by invalid boundary input such as an empty mandatory box.
                this._btnCancelAndClose1Gen.ButtonType = "button";
                this._btnCancelAndClose1Gen.CausesValidation = false;
                this._btnCancelAndClose1Gen.SentenceCode = "BusinessLine.Tendering.SelectQuestionForVariable.fdsVariableSettings.frmMainForm_tblContainerTable_trButtons_tdCell1_divButtons_btnCancelAndClose1Gen";
            }
        }
        public virtual void InitializeMainFormContainerTableButtonsCellDivButtonsBtnConfirmGenElement()
        {
            if ((this._btnConfirmGen == null))
            {
                this._btnConfirmGen = new MVCViewButton(null);
                this._btnConfirmGen.Controller = this;
                this._btnConfirmGen.Id = "btnConfirmGen";
                this._btnConfirmGen.ParentControlId = ((List<String>)(new List<String>() {
                            "frmMainForm_tblContainerTable_trButtons_tdCell1_divButtons"}));
                this._btnConfirmGen.CssClass = "ConfirmButton";
                // A submit button that runs validation before SetVariableSettingClick is called.
                // The 0 to 100 range and the mandatory rules above are enforced on this path.
                this._btnConfirmGen.ButtonType = "submit";
                this._btnConfirmGen.CausesValidation = true;
                // Confirm is the only button given a click handler here. Cancel has no OnClick
                // assigned.
                this._btnConfirmGen.OnClick = this.SetVariableSettingClick;
                this._btnConfirmGen.SentenceCode = "BusinessLine.Tendering.SelectQuestionForVariable.fdsVariableSettings.frmMainForm_tblContainerTable_trButtons_tdCell1_divButtons_btnConfirmGen";
            }
        }
    }
}
