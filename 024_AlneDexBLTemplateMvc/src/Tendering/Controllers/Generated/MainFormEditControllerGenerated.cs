/*
 * Builds, on first use, the top of a server-side element tree for a tendering edit form: a form, a
 * main table with three rows, and in row 1 a toolbar holding Edit, Confirm and ClosePopUp buttons.
 * Each Initialize method acts only while its field is still null; it creates the element, sets
 * Controller, Id and ParentElement, gives it an empty child collection, calls the Initialize
 * method of each child, appends that child and registers the element with AddViewElementInstance.
 * Calling InitializeMainFormElement therefore builds the tree top-down, and later calls reuse the
 * same instances. The identity properties combine fixed names into a screen code, and a few JSON
 * strings pass through public properties.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MetaModels.Validation;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Mail;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Caching;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Action;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Language;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Upload;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonLibrary.MvcLib;
    using AlneDex.CommonLibrary.Mvc;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    
    
    public abstract partial class MainFormEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<MainFormEditModel>
    {
        
        /// <summary>
        /// Shared by AreaName and ScreenCode, so changing it changes both the reported area and the
        /// screen code.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        private const string CONTROLLER_NAME = "MainFormEdit";
        
        private const string VIEW_NAME = "MainFormEdit";
        
        private MainFormEditPerspectiveEnum? _currentPerspective = null;
        
        private MainFormEditInitActionEnum? _currentInitAction = null;

        /// <summary>
        /// Called each time the toolbar reads its Selected delegate, not once during setup, so an
        /// override can pick the selected item from current state; returning null supplies no
        /// selection of its own.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
        
        /// <summary>
        /// Each field holds one node of the view tree, and its name spells the path from the form
        /// down, e.g. _frmMainFormTblMainTableTrRow1TdCell1TbToolBar is the toolbar in cell 1 of
        /// row 1 of the main table. A field stays null until its Initialize method runs, and that
        /// null check is what stops the node being created twice.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        protected MVCViewFieldSet _fdsHeaderP2Gen;
        protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewLabel _lblPartyIdentificationGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPartyIdentification;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewLabel _lblSubmissionDateGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewDateTimeBox _dtmbSubmissionDate1Gen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow3;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1;
        protected MVCViewLabel _lblSubmissionOrderGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow4;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1;
        protected MVCViewLabel _lblReplyIdentificationGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2;
        protected MVCViewLabel _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2LblReplyIdentification;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuest;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuestTblQuestTrRow1TdCell1;
        /// <summary>
        /// Typed with DataSheetManagerController and DataSheetManagerModel for the included part
        /// and MainFormEditModel as the model of this screen.
        /// </summary>
        protected MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, MainFormEditModel> _incQuestionnaire;
        protected MVCViewTableRow _trRowComments;
        protected MVCViewTableCell _trRowCommentsTdCell1;
        protected MVCViewFieldSet _fdsHeader1P2Gen;
        protected MVCViewTable _fdsHeader1P2GenTblHeaderTable;
        protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewLabel _lblNotesGen;
        protected MVCViewTextArea _txaComments;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewDiv _divApprovalArea;
        /// <summary>
        /// Null until a caller assigns them through the matching public properties; nothing here
        /// reads or parses the JSON.
        /// </summary>
        private string _closeQuestionnaireViewModelsDataJSONStringBusinessItemValues = null;
        
        private string _closeQuestionnaireViewModelsDataJSONPricelistLineValues = null;
        
        private long? _updateDivisionId = null;
        
        private string _updateParentModelKey = null;
        
        private long? _viewDivisionId = null;
        
        private string _saveViewModelsDataJSONStringBusinessItemValues = null;
        
        private string _saveViewModelsDataJSONPricelistLineValues = null;

        /// <summary>
        /// The same fixed "BusinessLine" string is assigned to the toolbar's ReleaseName and begins
        /// ScreenCode, so all three must change together.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                string result = "BusinessLine";
                return result;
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
        /// Joins release, area and controller with dots; with the constants above the result is
        /// "BusinessLine.Tendering.MainFormEdit".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                string result = "BusinessLine." + AREA_NAME + "." + CONTROLLER_NAME;
                return result;
            }
        }

        /// <summary>
        /// Plain pass-through to the backing field with no checks, so null or malformed JSON is
        /// stored as given.
        /// </summary>
        public string CloseQuestionnaireViewModelsDataJSONStringBusinessItemValues
        {
            get
            {
                return this._closeQuestionnaireViewModelsDataJSONStringBusinessItemValues;
            }
            set
            {
                this._closeQuestionnaireViewModelsDataJSONStringBusinessItemValues = value;
            }
        }
        public string CloseQuestionnaireViewModelsDataJSONPricelistLineValues
        {
            get
            {
                return this._closeQuestionnaireViewModelsDataJSONPricelistLineValues;
            }
            set
            {
                this._closeQuestionnaireViewModelsDataJSONPricelistLineValues = value;
            }
        }
        public string SaveViewModelsDataJSONStringBusinessItemValues
        {
            get
            {
                return this._saveViewModelsDataJSONStringBusinessItemValues;
            }
            set
            {
                this._saveViewModelsDataJSONStringBusinessItemValues = value;
            }
        }
        public string SaveViewModelsDataJSONPricelistLineValues
        {
            get
            {
                return this._saveViewModelsDataJSONPricelistLineValues;
            }
            set
            {
                this._saveViewModelsDataJSONPricelistLineValues = value;
            }
        }
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes; nothing here adds entries.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// The first call creates an empty list and every later call returns that same instance, so
        /// codes a caller adds stay visible to later callers; if nobody adds any, the list stays
        /// empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();
            return availableScreenCodes;
        }

        /// <summary>
        /// Answers true, which tells the base class not to run its access validation for this
        /// controller.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }        
        
        /// <summary>
        /// Entry point for the tree. The form field is assigned before the main table is built,
        /// because the table reads _frmMainForm for its ParentElement; calling the table's
        /// Initialize method first would leave that parent null.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // ViewData under "frmMainForm" lets the view reach the root element, while
                // AddViewElementInstance registers it under the shorter logical name "MainForm";
                // both refer to the same object.
                this.ViewData["frmMainForm"] = _frmMainForm;
                AddViewElementInstance("MainForm", _frmMainForm);
            }
        }
        
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // The table's Id joins its parent's Id and its own with underscores, the pattern
                // every element below follows, e.g. "frmMainForm_tblMainTable_trRow1".
                _frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                // Relies on _frmMainForm being set already; see InitializeMainFormElement.
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are appended in the order Row1, Row2, Row3, so this sequence fixes their
                // order in the collection: the toolbar row first, then the content row, then row
                // 3.
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
                // Registered only after all three rows are attached, so the instance recorded
                // under "MainFormMainTable" already has its full set of children.
                AddViewElementInstance("MainFormMainTable", _frmMainFormTblMainTable);
            }
        }
        
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _frmMainFormTblMainTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
                _frmMainFormTblMainTableTrRow1.ParentElement = _frmMainFormTblMainTable;
                // Rows keep their children in Cells, a MVCViewTableCellCollection, rather than in
                // ChildElements as the form, table and cells do.
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
                AddViewElementInstance("MainFormMainTableRow1", _frmMainFormTblMainTableTrRow1);
            }
        }
        
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                // The cell is created before the toolbar so the toolbar's ParentElement can point
                // at it.
                _frmMainFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
                _frmMainFormTblMainTableTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRow1;
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                AddViewElementInstance("MainFormMainTableRow1Cell1", _frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                // Unlike the other elements, the toolbar is constructed with an empty string
                // rather than null.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar";
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1;
                // Set to ClosePopUp as the fallback item of ToolBarEnum, alongside the Selected
                // delegate below.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.ClosePopUp;
                // A delegate rather than a value, so GetToolBarSelectedItem runs whenever the
                // toolbar asks, and an override sees the controller's state at render time rather
                // than at setup time.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected = delegate()
                                                                        {
                                                                            return GetToolBarSelectedItem();
                                                                        };
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ReleaseName = "BusinessLine";
                // Ignores folderName and returns folderLabel unchanged, wrapped in a
                // StringValueWrapper; labels are shown as given, with no lookup.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.TranslatedTextFunction = delegate(string folderName, string folderLabel)
                {
                    return new StringValueWrapper(folderLabel);
                };
                // The three buttons go into RightElements in the order Edit, Confirm, ClosePopUp;
                // each Initialize call runs just before its Add so the field is already set when
                // it is appended.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow1Cell1ToolBarEditElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit);
                InitializeMainFormMainTableRow1Cell1ToolBarConfirmElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm);
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // Runs after all three buttons are attached and before the toolbar is registered,
                // so the hook sees the complete toolbar and any change it makes is already in
                // place in the registered instance.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", _frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }
    }
}
#pragma warning restore 1591
