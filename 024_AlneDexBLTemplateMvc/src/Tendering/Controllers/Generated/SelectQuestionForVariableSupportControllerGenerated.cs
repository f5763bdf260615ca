/*
 * Builds, on demand, the tree of view elements for the screen that picks questions for a variable
 * and sets its formula and its top and bottom boundaries, and keeps each node in a protected
 * field. Each Initialize method creates its node only while that field is still null. It then sets
 * Controller, Id and ParentElement, calls the initializer of each child and adds that child to its
 * own collection. Calling InitializeMainFormElement therefore walks down the chain from the form
 * and leaves the finished root in ViewData. Since every method is virtual and checks only its own
 * field, a derived class can override or pre-create any node before the parent reaches it.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectQuestionForVariableSupportControllerGenerated : BusinessLineSupportControllerBase<EvaluationConfigEditModel>
    {
		
        #region private const fields

        /// <summary>
        /// The AreaName and ControllerName overrides return these; VIEW_NAME is the app-relative
        /// path of the view page that ViewName returns.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "SelectQuestionForVariableSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/EvaluationConfigEdit/SelectQuestionForVariableSupportView.aspx";

        #endregion

        #region MVCViewElements

        #region _frmMainForm

        /// <summary>
        /// Each field holds one node of the form tree, and its name spells the node's path from the
        /// form down. A field stays null until its Initialize method runs, and that null is what
        /// the methods check to build each node only once.
        /// </summary>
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

        /// <summary>
        /// Set and read only through UpdateVariableId and ViewVariableId, which store and return
        /// the value with no checks; null means no id was given.
        /// </summary>
        private Nullable<long> _updateVariableId;
        private Nullable<long> _viewVariableId;
        private Nullable<bool> _defineTopBoundaryChangedValue;
        private Nullable<bool> _defineBottomBoundaryChangedValue;
        /// <summary>
        /// Null until BreadCrumbAvailabledScreenCodes first runs, which then fills it and hands
        /// back the same list on every later call.
        /// </summary>
        private List<String> availableScreenCodes;

        #endregion

        #region Properties

        public override String ReleaseName
        {
            // A fixed literal, not taken from the constants above, so changing AREA_NAME leaves it
            // as it is.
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
            // The fieldset's element code and sentence code in InitializeVariableSettingsElement
            // are this same string followed by further parts.
            get { return "BusinessLine.Tendering.SelectQuestionForVariable"; }
        }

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
        
        /// <summary>
        /// Built once and then cached, so every caller gets the same List instance; an item a
        /// caller adds stays in the list and shows up in later calls.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.EvaluationConfigEdit");
            }
            return availableScreenCodes;
        }

        /* Views Element Initialization */
        public virtual void InitializeMainFormElement()
        {
            // The null check makes a repeat call do nothing, so ViewData is written only by the
            // call that builds the form.
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child's initializer must run before the Add, because Add reads the field
                // that the initializer fills; an override that leaves it null would add null.
                this.InitializeMainFormContainerTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);
                // Stored only after the whole subtree is attached, so whatever reads this key gets
                // a complete form.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        public virtual void InitializeMainFormContainerTableElement()
        {
            if ((this._frmMainFormTblContainerTable == null))
            {
                this._frmMainFormTblContainerTable = new MVCViewTable(null);
                this._frmMainFormTblContainerTable.Controller = this;
                // Ids join the ids of the ancestors with underscores, for example frmMainForm,
                // then frmMainForm_tblContainerTable, then frmMainForm_tblContainerTable_trRow1.
                this._frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                this._frmMainFormTblContainerTable.CssClass = "FormContainer";
                this._frmMainFormTblContainerTable.ParentElement = this._frmMainForm;
                this._frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of the Add calls sets the row order: the content row comes first and
                // the button row second.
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
                // Rows keep their cells in a Cells collection rather than in ChildElements, so
                // cells are added through Cells.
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
                // The variable-settings fieldset is the only child of this cell, and through it
                // the settings table and all its rows come in.
                this.InitializeVariableSettingsElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(this._fdsVariableSettings);
            }
        }
        public virtual void InitializeVariableSettingsElement()
        {
            if ((this._fdsVariableSettings == null))
            {
                // variable to share the same wrapper for Title, LegendHelpText..
                var fieldSetTitleExpression = new StringValueWrapper("Variable Settings");
                // Unlike the other nodes, which are constructed with null, the fieldset gets a
                // code made of ScreenCode, a dot and its own Id.
                this._fdsVariableSettings = new MVCViewFieldSet("BusinessLine.Tendering.SelectQuestionForVariable.fdsVariableSettings");
                this._fdsVariableSettings.Controller = this;
                this._fdsVariableSettings.Id = "fdsVariableSettings";
                this._fdsVariableSettings.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                // HelpText, Title and Legend all point to the single wrapper made above, so all
                // three show "Variable Settings".
                this._fdsVariableSettings.HelpText = fieldSetTitleExpression;
                this._fdsVariableSettings.Title = fieldSetTitleExpression;
                this._fdsVariableSettings.Legend = fieldSetTitleExpression;
                // The same fieldset code with ".ScreenElementHelpText" added at the end.
                this._fdsVariableSettings.SentenceCode = "BusinessLine.Tendering.SelectQuestionForVariable.fdsVariableSettings.ScreenElementHelpText";

                this._fdsVariableSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeVariableSettingsTableSettingsElement();
                this._fdsVariableSettings.ChildElements.Add(this._fdsVariableSettingsTblTableSettings);
            }
        }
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
                // The rows come in this order: help text, question grid, math function, top
                // boundary, bottom boundary. Each row's initializer runs just before the row is
                // added, which keeps that order.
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
                // The delegate is stored, not run, so visibility follows the Model each time it is
                // read, not as it was during setup. The row shows only when the variable in
                // edition has the Variable value assignment. Both VariableInEdition and
                // ValueAssignment are read through Value, so both must hold a value whenever
                // visibility is checked.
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
                // Three columns match the label, input and extra cells of the boundary rows, so
                // the help text runs across the full width of the table.
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ColumnSpan = new IntValueWrapper(3);
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The help-text span goes in first and the line break after it, so the break ends
                // the text inside this cell.
                this.InitializeVaribaleHelpTextElement();
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ChildElements.Add(this._spnVaribaleHelpText);
                this.InitializeVariableSettingsTableSettingsHelpTextCell1brElement();
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr);
                // A new wrapper with the same value replaces the one set earlier, so the cell
                // still spans 3 columns.
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}
