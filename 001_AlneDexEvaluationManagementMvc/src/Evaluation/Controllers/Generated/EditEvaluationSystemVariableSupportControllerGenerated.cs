/*
 * Builds the server-side element tree for the screen that edits one evaluation system variable,
 * and gives the marketplace controller base the identity it needs: release, area, controller, view
 * path and screen code. Each Initialize…Element method creates its element only while its field is
 * still null. It then sets the owning controller, the Id and the parent, calls the initializer of
 * each child, and adds the child that initializer stored. Calling InitializeMainFormElement starts
 * the chain from the form downward. The finished form is published in ViewData under
 * "frmMainForm", and the form's Enter key is wired to the confirm button.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationService.Criteria;
using Fenlalio.CommonLibrary.Common.Criteria;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationService;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationService.Criteria.VariableMathFunction;
using Fenlalio.CommonLibrary.MvcLib.PageResults;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.Common.Util;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationService.Operations.CriteriaVariabsleMathFunction;
using AlneDex.Mvc.Marketplace.Controllers.Translator;

using AlneDex.EvaluationManagement.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : MarketplaceSupportControllerBase<EvaluationSystemEditModel>
    {
        /// <summary>
        /// AreaName returns this value, and it also appears as the second dotted segment of
        /// ScreenCode and of the breadcrumb codes below.
        /// </summary>
        private const string AREA_NAME = "Evaluation";
        private const string CONTROLLER_NAME = "EditEvaluationSystemVariableSupport";

        /// <summary>
        /// The path is application-relative, because of the leading ~. It points into the
        /// EvaluationSystemEdit views folder rather than a folder named after CONTROLLER_NAME, so
        /// renaming either one does not move the other.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Evaluation/Views/EvaluationSystemEdit/EditEvaluationSystemVariableSupportView.aspx";

        /// <summary>
        /// One protected field holds each element of the tree. Each name joins the PascalCase forms
        /// of its ancestors' ids, so the name shows where the element sits in the tree.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
        protected MVCViewSpan _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnVariableInEditionTitle;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell;
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        /// <summary>
        /// The field set whose rows hold the variable's properties: code, label, textual
        /// definition, data type, value assignment, default value and mapping id.
        /// </summary>
        protected MVCViewFieldSet _fdsMainRegionP2Gen;
        protected MVCViewTable _fdsMainRegionP2GenTblContent;
        protected MVCViewTableRow _fdsMainRegionP2GenTblContentTrRow1;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow1TdCell1;
        protected MVCViewLabel _lblVariableNameLabel;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow1TdCell2;
        protected MVCViewTextBox _txtMultiLanguageCode;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow1TdCell3;
        protected MVCViewTableRow _fdsMainRegionP2GenTblContentTrRow11;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow11TdCell1;
        protected MVCViewLabel _lblMultiLanguageLabelLabel;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow11TdCell2;
        protected MVCViewTextBox _txtMultiLanguageLabel;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow11TdCell3;
        protected MVCViewTableRow _fdsMainRegionP2GenTblContentTrRow2;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow2TdCell1;
        protected MVCViewLabel _lblTextualDefinitionLabel;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow2TdCell2;
        protected MVCViewTextArea _txaTextualDefinition;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow2TdCell3;
        protected MVCViewTableRow _fdsMainRegionP2GenTblContentTrRow3;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow3TdCell1;
        protected MVCViewLabel _lblDataTypeLabel;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow3TdCell2;
        protected MVCViewSelect _selDataType;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow3TdCell3;
        protected MVCViewTableRow _fdsMainRegionP2GenTblContentTrRow4;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow4TdCell1;
        protected MVCViewLabel _lblValueAssignmentLabel;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow4TdCell2;
        protected MVCViewSelect _selValueAssignment;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow4TdCell3;
        protected MVCViewTableRow _fdsMainRegionP2GenTblContentTrRow5;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow5TdCell1;
        protected MVCViewLabel _lblDefineDefaultValueLabel;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow5TdCell2;
        protected MVCViewTable _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTable;
        protected MVCViewTableRow _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1TdCell0;
        protected MVCViewCheckBox _chkDefineDefaultValue;
        protected MVCViewTableCell _tdDefineDefaultCell;
        /// <summary>
        /// Three default-value editors of different input kinds (numeric, free text, date/time) are
        /// declared side by side, next to the currency display of the following cell.
        /// </summary>
        protected MvcViewNumericBox _nbxDefaultValueGen;
        protected MVCViewTextBox _txtDefaultValueTextGen;
        protected MVCViewDateTimeBox _dtmbDefaultValueDateGen;
        protected MVCViewTableCell _tdDefineDefaultCurrencyCell;
        protected MVCViewTextBox _txtCurrencyDisplayP3Gen;
        protected MVCViewTableCell _fdsMainRegionP2GenTblContentTrRow5TdCell3;
        protected MVCViewTableRow _trMappingIdRow;
        protected MVCViewTableCell _trMappingIdRowTdCell1;
        protected MVCViewLabel _lblMappingIDLabel;
        protected MVCViewTableCell _trMappingIdRowTdCell2;
        protected MVCViewTextBox _txtMappingID;
        protected MVCViewTableCell _trMappingIdRowTdCell3;
        protected MVCViewTableRow _trFunctionRow;
        protected MVCViewTableCell _trFunctionRowTdCell1;
        protected MVCViewFieldSet _fdsFunctionRegion;
        /// <summary>
        /// The include is typed over the math-function edit controller, that controller's model,
        /// and this screen's EvaluationSystemEditModel, which ties the embedded function editor to
        /// the host model type.
        /// </summary>
        protected MVCViewInclude<MathFunctionEditController, MathFunctionEditModel, EvaluationSystemEditModel> _fdsFunctionRegionIncFunctionEdition;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1;
        protected MVCViewLabel _lblObsLabel;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        protected MVCViewDiv _divButtonsBottom;
        protected MVCViewButton _btnCancelButton;
        protected MVCViewButton _btnConfirmButton;

        /// <summary>
        /// Backs UpdateVariableId. It is nullable, so "no id given" stays distinct from any real
        /// id, including zero.
        /// </summary>
        private long? _updateVariableId;

        /// <summary>
        /// These three fields are nullable, so an unset state stays distinct from false or from any
        /// member of the two data-contract enums.
        /// </summary>
        private bool? _defineDefaultValueChangedValue;
        private VariableDataTypeDataContract? _dataTypeChangedValue;
        private ValueAssignmentTypeDataContract? _valueAssignmentChangedValue;

        public override string ReleaseName
        {
            get { return "EvaluationManagement"; }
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
            // The code is built as ReleaseName, then AREA_NAME, then the screen name, joined with
            // dots. The breadcrumb codes below follow the same pattern.
            get { return "EvaluationManagement.Evaluation.EditEvaluationSystemVariable"; }
        }

        /// <summary>
        /// A plain pass-through with no validation, so any value, null included, is stored as
        /// given.
        /// </summary>
        public long? UpdateVariableId
        {
            get { return _updateVariableId; }
            set { _updateVariableId = value; }
        }

        private long? _viewVariableId;
        /// <summary>
        /// Like UpdateVariableId, this stores any value unchecked, and null is a legal state.
        /// </summary>
        public long? ViewVariableId
        {
            get { return _viewVariableId; }
            set { _viewVariableId = value; }
        }

        /// <summary>
        /// Builds the list on the first call and caches it in availableScreenCodes. Every later
        /// call on the same controller instance returns that same list object, so anything a caller
        /// adds to it persists for later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null check makes the two codes get added only once per instance, however often
            // breadcrumbs are requested.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemManagement");
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemEdit");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point of the tree build. A second call does nothing, because the guard skips
        /// creation, ViewData registration and trigger wiring alike, so neither children nor
        /// triggers get duplicated.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                
                // The collection must exist before the Add below, or that Add would have no
                // collection to work on.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Add the children elements for frmMainForm
                InitializeMainFormContainerTableElement ();
				// The container-table initializer stores its result in the field, so the field is
				// read only after that call. Reading it earlier would add null.
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // The form is stored only after its child is attached, so the view receives the
                // complete subtree under this key.
                ViewData["frmMainForm"] = _frmMainForm;
                
                // Initialize form Triggers
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnConfirmButton")));
            }
        }

        /// <summary>
        /// Creates the outer container table under the form. Its parent link points at
        /// _frmMainForm, so the form initializer must run first, which the call order there
        /// guarantees.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if(_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable();
                _frmMainFormTblContainerTable.Controller = this;
                _frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                // "FormContainer" styles the outer table; the inner main table below uses "Form".
                _frmMainFormTblContainerTable.CssClass= "FormContainer";
                
                // If this initializer runs on its own before the form exists, the parent is null,
                // because _frmMainForm is read at the time of this assignment.
                _frmMainFormTblContainerTable.ParentElement = this._frmMainForm;
                
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Add the children elements for frmMainForm_tblContainerTable
                InitializeMainFormContainerTableRow1Element ();
				_frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
                
            }
        }

        /// <summary>
        /// Rows differ from tables and cells: their children go into a Cells collection of
        /// MVCViewTableCellCollection, not into ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow();
                _frmMainFormTblContainerTableTrRow1.Controller = this;
                // Ids join the ancestor ids with underscores, for example
                // "frmMainForm_tblContainerTable_trRow1" for this row. Each level appends its own
                // segment, so a client-side lookup must use the full path.
                _frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
                
                _frmMainFormTblContainerTableTrRow1.ParentElement = this._frmMainFormTblContainerTable;
                
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Add the children elements for frmMainForm_tblContainerTable_trRow1
                InitializeMainFormContainerTableRow1Cell1Element ();
				// The cell field is assigned inside the call just above, so this Add must come
				// after that call.
				_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
                
            }
        }

                    
        /// <summary>
        /// The single cell of the outer row wraps the main table that holds all the visible rows of
        /// the screen.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
                _frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                
                _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1;
                
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Add the children elements for frmMainForm_tblContainerTable_trRow1_tdCell1
                InitializeMainFormContainerTableRow1Cell1MainTableElement ();
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
                
            }
        }

                    
        /// <summary>
        /// Builds the main table and attaches its rows. Each row initializer runs first, then its
        /// stored field is added, and this pairing is repeated for every row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                // The "Form" class distinguishes this inner table from the outer "FormContainer"
                // table.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass= "Form";
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Add the children elements for frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement ();
				// Rows are appended in this sequence: title, multi-language, top, observation,
				// bottom. Reordering the pairs below reorders the collection.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
                        // Add the children elements for frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable
                InitializeMainFormContainerTableRow1Cell1MainTableMutliLanguageRowElement ();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow);
                        // Add the children elements for frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement ();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
                        // Add the children elements for frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable
                InitializeMainFormContainerTableRow1Cell1MainTableObsRowElement ();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow);
                        // Add the children elements for frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement ();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow);
                
            }
        }

                    
        /// <summary>
        /// The title row has one cell, which holds the span that titles the variable being edited.
        /// Like the other rows, its children go into Cells.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle";
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();

                // Add the children elements for frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element ();
				// The title cell's field is set inside the preceding call. Because of the guard in
				// each initializer, repeated builds reuse the same cell instead of creating
				// another.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
                
            }
        }

        /// <summary>
        /// The cache behind BreadCrumbAvailabledScreenCodes. It stays null until that method is
        /// first called.
        /// </summary>
        private List<string> availableScreenCodes;


    }
}
