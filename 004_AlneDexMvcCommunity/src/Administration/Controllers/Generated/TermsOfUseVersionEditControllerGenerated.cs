/*
 * Builds and serves an edit screen for one terms-of-use version: a page title, a scheduling
 * fieldset with version name, publish date and an editing-language selector, a rich-text content
 * area, and Cancel and Save buttons. The Create and Update GET actions record their ids and build
 * a model for the matching init action and perspective. They then load it through the
 * administration service and render the view through InitializeElements. Each Initialize*Element
 * method lazily builds one node of a view-element tree. Save and MultiLanguageChange are Ajax
 * post-backs that bind form values, switch the editing culture and run credit and meta-action
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Templating;
using Fenlalio.CommonLibrary.Validation;

using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    /// <summary>
    /// Declared abstract, so only a derived controller is ever instantiated. Nearly every
    /// Initialize*, *Internal and hook method is virtual or protected so a derived class can
    /// replace one piece of the tree or one step of an action without copying the rest. The model
    /// type argument ties the base class's Model property to TermsOfUseVersionEditModel, which
    /// every method here reads directly.
    /// </summary>
    public abstract class TermsOfUseVersionEditControllerGenerated : CommunityControllerBase<TermsOfUseVersionEditModel> {
        #region Constants
        /// <summary>
        /// Returned by AreaName, which the Save and MultiLanguageChange post-back triggers copy
        /// into their AreaName, so changing it moves the URL those triggers post to.
        /// </summary>
        private const string AREA_NAME = "Administration";
        private const string CONTROLLER_NAME = "TermsOfUseVersionEdit";
        /// <summary>
        /// Passed as the view-name argument of every CreditViewAction call below; the ViewName
        /// property returns the same text from its own literal, so the two must be kept equal by
        /// hand.
        /// </summary>
        private const string VIEW_NAME = "TermsOfUseVersionEdit";
        #endregion
        
        #region Initialization Fields
        /// <summary>
        /// Both are handed to the model constructor by CreateModel. Nothing in this class assigns
        /// them after the null initializer, so Create and Update fall through to their own Create
        /// and Update perspectives, and CreateModel receives nulls.
        /// </summary>
        private TermsOfUseVersionEditPerspectiveEnum? _currentPerspective = null;
        private TermsOfUseVersionEditInitActionEnum? _currentInitAction = null;
        #endregion
        #region Elements
        /// <summary>
        /// Each element field caches one node of the view tree. A null field means that node has
        /// not been built yet; its Initialize method tests exactly that, so calling it again
        /// returns without rebuilding or re-adding children, and CleanElements sets them all back
        /// to null so the next InitializeElements call builds a fresh tree from the current model.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdC1;
        protected MVCViewPageTitle _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet;
        protected MVCViewTable _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1;
        protected MVCViewLabel _lblVersionNameLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2;
        protected MVCViewTextBox _txtVersionName;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1;
        protected MVCViewLabel _lblPublishDateLabel;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2;
        protected MVCViewDateTimeBox _dtmbPublishDate;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2;
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3;
        protected MVCViewDiv _frmMainFormTblMainTableTrRow3TdCell1DivContent;
        protected MVCViewRichTextArea _rtxaVersionContentGen;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
        protected MVCViewDiv _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSave;
        #endregion
        #region Actions Fields
        /// <summary>
        /// Hold the route arguments of the last Create (termsId) or Update (termsId, versionId)
        /// call. Only those actions and the public setters write them; Nullable&lt;long&gt; keeps
        /// "not supplied" distinct from zero.
        /// </summary>
        private Nullable<long> _createTermsId = null;
        private Nullable<long> _updateTermsId = null;
        private Nullable<long> _updateVersionId = null;
        #endregion
        
        #region Properties
        /// <summary>
        /// Fixed release label; the same literal is passed separately as the last argument of each
        /// CreditViewAction call, so the two are not linked.
        /// </summary>
        public override string ReleaseName {
            get {
                return "Community";
            }
        }
        
        /// <summary>
        /// Read by the post-back triggers of the language selector and the Save button, so the
        /// triggers always target this controller's area.
        /// </summary>
        public override string AreaName {
            get {
                return TermsOfUseVersionEditControllerGenerated.AREA_NAME;
            }
        }
        
        /// <summary>
        /// Same text as CONTROLLER_NAME; the triggers use this property, not the constant, as the
        /// controller segment they post to.
        /// </summary>
        public override string ControllerName {
            get {
                return "TermsOfUseVersionEdit";
            }
        }
        
        public override string ViewName {
            get {
                return "TermsOfUseVersionEdit";
            }
        }
        
        /// <summary>
        /// Used as the prefix of every credit-view key. For example Save builds
        /// "Community.Administration.TermsOfUseVersionEdit" + ".TermsOfUseVersionEdit.Save", giving
        /// "Community.Administration.TermsOfUseVersionEdit.TermsOfUseVersionEdit.Save". It is also
        /// the screen code passed when the page name is looked up in InitModelInternal.
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Administration.TermsOfUseVersionEdit";
            }
        }
        #region Action Properties
        /// <summary>
        /// Exposes the termsId captured by Create; it stays null until Create runs or a caller sets
        /// it.
        /// </summary>
        public Nullable<long> CreateTermsId {
            get {
                return _createTermsId;
            }
            set {
                _createTermsId = value;
            }
        }
        
        /// <summary>
        /// Exposes the termsId captured by Update; independent of CreateTermsId, so a Create call
        /// does not clear it.
        /// </summary>
        public Nullable<long> UpdateTermsId {
            get {
                return _updateTermsId;
            }
            set {
                _updateTermsId = value;
            }
        }
        
        /// <summary>
        /// Exposes the versionId captured by Update; null when the route did not supply one.
        /// </summary>
        public Nullable<long> UpdateVersionId {
            get {
                return _updateVersionId;
            }
            set {
                _updateVersionId = value;
            }
        }
        #endregion
        #endregion
        
        #region Methods
        /// <summary>
        /// Created on first request and then reused, so every caller of
        /// BreadCrumbAvailabledScreenCodes gets the same list instance and additions made by one
        /// caller are visible to the next. It starts empty; nothing in this class adds to it.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Root of the view tree. It builds the main table first and only then adds it, because the
        /// child Add must see a non-null field. The finished form is stored in ViewData under
        /// "frmMainForm", which is where the view picks it up; on a second call the null check
        /// skips everything, including the ViewData assignment.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if(_frmMainForm == null){
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// The main table holds three rows in the order title (row 2), content (row 3), buttons
        /// (row 4); the call order here fixes their order in ChildElements and so their rendered
        /// order. The table field is assigned before its rows are built so that each row's
        /// ParentElement points at it.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement() {
            if(_frmMainFormTblMainTable == null){
                _frmMainFormTblMainTable = new MVCViewTable(null);
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                this.InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
                this.InitializeMainFormMainTableRow4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
            }
        }
        
        /// <summary>
        /// Title row. It uses a cell collection (Cells) instead of ChildElements, the shape every
        /// row in this tree follows.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element() {
            if(_frmMainFormTblMainTableTrRow2 == null){
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null);
                _frmMainFormTblMainTableTrRow2.Controller = this;
                _frmMainFormTblMainTableTrRow2.Id = "frmMainForm_tblMainTable_trRow2";
                _frmMainFormTblMainTableTrRow2.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow2C1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdC1);
            }
        }
        
        /// <summary>
        /// Single cell of the title row. It assigns its field before building the title so the
        /// title's ParentElement is this cell and not null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2C1Element() {
            if(_frmMainFormTblMainTableTrRow2TdC1 == null){
                _frmMainFormTblMainTableTrRow2TdC1 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow2TdC1.Controller = this;
                _frmMainFormTblMainTableTrRow2TdC1.Id = "frmMainForm_tblMainTable_trRow2_tdC1";
                _frmMainFormTblMainTableTrRow2TdC1.ParentElement = _frmMainFormTblMainTableTrRow2;
                _frmMainFormTblMainTableTrRow2TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow2C1PageTitleElement();
                _frmMainFormTblMainTableTrRow2TdC1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// The page-title text depends on the model's perspective: Create yields "Create New
        /// Version" and sets the sentence code ending in Create_Title, Update yields "Edit Version"
        /// with Update_Title, and Default returns null text. Help text and tooltip come from the
        /// matching placeholder methods, which give empty wrappers for Create and Update and null
        /// for Default.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2C1PageTitleElement() {
            if(_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle == null){
                _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle = new MVCViewPageTitle(null);
                _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle.Controller = this;
                _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle.Id = "frmMainForm_tblMainTable_trRow2_tdC1_spnPageTitle";
                _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle.ParentElement = _frmMainFormTblMainTableTrRow2TdC1;
                _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
                _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle.Title = this.InitializePerspectivePlaceholderToolTip("Title");
                _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Content row with one cell that carries both the scheduling fieldset and the rich-text
        /// area.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element() {
            if(_frmMainFormTblMainTableTrRow3 == null){
                _frmMainFormTblMainTableTrRow3 = new MVCViewTableRow(null);
                _frmMainFormTblMainTableTrRow3.Controller = this;
                _frmMainFormTblMainTableTrRow3.Id = "frmMainForm_tblMainTable_trRow3";
                _frmMainFormTblMainTableTrRow3.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow3Cell1Element();
                _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// The fieldset is built and added before the content div, so the scheduling fields render
        /// above the rich-text editor.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1 == null){
                _frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1";
                _frmMainFormTblMainTableTrRow3TdCell1.ParentElement = _frmMainFormTblMainTableTrRow3;
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetElement();
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet);
                this.InitializeMainFormMainTableRow3Cell1ContentElement();
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1DivContent);
            }
        }
        
        /// <summary>
        /// Fieldset for scheduling. The literal legend is given together with a sentence code, so
        /// the same element can be matched to its translatable sentence by that code.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetElement() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet = new MVCViewFieldSet(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet.Legend = new StringValueWrapper("Publication Scheduling");
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet.SentenceCode = "Community.Administration.TermsOfUseVersionEdit.frmMainForm_tblMainTable_trRow3_tdCell1_swScheduleSection";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableElement();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable);
            }
        }
        
        /// <summary>
        /// Inner form table with three rows: version name (row 0), publish date (row 1) and
        /// language selector (row 2). Each row is built and added in that order.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableElement() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable = new MVCViewTable(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.CssClass = "Form";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0);
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1);
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2);
            }
        }
        
        /// <summary>
        /// Version-name row. Each of its three cells follows the label, field, validation pattern
        /// with CSS classes "Label", "Field" and "Validation".
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0 = new MVCViewTableRow(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow0";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The label cell is built before the field cell on purpose:
                // InitializeVersionNameElement reads _lblVersionNameLabel for AssociatedLabel, so
                // reversing these calls would leave the text box without its label.
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1);
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell2Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2);
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell3Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell; its ChildElements holds only the version-name label.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell1Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow0_tdCell1";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1.CssClass = "Label";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVersionNameLabelElement();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1.ChildElements.Add(_lblVersionNameLabel);
            }
        }
        
        /// <summary>
        /// Registers the screen code with IncludedScreenCodes (AddIfNew, so repeated labels do not
        /// duplicate it). The label's constructor key is the same as the text box's, and
        /// AssociatedElementId "txtVersionName" equals the text box Id, which links the label to
        /// that input.
        /// </summary>
        public virtual void InitializeVersionNameLabelElement() {
            if(_lblVersionNameLabel == null){
                this.IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseVersionEdit");
                _lblVersionNameLabel = new MVCViewLabel("Community.Administration.TermsOfUseVersionEdit.txtVersionName");
                _lblVersionNameLabel.Controller = this;
                _lblVersionNameLabel.Id = "lblVersionNameLabel";
                _lblVersionNameLabel.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1;
                _lblVersionNameLabel.Text = new StringValueWrapper("Version:");
                _lblVersionNameLabel.AssociatedElementId = "txtVersionName";
                if((_lblVersionNameLabel.Text is StringFormatValueWrapper)) {
                    List<Object> sentenceValueList = new List<Object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_lblVersionNameLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in stringFormatValueWrapper.Values) {
                        sentenceValueList.Add(new  
                        {
                            Type = "",
                            Value = formatValue.HasValue ? formatValue.Value : String.Empty
                        });
                    }
                    _lblVersionNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
            }
        }
        
        /// <summary>
        /// Field cell holding the version-name text box.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell2Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow0_tdCell2";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2.CssClass = "Field";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVersionNameElement();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2.ChildElements.Add(_txtVersionName);
            }
        }
        
        /// <summary>
        /// Text box bound to the version's Name node. ValueNode is a lambda, so the node is looked
        /// up when it is invoked, not when the element is built, while Value takes the node as it
        /// is now. Help text and title are empty wrappers, not null.
        /// </summary>
        public virtual void InitializeVersionNameElement() {
            if(_txtVersionName == null){
                StringValueWrapper nullString = new StringValueWrapper("");
                _txtVersionName = new MVCViewTextBox("Community.Administration.TermsOfUseVersionEdit.txtVersionName");
                _txtVersionName.Controller = this;
                _txtVersionName.Id = "txtVersionName";
                _txtVersionName.Name = "txtVersionName";
                _txtVersionName.ValueNode = (() => Model.TermsOfUseVersion.Value.Name);
                _txtVersionName.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2;
                _txtVersionName.HelpText = nullString;
                _txtVersionName.Title = nullString;
                _txtVersionName.Value = Model.TermsOfUseVersion.Value.Name;
                // This reads the label field set by InitializeVersionNameLabelElement; if this
                // method is called before the label cell is built, AssociatedLabel is null.
                _txtVersionName.AssociatedLabel = _lblVersionNameLabel;
                // A node identifier is attached only when the version exists, its Name node is
                // non-null and enabled. It carries the element name, label text and sentence code,
                // so anything reading the node's NodeId can tie it back to this input and its
                // caption.
                if(Model.TermsOfUseVersion.HasValue && (Model.TermsOfUseVersion.Value.Name != null) && Model.TermsOfUseVersion.Value.Name.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TermsOfUseVersion.Value.Name);
                    nodeIdentifier.Name = "txtVersionName";
                    nodeIdentifier.Label = new StringValueWrapper("Version:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administration.TermsOfUseVersionEdit.txtVersionName");
                    Model.TermsOfUseVersion.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell of the version-name row; unlike the other two cells it gets no
        /// ChildElements collection, so nothing is added to it here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow0Cell3Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow0_tdCell3";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3.CssClass = "Validation";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0;
            }
        }
        
        /// <summary>
        /// Publish-date row, built with the same label, field, validation cell order as row 0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1 = new MVCViewTableRow(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow1";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                // As in row 0, the label cell must be built first because
                // InitializePublishDateElement reads _lblPublishDateLabel.
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1);
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell2Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2);
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell3Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell for the publish date.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell1Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow1_tdCell1";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1.CssClass = "Label";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePublishDateLabelElement();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1.ChildElements.Add(_lblPublishDateLabel);
            }
        }
        
        /// <summary>
        /// Same shape as the version-name label: it registers the screen code once and links to the
        /// input whose Id is "dtmbPublishDate".
        /// </summary>
        public virtual void InitializePublishDateLabelElement() {
            if(_lblPublishDateLabel == null){
                this.IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseVersionEdit");
                _lblPublishDateLabel = new MVCViewLabel("Community.Administration.TermsOfUseVersionEdit.dtmbPublishDate");
                _lblPublishDateLabel.Controller = this;
                _lblPublishDateLabel.Id = "lblPublishDateLabel";
                _lblPublishDateLabel.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1;
                _lblPublishDateLabel.Text = new StringValueWrapper("Publish Date:");
                _lblPublishDateLabel.AssociatedElementId = "dtmbPublishDate";
                if((_lblPublishDateLabel.Text is StringFormatValueWrapper)) {
                    List<Object> sentenceValueList = new List<Object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_lblPublishDateLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in stringFormatValueWrapper.Values) {
                        sentenceValueList.Add(new  
                        {
                            Type = "",
                            Value = formatValue.HasValue ? formatValue.Value : String.Empty
                        });
                    }
                    _lblPublishDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
            }
        }
        
        /// <summary>
        /// Field cell holding the date-time box.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell2Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow1_tdCell2";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2.CssClass = "Field";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePublishDateElement();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2.ChildElements.Add(_dtmbPublishDate);
            }
        }
        
        /// <summary>
        /// Date-time box bound to the version's PublishDate node, lazily through ValueNode and
        /// immediately through Value. It is labelled by _lblPublishDateLabel, which must already
        /// exist.
        /// </summary>
        public virtual void InitializePublishDateElement() {
            if(_dtmbPublishDate == null){
                StringValueWrapper nullString = new StringValueWrapper("");
                _dtmbPublishDate = new MVCViewDateTimeBox("Community.Administration.TermsOfUseVersionEdit.dtmbPublishDate");
                _dtmbPublishDate.Controller = this;
                _dtmbPublishDate.Id = "dtmbPublishDate";
                _dtmbPublishDate.Name = "dtmbPublishDate";
                _dtmbPublishDate.ValueNode = (() => Model.TermsOfUseVersion.Value.PublishDate);
                _dtmbPublishDate.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2;
                _dtmbPublishDate.HelpText = nullString;
                _dtmbPublishDate.Title = nullString;
                _dtmbPublishDate.Value = Model.TermsOfUseVersion.Value.PublishDate;
                _dtmbPublishDate.AssociatedLabel = _lblPublishDateLabel;
                // ValidateWorkingHours is computed once, when the element is built, by the base
                // method for this element and the model path key
                // "Model_TermsOfUseVersion_PublishDate", and stored as a fixed boolean wrapper.
                _dtmbPublishDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbPublishDate, "Model_TermsOfUseVersion_PublishDate"));
                // The node identifier name is "dtmbPublishDate_txt", which differs from the
                // element Id "dtmbPublishDate". Code matching this node by name must use the
                // suffixed form. It is attached only when the version exists and PublishDate is
                // non-null and enabled.
                if(Model.TermsOfUseVersion.HasValue && (Model.TermsOfUseVersion.Value.PublishDate != null) && Model.TermsOfUseVersion.Value.PublishDate.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TermsOfUseVersion.Value.PublishDate);
                    nodeIdentifier.Name = "dtmbPublishDate_txt";
                    nodeIdentifier.Label = new StringValueWrapper("Publish Date:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administration.TermsOfUseVersionEdit.dtmbPublishDate");
                    Model.TermsOfUseVersion.Value.PublishDate.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell of the publish-date row; no child collection is created.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow1Cell3Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow1_tdCell3";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3.CssClass = "Validation";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1;
            }
        }
        
        /// <summary>
        /// Language row: an empty label cell, the language selector cell and a validation cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2 = new MVCViewTableRow(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow2";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1);
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell2Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2);
                this.InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell3Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell with no children, so the language row shows no caption in this column; the
        /// selector's own span provides the prompt.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell1Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow2_tdCell1";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1.CssClass = "Label";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2;
            }
        }
        
        /// <summary>
        /// Field cell that holds the language selector container.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell2Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow2_tdCell2";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2.CssClass = "Field";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMultiLanguageElementsContainerElement();
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
        }
        
        /// <summary>
        /// Container with CSS class "MultiLanguageSelector"; the prompt span is added before the
        /// select, which fixes their rendered order.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement() {
            if(_divMultiLanguageElementsContainer == null){
                _divMultiLanguageElementsContainer = new MVCViewDiv(null);
                _divMultiLanguageElementsContainer.Controller = this;
                _divMultiLanguageElementsContainer.Id = "divMultiLanguageElementsContainer";
                _divMultiLanguageElementsContainer.CssClass = "MultiLanguageSelector";
                _divMultiLanguageElementsContainer.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2;
                _divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMultiLanguageChangeSpanElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                this.InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }
        
        /// <summary>
        /// Prompt text "Select editing language: " is used for help text, title and text alike,
        /// since all three share the same wrapper instance.
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement() {
            if(_spnMultiLanguageChangeSpan == null){
                StringValueWrapper nullString = new StringValueWrapper("Select editing language: ");
                _spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Administration.TermsOfUseVersionEdit.spnMultiLanguageChangeSpan");
                _spnMultiLanguageChangeSpan.Controller = this;
                _spnMultiLanguageChangeSpan.Id = "spnMultiLanguageChangeSpan";
                _spnMultiLanguageChangeSpan.ParentElement = _divMultiLanguageElementsContainer;
                _spnMultiLanguageChangeSpan.HelpText = nullString;
                _spnMultiLanguageChangeSpan.Title = nullString;
                _spnMultiLanguageChangeSpan.Text = nullString;
                if((_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)) {
                    List<Object> sentenceValueList = new List<Object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in stringFormatValueWrapper.Values) {
                        sentenceValueList.Add(new  
                        {
                            Type = "",
                            Value = formatValue.HasValue ? formatValue.Value : String.Empty
                        });
                    }
                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
            }
        }
        
        /// <summary>
        /// Drop-down of editing languages bound to Model.MultiLanguageSelected. Width "100" parses
        /// as 100 pixels, the Unit default when no type is given. AddDefaultOption is false, so the
        /// list holds only the language codes.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement() {
            if(_selMultiLanguageSelect == null){
                StringValueWrapper nullString = new StringValueWrapper("");
                _selMultiLanguageSelect = new MVCViewSelect("Community.Administration.TermsOfUseVersionEdit.selMultiLanguageSelect");
                _selMultiLanguageSelect.Controller = this;
                _selMultiLanguageSelect.Id = "selMultiLanguageSelect";
                _selMultiLanguageSelect.Name = "selMultiLanguageSelect";
                _selMultiLanguageSelect.ValueNode = (() => Model.MultiLanguageSelected);
                _selMultiLanguageSelect.Width = new Unit("100");
                _selMultiLanguageSelect.ParentElement = _divMultiLanguageElementsContainer;
                _selMultiLanguageSelect.HelpText = nullString;
                _selMultiLanguageSelect.Title = nullString;
                _selMultiLanguageSelect.LoadMSDropdownScript = false;
                _selMultiLanguageSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.Down;
                _selMultiLanguageSelect.AddDefaultOption = false;
                // One option per entry of Model.MultiLanguages, using the code as both text and
                // value. An option is selected when MultiLanguageSelected has a value equal to
                // that code. For example, with the list "en", "de" and a selected "de", only the
                // second option is marked selected.
                _selMultiLanguageSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(Model.MultiLanguages, (itemMultiLanguageSelect) => (new MVCViewOption(null)
                    {
                        Text = itemMultiLanguageSelect,
                        Value = itemMultiLanguageSelect,
                        Selected = Model.MultiLanguageSelected.HasValue && (Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value))
                    }));
                // Changing the selection posts the form by Ajax to MultiLanguageChange and blocks
                // the form meanwhile; that action re-renders only the rich-text area in the chosen
                // language.
                _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "MultiLanguageChange",
                        UseAjax = true,
                        BlockForm = true
                    });
                // Unlike the other fields, the node identifier is attached to
                // MultiLanguageSelected without checking HasValue or IsEnabled, and its Label is
                // set after it is assigned to NodeId, which still works because the same object is
                // referenced.
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                nodeIdentifier.Name = "selMultiLanguageSelect";
                Model.MultiLanguageSelected.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper("Data Language");
                // This label is created only to be the select's AssociatedLabel; it is not added
                // to any ChildElements collection, so the tree does not render it as a separate
                // element, and it has no ParentElement.
                MVCViewLabel multiLanguageSelectLabel = new MVCViewLabel("Community.Administration.TermsOfUseVersionEdit.selMultiLanguageSelect");
                multiLanguageSelectLabel.Id = "MultiLanguageSelectLabel";
                multiLanguageSelectLabel.Controller = this;
                multiLanguageSelectLabel.Text = nodeIdentifier.Label;
                _selMultiLanguageSelect.AssociatedLabel = multiLanguageSelectLabel;
                // Applies the service-action configuration registered under
                // "TermsOfUseVersionEdit.MultiLanguageChange" to the select, using the same key
                // shape as the credit check in MultiLanguageChange.
                this.GetServiceActionConfiguration(new string[] {
                            "TermsOfUseVersionEdit.MultiLanguageChange"}, _selMultiLanguageSelect);
            }
        }
        
        /// <summary>
        /// Validation cell of the language row; no children.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ScheduleSectionFieldSetScheduleSectionTableRow2Cell3Element() {
            if(_frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3 == null){
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsScheduleSectionFieldSet_tblScheduleSectionTable_trRow2_tdCell3";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3.CssClass = "Validation";
                _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2;
            }
        }
        
        /// <summary>
        /// Content div, second child of the row-3 cell, holding only the rich-text area.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ContentElement() {
            if(_frmMainFormTblMainTableTrRow3TdCell1DivContent == null){
                _frmMainFormTblMainTableTrRow3TdCell1DivContent = new MVCViewDiv(null);
                _frmMainFormTblMainTableTrRow3TdCell1DivContent.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1DivContent.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_divContent";
                _frmMainFormTblMainTableTrRow3TdCell1DivContent.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1;
                _frmMainFormTblMainTableTrRow3TdCell1DivContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVersionContentGenElement();
                _frmMainFormTblMainTableTrRow3TdCell1DivContent.ChildElements.Add(_rtxaVersionContentGen);
            }
        }
        
        /// <summary>
        /// Rich-text editor for the version content, 100% wide and 250 pixels high. The ValueNode
        /// lambda points at the Content node, but the displayed Value is a string taken once from
        /// Content.GetValueFromCulture(true). Changing the culture therefore does not update the
        /// display until a fresh element is built.
        /// </summary>
        public virtual void InitializeVersionContentGenElement() {
            if(_rtxaVersionContentGen == null){
                StringValueWrapper nullString = new StringValueWrapper("");
                _rtxaVersionContentGen = new MVCViewRichTextArea("Community.Administration.TermsOfUseVersionEdit.rtxaVersionContentGen");
                _rtxaVersionContentGen.Controller = this;
                _rtxaVersionContentGen.Id = "rtxaVersionContentGen";
                _rtxaVersionContentGen.Name = "rtxaVersionContentGen";
                _rtxaVersionContentGen.ValueNode = (() => Model.TermsOfUseVersion.Value.Content);
                _rtxaVersionContentGen.Width = new Unit("100%");
                _rtxaVersionContentGen.Height = new Unit("250px");
                _rtxaVersionContentGen.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1DivContent;
                _rtxaVersionContentGen.HelpText = nullString;
                _rtxaVersionContentGen.Title = nullString;
                // Value is built from the culture currently set on the model, which
                // InitializeElements and MultiLanguageChangeInternal set through
                // UpdateMultiLanguageDesiredCulture.
                _rtxaVersionContentGen.Value = new StringValueWrapper(Model.TermsOfUseVersion.Value.Content.GetValueFromCulture(true));
                _rtxaVersionContentGen.Mode = MVCViewRichTextAreaModeEnum.Default;
                // The identifier gets only a Name, unlike the other inputs which also receive
                // label and sentence code; it is attached only when the version exists and Content
                // is non-null and enabled.
                if(Model.TermsOfUseVersion.HasValue && (Model.TermsOfUseVersion.Value.Content != null) && Model.TermsOfUseVersion.Value.Content.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TermsOfUseVersion.Value.Content);
                    nodeIdentifier.Name = "rtxaVersionContentGen";
                    Model.TermsOfUseVersion.Value.Content.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Button row, the last row of the main table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Element() {
            if(_frmMainFormTblMainTableTrRow4 == null){
                _frmMainFormTblMainTableTrRow4 = new MVCViewTableRow(null);
                _frmMainFormTblMainTableTrRow4.Controller = this;
                _frmMainFormTblMainTableTrRow4.Id = "frmMainForm_tblMainTable_trRow4";
                _frmMainFormTblMainTableTrRow4.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow4Cell1Element();
                _frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);
            }
        }
        
        /// <summary>
        /// Single cell of the button row.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Cell1Element() {
            if(_frmMainFormTblMainTableTrRow4TdCell1 == null){
                _frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRow4TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow4TdCell1.Id = "frmMainForm_tblMainTable_trRow4_tdCell1";
                _frmMainFormTblMainTableTrRow4TdCell1.ParentElement = _frmMainFormTblMainTableTrRow4;
                _frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow4Cell1ButtonsDivElement();
                _frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv);
            }
        }
        
        /// <summary>
        /// Button container with CSS class "FenlalioButtonLine"; Cancel is added before Save, so
        /// Cancel renders first.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Cell1ButtonsDivElement() {
            if(_frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv == null){
                _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv = new MVCViewDiv(null);
                _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv.Controller = this;
                _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv.Id = "frmMainForm_tblMainTable_trRow4_tdCell1_divButtonsDiv";
                _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv.CssClass = "FenlalioButtonLine";
                _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv.ParentElement = _frmMainFormTblMainTableTrRow4TdCell1;
                _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelElement();
                _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv.ChildElements.Add(_btnCancel);
                this.InitializeSaveElement();
                _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv.ChildElements.Add(_btnSave);
            }
        }
        
        /// <summary>
        /// Cancel uses "Cancel" for help text, title and text through one shared wrapper.
        /// </summary>
        public virtual void InitializeCancelElement() {
            if(_btnCancel == null){
                StringValueWrapper nullString = new StringValueWrapper("Cancel");
                _btnCancel = new MVCViewButton("Community.Administration.TermsOfUseVersionEdit.btnCancel");
                _btnCancel.Controller = this;
                _btnCancel.Id = "btnCancel";
                _btnCancel.ParentElement = _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv;
                _btnCancel.HelpText = nullString;
                _btnCancel.Title = nullString;
                _btnCancel.Text = nullString;
                if((_btnCancel.Text is StringFormatValueWrapper)) {
                    List<Object> sentenceValueList = new List<Object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_btnCancel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in stringFormatValueWrapper.Values) {
                        sentenceValueList.Add(new  
                        {
                            Type = "",
                            Value = formatValue.HasValue ? formatValue.Value : String.Empty
                        });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
                // Cancel has no server action: its click calls the client-side method
                // "CloseModalSupportView", so no form data is posted and no credit or meta-action
                // check runs.
                _btnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "CloseModalSupportView"
                    });
            }
        }
        
        /// <summary>
        /// Save's captions come from the perspective: Create gives "Create Version", Update gives
        /// "Update", Default gives null text. Each non-Default case also sets the matching sentence
        /// code on the button.
        /// </summary>
        public virtual void InitializeSaveElement() {
            if(_btnSave == null){
                _btnSave = new MVCViewButton("Community.Administration.TermsOfUseVersionEdit.btnSave");
                _btnSave.Controller = this;
                _btnSave.Id = "btnSave";
                _btnSave.ParentElement = _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv;
                _btnSave.HelpText = this.InitializePerspectivePlaceholderHelpText("OkButton");
                _btnSave.Title = this.InitializePerspectivePlaceholderToolTip("OkButton");
                _btnSave.Text = this.InitializePerspectivePlaceholderValue("OkButton", _btnSave);
                this.InitializePerspectivePlaceholderValue("OkButton", _btnSave);
                // Click posts the form by Ajax to the Save action with the form blocked;
                // BypassFormSubmit false means the form values are included, which Save needs for
                // UpdateValueNodes.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Save",
                        UseAjax = true,
                        BlockForm = true
                    });
                // Applies the service-action configuration for "TermsOfUseVersionEdit.Save" to the
                // button, the same key Save checks credits against.
                this.GetServiceActionConfiguration(new string[] {
                            "TermsOfUseVersionEdit.Save"}, _btnSave);
            }
        }
        
        /// <summary>
        /// Entry point for building the view: base elements first, then the form tree, then the
        /// OnAfterInitializeElements hook.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            OnAfterInitializeElements();
            // The editing culture is set from the selected language after the tree is built.
            // Elements created inside InitializeMainFormElement, such as the rich-text area, read
            // the culture that was already on the model beforehand, not the one set here.
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }
        
        /// <summary>
        /// Picks default text for the "Title" and "OkButton" keys by perspective. For example, with
        /// CurrentPerspective Update and key "OkButton" it returns "Update" and, when an element is
        /// passed, sets the sentence code ending in Update_OkButton. Any other key, or the Default
        /// perspective, returns null and sets no sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> defaultTextWrapper = null;
            switch (this.Model.CurrentPerspective) {
                case TermsOfUseVersionEditPerspectiveEnum.Create:
                    if(key == "Title") {
                        defaultTextWrapper = new StringValueWrapper("Create New Version");
                        if(element != null) {
                            element.SetSentenceCode("Community.Administration.TermsOfUseVersionEdit.Create_Title");
                        }
                    }
                    else if(key == "OkButton") {
                        defaultTextWrapper = new StringValueWrapper("Create Version");
                        if(element != null) {
                            element.SetSentenceCode("Community.Administration.TermsOfUseVersionEdit.Create_OkButton");
                        }
                    }
                    break;
                case TermsOfUseVersionEditPerspectiveEnum.Update:
                    if(key == "Title") {
                        defaultTextWrapper = new StringValueWrapper("Edit Version");
                        if(element != null) {
                            element.SetSentenceCode("Community.Administration.TermsOfUseVersionEdit.Update_Title");
                        }
                    }
                    else if(key == "OkButton") {
                        defaultTextWrapper = new StringValueWrapper("Update");
                        if(element != null) {
                            element.SetSentenceCode("Community.Administration.TermsOfUseVersionEdit.Update_OkButton");
                        }
                    }
                    break;
                case TermsOfUseVersionEditPerspectiveEnum.Default:
                    break;
            }
            return defaultTextWrapper;
        }
        
        /// <summary>
        /// Gives an empty help-text wrapper for "Title" and "OkButton" in the Create and Update
        /// perspectives, and null for any other key or the Default perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> defaultHelpTextWrapper = null;
            switch (this.Model.CurrentPerspective) {
                case TermsOfUseVersionEditPerspectiveEnum.Create:
                    if(key == "Title") {
                        defaultHelpTextWrapper = new StringValueWrapper("");
                    }
                    else if(key == "OkButton") {
                        defaultHelpTextWrapper = new StringValueWrapper("");
                    }
                    break;
                case TermsOfUseVersionEditPerspectiveEnum.Update:
                    if(key == "Title") {
                        defaultHelpTextWrapper = new StringValueWrapper("");
                    }
                    else if(key == "OkButton") {
                        defaultHelpTextWrapper = new StringValueWrapper("");
                    }
                    break;
                case TermsOfUseVersionEditPerspectiveEnum.Default:
                    break;
            }
            return defaultHelpTextWrapper;
        }
        
        /// <summary>
        /// Same rule as the help-text method but for tooltips: empty wrappers for the two known
        /// keys in Create and Update, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> defaultHelpTextWrapper = null;
            switch (this.Model.CurrentPerspective) {
                case TermsOfUseVersionEditPerspectiveEnum.Create:
                    if(key == "Title") {
                        defaultHelpTextWrapper = new StringValueWrapper("");
                    }
                    else if(key == "OkButton") {
                        defaultHelpTextWrapper = new StringValueWrapper("");
                    }
                    break;
                case TermsOfUseVersionEditPerspectiveEnum.Update:
                    if(key == "Title") {
                        defaultHelpTextWrapper = new StringValueWrapper("");
                    }
                    else if(key == "OkButton") {
                        defaultHelpTextWrapper = new StringValueWrapper("");
                    }
                    break;
                case TermsOfUseVersionEditPerspectiveEnum.Default:
                    break;
            }
            return defaultHelpTextWrapper;
        }
        
        /// <summary>
        /// Nulls every cached element so each Initialize*Element method rebuilds its node on the
        /// next call. Fields must be cleared as a set: clearing a parent alone would make it re-add
        /// the old children, since their null checks would skip rebuilding them.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdC1 = null;
            _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSet = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTable = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell1 = null;
            _lblVersionNameLabel = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell2 = null;
            _txtVersionName = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow0TdCell3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell1 = null;
            _lblPublishDateLabel = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell2 = null;
            _dtmbPublishDate = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow1TdCell3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell2 = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _frmMainFormTblMainTableTrRow3TdCell1FdsScheduleSectionFieldSetTblScheduleSectionTableTrRow2TdCell3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1DivContent = null;
            _rtxaVersionContentGen = null;
            _frmMainFormTblMainTableTrRow4 = null;
            _frmMainFormTblMainTableTrRow4TdCell1 = null;
            _frmMainFormTblMainTableTrRow4TdCell1DivButtonsDiv = null;
            _btnCancel = null;
            _btnSave = null;
        }
        
        /// <summary>
        /// Empty here; Create and Update call it after bound-argument processing and before the
        /// context URL is updated, so an override sees the language attributes and bound arguments
        /// already applied.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Sets the selected editing language to the current UI language name on every call. The
        /// language list is filled from the allowed language codes only when it has no value yet,
        /// so a list already present is kept as is.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if(!this.Model.MultiLanguages.HasValue){
                this.Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach(string language in CommonCultureHelper.AllowedLanguageCodes) {
                    this.Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
                }
            }
        }
        
        #region Actions
        /// <summary>
        /// Ajax post-back of the Save button. It binds the posted values, validates, then runs
        /// credit and meta-action checks before delegating to SaveInternal.
        /// </summary>
        public ActionResult Save(FormCollection frmData) {
            // When model storage is off and no model exists, a model is created through
            // InitializeModel before binding, so UpdateValueNodes has something to write into.
            if((!ModelStorageEnabled) && (Model == null)){
                InitializeModel(false);
            }
            // The form values must be bound before the culture is set and before validation, or
            // the checks below would run against the values from before the post.
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Node validation runs only while the model is still valid. Inside the validation
            // context, Content and PublishDate are registered first, then the
            // AddValidationNodesForSave hook runs.
            if(Model.IsValid) {
                using(NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(this.Model.TermsOfUseVersion.Value.Content);
                    validationContext.AddNode(this.Model.TermsOfUseVersion.Value.PublishDate);
                    this.AddValidationNodesForSave();
                    // The per-node loop runs only when Model.Validate succeeds. Each node that
                    // fails and has messages marks the save invalid and copies its messages into
                    // the model, and IsValid is then set from the result.
                    bool invalid = !this.Model.Validate();
                    if(!invalid) {
                        foreach(INode node in validationContext.Nodes) {
                            bool valid = node.Validate();
                            if((!valid) && (node.ValidationMessages != null)) {
                                invalid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = (!invalid);
                    }
                }
            }
            // Valid path: the result starts as an empty result and is replaced by SaveInternal's
            // result only when the credit check and the before-action meta action both pass. After
            // SaveInternal the after-action meta action always runs, and credit is recorded only
            // if IsActionSuccesful reports success.
            if (Model.IsValid) {
                ActionResult returnResult = new EmptyResult();
                if(HasCreditsToPerformAction("TermsOfUseVersionEdit.Save")) {
                    if(ExecuteBeforeActionMetaAction("Save")){
                        returnResult = SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseVersionEdit.Save", TermsOfUseVersionEditControllerGenerated.VIEW_NAME, "Community");
                        }
                    } else {
                        // When the before-action meta action fails, a failure message is added; a
                        // normal request gets the view re-rendered, while an Ajax request keeps
                        // the empty result.
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if(!Request.IsAjaxRequest()){
                            this.InitializeElements();
                            returnResult = View(this.ViewName, this.Model);
                        }
                    }
                }
                else {
                    // Insufficient credits are handled the same way: a message is added, and only
                    // non-Ajax requests re-render the view.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnResult = View(this.ViewName, this.Model);
                    }
                }
                return returnResult;
            } else {
                // Invalid model: Ajax requests get an empty result, while normal requests fall
                // through to rebuild the elements and render the view with the validation
                // messages.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
            }
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Default save step only rebuilds the elements and renders the view; it stores nothing, so
        /// a derived controller overrides it to persist the version.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Hook called inside the open validation context after Content and PublishDate have been
        /// added; empty here.
        /// </summary>
        protected virtual void AddValidationNodesForSave() {
        }
        
        /// <summary>
        /// Ajax post-back of the language selector. It binds the form, applies the newly selected
        /// culture and, after the same credit and meta-action checks as Save, calls
        /// MultiLanguageChangeInternal. No validation runs here.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData) {
            if((!ModelStorageEnabled) && (Model == null)){
                InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            // The result stays empty unless MultiLanguageChangeInternal runs or a non-Ajax failure
            // path renders the full view.
            ActionResult returnResult = new EmptyResult();
            if(HasCreditsToPerformAction("TermsOfUseVersionEdit.MultiLanguageChange")) {
                if(ExecuteBeforeActionMetaAction("MultiLanguageChange")){
                    returnResult = MultiLanguageChangeInternal(frmData);
                    this.ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseVersionEdit.MultiLanguageChange", TermsOfUseVersionEditControllerGenerated.VIEW_NAME, "Community");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if(!Request.IsAjaxRequest()){
                        this.InitializeElements();
                        returnResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = View(this.ViewName, this.Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// The culture is applied again before the editor is built, so the content is read in the
        /// newly selected language.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData) {
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            // InitializeVersionContentGenElement builds the editor only when its field is null.
            // The rendered value reflects the new culture only if no editor was built earlier in
            // this instance.
            this.InitializeVersionContentGenElement();
            // Only the rich-text area is rendered, through the writer from CreateHtmlTextWriter,
            // which is disposed afterwards. The action result itself is empty, so any output is
            // what Render writes.
            using(HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                _rtxaVersionContentGen.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion
        
        /// <summary>
        /// Empty and not called by any action here.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        /// <summary>
        /// Empty, but Save and MultiLanguageChange both call it after setting the culture, so logic
        /// placed here runs before validation and before the credit checks.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Builds the model from the two nullable init fields; with nothing assigning them, both
        /// arguments are null.
        /// </summary>
        protected override TermsOfUseVersionEditModel CreateModel() {
            return new TermsOfUseVersionEditModel(_currentInitAction, _currentPerspective);
        }
        
        #region Actions
        /// <summary>
        /// GET only. It records termsId, optionally builds a Create model, then runs the credit and
        /// meta-action checks around CreateInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(Nullable<long> termsId) {
            _createTermsId = termsId;
            // The model is built here only when ModelStorageEnabled is true. Steps run in a fixed
            // order: model construction with hooks on both sides, language attributes,
            // bound-argument processing, defaults, then the context URL. Each hook can rely on the
            // ones before it.
            if(ModelStorageEnabled) {
                BeforeModelInstanciation();
                // With _currentPerspective null the perspective falls back to Create, matching the
                // init action.
                this.Model = new TermsOfUseVersionEditModel(TermsOfUseVersionEditInitActionEnum.Create, (TermsOfUseVersionEditPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : TermsOfUseVersionEditPerspectiveEnum.Create));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessCreateBoundArguments();
                this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
            }
            // Same result rules as Save: the empty result is replaced by CreateInternal's result
            // only when both checks pass. Failing checks add a message and re-render the view only
            // for non-Ajax requests.
            ActionResult returnResult = new EmptyResult();
            if(HasCreditsToPerformAction("TermsOfUseVersionEdit.Create")) 
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    returnResult = CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseVersionEdit.Create", TermsOfUseVersionEditControllerGenerated.VIEW_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = View(this.ViewName, this.Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// Loads the model through InitModel, then renders. If InitModel set up a redirect, an
        /// empty result is returned so the view is not rendered over it.
        /// </summary>
        protected virtual ActionResult CreateInternal() {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is true the view is rendered without building the
            // element tree or view actions, so ViewData["frmMainForm"] is not set by this call.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Runs only when ModelStorageEnabled is true, after InitializeModelAttributes and before
        /// SetModelDefaultValues.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments() {
            // Empty method used to perform argument binding processing implemented by developer
        }
        
        /// <summary>
        /// Relative link to this screen's Create action carrying the perspective. For example, with
        /// the Create perspective the result is
        /// "Administration/TermsOfUseVersionEdit/Create?Perspective=Create", the enum formatted by
        /// name. The termsId is not part of the link.
        /// </summary>
        protected virtual String GetCreateHyperLink() {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Administration/TermsOfUseVersionEdit/Create");
            hyperLink.AppendFormat("?{0}={1}","Perspective",this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// GET only. Mirrors Create, but records both termsId and versionId and builds an Update
        /// model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Nullable<long> termsId, Nullable<long> versionId) {
            _updateTermsId = termsId;
            _updateVersionId = versionId;
            if(ModelStorageEnabled) {
                BeforeModelInstanciation();
                // With _currentPerspective null the perspective falls back to Update, so the title
                // reads "Edit Version" and the Save button "Update".
                this.Model = new TermsOfUseVersionEditModel(TermsOfUseVersionEditInitActionEnum.Update, (TermsOfUseVersionEditPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : TermsOfUseVersionEditPerspectiveEnum.Update));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
            }
            // Result handling matches Create: UpdateInternal's result is used only when the credit
            // and before-action checks pass.
            ActionResult returnResult = new EmptyResult();
            if(HasCreditsToPerformAction("TermsOfUseVersionEdit.Update")) 
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    returnResult = UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseVersionEdit.Update", TermsOfUseVersionEditControllerGenerated.VIEW_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = View(this.ViewName, this.Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// Same steps as CreateInternal. The init action on the model, set to Update above, is what
        /// makes FillInitModelRequestMessage ask the service for the Update initialisation.
        /// </summary>
        protected virtual ActionResult UpdateInternal() {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Runs after InitializeModelAttributes and before SetModelDefaultValues, only when the
        /// model is built in Update.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments() {
            // Empty method used to perform argument binding processing implemented by developer
        }
        
        /// <summary>
        /// Update counterpart of the Create link. For the Update perspective it yields
        /// "Administration/TermsOfUseVersionEdit/Update?Perspective=Update"; neither termsId nor
        /// versionId is included.
        /// </summary>
        protected virtual String GetUpdateHyperLink() {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Administration/TermsOfUseVersionEdit/Update");
            hyperLink.AppendFormat("?{0}={1}","Perspective",this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Returns the action hyperlink for TermsOfUseVersionEdit
        /// </summary>
        /// <returns>Action hyperlink for TermsOfUseVersionEdit</returns>
        protected override string GetHyperLink() {
            // Returns null when there is no model or when its init action is neither Create nor
            // Update.
            string hyperLink = null;
            if(this.Model != null) {
                if((this.Model.InitAction == TermsOfUseVersionEditInitActionEnum.Create)) {
                    hyperLink = GetCreateHyperLink();
                }
                else if((this.Model.InitAction == TermsOfUseVersionEditInitActionEnum.Update)) {
                    hyperLink = GetUpdateHyperLink();
                }
            }
            return hyperLink;
        }
        #endregion
        
        /// <summary>
        /// Maps the perspective to a page id string. A null model gets the same id as the Default
        /// perspective.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == TermsOfUseVersionEditPerspectiveEnum.Default)
                {
                    pageId = "12000164";
                }
                else if (this.Model.CurrentPerspective == TermsOfUseVersionEditPerspectiveEnum.Create)
                {
                    pageId = "12000173";
                }
                else if (this.Model.CurrentPerspective == TermsOfUseVersionEditPerspectiveEnum.Update)
                {
                    pageId = "12000182";
                }
            } else {
                // Only the page id has a fallback for a missing model; GetPackageId returns null
                // in that case.
                pageId = "12000164";
            }
            return pageId;
        }
        
        /// <summary>
        /// Same perspective mapping as GetPageId, with the same numbers prefixed by
        /// "administration.". It returns null for a null model.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == TermsOfUseVersionEditPerspectiveEnum.Default)
                {
                    packageId = "administration.12000164";
                }
                else if (this.Model.CurrentPerspective == TermsOfUseVersionEditPerspectiveEnum.Create)
                {
                    packageId = "administration.12000173";
                }
                else if (this.Model.CurrentPerspective == TermsOfUseVersionEditPerspectiveEnum.Update)
                {
                    packageId = "administration.12000182";
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// Calls the initial routine to populate the Model, by calling the 
        /// TermsOfUseVersionEditgenerated proxy to init the model for the specified
        /// controller.
        /// </summary>
        protected override void InitModelInternal() {
            // Skipped entirely when AvoidCallingInitTransaction is true, leaving the model as
            // built by the action.
            if(!AvoidCallingInitTransaction) {
                InitTermsOfUseVersionEditModelResponseMessage serviceResponse = null;
                // The service client lives only for the request. It is disposed before FillModel
                // runs, so the response must be fully read into the local variable first.
                using(AdministrationServiceClient administrationSvcClient = new AdministrationServiceClient()) {
                    InitTermsOfUseVersionEditModelRequestMessage serviceRequest = new InitTermsOfUseVersionEditModelRequestMessage(this.CurrentUserContext);
                    // The request carries the current user context plus the init action name
                    // written by FillInitModelRequestMessage.
                    FillInitModelRequestMessage(serviceRequest);
                    serviceResponse = administrationSvcClient.InitTermsOfUseVersionEditModel(serviceRequest);
                }
                // The page name is set after FillModel, from the screen-label sentence for
                // ScreenCode with the given literal text, and wrapped into CurrentPageName.
                FillModel(serviceResponse);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Create Terms Of Use Version"));
            }
        }
        
        /// <summary>
        /// Copies each part of the service response into the model only when that part is non-null,
        /// so a missing TermsOfUse or TermsOfUseVersion leaves the model's existing value
        /// untouched. The adapter receives the current value and the response part and its result
        /// replaces Value.
        /// </summary>
        protected virtual void FillModel(InitTermsOfUseVersionEditModelResponseMessage resp) {
            if((resp.TermsOfUse != null)) {
                this.Model.TermsOfUse.Value = AdministrationModelsAdapter.Transform(this.Model.TermsOfUse.Value, resp.TermsOfUse);
                // OriginalValue is assigned the same result as Value, recording the loaded state
                // of the terms.
                this.Model.TermsOfUse.OriginalValue = this.Model.TermsOfUse.Value;
            }
            if((resp.TermsOfUseVersion != null)) {
                this.Model.TermsOfUseVersion.Value = AdministrationModelsAdapter.Transform(this.Model.TermsOfUseVersion.Value, resp.TermsOfUseVersion);
                // Same for the version: Value and OriginalValue both receive the adapter's result.
                this.Model.TermsOfUseVersion.OriginalValue = this.Model.TermsOfUseVersion.Value;
            }
            // The after-fill hook runs whether or not either part was present in the response.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Writes "Create" or "Update" as the requested init action name from the model's init
        /// action; for any other init action the request field is left as it was.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitTermsOfUseVersionEditModelRequestMessage req) {
            if((this.Model.InitAction == TermsOfUseVersionEditInitActionEnum.Create)) {
                req.ControllerInitActionName = TermsOfUseVersionEditInitActionEnum.Create.ToString();
            }
            if((this.Model.InitAction == TermsOfUseVersionEditInitActionEnum.Update)) {
                req.ControllerInitActionName = TermsOfUseVersionEditInitActionEnum.Update.ToString();
            }
        }
        #endregion
    }
}
