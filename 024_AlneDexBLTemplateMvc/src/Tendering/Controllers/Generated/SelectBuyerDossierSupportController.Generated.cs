/*
 * Builds and serves a modal screen for searching buyer dossiers and picking one. Each
 * Initialize…Element method creates one view element only if its field is still null, links it to
 * its parent, builds its children and caches it, starting from the form root that
 * InitializeElements calls and that is published in ViewData. The search button and the Enter key
 * send the text box value to Search, and the results grid makes one row per found dossier with a
 * reference link, a name span and a Select link that calls SelectDossier. Each action stores its
 * arguments in private fields, then runs the same sequence: model check, credit check,
 * before-action meta action, the overridable Internal method, after-action meta action and credit
 * booking.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectBuyerDossierSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerDossierEditFirstStepModel>
    {
        #region Constants
        /// <summary>
        /// Area name used by every action trigger, the paginator postback and the reference link
        /// URL on this screen, so changing it moves all of them together.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Controller name used by the same triggers; it also appears as the middle part of each
        /// service action and credit code, for example "SelectBuyerDossierSupport.Search".
        /// </summary>
        private const string CONTROLLER_NAME = "SelectBuyerDossierSupport";
        /// <summary>
        /// View path rendered by every Internal action except Cancel, and by the non-Ajax fallback
        /// when a credit or before-action check fails.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerDossierEditFirstStep/SelectBuyerDossierSupportView.aspx";
        #endregion
        #region Fields
        /// <summary>
        /// Cached view elements, one per node of the screen tree. A null field means "not built
        /// yet": the matching initializer builds the element on its first call, and later calls
        /// leave it unchanged.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        /// <summary>
        /// Fieldset that holds the search table: a label, the text box, an empty validation cell,
        /// and the Cancel and Search buttons.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegion2P2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegion2P2GenTblSearchTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegion2P2GenTblSearchTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchFor2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2;
        /// <summary>
        /// Search text box whose value is bound to the model's AllWords2Search criterion and is
        /// passed to the Search action as inputString.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtInputText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegion2P2GenTblSearchTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons;
        /// <summary>
        /// Closes the modal through the Cancel action.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndClose2Gen;
        /// <summary>
        /// Starts the Search action. The text box's Enter-key trigger also targets this button by
        /// its id.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnResults1Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
        /// <summary>
        /// Results grid bound to Model.FoundDossiers. Its rows are built per item by the RowCreator
        /// lambda set in InitializeFoundDossiersElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFoundDossiers;
        /// <summary>
        /// Arguments of the Select action, stored before any check runs so that the
        /// Process…BoundArguments hooks and the Internal overrides can read them.
        /// </summary>
        private string _selectTextBoxReference;
        private string _selectTextBoxName;
        private string _selectTextBoxDescription;
        /// <summary>
        /// Dossier id received by SelectDossier. It stays null when the request has no dossierId
        /// argument.
        /// </summary>
        private long? _selectDossierDossierId;
        private string _selectDossierDossierName;
        /// <summary>
        /// Arguments received by SelectDossierCancel. The confirmation's cancel trigger sends the
        /// same row values that SelectDossier would get.
        /// </summary>
        private long? _selectDossierCancelDossierId;
        private string _selectDossierCancelDossierName;
        /// <summary>
        /// Search text received by the Search action. Nothing in this class copies it into the
        /// model.
        /// </summary>
        private string _searchInputString;
        #endregion
        #region Properties
        /// <summary>
        /// Release name. The same literal "BusinessLine" is passed separately to each
        /// CreditViewAction call, so the two have to be changed together.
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
        /// Screen code that prefixes each credit booking. For Search the booked code is
        /// "BusinessLine.Tendering.SelectBuyerDossier" + ".SelectBuyerDossierSupport.Search".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.SelectBuyerDossier";
            }
        }

        /// <summary>
        /// Public read/write access to the stored Select argument. Setting it after the action has
        /// run does not run the action's logic again.
        /// </summary>
        public string SelectTextBoxReference
        {
            get
            {
                return _selectTextBoxReference;
            }
            set
            {
                this._selectTextBoxReference = value;
            }
        }

        public string SelectTextBoxName
        {
            get
            {
                return _selectTextBoxName;
            }
            set
            {
                this._selectTextBoxName = value;
            }
        }

        public string SelectTextBoxDescription
        {
            get
            {
                return _selectTextBoxDescription;
            }
            set
            {
                this._selectTextBoxDescription = value;
            }
        }

        /// <summary>
        /// Public access to the dossier id stored by SelectDossier. It is null both when no id was
        /// sent and before the action has run.
        /// </summary>
        public long? SelectDossierDossierId
        {
            get
            {
                return _selectDossierDossierId;
            }
            set
            {
                this._selectDossierDossierId = value;
            }
        }

        public string SelectDossierDossierName
        {
            get
            {
                return _selectDossierDossierName;
            }
            set
            {
                this._selectDossierDossierName = value;
            }
        }

        /// <summary>
        /// Public access to the dossier id stored by SelectDossierCancel.
        /// </summary>
        public long? SelectDossierCancelDossierId
        {
            get
            {
                return _selectDossierCancelDossierId;
            }
            set
            {
                this._selectDossierCancelDossierId = value;
            }
        }

        public string SelectDossierCancelDossierName
        {
            get
            {
                return _selectDossierCancelDossierName;
            }
            set
            {
                this._selectDossierCancelDossierName = value;
            }
        }

        /// <summary>
        /// Public access to the search text stored by the Search action.
        /// </summary>
        public string SearchInputString
        {
            get
            {
                return _searchInputString;
            }
            set
            {
                this._searchInputString = value;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// List built once per controller instance on the first breadcrumb request and reused after
        /// that.
        /// </summary>
        private List<String> availableScreenCodes;
        /// <summary>
        /// Returns the screen codes allowed in the breadcrumb. After the first call the same list
        /// instance is returned each time, so changes a caller makes to it persist.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // The only code added is the buyer dossier edit first-step screen.
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierEditFirstStep");
                
            }
            return availableScreenCodes;
        }
        #region Initialize Elements
        #region Response elements initializations

        #region frmMainForm element initialization

        /// <summary>
        /// Root of the element tree, called from InitializeElements. Building the form builds every
        /// descendant through the nested initializer calls in the order they are added.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is created with a null code, unlike the labelled elements, which get a
                // screen element code.
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer runs after _frmMainForm is assigned because the child
                // reads this field for its ParentElement. Calling it earlier would leave the
                // container table without a parent.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

                // The view reads the tree from ViewData under this key. Only the root is stored;
                // the other elements are reached through ChildElements.
                ViewData["frmMainForm"] = _frmMainForm;

            }
        }
        #endregion
        #region _frmMainFormTblContainerTable element initialization

        /// <summary>
        /// Outer container table that wraps the whole form in a single row and cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable(null);
                _frmMainFormTblContainerTable.Controller = this;
                _frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                _frmMainFormTblContainerTable.CssClass = "FormContainer";
                _frmMainFormTblContainerTable.ParentElement = _frmMainForm;
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Same order as in the parent: assign the field first, then build the child that
                // points back to it, then add it.
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1 element initialization

        /// <summary>
        /// Table rows hold their content in Cells, not ChildElements, so each row adds its cell to
        /// a cell collection.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1.Controller = this;
                _frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
                _frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1 element initialization

        /// <summary>
        /// Single cell of the container row. It holds the main table that splits the screen into
        /// the search region and the results region.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable element initialization

        /// <summary>
        /// Main table with two rows, added in this order: the top row holds the search fieldset,
        /// the bottom row holds the results.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
                // The bottom row is built here, after the top row's whole subtree, so all search
                // elements exist before any results element is created.
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow element initialization

        /// <summary>
        /// Top row of the main table, with a single cell for the search fieldset.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 element initialization

        /// <summary>
        /// Cell that holds the search fieldset. The fieldset's ParentElement refers to this cell's
        /// field.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegion2P2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegion2P2Gen);
            }
        }
        #endregion
        #region _fdsSearchRegion2P2Gen element initialization

        /// <summary>
        /// Search fieldset. One string wrapper supplies its help text, title and legend, so all
        /// three show "Search for Dossiers" unless translated.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenElement()
        {
            if (_fdsSearchRegion2P2Gen == null)
            {
                // A single wrapper instance is shared by the three properties set below.
                var fsStrSwTitle4 = new StringValueWrapper("Search for Dossiers");
                _fdsSearchRegion2P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectBuyerDossier.fdsSearchRegion2P2Gen");
                _fdsSearchRegion2P2Gen.Controller = this;
                _fdsSearchRegion2P2Gen.Id = "fdsSearchRegion2P2Gen";
                _fdsSearchRegion2P2Gen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                _fdsSearchRegion2P2Gen.HelpText = fsStrSwTitle4; // AGGREGATED
                _fdsSearchRegion2P2Gen.Title = fsStrSwTitle4; // AGGREGATED
                _fdsSearchRegion2P2Gen.Legend = fsStrSwTitle4; // AGGREGATED
                // Sentence code for the help text, formed as the element code plus
                // ".ScreenElementHelpText".
                _fdsSearchRegion2P2Gen.SentenceCode = "BusinessLine.Tendering.SelectBuyerDossier.fdsSearchRegion2P2Gen.ScreenElementHelpText";
                _fdsSearchRegion2P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegion2P2GenSearchTableElement();
                _fdsSearchRegion2P2Gen.ChildElements.Add(_fdsSearchRegion2P2GenTblSearchTable);
            }
        }
        #endregion
        #region _fdsSearchRegion2P2GenTblSearchTable element initialization

        /// <summary>
        /// Search table with two rows: row 1 holds the label, field and validation cells, and row 2
        /// holds the buttons.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableElement()
        {
            if (_fdsSearchRegion2P2GenTblSearchTable == null)
            {
                _fdsSearchRegion2P2GenTblSearchTable = new MVCViewTable(null);
                _fdsSearchRegion2P2GenTblSearchTable.Controller = this;
                _fdsSearchRegion2P2GenTblSearchTable.Id = "fdsSearchRegion2P2Gen_tblSearchTable";
                _fdsSearchRegion2P2GenTblSearchTable.CssClass = "Form";
                _fdsSearchRegion2P2GenTblSearchTable.ParentElement = _fdsSearchRegion2P2Gen;
                _fdsSearchRegion2P2GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegion2P2GenSearchTableRow1Element();
                _fdsSearchRegion2P2GenTblSearchTable.ChildElements.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow1);
                InitializeSearchRegion2P2GenSearchTableRow2Element();
                _fdsSearchRegion2P2GenTblSearchTable.ChildElements.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow2);
            }
        }
        #endregion
        #region _fdsSearchRegion2P2GenTblSearchTableTrRow1 element initialization

        /// <summary>
        /// Row 1 has three cells in this order: label, field, validation. Row 2's single cell spans
        /// these three columns.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow1Element()
        {
            if (_fdsSearchRegion2P2GenTblSearchTableTrRow1 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow1 = new MVCViewTableRow(null);
                _fdsSearchRegion2P2GenTblSearchTableTrRow1.Controller = this;
                _fdsSearchRegion2P2GenTblSearchTableTrRow1.Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow1";
                _fdsSearchRegion2P2GenTblSearchTableTrRow1.ParentElement = _fdsSearchRegion2P2GenTblSearchTable;
                _fdsSearchRegion2P2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeSearchRegion2P2GenSearchTableRow1Cell1Element();
                _fdsSearchRegion2P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1);
                InitializeSearchRegion2P2GenSearchTableRow1Cell2Element();
                _fdsSearchRegion2P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2);
                InitializeSearchRegion2P2GenSearchTableRow1Cell3Element();
                _fdsSearchRegion2P2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3);
            }
        }
        #endregion
        #region _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1 element initialization

        /// <summary>
        /// Label cell with the "Label" CSS class. It holds the "Search for" label.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow1Cell1Element()
        {
            if (_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1.Controller = this;
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow1_tdCell1";
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1.CssClass = "Label";
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1.ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1;
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchFor2GenElement();
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchFor2Gen);
            }
        }
        #endregion
        #region _lblSearchFor2Gen element initialization

        /// <summary>
        /// Label whose help text, title and text all use the same "Search for" wrapper.
        /// </summary>
        public virtual void InitializeSearchFor2GenElement()
        {
            if (_lblSearchFor2Gen == null)
            {
                var fsStrSwTitle6 = new StringValueWrapper("Search for");
                _lblSearchFor2Gen = new MVCViewLabel("BusinessLine.Tendering.SelectBuyerDossier.lblSearchFor2Gen");
                _lblSearchFor2Gen.Controller = this;
                _lblSearchFor2Gen.Id = "lblSearchFor2Gen";
                _lblSearchFor2Gen.ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1;
                _lblSearchFor2Gen.HelpText = fsStrSwTitle6; // AGGREGATED
                _lblSearchFor2Gen.Title = fsStrSwTitle6; // AGGREGATED
                _lblSearchFor2Gen.Text = fsStrSwTitle6; // AGGREGATED
                // Only a format wrapper has argument values. For a plain wrapper this block is
                // skipped and no data-sentencevalues attribute is written.
                if (_lblSearchFor2Gen.Text is StringFormatValueWrapper)
                {
                    List<Object> paramsVolatile = new List<object>();
                    StringFormatValueWrapper sw = (_lblSearchFor2Gen.Text as StringFormatValueWrapper);
                    // Each format argument becomes an entry with an empty ScreenCode and its
                    // current value as DefaultValue. An argument without a value contributes an
                    // empty string.
                    foreach (IValueWrapper<string> itemSw in sw.Values)
                    {
                        paramsVolatile.Add(new { ScreenCode = "", DefaultValue = (itemSw.HasValue ? itemSw.Value : "") });
                    }
                    // The argument list is serialized to JSON in an HTML attribute on the label,
                    // in the argument order of the wrapper.
                    _lblSearchFor2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramsVolatile);
                }
            }
        }
        #endregion
        #region _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2 element initialization

        /// <summary>
        /// Field cell with the "Field" CSS class. It holds the search text box.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow1Cell2Element()
        {
            if (_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell(null);
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2.Controller = this;
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2.Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow1_tdCell2";
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2.CssClass = "Field";
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2.ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1;
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInputTextElement();
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputText);
            }
        }
        #endregion
        #region _txtInputText element initialization

        /// <summary>
        /// Text box for the search words. Its name "txtInputText" matches the NodeId name given to
        /// the bound criterion below.
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            if (_txtInputText == null)
            {
                // Empty wrapper shared as the text box's help text and title.
                var tbTxtRegion2StrSw5 = new StringValueWrapper("");
                _txtInputText = new MVCViewTextBox("BusinessLine.Tendering.SelectBuyerDossier.txtInputText");
                _txtInputText.Controller = this;
                _txtInputText.Id = "txtInputText";
                _txtInputText.Name = "txtInputText";
                // The lambda is evaluated whenever the framework asks for the value node, so it
                // always reads the current DossierSearchCriteria. The Value assignment below is
                // taken once, at build time.
                _txtInputText.ValueNode = () => Model.DossierSearchCriteria.Value.AllWords2Search;
                _txtInputText.ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2;
                _txtInputText.HelpText = tbTxtRegion2StrSw5; // AGGREGATED
                _txtInputText.Title = tbTxtRegion2StrSw5; // AGGREGATED
                _txtInputText.Value = Model.DossierSearchCriteria.Value.AllWords2Search;
                // The node is tagged only when the criteria object has a value and the
                // AllWords2Search node exists and is enabled.
                if (Model.DossierSearchCriteria.HasValue && Model.DossierSearchCriteria.Value.AllWords2Search != null && Model.DossierSearchCriteria.Value.AllWords2Search.IsEnabled)
                {
                    // Tags the model node with an identifier named like the text box.
                    // GetModelAttributeByPath exposes the same node under the path
                    // "Model_DossierSearchCriteria_AllWords2Search".
                    var tbTxtRegion2ValNdIdfr6 = new MVCViewElementNodeIdentifier(Model.DossierSearchCriteria.Value.AllWords2Search);
                    tbTxtRegion2ValNdIdfr6.Name = "txtInputText";
                    Model.DossierSearchCriteria.Value.AllWords2Search.NodeId = tbTxtRegion2ValNdIdfr6;
                }
                // Pressing Enter in the text box fires the element whose id GetId("btnSearch")
                // returns, so Enter starts the same Search call as the button.
                _txtInputText.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
            }
        }
        #endregion
        #region _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3 element initialization

        /// <summary>
        /// Validation cell with the "Validation" CSS class. It gets no child collection, so nothing
        /// is added to it here.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow1Cell3Element()
        {
            if (_fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell(null);
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3.Controller = this;
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3.Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow1_tdCell3";
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3.CssClass = "Validation";
                _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3.ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow1;
            }
        }
        #endregion
        #region _fdsSearchRegion2P2GenTblSearchTableTrRow2 element initialization

        /// <summary>
        /// Button row. It contains a single cell, named Cell2.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow2Element()
        {
            if (_fdsSearchRegion2P2GenTblSearchTableTrRow2 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow2 = new MVCViewTableRow(null);
                _fdsSearchRegion2P2GenTblSearchTableTrRow2.Controller = this;
                _fdsSearchRegion2P2GenTblSearchTableTrRow2.Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow2";
                _fdsSearchRegion2P2GenTblSearchTableTrRow2.ParentElement = _fdsSearchRegion2P2GenTblSearchTable;
                _fdsSearchRegion2P2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeSearchRegion2P2GenSearchTableRow2Cell2Element();
                _fdsSearchRegion2P2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2);
            }
        }
        #endregion
        #region _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2 element initialization

        /// <summary>
        /// Button cell. It spans three columns to cover row 1's label, field and validation cells.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow2Cell2Element()
        {
            if (_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell(null);
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.Controller = this;
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow2_tdCell2";
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow2;
                // The span of three is set here and again after the children are added. Both
                // assignments use the same value.
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegion2P2GenSearchTableRow2Cell2ButtonsElement();
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons);
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion
        #region _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons element initialization

        /// <summary>
        /// Button container with the "FenlalioButtonLine" CSS class. Cancel is added before Search,
        /// which sets their order in the collection.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow2Cell2ButtonsElement()
        {
            if (_fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv(null);
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons.Controller = this;
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons.Id = "fdsSearchRegion2P2Gen_tblSearchTable_trRow2_tdCell2_divButtons";
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons.CssClass = "FenlalioButtonLine";
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons.ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2;
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelAndClose2GenElement();
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelAndClose2Gen);
                InitializeSearchElement();
                _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearch);
            }
        }
        #endregion
        #region _btnCancelAndClose2Gen element initialization

        /// <summary>
        /// Cancel-and-close button. Its help text, title and text share the "Cancel and close"
        /// wrapper.
        /// </summary>
        public virtual void InitializeCancelAndClose2GenElement()
        {
            if (_btnCancelAndClose2Gen == null)
            {
                var btBtnRegion2StrSw7 = new StringValueWrapper("Cancel and close");
                _btnCancelAndClose2Gen = new MVCViewButton("BusinessLine.Tendering.SelectBuyerDossier.btnCancelAndClose2Gen");
                _btnCancelAndClose2Gen.Controller = this;
                _btnCancelAndClose2Gen.Id = "btnCancelAndClose2Gen";
                _btnCancelAndClose2Gen.ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons;
                _btnCancelAndClose2Gen.HelpText = btBtnRegion2StrSw7; // AGGREGATED
                _btnCancelAndClose2Gen.Title = btBtnRegion2StrSw7; // AGGREGATED
                _btnCancelAndClose2Gen.Text = btBtnRegion2StrSw7; // AGGREGATED
                if (_btnCancelAndClose2Gen.Text is StringFormatValueWrapper)
                {
                    List<Object> paramsVolatile = new List<object>();
                    StringFormatValueWrapper sw = (_btnCancelAndClose2Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> itemSw in sw.Values)
                    {
                        paramsVolatile.Add(new { ScreenCode = "", DefaultValue = (itemSw.HasValue ? itemSw.Value : "") });
                    }
                    _btnCancelAndClose2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramsVolatile);
                }
                // The click triggers a GET Ajax call to the Cancel action while the form is
                // blocked. Cancel sends no arguments, and CancelInternal closes the modal.
                _btnCancelAndClose2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {AreaName = AREA_NAME
                , ControllerName = CONTROLLER_NAME
                , ActionName = "Cancel"
                , UseAjax = true
                , BlockForm = true
                , Method = HttpVerbs.Get
                });
                // Passes the button and the "SelectBuyerDossierSupport.Cancel" code it invokes to
                // the base class's service action configuration.
                this.GetServiceActionConfiguration(new[] { "SelectBuyerDossierSupport.Cancel" }, _btnCancelAndClose2Gen);
            }
        }
        #endregion
        #region _btnSearch element initialization

        /// <summary>
        /// Search button, whose id "btnSearch" is the one the text box's Enter trigger looks up.
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if (_btnSearch == null)
            {
                var btBtnRegion2StrSw8 = new StringValueWrapper("Search");
                _btnSearch = new MVCViewButton("BusinessLine.Tendering.SelectBuyerDossier.btnSearch");
                _btnSearch.Controller = this;
                _btnSearch.Id = "btnSearch";
                _btnSearch.ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons;
                _btnSearch.HelpText = btBtnRegion2StrSw8; // AGGREGATED
                _btnSearch.Title = btBtnRegion2StrSw8; // AGGREGATED
                _btnSearch.Text = btBtnRegion2StrSw8; // AGGREGATED
                if (_btnSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> paramsVolatile = new List<object>();
                    StringFormatValueWrapper sw = (_btnSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> itemSw in sw.Values)
                    {
                        paramsVolatile.Add(new { ScreenCode = "", DefaultValue = (itemSw.HasValue ? itemSw.Value : "") });
                    }
                    _btnSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramsVolatile);
                }
                // GET Ajax call to Search that blocks the form. The current text box value is read
                // from _txtInputText when the trigger builds its arguments, URI-encoded, and sent
                // as inputString, which is the parameter name Search binds.
                _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {AreaName = AREA_NAME
                , ControllerName = CONTROLLER_NAME
                , ActionName = "Search"
                , UseAjax = true
                , BlockForm = true
                , Method = HttpVerbs.Get
                , Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {new MVCViewArgument(){ Name = "inputString"
                , Value = new MVCViewFormElementArgumentValue { Element=()=>_txtInputText, AddEncodeUri = true } }})
                });
                // Passes the button and its service action code,
                // "SelectBuyerDossierSupport.Search", to the service action configuration.
                this.GetServiceActionConfiguration(new[] { "SelectBuyerDossierSupport.Search" }, _btnSearch);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow element initialization

        /// <summary>
        /// Bottom row of the main table, with a single cell that holds the results table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 element initialization

        /// <summary>
        /// Cell that holds the full-width results table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults element initialization

        /// <summary>
        /// Results table with the "FullWidth" CSS class. The title row is added before the grid
        /// row, so the "Results" caption comes before the grid.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new MVCViewTable(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.CssClass = "FullWidth";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow element initialization

        /// <summary>
        /// Title row of the results table, with one cell for the "Results" span.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 element initialization

        /// <summary>
        /// Cell that holds the "Results" caption span.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeResults1GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResults1Gen);
            }
        }
        #endregion
        #region _spnResults1Gen element initialization

        /// <summary>
        /// Caption span whose help text, title and text share the "Results" wrapper. It follows the
        /// same format-argument handling as the label.
        /// </summary>
        public virtual void InitializeResults1GenElement()
        {
            if (_spnResults1Gen == null)
            {
                var spnSpanRegion3StrSw13 = new StringValueWrapper("Results");
                _spnResults1Gen = new MVCViewSpan("BusinessLine.Tendering.SelectBuyerDossier.spnResults1Gen");
                _spnResults1Gen.Controller = this;
                _spnResults1Gen.Id = "spnResults1Gen";
                _spnResults1Gen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
                _spnResults1Gen.HelpText = spnSpanRegion3StrSw13; // AGGREGATED
                _spnResults1Gen.Title = spnSpanRegion3StrSw13; // AGGREGATED
                _spnResults1Gen.Text = spnSpanRegion3StrSw13; // AGGREGATED
                if (_spnResults1Gen.Text is StringFormatValueWrapper)
                {
                    List<Object> paramsVolatile = new List<object>();
                    StringFormatValueWrapper sw = (_spnResults1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> itemSw in sw.Values)
                    {
                        paramsVolatile.Add(new { ScreenCode = "", DefaultValue = (itemSw.HasValue ? itemSw.Value : "") });
                    }
                    _spnResults1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramsVolatile);
                }
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow element initialization

        /// <summary>
        /// Row of the results table that holds the grid.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
            }
        }
        #endregion
        #region _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 element initialization

        /// <summary>
        /// Cell that holds the dossier grid.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFoundDossiersElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdFoundDossiers);
            }
        }
        #endregion
        #region _grdFoundDossiers element initialization

        /// <summary>
        /// Results grid. Columns, paging and the per-row builder are all set up here when the grid
        /// is first built.
        /// </summary>
        public virtual void InitializeFoundDossiersElement()
        {
            if (_grdFoundDossiers == null)
            {
                var grGridRegion3StrSw15 = new StringValueWrapper("");
                _grdFoundDossiers = new MVCViewGrid("BusinessLine.Tendering.SelectBuyerDossier.grdFoundDossiers");
                _grdFoundDossiers.Controller = this;
                _grdFoundDossiers.Id = "grdFoundDossiers";
                // The grid reads Model.FoundDossiers through this lambda when needed. The
                // RowCreator below is given the node itself, read once at build time.
                _grdFoundDossiers.ValueNode = () => Model.FoundDossiers;
                _grdFoundDossiers.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
                _grdFoundDossiers.HelpText = grGridRegion3StrSw15; // AGGREGATED
                _grdFoundDossiers.Title = grGridRegion3StrSw15; // AGGREGATED
                _grdFoundDossiers.TableCssClass = "FenlalioGrid";
                // Row selection is turned off; a row is chosen only through the Select link in its
                // last column.
                _grdFoundDossiers.IsSelectable = false;
                // A paginator is attached only when the results node has a value.
                // InitializeModelAttributes assigns an empty node, so after model initialization
                // the check passes even when there are no results.
                if (Model.FoundDossiers.Value != null)
                {
                    // Takes the total count from ChildNodesCount (cast to int) and the "more
                    // pages" flag from HasMoreChildNodes (cast to bool), and registers the grid as
                    // the paginator's owner.
                    MVCViewNumberedPaginatorGrid pagFoundDossiers10 = new MVCViewNumberedPaginatorGrid((int)Model.FoundDossiers.Value.ChildNodesCount,((bool)Model.FoundDossiers.Value.HasMoreChildNodes), _grdFoundDossiers);
                    // Page changes post back to FoundDossiersGoToPage in this area and controller.
                    // That action accepts only POST, unlike the other actions here.
                    pagFoundDossiers10.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    pagFoundDossiers10.PostBackTrigger.AreaName = AREA_NAME;
                    pagFoundDossiers10.PostBackTrigger.ActionName = "FoundDossiersGoToPage";
                    pagFoundDossiers10.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdFoundDossiers.Paginators.Add(pagFoundDossiers10);
                    _grdFoundDossiers.ActivePaginator = pagFoundDossiers10;
                }
                // Header columns are added in display order: Reference, Name, Select. Sorting is
                // turned off on all three, so no header starts FoundDossiersOrderBy.
                var grRegion4StrHeaderCol12 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectBuyerDossier.tdReferenceCol1P2Gen@");
                grRegion4StrHeaderCol12.Id = "grdFoundDossiers_thReferenceCol";
                grRegion4StrHeaderCol12.Text = new StringValueWrapper("Reference");
                grRegion4StrHeaderCol12.DisplayOrderBy = false;
                // Widths of 20%, 70% and 10% add up to 100%. The cell columns in RowCreator repeat
                // the same values.
                grRegion4StrHeaderCol12.Width = new System.Web.UI.WebControls.Unit("20%");
                _grdFoundDossiers.HeaderColumns.Add(grRegion4StrHeaderCol12);
                var grRegion4StrHeaderCol14 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectBuyerDossier.tdNameCol1P2Gen@");
                grRegion4StrHeaderCol14.Id = "grdFoundDossiers_thNameCol";
                grRegion4StrHeaderCol14.Text = new StringValueWrapper("Name");
                grRegion4StrHeaderCol14.DisplayOrderBy = false;
                grRegion4StrHeaderCol14.Width = new System.Web.UI.WebControls.Unit("70%");
                _grdFoundDossiers.HeaderColumns.Add(grRegion4StrHeaderCol14);
                // The select column header has no code and empty text.
                var grRegion4StrHeaderCol15 = new MVCViewGridHeaderColumn(null);
                grRegion4StrHeaderCol15.Id = "grdFoundDossiers_thSelect";
                grRegion4StrHeaderCol15.Text = new StringValueWrapper("");
                grRegion4StrHeaderCol15.DisplayOrderBy = false;
                grRegion4StrHeaderCol15.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdFoundDossiers.HeaderColumns.Add(grRegion4StrHeaderCol15);
                // RowCreator receives each item's row index and value node and returns a grid row.
                // Columns are added in the same order as the headers, and each cell's HeaderId
                // matches its header's Id.
                _grdFoundDossiers.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModel>(Model.FoundDossiers, (rowIdxFoundDossiers, rowFoundDossiers) =>
                {
                    // The row is created with the grid, its index and a null code.
                    MVCViewGridRow gridRowFoundDossiers29 = new MVCViewGridRow(_grdFoundDossiers, rowIdxFoundDossiers, null);
                    gridRowFoundDossiers29.Controller = this;
                    // Copies the grid's visibility when the row is created. A later change to the
                    // grid's IsVisible is not copied to rows that already exist.
                    gridRowFoundDossiers29.IsVisible = _grdFoundDossiers.IsVisible;
                    // Column ids are fixed strings, so every row has the same three column ids.
                    // Only the elements inside carry the row index.
                    MVCViewGridColumn grdFoundDossierstdReferenceCol1P2Gen31 = new MVCViewGridColumn(gridRowFoundDossiers29, null);
                    grdFoundDossierstdReferenceCol1P2Gen31.Id = "grdFoundDossierstd_thReferenceCol";
                    grdFoundDossierstdReferenceCol1P2Gen31.HeaderId = "grdFoundDossiers_thReferenceCol";
                    grdFoundDossierstdReferenceCol1P2Gen31.Width = new System.Web.UI.WebControls.Unit("20%");
                    gridRowFoundDossiers29.Columns.Add(grdFoundDossierstdReferenceCol1P2Gen31);
                    // Builds the reference link for this row and adds it to the first column's
                    // Elements.
                    MVCViewLink grdFoundDossierstdReferenceCol1P2GenLnkUniqueIdentifier33 = InitializeUniqueIdentifierElement(grdFoundDossierstdReferenceCol1P2Gen31, rowFoundDossiers, rowIdxFoundDossiers);
                    grdFoundDossierstdReferenceCol1P2Gen31.Elements.Add(grdFoundDossierstdReferenceCol1P2GenLnkUniqueIdentifier33);
                    MVCViewGridColumn grdFoundDossierstdNameCol1P2Gen36 = new MVCViewGridColumn(gridRowFoundDossiers29, null);
                    grdFoundDossierstdNameCol1P2Gen36.Id = "grdFoundDossierstd_thNameCol";
                    grdFoundDossierstdNameCol1P2Gen36.HeaderId = "grdFoundDossiers_thNameCol";
                    grdFoundDossierstdNameCol1P2Gen36.Width = new System.Web.UI.WebControls.Unit("70%");
                    gridRowFoundDossiers29.Columns.Add(grdFoundDossierstdNameCol1P2Gen36);
                    // Builds the name span for this row and adds it to the second column.
                    MVCViewSpan grdFoundDossierstdNameCol1P2GenSpnName38 = InitializeNameCol1P2GenNameElement(grdFoundDossierstdNameCol1P2Gen36, rowFoundDossiers, rowIdxFoundDossiers);
                    grdFoundDossierstdNameCol1P2Gen36.Elements.Add(grdFoundDossierstdNameCol1P2GenSpnName38);
                    MVCViewGridColumn grdFoundDossierstdSelectCol1P2Gen41 = new MVCViewGridColumn(gridRowFoundDossiers29, null);
                    grdFoundDossierstdSelectCol1P2Gen41.Id = "grdFoundDossierstd_thSelect";
                    grdFoundDossierstdSelectCol1P2Gen41.HeaderId = "grdFoundDossiers_thSelect";
                    grdFoundDossierstdSelectCol1P2Gen41.Width = new System.Web.UI.WebControls.Unit("10%");
                    gridRowFoundDossiers29.Columns.Add(grdFoundDossierstdSelectCol1P2Gen41);
                    // Builds the Select link for this row. Which trigger it gets depends on
                    // whether the current dossier already has manual data.
                    MVCViewLink grdFoundDossierstdSelectCol1P2GenLnkSelect43 = InitializeSelect3P3GenElement(grdFoundDossierstdSelectCol1P2Gen41, rowFoundDossiers, rowIdxFoundDossiers);
                    grdFoundDossierstdSelectCol1P2Gen41.Elements.Add(grdFoundDossierstdSelectCol1P2GenLnkSelect43);
                    
                    return gridRowFoundDossiers29;
                });
                // Tags the results node with an identifier named "grdFoundDossiers", but only if
                // the node exists and is enabled. The same node is exposed under the path
                // "Model_FoundDossiers".
                if (Model.FoundDossiers != null && Model.FoundDossiers.IsEnabled)
                {
                    var FoundDossiersValNdIdfr46 = new MVCViewElementNodeIdentifier(Model.FoundDossiers);
                    FoundDossiersValNdIdfr46.Name = "grdFoundDossiers";
                    Model.FoundDossiers.NodeId = FoundDossiersValNdIdfr46;
                }
            }
        }
        #endregion
        #region _lnkUniqueIdentifier3P2Gen element initialization

        /// <summary>
        /// Builds one row's reference link, which opens the dossier's work area in a new window
        /// with the row's unique identifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeUniqueIdentifierElement(MVCViewElement referenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode item, int rowIdxFoundDossiers)
        {
            MVCViewLink lkLinkRegion5P11StrSw32 = 
                new MVCViewLink(null);
            lkLinkRegion5P11StrSw32.Controller = this;
            // The id includes the row index, so row 2 gets "lnkUniqueIdentifier_2" and each row's
            // link has its own id.
            lkLinkRegion5P11StrSw32.Id = string.Format("lnkUniqueIdentifier_{0}", rowIdxFoundDossiers);
            lkLinkRegion5P11StrSw32.ParentElement = referenceColColumn;
            // Shows the item's Reference value without a null check, so the item must have a value
            // when a row is created.
            lkLinkRegion5P11StrSw32.Text = item.Value.Reference;
            // A delegate that always returns true, so this link opens in a new window.
            lkLinkRegion5P11StrSw32.OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
            {
                return true;
            });
            // For a format wrapper, serializes its argument values into data-sentencevalues. A
            // plain reference value skips this block.
            if (lkLinkRegion5P11StrSw32.Text is StringFormatValueWrapper)
            {
                List<Object> paramsVolatile = new List<object>();
                StringFormatValueWrapper sw = (lkLinkRegion5P11StrSw32.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> itemSw in sw.Values)
                {
                    paramsVolatile.Add(new { ScreenCode = "", DefaultValue = (itemSw.HasValue ? itemSw.Value : "") });
                }
                lkLinkRegion5P11StrSw32.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramsVolatile);
            }
            // Single argument docUniqueIdentifier, carrying the item's unique identifier.
            var lnkUniqueIdentifierArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {new MVCViewArgument(){ Name = "docUniqueIdentifier"
            , Value = item.Value.UniqueIdentifier }});
            // The URL is built once, when the link is created, from this area, the
            // BuyerDossierWorkArea controller, its Index action and the argument above.
            lkLinkRegion5P11StrSw32.Href = new StringValueWrapper(MVCHelper.
            CreateUrl(null, AREA_NAME, "BuyerDossierWorkArea", "Index", 
            lnkUniqueIdentifierArguments));

            // Passes the link and the "BuyerDossierWorkArea.Index" code it targets to the service
            // action configuration.
            this.GetServiceActionConfiguration(new[] { "BuyerDossierWorkArea.Index" }, lkLinkRegion5P11StrSw32);
            return lkLinkRegion5P11StrSw32;
        }
        #endregion
        #region _spnName3P3Gen element initialization

        /// <summary>
        /// Builds one row's name span, showing the dossier name and linked to the item's Name node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNameCol1P2GenNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode item, int rowIdxFoundDossiers)
        {
            MVCViewSpan spnSpanRegion6P8StrSw37 = 
                new MVCViewSpan(null);
            spnSpanRegion6P8StrSw37.Controller = this;
            // The id includes the row index, for example "tdNameCol1P2Gen_spnName_0" for the first
            // row. The node identifier below uses the same string.
            spnSpanRegion6P8StrSw37.Id = string.Format("tdNameCol1P2Gen_spnName_{0}", rowIdxFoundDossiers);
            // The value node is read through a lambda each time it is requested, so it follows the
            // item's current Name node.
            spnSpanRegion6P8StrSw37.ValueNode = () => item.Value.Name;
            spnSpanRegion6P8StrSw37.ParentElement = nameColColumn;
            // The text is null unless both the item and its Name have a value. This keeps an empty
            // row from showing a stale name.
            spnSpanRegion6P8StrSw37.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if (spnSpanRegion6P8StrSw37.Text is StringFormatValueWrapper)
            {
                List<Object> paramsVolatile = new List<object>();
                StringFormatValueWrapper sw = (spnSpanRegion6P8StrSw37.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> itemSw in sw.Values)
                {
                    paramsVolatile.Add(new { ScreenCode = "", DefaultValue = (itemSw.HasValue ? itemSw.Value : "") });
                }
                spnSpanRegion6P8StrSw37.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramsVolatile);
            }
            // The Name node is tagged only if the item has a value and Name exists and is enabled.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var spnName3P3GenValNnCltr8Spn5 = new MVCViewElementNodeIdentifier(item.Value.Name);
                spnName3P3GenValNnCltr8Spn5.Name = string.Format("tdNameCol1P2Gen_spnName_{0}", rowIdxFoundDossiers);
                item.Value.Name.NodeId = spnName3P3GenValNnCltr8Spn5;
            }
            return spnSpanRegion6P8StrSw37;

        }
        #endregion
        #region _lnkSelect3P3Gen element initialization

        /// <summary>
        /// Builds one row's Select link. Clicking it calls SelectDossier with the row's dossier id
        /// and name.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelect3P3GenElement(MVCViewElement selectColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode item, int rowIdxFoundDossiers)
        {
            var lkLinkRegion6P12StrSw39 = new StringValueWrapper("Select");
            MVCViewLink lkLinkRegion6P12 = 
                new MVCViewLink("BusinessLine.Tendering.SelectBuyerDossier.lnkSelect3P3Gen@");
            lkLinkRegion6P12.Controller = this;
            lkLinkRegion6P12.Id = string.Format("lnkSelect3P3Gen_{0}", rowIdxFoundDossiers);
            lkLinkRegion6P12.ParentElement = selectColumn;
            lkLinkRegion6P12.HelpText = lkLinkRegion6P12StrSw39; // AGGREGATED
            lkLinkRegion6P12.Title = lkLinkRegion6P12StrSw39; // AGGREGATED
            lkLinkRegion6P12.Text = lkLinkRegion6P12StrSw39; // AGGREGATED
            // A delegate that always returns false, so Select opens in the same window, unlike the
            // reference link.
            lkLinkRegion6P12.OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
            {
                return false;
            });
            if (lkLinkRegion6P12.Text is StringFormatValueWrapper)
            {
                List<Object> paramsVolatile = new List<object>();
                StringFormatValueWrapper sw = (lkLinkRegion6P12.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> itemSw in sw.Values)
                {
                    paramsVolatile.Add(new { ScreenCode = "", DefaultValue = (itemSw.HasValue ? itemSw.Value : "") });
                }
                lkLinkRegion6P12.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramsVolatile);
            }
            // When the current dossier's reference, name and description are all null, nothing was
            // entered by hand, so SelectDossier is called directly with the row's Id and Name.
            if(this.Model.CurrentDossier.Value.Reference.Value == null && this.Model.CurrentDossier.Value.Name.Value == null && this.Model.CurrentDossier.Value.Description.Value == null)
            {
                lkLinkRegion6P12.OnClick.Add(new MVCViewElementCallActionTrigger()
                {AreaName = AREA_NAME
                , ControllerName = CONTROLLER_NAME
                , ActionName = "SelectDossier"
                , UseAjax = true
                , BlockForm = true
                , Method = HttpVerbs.Get
                , Arguments =new MVCViewArgumentCollection(new MVCViewArgument[]
                {new MVCViewArgument(){
                Name="dossierId"
                ,Value=item.Value.Id
                },new MVCViewArgument(){ 
                Name="dossierName"
                , Value=item.Value.Name
                }})
                });
            }
            // This condition is the exact opposite of the previous one, so each link gets exactly
            // one click trigger. If the current dossier has any manual value, the user is first
            // asked whether to replace it. Accepting runs SelectDossier, and declining runs
            // SelectDossierCancel with the same id and name.
            if (this.Model.CurrentDossier.Value.Reference.Value != null || this.Model.CurrentDossier.Value.Name.Value != null || this.Model.CurrentDossier.Value.Description.Value != null)
            {
                lkLinkRegion6P12.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SelectDossier",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {new MVCViewArgument(){
                Name="dossierId"
                ,Value = item.Value.Id
                },new MVCViewArgument(){ 
                Name="dossierName"
                , Value=item.Value.Name
                }}),
                    ConfirmationMessage = new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.BuyerDossierEditFirstStep.confMsg_Select3P3Gen",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SystemMessage,
                        DefaultValue = new StringValueWrapper("Do you want to replace the information you entered manually with the information of the related dossier?")
                    },
                    ConfirmationCancelTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "SelectDossierCancel",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {new MVCViewArgument(){
                Name="dossierId"
                ,Value = item.Value.Id
                },new MVCViewArgument(){ 
                Name="dossierName"
                , Value=item.Value.Name
                }})
                    }

                });
            }
            // Passes the link and the SelectDossier service action code to the service action
            // configuration; the array lists that code twice.
            this.GetServiceActionConfiguration(new[] { "SelectBuyerDossierSupport.SelectDossier", "SelectBuyerDossierSupport.SelectDossier" }, lkLinkRegion6P12);
            return lkLinkRegion6P12;
        }
        #endregion
        #endregion
        #region InitializeElements
        /// <summary>
        /// Runs the base class setup first, then builds the tree from the form root, then calls the
        /// post-build hook, which can therefore rely on every cached element being present.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        #endregion
        #region CleanElements
        /// <summary>
        /// Sets the listed element fields back to null. For each cleared field, the initializer
        /// builds a new element on the next InitializeElements call.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsSearchRegion2P2Gen = null;
            _fdsSearchRegion2P2GenTblSearchTable = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow1 = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell1 = null;
            _lblSearchFor2Gen = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell2 = null;
            _txtInputText = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow1TdCell3 = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow2 = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2 = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            _btnCancelAndClose2Gen = null;
            _btnSearch = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            _spnResults1Gen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
        }
        #endregion
        #endregion
        #endregion
        #region Model methods
        /// <summary>
        /// Fills in defaults that are still missing: ViewAddressDetails becomes false only when it
        /// has no value, so a value already set is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.ViewAddressDetails.HasValue) Model.ViewAddressDetails.Value = false;
        }

        /// <summary>
        /// Gives each model container a new empty value. The results grid therefore starts with an
        /// empty, non-null node, which is what lets the paginator block in
        /// InitializeFoundDossiersElement run.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.FoundBusinessOperations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            Model.FoundDossiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
            Model.CompaniesSearchResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
            // Only the companies results node gets its child nodes initialized. The other new
            // nodes are left as constructed.
            this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
            
        }

        #endregion
        #region Fill model methods
        /// <summary>
        /// Hook for copying posted main-form data into the model. It does nothing here, so posted
        /// values are applied only by an override.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        #endregion
        #region UpdateMethods
        #region FormInput extensibles update
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        #endregion
        #region View Actions
        #region frmMainForm view action Select

        /// <summary>
        /// GET action that opens the screen with the three text box values. It stores them,
        /// processes them when model storage is on, and renders the full view through
        /// SelectInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select(string textBoxReference, string textBoxName, string textBoxDescription)
        {
            // The arguments are stored before the model and credit checks, so they are still
            // available when the action ends early.
            _selectTextBoxReference = textBoxReference;
            _selectTextBoxName = textBoxName;
            _selectTextBoxDescription = textBoxDescription;
            // When model storage is on, the bound-argument hook runs and the current context URL
            // is updated before the model is checked.
            if(this.ModelStorageEnabled)
            {
                this.ProcessSelectBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Without a model nothing can be rendered, so the modal is closed and the credit check
            // never runs.
            if (Model == null)
            {
                return CloseModal();
            }
            // Stays EmptyResult when a check fails on an Ajax request, because no view is rendered
            // in that case.
            ActionResult resValue = new EmptyResult();
            // The action runs only if the base class credit check passes for
            // "SelectBuyerDossierSupport.Select".
            if (HasCreditsToPerformAction("SelectBuyerDossierSupport.Select"))
            {
                
                // A false result from the before-action meta action skips SelectInternal and the
                // after-action step, and a failure message is added instead.
                if (this.ExecuteBeforeActionMetaAction("Select"))
                {
                    resValue = SelectInternal();
                    this.ExecuteAfterActionMetaAction("Select");
                    // Credits are booked only when the action succeeded, under the screen code +
                    // ".SelectBuyerDossierSupport.Select".
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBuyerDossierSupport.Select", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Select");
                    // A full page request still gets the rebuilt view, with the failure message.
                    // An Ajax request gets an empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        resValue = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the insufficient-credits message and, for a full page request, renders the
                // view so the message can be shown.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    resValue = View(this.ViewName, Model);
                }
            }
            return resValue;
        }
        /// <summary>
        /// Default body of Select: builds the tree, sets up view actions, then renders. The
        /// elements must exist before the view reads them from ViewData.
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Empty hook for processing the stored Select arguments. It runs only when model storage
        /// is enabled.
        /// </summary>
        protected virtual void ProcessSelectBoundArguments()
        {
        }
        #endregion
        #region SelectDossier action

        /// <summary>
        /// GET action started by a row's Select link, either directly or after the replacement
        /// prompt is accepted. It stores the id and name and then runs the shared checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectDossier(long? dossierId, string dossierName)
        {
            // Stored before the checks, so an override of SelectDossierInternal can read the
            // chosen dossier from these fields.
            _selectDossierDossierId = dossierId;
            _selectDossierDossierName = dossierName;
            if(this.ModelStorageEnabled)
            {
                this.ProcessSelectDossierBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult resValue = new EmptyResult();
            // Credit check for "SelectBuyerDossierSupport.SelectDossier". Booking after success
            // uses the screen code prefix plus the same suffix.
            if (HasCreditsToPerformAction("SelectBuyerDossierSupport.SelectDossier"))
            {
                
                if (this.ExecuteBeforeActionMetaAction("SelectDossier"))
                {
                    resValue = SelectDossierInternal();
                    this.ExecuteAfterActionMetaAction("SelectDossier");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBuyerDossierSupport.SelectDossier", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectDossier");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        resValue = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    resValue = View(this.ViewName, Model);
                }
            }
            return resValue;
        }

        /// <summary>
        /// Default SelectDossier body. It only re-renders the screen and does not use the stored id
        /// or name.
        /// </summary>
        protected virtual ActionResult SelectDossierInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Empty hook for the stored SelectDossier arguments. It runs only with model storage
        /// enabled.
        /// </summary>
        protected virtual void ProcessSelectDossierBoundArguments()
        {
        }
        #endregion
        #region SelectDossierCancel action

        /// <summary>
        /// GET action started when the user declines the replacement prompt. It gets the same id
        /// and name as SelectDossier would have received.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectDossierCancel(long? dossierId, string dossierName)
        {
            _selectDossierCancelDossierId = dossierId;
            _selectDossierCancelDossierName = dossierName;
            if(this.ModelStorageEnabled)
            {
                this.ProcessSelectDossierCancelBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult resValue = new EmptyResult();
            // Credit check and booking use the "SelectBuyerDossierSupport.SelectDossierCancel"
            // suffix.
            if (HasCreditsToPerformAction("SelectBuyerDossierSupport.SelectDossierCancel"))
            {
                
                if (this.ExecuteBeforeActionMetaAction("SelectDossierCancel"))
                {
                    resValue = SelectDossierCancelInternal();
                    this.ExecuteAfterActionMetaAction("SelectDossierCancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBuyerDossierSupport.SelectDossierCancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectDossierCancel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        resValue = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    resValue = View(this.ViewName, Model);
                }
            }
            return resValue;
        }

        /// <summary>
        /// Default SelectDossierCancel body. It re-renders the screen and leaves the manually
        /// entered data unchanged.
        /// </summary>
        protected virtual ActionResult SelectDossierCancelInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Empty hook for the stored SelectDossierCancel arguments. It runs only with model storage
        /// enabled.
        /// </summary>
        protected virtual void ProcessSelectDossierCancelBoundArguments()
        {
        }
        #endregion
        #region Search action

        /// <summary>
        /// GET action started by the Search button or the Enter key. inputString holds the
        /// URI-encoded text box value sent by the trigger.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputString)
        {
            // Only stored. The default SearchInternal does not query anything, so results appear
            // only if an override or the bound-argument hook fills Model.FoundDossiers.
            _searchInputString = inputString;
            if(this.ModelStorageEnabled)
            {
                this.ProcessSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult resValue = new EmptyResult();
            // Credit check and booking use the "SelectBuyerDossierSupport.Search" suffix.
            if (HasCreditsToPerformAction("SelectBuyerDossierSupport.Search"))
            {
                
                if (this.ExecuteBeforeActionMetaAction("Search"))
                {
                    resValue = SearchInternal();
                    this.ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBuyerDossierSupport.Search", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        resValue = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    resValue = View(this.ViewName, Model);
                }
            }
            return resValue;
        }

        /// <summary>
        /// Default Search body: builds the elements, sets up view actions and renders the screen
        /// with the current model.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Empty hook for the stored search text. It runs only with model storage enabled.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        #endregion
        #region frmMainForm view action Cancel

        /// <summary>
        /// Closes the modal. It has no arguments, so unlike the other view actions it skips the
        /// bound-argument and context URL step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // A missing model also closes the modal, so Cancel closes whether or not a model
            // exists, provided no check fails.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult resValue = new EmptyResult();
            // Credit check and booking use the "SelectBuyerDossierSupport.Cancel" suffix. If the
            // check fails, the modal stays open.
            if (HasCreditsToPerformAction("SelectBuyerDossierSupport.Cancel"))
            {
                
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    resValue = CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectBuyerDossierSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        resValue = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    resValue = View(this.ViewName, Model);
                }
            }
            return resValue;
        }

        /// <summary>
        /// Default Cancel body. It returns the modal close result instead of a view.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        #endregion
        #endregion
        #region Menu And Page Actions
        #region FoundDossiers paginator action

        /// <summary>
        /// POST target of the grid's numbered paginator. The page range and number arrive as form
        /// values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FoundDossiersGoToPage(int startIdx, int endIdx, int pageNumber
        , BuyerDossierEditFirstStepInitActionEnum? currentInitAction)
        {
            // With model storage off and no model, the model is initialized here without calling
            // the init transaction, so the paging call has a model to work on.
            if (!this.ModelStorageEnabled && Model == null)
            {
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false);
            }
            // Passes the page start, end and number to FoundDossiersGoToPageInternal. This action
            // has no credit or meta-action checks.
            return FoundDossiersGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region FoundDossiers order by action

        /// <summary>
        /// Sorting entry point, taking a column id and sort direction.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FoundDossiersOrderBy(string columnId, string sort)
        {
            return FoundDossiersOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Default sort body. It returns an empty result and does not change the model, which fits
        /// the grid headers having sorting turned off.
        /// </summary>
        protected virtual ActionResult FoundDossiersOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion
        #endregion
        #region Support Properties
        /// <summary>
        /// Marks this controller as a support controller.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
        #endregion
        #region GetModelAttributeByPath

        /// <summary>
        /// Maps the two model paths bound on this screen to their nodes. Any other path returns
        /// null, and the default searchInsideIncludes flag has no effect here.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object attributeValue = null;
            switch (modelAttributePath)
            {
                // Returns null when the criteria object has no value, instead of reading through
                // an empty wrapper.
                case "Model_DossierSearchCriteria_AllWords2Search":
                    { attributeValue = (Model.DossierSearchCriteria.HasValue ? Model.DossierSearchCriteria.Value.AllWords2Search : null); break; }
                case "Model_FoundDossiers":
                    { attributeValue = Model.FoundDossiers; break; }
            }
            // A matched value is returned only if it is an INode, so an unmatched path or a null
            // node both give null.
            if (attributeValue is INode)
                return (INode)attributeValue;

            return null;
        }

        #endregion
    }
}
