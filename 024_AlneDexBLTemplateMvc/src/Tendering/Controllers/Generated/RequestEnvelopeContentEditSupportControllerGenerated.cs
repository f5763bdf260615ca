/*
 * Builds the view-element tree for a screen that edits one envelope content entry, and gives a
 * base controller this screen's fixed identity: area, controller name, view path, screen code and
 * breadcrumb screen codes. Each Initialize method creates its element only while the backing field
 * is still null. It then sets Controller, Id and ParentElement, calls the initializer of each
 * child and adds that child. Calling InitializeMainFormElement therefore builds the whole tree
 * top-down and finally puts the root form into ViewData. Five nullable id and index properties are
 * plain stored state with no logic of their own.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Tools;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Controller that handles operations related to the RequestEnvelopeContentEditSupport screen
    /// </summary>
    public abstract partial class RequestEnvelopeContentEditSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureRequestEnvelopeConfigModel> {
        
        /// <summary>
        /// Returned unchanged by AreaName, so the area is fixed at compile time for every instance.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Returned by ControllerName; it must match this screen's controller name wherever routing
        /// or the base class relies on it.
        /// </summary>
        private const string CONTROLLER_NAME = "RequestEnvelopeContentEditSupport";
        
        /// <summary>
        /// App-relative view path returned by ViewName; the leading ~ makes it resolve from the
        /// application root rather than from the area folder.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureRequestEnvelopeConfig/RequestEnvelopeContentEditSupportView.aspx";
        
        // Element with id:'frmMainForm'.
        protected MVCViewForm _frmMainForm;

        // Element with id:'frmMainForm_tblContainerTable'.
        protected MVCViewTable _frmMainFormTblContainerTable;

        // Element with id:'frmMainForm_tblContainerTable_trRow1'.
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

        // Element with id:'frmMainForm_tblContainerTable_trRow1_tdCell1'.
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

        // Element with id:'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable'.
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

        // Element with id:'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow'.
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;

        // Element with id:'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1'.
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;

        // Element with id:'fdsEnvelopeInEditionRegionP2Gen'.
        protected MVCViewFieldSet _fdsEnvelopeInEditionRegionP2Gen;

        // Element with id:'fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable'.
        protected MVCViewTable _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable;

        // Element with id:'fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1'.
        protected MVCViewTableRow _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1;

        // Element with id:'fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1_tdCell1'.
        protected MVCViewTableCell _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell1;

        // Element with id:'lblContentTypeGen'.
        protected MVCViewLabel _lblContentTypeGen;

        // Element with id:'fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1_tdCell2'.
        protected MVCViewTableCell _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell2;

        // Element with id:'selTypeP2Gen'.
        protected MVCViewSelect _selTypeP2Gen;

        // Element with id:'fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable_trRow1_tdCell3'.
        protected MVCViewTableCell _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1TdCell3;

        // Element with id:'trRowRestricted'.
        protected MVCViewTableRow _trRowRestricted;

        // Element with id:'trRowRestricted_tdCell1'.
        protected MVCViewTableCell _trRowRestrictedTdCell1;

        // Element with id:'lblRestrictContentGen'.
        protected MVCViewLabel _lblRestrictContentGen;

        // Element with id:'trRowRestricted_tdCell2'.
        protected MVCViewTableCell _trRowRestrictedTdCell2;

        // Element with id:'chkRestrictedP3Gen'.
        protected MVCViewCheckBox _chkRestrictedP3Gen;

        // Element with id:'trRowRestricted_tdCell3'.
        protected MVCViewTableCell _trRowRestrictedTdCell3;

        // Element with id:'trRowDivision'.
        protected MVCViewTableRow _trRowDivision;

        // Element with id:'trRowDivision_tdCell1'.
        protected MVCViewTableCell _trRowDivisionTdCell1;

        // Element with id:'lblSelectQuestionnaireSectionGen'.
        protected MVCViewLabel _lblSelectQuestionnaireSectionGen;

        // Element with id:'trRowDivision_tdCell2'.
        protected MVCViewTableCell _trRowDivisionTdCell2;

        // Element with id:'selDivisionP2Gen'.
        protected MVCViewSelect _selDivisionP2Gen;

        // Element with id:'trRowDivision_tdCell3'.
        protected MVCViewTableCell _trRowDivisionTdCell3;

        // Element with id:'trRowLot'.
        protected MVCViewTableRow _trRowLot;

        // Element with id:'trRowLot_tdCell1'.
        protected MVCViewTableCell _trRowLotTdCell1;

        // Element with id:'lblSelectLotGen'.
        protected MVCViewLabel _lblSelectLotGen;

        // Element with id:'trRowLot_tdCell2'.
        protected MVCViewTableCell _trRowLotTdCell2;

        // Element with id:'selLotP2Gen'.
        protected MVCViewSelect _selLotP2Gen;

        // Element with id:'trRowLot_tdCell3'.
        protected MVCViewTableCell _trRowLotTdCell3;

        // Element with id:'trRowAttestation'.
        protected MVCViewTableRow _trRowAttestation;

        // Element with id:'trRowAttestation_tdCell1'.
        protected MVCViewTableCell _trRowAttestationTdCell1;

        // Element with id:'lblSelectAnAttestationDocumentGen'.
        protected MVCViewLabel _lblSelectAnAttestationDocumentGen;

        // Element with id:'trRowAttestation_tdCell2'.
        protected MVCViewTableCell _trRowAttestationTdCell2;

        // Element with id:'selAttestationP2Gen'.
        protected MVCViewSelect _selAttestationP2Gen;

        // Element with id:'trRowAttestation_tdCell3'.
        protected MVCViewTableCell _trRowAttestationTdCell3;

        // Element with id:'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2'.
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;

        // Element with id:'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2'.
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2;

        // Element with id:'frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons'.
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;

        // Element with id:'btnCancelGen'.
        protected MVCViewButton _btnCancelGen;

        // Element with id:'btnConfirmGen'.
        protected MVCViewButton _btnConfirmGen;

        /// <summary>
        /// Nullable so that "no envelope given" stays distinct from an id of 0; the create pair is
        /// kept apart from the update pair below.
        /// </summary>
        private Nullable<long> _createEnvelopeId;
        
        private Nullable<int> _createEnvelopeIndex;
        
        /// <summary>
        /// Stored separately from _createEnvelopeId, so both pairs can be set at once and nothing
        /// here decides between them.
        /// </summary>
        private Nullable<long> _updateEnvelopeId;
        
        private Nullable<int> _updateEnvelopeIndex;
        
        /// <summary>
        /// Only an update variant exists for the content id; no create counterpart is declared.
        /// </summary>
        private Nullable<long> _updateContentId;
        
        /// <summary>
        /// Stays null until BreadCrumbAvailabledScreenCodes first runs, then holds the cached list
        /// for the life of this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets the name of release which this element belongs to.
        /// </summary>
        /// <value>The name of the release.</value>
        public override string ReleaseName {
            get {
                // Fixed literal, not a constant field; every instance reports the same release.
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// Gets the name of the screen area.
        /// </summary>
        /// <value>The name of the area.</value>
        public override string AreaName {
            get {
                // Exposes the private constant so that subclasses read the area through the
                // overridable property.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public override string ControllerName {
            get {
                // Same pattern as AreaName: the constant is wrapped in an override.
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>The name of the view.</value>
        public override string ViewName {
            get {
                // The base controller gets the full .aspx path, not a short view name.
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Gets the code of the current screen.
        /// </summary>
        /// <value>The screen code.</value>
        public override string ScreenCode {
            get {
                // Dotted screen code; its prefix is also used in the fieldset's element name and
                // sentence code below.
                return "BusinessLine.Tendering.RequestEnvelopeContentEdit";
            }
        }
        
        /// <summary>
        /// Gets or sets the create envelope id.
        /// </summary>
        /// <value>The create envelope id.</value>
        public Nullable<long> CreateEnvelopeId {
            get {
                // Returns null when nothing has been assigned, because the field has no default.
                return _createEnvelopeId;
            }
            set {
                // Stores the value as given, with no validation and no side effects; null clears
                // it.
                _createEnvelopeId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the create envelope index.
        /// </summary>
        /// <value>The create envelope index.</value>
        public Nullable<int> CreateEnvelopeIndex {
            get {
                // Null when unset, which is separate from index 0.
                return _createEnvelopeIndex;
            }
            set {
                // No range check here, so negative values are stored as they are.
                _createEnvelopeIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the update envelope id.
        /// </summary>
        /// <value>The update envelope id.</value>
        public Nullable<long> UpdateEnvelopeId {
            get {
                // Independent of CreateEnvelopeId; reading one never changes the other.
                return _updateEnvelopeId;
            }
            set {
                // A plain assignment that triggers no rebuild of the view elements.
                _updateEnvelopeId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the update envelope index.
        /// </summary>
        /// <value>The update envelope index.</value>
        public Nullable<int> UpdateEnvelopeIndex {
            get {
                // Null when unset.
                return _updateEnvelopeIndex;
            }
            set {
                // Stored as given, with no bounds check.
                _updateEnvelopeIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the update content id.
        /// </summary>
        /// <value>The update content id.</value>
        public Nullable<long> UpdateContentId {
            get {
                // Returns the stored content id, or null.
                return _updateContentId;
            }
            set {
                // Assigning null resets it to "not set".
                _updateContentId = value;
            }
        }
        
        /// <summary>
        /// Gets the screens that can be referenced in the breadcrumb.
        /// </summary>
        /// <returns>Lists of screens codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // Lazy creation: the list is built on the first call only.
            if (this.availableScreenCodes == null) {
                this.availableScreenCodes = new List<string>();
                // The single screen code allowed in the breadcrumb, so the list has exactly one
                // entry after the first call.
                this.availableScreenCodes.Add("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig");
            }
            // The same list instance is returned on every call, so a caller that adds to it
            // changes what later calls return.
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Initializes the element with id <code>frmMainForm</code>.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The null guard makes the method idempotent: a second call does nothing and so never
            // adds children twice.
            if ((this._frmMainForm == null)) {
                // The field is assigned before the child initializer runs; the container table
                // reads this._frmMainForm as its ParentElement and would get null if the order
                // were swapped.
                this._frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                // Needs an empty collection before Add below; without it the Add would throw a
                // NullReferenceException.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This builds the container table and, through it, every element beneath it.
                this.InitializeMainFormContainerTableElement();
                // Adds the field that the call above filled in; if that field had already been set
                // before this method ran, the existing element is added as it is.
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // Publishes the root element to the view under its id; only the root goes into
                // ViewData, and the view reaches the rest through ChildElements.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the element with id <code>frmMainForm_tblContainerTable</code>.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement() {
            // Skips everything if the table already exists, so repeated calls keep one instance.
            if ((this._frmMainFormTblContainerTable == null)) {
                this._frmMainFormTblContainerTable = new MVCViewTable(null);
                _frmMainFormTblContainerTable.Controller = this;
                _frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                // CSS class "FormContainer" marks the outer table; the inner tables below use
                // "Form".
                _frmMainFormTblContainerTable.CssClass = "FormContainer";
                // Takes whatever _frmMainForm holds now; calling this method before
                // InitializeMainFormElement leaves ParentElement null, and the guard means it is
                // never set again.
                _frmMainFormTblContainerTable.ParentElement = this._frmMainForm;
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the only row of the container table.
                this.InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes the element with id <code>frmMainForm_tblContainerTable_trRow1</code>.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element() {
            // Rows use a Cells collection instead of ChildElements, so their children must be
            // table cells.
            if ((this._frmMainFormTblContainerTableTrRow1 == null)) {
                this._frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1.Controller = this;
                _frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
                _frmMainFormTblContainerTableTrRow1.ParentElement = this._frmMainFormTblContainerTable;
                // The collection is created before the cell is added, for the same null reason as
                // the child collections above.
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Builds the single cell that holds the main table.
                this.InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the element with id <code>frmMainForm_tblContainerTable_trRow1_tdCell1</code>.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element() {
            // Same guard pattern; the cell is created once per controller instance.
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1 == null)) {
                this._frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                // The parent is the row built just before this call in
                // InitializeMainFormContainerTableRow1Element.
                _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1;
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Nests a second table inside this cell: the outer table frames the page and the
                // inner one lays out the form.
                this.InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Initializes the element with id <code>frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable</code>.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement() {
            // Guarded like its parent, so only one main table exists per controller instance.
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)) {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                // Marked with the "Form" class, unlike the outer "FormContainer" table.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The top row is built and added first, so it renders above row 2; child order in
                // the collection is render order.
                this.InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
                // Row 2 holds the button area; it is added after the top row, so the buttons come
                // below the fieldset.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
            }
        }

        /// <summary>
        /// Initializes the element with id <code>frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow</code>.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement() {
            // Creates the top row only once.
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)) {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                // Filled with cells, not generic child elements.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                // Builds the single cell that holds the fieldset.
                this.InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the element with id <code>frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1</code>.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element() {
            // Same idempotent guard as the other initializers.
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)) {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                // The parent is the top row built just above.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Hands over from the layout tables to the content region: the fieldset and
                // everything inside it.
                this.InitializeEnvelopeInEditionRegionP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsEnvelopeInEditionRegionP2Gen);
            }
        }

        /// <summary>
        /// Initializes the element with id <code>fdsEnvelopeInEditionRegionP2Gen</code>.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegionP2GenElement() {
            // Guarded, so the help-text wrapper below is also created only once.
            if ((this._fdsEnvelopeInEditionRegionP2Gen == null)) {
                // Holds the default English text; this one wrapper instance is shared by HelpText,
                // Title and Legend, so all three show the same string.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Envelope Content Edition");
                // Unlike the layout elements, which pass null, the fieldset gets a qualified name
                // built from the screen code plus its id.
                this._fdsEnvelopeInEditionRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RequestEnvelopeContentEdit.fdsEnvelopeInEditionRegionP2Gen");
                _fdsEnvelopeInEditionRegionP2Gen.Controller = this;
                _fdsEnvelopeInEditionRegionP2Gen.Id = "fdsEnvelopeInEditionRegionP2Gen";
                _fdsEnvelopeInEditionRegionP2Gen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                _fdsEnvelopeInEditionRegionP2Gen.HelpText = helpTextValueWrapper;
                _fdsEnvelopeInEditionRegionP2Gen.Title = helpTextValueWrapper;
                _fdsEnvelopeInEditionRegionP2Gen.Legend = helpTextValueWrapper;
                // Sentence code formed as screen code + element id + ".ScreenElementHelpText"; it
                // stays separate from the literal text in the wrapper.
                _fdsEnvelopeInEditionRegionP2Gen.SentenceCode = "BusinessLine.Tendering.RequestEnvelopeContentEdit.fdsEnvelopeInEditionRegionP2Gen.ScreenElementHelpText";
                _fdsEnvelopeInEditionRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table that lays out the edit fields of the fieldset.
                this.InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableElement();
                _fdsEnvelopeInEditionRegionP2Gen.ChildElements.Add(_fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable);
            }
        }

        /// <summary>
        /// Initializes the element with id <code>fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable</code>.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableElement() {
            // Creates the edit table once; its five rows are added in a fixed order.
            if ((this._fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable == null)) {
                this._fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable = new MVCViewTable(null);
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.Controller = this;
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.Id = "fdsEnvelopeInEditionRegionP2Gen_tblEnvelopeInEditionTable";
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.CssClass = "Form";
                // Its parent is the fieldset, not a layout table cell.
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.ParentElement = this._fdsEnvelopeInEditionRegionP2Gen;
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The first row comes first in the collection, so it renders at the top of the
                // fieldset.
                this.InitializeEnvelopeInEditionRegionP2GenEnvelopeInEditionTableRow1Element();
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.ChildElements.Add(_fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTableTrRow1);
                // Each row initializer is called just before its row is added, so the field is
                // filled when Add reads it.
                this.InitializeRowRestrictedElement();
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.ChildElements.Add(_trRowRestricted);
                // Added third; the order of the Add calls sets the visual order of the rows.
                this.InitializeRowDivisionElement();
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.ChildElements.Add(_trRowDivision);
                // Added fourth, after the division row.
                this.InitializeRowLotElement();
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.ChildElements.Add(_trRowLot);
                // Added last, so it sits at the bottom of the edit table.
                this.InitializeRowAttestationElement();
                // If a row initializer left its field null, null would be added here; each call
                // above is meant to fill its field first.
                _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable.ChildElements.Add(_trRowAttestation);
            }
        }
    }
}
