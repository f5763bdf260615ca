/*
 * Runs a modal lookup screen that shows the entries of Model.ReportCatalogs in a grid, offers a
 * search box and two buttons, and gives each grid row a Select link. The Initialize* methods build
 * a nested tree of view elements from the top down: form, container table, row, cell, main table,
 * then a top row with the search fieldset and a second row with the grid. Each method creates its
 * element only while its field is null, links it to the parent that was built just before, builds
 * its own children and adds them, and InitializeElements starts the chain, which ends with the
 * root form stored in ViewData["frmMainForm"]. The buttons and links carry triggers that call the
 * Search, Cancel and Select actions over GET. Index, Select, Search and Cancel all run the same
 * steps: close on a missing model, check credits, run the before meta action, run the internal
 * method, run the after meta action, and book credits only on success.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using System.Web.Mvc;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Mvc.Marketplace.Office.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ValueProviders;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Xml.Serialization;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Support controller SelectEvaluationPRTLookupSupport 
    /// </summary>
    public abstract class SelectEvaluationPRTLookupSupportControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<EvaluationSystemEditModel>
    {
        
        /// <summary>
        /// The area and controller names feed every call-action trigger below, so both decide which
        /// action the buttons and links reach. VIEW_NAME is the page that every rendering path in
        /// this class passes to View.
        /// </summary>
        private const  string AREA_NAME = "Evaluation";
        private const  string CONTROLLER_NAME = "SelectEvaluationPRTLookupSupport";
        private const  string VIEW_NAME = "~/Areas/Evaluation/Views/EvaluationSystemEdit/SelectEvaluationPRTLookupSupportView.aspx";
        
        
        /// <summary>
        /// Root of the element tree and the only element put into ViewData. Every other element
        /// field hangs below it through ParentElement links and child collections.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrCTR1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1;
        
        /// <summary>
        /// Search fieldset inside the top row of the main table. It holds a two-row table: row 1
        /// has the label, text box and validation cells, and row 2 has the button bar.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegionP2Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegionP2GenTblSearchTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchForGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
        
        /// <summary>
        /// The only input element on the page. The Search button's trigger reads it when building
        /// the inputText argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSearchText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndCloseGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1;
        
        /// <summary>
        /// Grid bound to Model.ReportCatalogs. Each item gets one row with a name span and a Select
        /// link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdTemplates;
        
        /// <summary>
        /// Written by Select from its elementId argument as the very first step, before the
        /// model-null check, so it is kept even when that action then closes the modal.
        /// </summary>
        private System.Nullable<long> _selectElementId;
        
        
        /// <summary>
        /// Written by Search from its inputText argument as the very first step, in the same way
        /// that Select writes _selectElementId.
        /// </summary>
        private string _searchInputText;
        
        /// <summary>
        /// Stays null until BreadCrumbAvailabledScreenCodes is first called, which fills it once.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Gets release name
        /// </summary>
        /// <value>Release name</value>
        public override string ReleaseName
        {
            get
            {
                // Returns a literal rather than a constant field. The same text is passed as the
                // last argument when each action books credits.
                return "EvaluationManagement";
            }
        }
        
        /// <summary>
        /// Gets area name
        /// </summary>
        /// <value>Area name</value>
        public override string AreaName
        {
            get
            {
                // Returns AREA_NAME, the same value given to every call-action trigger built here.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets controller name
        /// </summary>
        /// <value>Controller name</value>
        public override string ControllerName
        {
            get
            {
                // Returns CONTROLLER_NAME, which the triggers also use and which appears inside
                // every credit key.
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Path of the .aspx page handed to View by IndexInternal, SelectInternal, SearchInternal
        /// and every non-AJAX failure path.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Gets screen code
        /// </summary>
        /// <value>Screen code</value>
        public override string ScreenCode
        {
            get
            {
                // Each action appends ".SelectEvaluationPRTLookupSupport.<Action>" to this code
                // when booking credits. For example, Search books
                // "EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.SelectEvaluationPRTLookupSupport.Search".
                // The element keys passed to constructors below also begin with this text.
                return "EvaluationManagement.Evaluation.SelectEvaluationPRTLookup";
            }
        }
        
        /// <summary>
        /// Element id from the most recent Select call on this controller instance. It is null
        /// before any Select call, or when the request carried no elementId.
        /// </summary>
        public System.Nullable<long> SelectElementId
        {
            get
            {
                return this._selectElementId;
            }
            set
            {
                this._selectElementId = value;
            }
        }
        
        /// <summary>
        /// Search text from the most recent Search call. It is null before any Search call, or when
        /// the request carried no inputText.
        /// </summary>
        public string SearchInputText
        {
            get
            {
                return this._searchInputText;
            }
            set
            {
                this._searchInputText = value;
            }
        }
        
        /// <summary>
        /// Gets the names of all screens that can be shown in bread crumb
        /// </summary>
        /// <returns>Screen names</returns>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call only. Later calls return the same instance, so
            // any entry a caller adds or removes stays for the life of this controller object.
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                // The first of the two codes allowed in the bread crumb. Both share the
                // "EvaluationManagement.Evaluation." prefix that ScreenCode also uses.
                this.availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemManagement");
                this.availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemEdit");
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Initialize _frmMainForm element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // This null guard makes every Initialize* method idempotent: a second call does
            // nothing and keeps the existing element. CleanElements resets the fields so that the
            // next call builds a new tree.
            if ((this._frmMainForm == null))
            {
                // The form is stored in its field before the container table is built. That way
                // the table's ParentElement points at this form; calling
                // InitializeMainFormContainerTableElement alone first would link it to a null
                // parent.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                // Every element built in this class gets Controller set to this instance, both
                // fixed elements and per-row grid elements.
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                // A fresh child collection is assigned before the child is built and added, so the
                // Add on the next lines has a collection to add to.
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormContainerTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);
                // This runs only inside the null guard, so a repeated call neither rebuilds the
                // tree nor stores it again. After CleanElements, the next call stores a new tree
                // under the same key, replacing the old entry.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTable element
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            // Follows the same pattern as the form: create the element, set Controller, Id and CSS
            // class, link the parent, assign an empty child collection, build the child and add
            // it. Its single child is row trCTR1.
            if ((this._frmMainFormTblContainerTable == null))
            {
                this._frmMainFormTblContainerTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._frmMainFormTblContainerTable.Controller = this;
                // Ids of nested layout elements join the parent's Id with the local name using
                // underscores. For example, the container table is "frmMainForm_tblContainerTable"
                // and its row is "frmMainForm_tblContainerTable_trCTR1".
                this._frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                this._frmMainFormTblContainerTable.CssClass = "FormContainer";
                this._frmMainFormTblContainerTable.ParentElement = this._frmMainForm;
                this._frmMainFormTblContainerTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormContainerTableCTR1Element();
                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrCTR1);
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTableTrCTR1 element
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1Element()
        {
            if ((this._frmMainFormTblContainerTableTrCTR1 == null))
            {
                // Table rows keep their children in a Cells collection rather than in
                // ChildElements, so their cells are added through Cells.
                this._frmMainFormTblContainerTableTrCTR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrCTR1.Controller = this;
                this._frmMainFormTblContainerTableTrCTR1.Id = "frmMainForm_tblContainerTable_trCTR1";
                this._frmMainFormTblContainerTableTrCTR1.ParentElement = this._frmMainFormTblContainerTable;
                this._frmMainFormTblContainerTableTrCTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableCTR1CTC1Element();
                this._frmMainFormTblContainerTableTrCTR1.Cells.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1);
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTableTrCTR1TdCTC1 element
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1Element()
        {
            if ((this._frmMainFormTblContainerTableTrCTR1TdCTC1 == null))
            {
                // A cell holding the inner main table. Cells use ChildElements for their content,
                // as forms and tables do.
                this._frmMainFormTblContainerTableTrCTR1TdCTC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrCTR1TdCTC1.Controller = this;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1.Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1";
                this._frmMainFormTblContainerTableTrCTR1TdCTC1.ParentElement = this._frmMainFormTblContainerTableTrCTR1;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormContainerTableCTR1CTC1MainTableElement();
                this._frmMainFormTblContainerTableTrCTR1TdCTC1.ChildElements.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable);
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable element
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableElement()
        {
            // Inner table of the page. The top row with the search fieldset is added first and
            // Row2 with the grid second, and the order of these Add calls is the order of the rows
            // in its collection.
            if ((this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable == null))
            {
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable.Controller = this;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable.Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable";
                // Inner tables use the CSS class "Form", while the outer container uses
                // "FormContainer".
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable.CssClass = "Form";
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable.ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormContainerTableCTR1CTC1MainTableTopRowElement();
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow);
                this.InitializeMainFormContainerTableCTR1CTC1MainTableRow2Element();
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2);
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow element
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowElement()
        {
            // Top row of the main table. Its only cell carries the search fieldset.
            if ((this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow == null))
            {
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow.Controller = this;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow.Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow";
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow.ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1Element();
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow.Cells.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1 element
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1Element()
        {
            if ((this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1 == null))
            {
                // Cell whose single child is the search fieldset, built by
                // InitializeSearchRegionP2GenElement.
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1.Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1";
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1.ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchRegionP2GenElement();
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._fdsSearchRegionP2Gen);
            }
        }
        
        /// <summary>
        /// Initialize _fdsSearchRegionP2Gen element
        /// </summary>
        public virtual void InitializeSearchRegionP2GenElement()
        {
            if ((this._fdsSearchRegionP2Gen == null))
            {
                // One wrapper object holding "Search Template" is shared by Legend, HelpText and
                // Title. All three therefore refer to the same text object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _fdsSearchRegionP2GenTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search Template");
                // The constructor key is ScreenCode followed by the element name. The label, text
                // box, buttons and grid use the same scheme. SentenceCode adds
                // ".ScreenElementHelpText" to this key.
                this._fdsSearchRegionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.fdsSearchRegionP2Gen");
                this._fdsSearchRegionP2Gen.Controller = this;
                this._fdsSearchRegionP2Gen.Id = "fdsSearchRegionP2Gen";
                this._fdsSearchRegionP2Gen.ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1;
                this._fdsSearchRegionP2Gen.Legend = _fdsSearchRegionP2GenTextValue;
                this._fdsSearchRegionP2Gen.HelpText = _fdsSearchRegionP2GenTextValue;
                this._fdsSearchRegionP2Gen.SentenceCode = "EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.fdsSearchRegionP2Gen.ScreenElementHelpText";
                this._fdsSearchRegionP2Gen.Title = _fdsSearchRegionP2GenTextValue;
                this._fdsSearchRegionP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchRegionP2GenSearchTableElement();
                this._fdsSearchRegionP2Gen.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTable);
            }
        }
        
        /// <summary>
        /// Initialize _fdsSearchRegionP2GenTblSearchTable element
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTable == null))
            {
                // Table inside the fieldset, with the CSS class "Form". Row 1 is added before Row
                // 2, so the inputs come before the button bar.
                this._fdsSearchRegionP2GenTblSearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsSearchRegionP2GenTblSearchTable.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTable.Id = "fdsSearchRegionP2Gen_tblSearchTable";
                this._fdsSearchRegionP2GenTblSearchTable.CssClass = "Form";
                this._fdsSearchRegionP2GenTblSearchTable.ParentElement = this._fdsSearchRegionP2Gen;
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchRegionP2GenSearchTableRow1Element();
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1);
                this.InitializeSearchRegionP2GenSearchTableRow2Element();
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2);
            }
        }
        
        /// <summary>
        /// Initialize _fdsSearchRegionP2GenTblSearchTableTrRow1 element
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1 == null))
            {
                // Row 1 gets three cells in order, with the CSS classes "Label", "Field" and
                // "Validation".
                this._fdsSearchRegionP2GenTblSearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.ParentElement = this._fdsSearchRegionP2GenTblSearchTable;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);
                this.InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
                this.InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Initialize _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 element
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1";
                // The "Label" cell holds the "Search for" label.
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.CssClass = "Label";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchForGenElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(this._lblSearchForGen);
            }
        }
        
        /// <summary>
        /// Initialize _lblSearchForGen element
        /// </summary>
        public virtual void InitializeSearchForGenElement()
        {
            if ((this._lblSearchForGen == null))
            {
                // One wrapper object holding "Search for" is shared by HelpText, Text and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _lblSearchForGenTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for");
                this._lblSearchForGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.lblSearchForGen");
                this._lblSearchForGen.Controller = this;
                this._lblSearchForGen.Id = "lblSearchForGen";
                this._lblSearchForGen.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
                this._lblSearchForGen.HelpText = _lblSearchForGenTextValue;
                this._lblSearchForGen.Text = _lblSearchForGenTextValue;
                this._lblSearchForGen.Title = _lblSearchForGenTextValue;
                // This branch runs only when Text is a StringFormatValueWrapper; it is otherwise
                // skipped. Text was just set to a StringValueWrapper, so the branch is taken only
                // if that wrapper is itself a StringFormatValueWrapper. The button, span and link
                // builders below repeat the same block.
                if ((this._lblSearchForGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _lblSearchForGenSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblSearchForGenTextFormatValueWrapper = (this._lblSearchForGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Walks the format wrapper's Values in order and adds one entry per value.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strValue in _lblSearchForGenTextFormatValueWrapper.Values)
                    {
                        // Each entry has an empty codeNamespace and the value's text, or an empty
                        // string when the value has none. For example, values "A" and an empty
                        // wrapper become
                        // [{codeNamespace:"",value:"A"},{codeNamespace:"",value:""}].
                        _lblSearchForGenSentenceValues.Add(new { codeNamespace = string.Empty, value = (strValue.HasValue ? strValue.Value : string.Empty) });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // in the element's data-sentencevalues attribute.
                    this._lblSearchForGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblSearchForGenSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initialize _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 element
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2";
                // The "Field" cell holds the search text box.
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.CssClass = "Field";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchTextElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(this._txtSearchText);
            }
        }
        
        /// <summary>
        /// Initialize _txtSearchText element
        /// </summary>
        public virtual void InitializeSearchTextElement()
        {
            if ((this._txtSearchText == null))
            {
                // The wrapper is built from an empty literal and used only for HelpText and Title.
                // No Text or starting value is set on the text box here.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtSearchTextTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtSearchText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.txtSearchText");
                this._txtSearchText.Controller = this;
                this._txtSearchText.Id = "txtSearchText";
                // Id and Name are both "txtSearchText". Name is the field name the text box
                // carries in the form.
                this._txtSearchText.Name = "txtSearchText";
                this._txtSearchText.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
                this._txtSearchText.HelpText = _txtSearchTextTextValue;
                this._txtSearchText.Title = _txtSearchTextTextValue;
                // The Enter-key trigger is given GetId("btnSearch"), and "btnSearch" is the
                // literal that InitializeSearchElement assigns as the Search button's Id. Changing
                // one of them without the other breaks this link between the box and the button.
                this._txtSearchText.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));
            }
        }
        
        /// <summary>
        /// Initialize _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 element
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null))
            {
                // The "Validation" cell gets no child collection and no child in this method. It
                // is only created and linked to row 1.
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.CssClass = "Validation";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
            }
        }
        
        /// <summary>
        /// Initialize _fdsSearchRegionP2GenTblSearchTableTrRow2 element
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2 == null))
            {
                // Row 2 has a single cell, which holds the button bar.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.ParentElement = this._fdsSearchRegionP2GenTblSearchTable;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Initialize _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 element
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2;
                // ColumnSpan is 3, matching the three cells of row 1, so this one cell spans them
                // all. It is set to 3 both before and after the button div is added.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Initialize _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons element
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null))
            {
                // Container for the two buttons. The CSS class on the next lines applies to the
                // whole button bar.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.CssClass = "FenlalioButtonLine";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Cancel is built and added before Search, so the div's child collection holds
                // Cancel first and Search second.
                this.InitializeCancelAndCloseGenElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnCancelAndCloseGen);
                this.InitializeSearchElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnSearch);
            }
        }
        
        /// <summary>
        /// Initialize _btnCancelAndCloseGen element
        /// </summary>
        public virtual void InitializeCancelAndCloseGenElement()
        {
            if ((this._btnCancelAndCloseGen == null))
            {
                // One wrapper object holding "Cancel and close" is shared by HelpText, Text and
                // Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _btnCancelAndCloseGenTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel and close");
                this._btnCancelAndCloseGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.btnCancelAndCloseGen");
                this._btnCancelAndCloseGen.Controller = this;
                this._btnCancelAndCloseGen.Id = "btnCancelAndCloseGen";
                this._btnCancelAndCloseGen.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
                this._btnCancelAndCloseGen.HelpText = _btnCancelAndCloseGenTextValue;
                this._btnCancelAndCloseGen.Text = _btnCancelAndCloseGenTextValue;
                this._btnCancelAndCloseGen.Title = _btnCancelAndCloseGenTextValue;
                if ((this._btnCancelAndCloseGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _btnCancelAndCloseGenSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _btnCancelAndCloseGenTextFormatValueWrapper = (this._btnCancelAndCloseGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strValue in _btnCancelAndCloseGenTextFormatValueWrapper.Values)
                    {
                        _btnCancelAndCloseGenSentenceValues.Add(new { codeNamespace = string.Empty, value = (strValue.HasValue ? strValue.Value : string.Empty) });
                    }
                    this._btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnCancelAndCloseGenSentenceValues);
                }
                // A click calls the Cancel action of this area and controller over GET with no
                // arguments. Cancel() returns CloseModal through CancelInternal.
                this._btnCancelAndCloseGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(AREA_NAME, CONTROLLER_NAME, "Cancel", true, true, System.Web.Mvc.HttpVerbs.Get));
                // Applies service-action settings under "SelectEvaluationPRTLookupSupport.Cancel".
                // This is the same key that Cancel() passes to its credit check.
                this.GetServiceActionConfiguration(new[] {
                            "SelectEvaluationPRTLookupSupport.Cancel"}, this._btnCancelAndCloseGen);
            }
        }
        
        /// <summary>
        /// Initialize _btnSearch element
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            if ((this._btnSearch == null))
            {
                // One wrapper object holding "Search" is shared by HelpText, Text and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _btnSearchTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                this._btnSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.btnSearch");
                this._btnSearch.Controller = this;
                this._btnSearch.Id = "btnSearch";
                this._btnSearch.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
                this._btnSearch.HelpText = _btnSearchTextValue;
                this._btnSearch.Text = _btnSearchTextValue;
                this._btnSearch.Title = _btnSearchTextValue;
                if ((this._btnSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _btnSearchSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _btnSearchTextFormatValueWrapper = (this._btnSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strValue in _btnSearchTextFormatValueWrapper.Values)
                    {
                        _btnSearchSentenceValues.Add(new { codeNamespace = string.Empty, value = (strValue.HasValue ? strValue.Value : string.Empty) });
                    }
                    this._btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnSearchSentenceValues);
                }
                // Builds the trigger for the Search action with the same flags and GET verb as the
                // Cancel trigger. Arguments are attached on the next line, before the trigger goes
                // into OnClick.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _btnSearchTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(AREA_NAME, CONTROLLER_NAME, "Search", true, true, System.Web.Mvc.HttpVerbs.Get);
                _btnSearchTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The name "inputText" matches the parameter of
                                        // Search(string inputText), which lets MVC binding place
                                        // the sent value into that parameter. Renaming one side
                                        // needs the same change on the other.
                                        Name = "inputText", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(() => {return this._txtSearchText;}, true)}});
                this._btnSearch.OnClick.Add(_btnSearchTrigger);
                // Applies service-action settings under "SelectEvaluationPRTLookupSupport.Search",
                // which is also the credit key that Search() checks.
                this.GetServiceActionConfiguration(new[] {
                            "SelectEvaluationPRTLookupSupport.Search"}, this._btnSearch);
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2 element
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableRow2Element()
        {
            if ((this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2 == null))
            {
                // Second row of the main table. Its single cell holds the grid, below the search
                // row.
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2.Controller = this;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2.Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trRow2";
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2.ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableCTR1CTC1MainTableRow2Cell1Element();
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2.Cells.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1 element
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableRow2Cell1Element()
        {
            if ((this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1 == null))
            {
                // Cell whose only child is the templates grid.
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.Controller = this;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trRow2_tdCell1";
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2;
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTemplatesElement();
                this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1.ChildElements.Add(this._grdTemplates);
            }
        }
        
        /// <summary>
        /// Initialize _grdTemplates element
        /// </summary>
        public virtual void InitializeTemplatesElement()
        {
            if ((this._grdTemplates == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _grdTemplatesTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor key uses the ScreenCode-based scheme shared by the other named
                // elements.
                this._grdTemplates = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.grdTemplates");
                this._grdTemplates.Controller = this;
                this._grdTemplates.Id = "grdTemplates";
                // ValueNode is a lambda that reads Model.ReportCatalogs each time it is invoked.
                // The RowCreator assignment further down receives the value that
                // Model.ReportCatalogs holds while this method runs.
                this._grdTemplates.ValueNode = () => this.Model.ReportCatalogs;
                this._grdTemplates.ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1;
                this._grdTemplates.HelpText = _grdTemplatesTextValue;
                this._grdTemplates.Title = _grdTemplatesTextValue;
                this._grdTemplates.TableCssClass = "FenlalioGrid";
                // Grid rows are built with IsSelectable set to false.
                this._grdTemplates.IsSelectable = false;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdTemplatestd_thTemplateNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.tdTemplateNameColP2Gen@");
                // Per-row columns refer back to this header through HeaderId
                // "grdTemplates_thTemplateNameCol". Changing this Id requires the same change
                // inside the row creator.
                grdTemplatestd_thTemplateNameCol.Id = "grdTemplates_thTemplateNameCol";
                grdTemplatestd_thTemplateNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                // Both header columns set DisplayOrderBy to false.
                grdTemplatestd_thTemplateNameCol.DisplayOrderBy = false;
                this._grdTemplates.HeaderColumns.Add(grdTemplatestd_thTemplateNameCol);
                // Select column header: null key, empty text and a width of 10%. The per-row
                // column repeats the same width.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdTemplatestd_thSelectTemplateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                grdTemplatestd_thSelectTemplateCol.Id = "grdTemplates_thSelectTemplateCol";
                grdTemplatestd_thSelectTemplateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                grdTemplatestd_thSelectTemplateCol.DisplayOrderBy = false;
                grdTemplatestd_thSelectTemplateCol.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdTemplates.HeaderColumns.Add(grdTemplatestd_thSelectTemplateCol);
                // The row creator receives the row index and the item for each entry. It builds
                // one grid row containing two columns, a name span in the first and a Select link
                // in the second.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<PDocPrintTemplateModelValueNode> grdTemplatestd_rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<PDocPrintTemplateModelValueNode>(
                                                        ((int rowIdxTemplates, PDocPrintTemplateModelValueNode item) => {
                                                                // The row is built with the grid, the row index and
                                                                // a null key.
                                                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow grdTemplatestd_TRModelValueNodeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdTemplates, rowIdxTemplates, null);
                                                                grdTemplatestd_TRModelValueNodeRow.Controller = this;
                                                                // Each row takes its visibility from the grid's
                                                                // IsVisible at the moment the row is built.
                                                                grdTemplatestd_TRModelValueNodeRow.IsVisible = this._grdTemplates.IsVisible;
                                                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdTemplatestd_thTemplateNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTemplatestd_TRModelValueNodeRow, null);
                                                                grdTemplatestd_thTemplateNameCol.Id = "grdTemplatestd_thTemplateNameCol";
                                                                // HeaderId ties this column to the header built
                                                                // earlier. The column's own Id carries the extra
                                                                // "td" ("grdTemplatestd_..."), but HeaderId must
                                                                // equal the header's Id exactly.
                                                                grdTemplatestd_thTemplateNameCol.HeaderId = "grdTemplates_thTemplateNameCol";
                                                                grdTemplatestd_TRModelValueNodeRow.Columns.Add(grdTemplatestd_thTemplateNameCol);
                                                                // The row index is passed on so the span gets a
                                                                // unique Id for each row.
                                                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan grdTemplates_thTemplateNameColP2GenTemplateName = this.InitializeTemplateNameColP2GenTemplateNameElement(grdTemplatestd_thTemplateNameCol, item, rowIdxTemplates);
                                                                grdTemplatestd_thTemplateNameCol.Elements.Add(grdTemplates_thTemplateNameColP2GenTemplateName);
                                                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdTemplatestd_thSelectTemplateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTemplatestd_TRModelValueNodeRow, null);
                                                                grdTemplatestd_thSelectTemplateCol.Id = "grdTemplatestd_thSelectTemplateCol";
                                                                grdTemplatestd_thSelectTemplateCol.HeaderId = "grdTemplates_thSelectTemplateCol";
                                                                // Repeats the header's 10% width on each row column.
                                                                grdTemplatestd_thSelectTemplateCol.Width = new System.Web.UI.WebControls.Unit("10%");
                                                                grdTemplatestd_TRModelValueNodeRow.Columns.Add(grdTemplatestd_thSelectTemplateCol);
                                                                // Builds the Select link for this item, again with
                                                                // the row index for a unique Id.
                                                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink grdTemplates_thSelectTemplateColP3GenSelect = this.InitializeSelectTemplateP3GenElement(grdTemplatestd_thSelectTemplateCol, item, rowIdxTemplates);
                                                                grdTemplatestd_thSelectTemplateCol.Elements.Add(grdTemplates_thSelectTemplateColP3GenSelect);
                                                                return grdTemplatestd_TRModelValueNodeRow;
                                                            }));
                // The rows creator receives the ReportCatalogs value held now, together with the
                // per-row lambda that builds each row.
                this._grdTemplates.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<PDocPrintTemplateModelValueNode, PDocPrintTemplateModel>(this.Model.ReportCatalogs, grdTemplatestd_rowCreator);
                // A node identifier is attached only when ReportCatalogs exists and IsEnabled is
                // true. Otherwise NodeId is left as it was.
                if (((this.Model.ReportCatalogs != null) 
                            && this.Model.ReportCatalogs.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _id = new MVCViewElementNodeIdentifier(this.Model.ReportCatalogs);
                    // The identifier's name equals the grid's Id, "grdTemplates".
                    _id.Name = "grdTemplates";
                    this.Model.ReportCatalogs.NodeId = _id;
                }
            }
        }
        
        /// <summary>
        /// Initialize _grdTemplates_thTemplateNameColP2Gen_TemplateName element
        /// </summary>
        /// <param name="templateNameColColumn">Parent element</param>
        /// <param name="item">Value node</param>
        /// <param name="rowIdxTemplates">Index for current row</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTemplateNameColP2GenTemplateNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement templateNameColColumn, PDocPrintTemplateModelValueNode item, int rowIdxTemplates)
        {
            // Builds a new span on every call, with no null guard. One span is made per row, and
            // no field holds it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan grdTemplates_thTemplateNameColP2GenTemplateName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            grdTemplates_thTemplateNameColP2GenTemplateName.Controller = this;
            // The Id includes the row index. For example, row 0 gets
            // "tdTemplateNameColP2Gen_spnTemplateName_0" and row 3 gets
            // "tdTemplateNameColP2Gen_spnTemplateName_3".
            grdTemplates_thTemplateNameColP2GenTemplateName.Id = string.Format("tdTemplateNameColP2Gen_spnTemplateName_{0}", rowIdxTemplates);
            grdTemplates_thTemplateNameColP2GenTemplateName.ParentElement = templateNameColColumn;
            // Text is the item's Name only when the item has a value and its Name has a value.
            // Otherwise Text is null.
            grdTemplates_thTemplateNameColP2GenTemplateName.Text = ((item.HasValue 
                        && item.Value.Name.HasValue) ? item.Value.Name : null);
            // When Text is null this test is false, because `is` never matches null, so rows
            // without a name skip the sentence-values block.
            if ((grdTemplates_thTemplateNameColP2GenTemplateName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> grdTemplates_thTemplateNameColTemplateNameSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper grdTemplates_thTemplateNameColP2GenTemplateNameTextFormatValueWrapper = (grdTemplates_thTemplateNameColP2GenTemplateName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strValue in grdTemplates_thTemplateNameColP2GenTemplateNameTextFormatValueWrapper.Values)
                {
                    grdTemplates_thTemplateNameColTemplateNameSentenceValues.Add(new { codeNamespace = string.Empty, value = (strValue.HasValue ? strValue.Value : string.Empty) });
                }
                grdTemplates_thTemplateNameColP2GenTemplateName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(grdTemplates_thTemplateNameColTemplateNameSentenceValues);
            }
            return grdTemplates_thTemplateNameColP2GenTemplateName;
        }
        
        /// <summary>
        /// Initialize _grdTemplates_thSelectSelectTemplateCol_P3Gen_Select element
        /// </summary>
        /// <param name="selectTemplateColColumn">Parent element</param>
        /// <param name="item">Value node</param>
        /// <param name="rowIdxTemplates">Index for current row</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelectTemplateP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectTemplateColColumn, PDocPrintTemplateModelValueNode item, int rowIdxTemplates)
        {
            // A wrapper holding "Select" is shared by HelpText, Text and Title of the link. It is
            // built again for every row.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtTemplateNameColTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select");
            // The constructor key ends in "@", as the name header key does. The same key is used
            // for every row's link.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink grdTemplates_thSelectTemplateColP3GenSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Evaluation.SelectEvaluationPRTLookup.lnkSelectTemplateP3Gen@");
            grdTemplates_thSelectTemplateColP3GenSelect.Controller = this;
            // The Id includes the row index. For example, the first row gets
            // "lnkSelectTemplateP3Gen_0".
            grdTemplates_thSelectTemplateColP3GenSelect.Id = string.Format("lnkSelectTemplateP3Gen_{0}", rowIdxTemplates);
            grdTemplates_thSelectTemplateColP3GenSelect.ParentElement = selectTemplateColColumn;
            grdTemplates_thSelectTemplateColP3GenSelect.HelpText = _txtTemplateNameColTextValue;
            grdTemplates_thSelectTemplateColP3GenSelect.Text = _txtTemplateNameColTextValue;
            grdTemplates_thSelectTemplateColP3GenSelect.Title = _txtTemplateNameColTextValue;
            // OpenInNewWindow is a delegate that returns false each time it is evaluated.
            grdTemplates_thSelectTemplateColP3GenSelect.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
            if ((grdTemplates_thSelectTemplateColP3GenSelect.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> grdTemplates_thTemplateNameColTemplateNameSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper grdTemplates_thSelectTemplateColP3GenSelectTextFormatValueWrapper = (grdTemplates_thSelectTemplateColP3GenSelect.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strValue in grdTemplates_thSelectTemplateColP3GenSelectTextFormatValueWrapper.Values)
                {
                    grdTemplates_thTemplateNameColTemplateNameSentenceValues.Add(new { codeNamespace = string.Empty, value = (strValue.HasValue ? strValue.Value : string.Empty) });
                }
                grdTemplates_thSelectTemplateColP3GenSelect.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(grdTemplates_thTemplateNameColTemplateNameSentenceValues);
            }
            // A click calls Select over GET with elementId set to item.Value.Id. The argument name
            // matches the parameter of Select(long? elementId), so the row's Id arrives there and
            // Select stores it in _selectElementId.
            grdTemplates_thSelectTemplateColP3GenSelect.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(AREA_NAME, CONTROLLER_NAME, "Select", true, true, System.Web.Mvc.HttpVerbs.Get, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "elementId", 
                                            Value = item.Value.Id}})));
            // Applies service-action settings under "SelectEvaluationPRTLookupSupport.Select",
            // matching the credit key used in Select().
            this.GetServiceActionConfiguration(new[] {
                                "SelectEvaluationPRTLookupSupport.Select"}, grdTemplates_thSelectTemplateColP3GenSelect);
            return grdTemplates_thSelectTemplateColP3GenSelect;
        }
        
        /// <summary>
        /// Initialize all page elements
        /// </summary>
        public override void InitializeElements()
        {
            // Runs the base initialization first, then builds this page's tree.
            // OnAfterInitializeElements is called last, so it runs after every element field has
            // been built.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Clean all page elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Sets every element field back to null, so the next InitializeElements builds a new
            // tree. It leaves ViewData, availableScreenCodes and the two stored action arguments
            // unchanged.
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrCTR1 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1 = null;
            this._fdsSearchRegionP2Gen = null;
            this._fdsSearchRegionP2GenTblSearchTable = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
            this._lblSearchForGen = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
            this._txtSearchText = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            this._btnCancelAndCloseGen = null;
            this._btnSearch = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1 = null;
            this._grdTemplates = null;
        }
        
        /// <summary>
        /// Set default values for model elements
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each check fills a value only when it has none, so values the model already carries
            // are kept. The checks read through CurrentEvalSystem.Value, which must hold an object
            // when this runs; InitializeModelAttributes assigns one.
            if ((this.Model.CurrentEvalSystem.Value.IsValidationOk.HasValue == false))
            {
                // An IsValidationOk with no value becomes false.
                this.Model.CurrentEvalSystem.Value.IsValidationOk.Value = false;
            }
            if ((this.Model.CurrentEvalSystem.Value.ActivationState.HasValue == false))
            {
                // An ActivationState with no value becomes Activated from the common state
                // contract.
                this.Model.CurrentEvalSystem.Value.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Activated;
            }
            if ((this.Model.CurrentEvalSystem.Value.IsTemplate.HasValue == false))
            {
                // An IsTemplate with no value becomes true.
                this.Model.CurrentEvalSystem.Value.IsTemplate.Value = true;
            }
            if ((this.Model.CurrentEvalSystem.Value.DefineTieBreakingRules.HasValue == false))
            {
                // A DefineTieBreakingRules with no value becomes true.
                this.Model.CurrentEvalSystem.Value.DefineTieBreakingRules.Value = true;
            }
            if ((this.Model.DisplayEvaluationSystemRow.HasValue == false))
            {
                // A DisplayEvaluationSystemRow with no value becomes false. This flag sits on the
                // model itself rather than on CurrentEvalSystem.
                this.Model.DisplayEvaluationSystemRow.Value = false;
            }
        }
        
        /// <summary>
        /// Set default values for model attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Unlike SetModelDefaultValues, these assignments replace the current values
            // unconditionally. MultiLanguages is the only exception and is filled only when it has
            // no value.
            this.Model.SelectedFunction.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModel();
            this.Model.FunctionVariables.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode>();
            // Each NodeBase list is followed by InitializeChildNodes before anything else uses it.
            // The same pairing is repeated for Variables, TieBreakingRules, SelectedVariables,
            // Scales, SelectedScales and EvaluationMatrix.
            this.Model.FunctionVariables.Value.InitializeChildNodes();
            // Puts a new EvaluationSystemModel into CurrentEvalSystem, which SetModelDefaultValues
            // dereferences.
            this.Model.CurrentEvalSystem.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemModel();
            this.Model.Variables.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode>();
            this.Model.Variables.Value.InitializeChildNodes();
            this.Model.TieBreakingRules.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode>();
            this.Model.TieBreakingRules.Value.InitializeChildNodes();
            this.Model.SelectedVariables.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.SelectedVariables.Value.InitializeChildNodes();
            this.Model.Scales.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode>();
            this.Model.Scales.Value.InitializeChildNodes();
            this.Model.SelectedScales.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.SelectedScales.Value.InitializeChildNodes();
            this.Model.FoundEvaluationSystems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>();
            this.Model.FoundEvalTeams.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamSearchQueryResultSetModelValueNode>();
            this.Model.ScaleInEdition.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel();
            this.Model.VariableInEdition.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel();
            this.Model.EvaluationMatrix.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModelValueNode>();
            this.Model.EvaluationMatrix.Value.InitializeChildNodes();
            // Set on every call to the name of the current culture language, whatever value was
            // there before.
            this.Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
            if ((this.Model.MultiLanguages.HasValue == false))
            {
                this.Model.MultiLanguages.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                // Adds one StringValueNode for each allowed language code, in the order that
                // AllowedLanguageCodes yields them.
                foreach (string code in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    this.Model.MultiLanguages.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(code));
                }
            }
        }
        
        /// <summary>
        /// Fills current data with form data
        /// </summary>
        /// <param name="frmData">Form data</param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Fills or updates model data depending on events in the active field
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// Updates extensible attributes
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Default action for controller SelectEvaluationPRTLookupSupport
        /// </summary>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // A missing model closes the modal straight away, before any credit check or meta
            // action runs, so nothing is booked.
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            // EmptyResult stays the result when a check fails on an AJAX request, because no view
            // is rendered in that case.
            ActionResult eventResult = new EmptyResult();
            // Checks credits for the key "SelectEvaluationPRTLookupSupport.Index". If the check
            // fails, only the insufficient-credits path further down runs.
            if (this.HasCreditsToPerformAction("SelectEvaluationPRTLookupSupport.Index"))
            {
                // IndexInternal runs only if the before meta action for "Index" returns true.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    eventResult = this.IndexInternal();
                    // The after meta action runs only after IndexInternal has produced its result.
                    // IsActionSuccesful is checked only after that.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        // Books credits for ScreenCode + ".SelectEvaluationPRTLookupSupport.Index"
                        // only on success, under CONTROLLER_NAME and "EvaluationManagement".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SelectEvaluationPRTLookupSupport.Index"), CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    // The before meta action returned false. A failure message is added, and
                    // IndexInternal is not run.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // On a non-AJAX request the elements are built before the view is
                        // rendered, so the page can show the message with its full layout.
                        this.InitializeElements();
                        eventResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Adds the insufficient-credits message. Neither meta action runs on this path.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    // Same non-AJAX fallback as the meta-action failure: build the elements, then
                    // render the view.
                    this.InitializeElements();
                    eventResult = this.View(this.ViewName, this.Model);
                }
            }
            return eventResult;
        }
        
        /// <summary>
        /// Default internal action for controller SelectEvaluationPRTLookupSupport
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult IndexInternal()
        {
            // Elements are built before InitializeViewActions runs, and the same page is then
            // rendered with the current model.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Action Select for controller SelectEvaluationPRTLookupSupport
        /// </summary>
        /// <param name="elementId">Action parameter</param>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select(System.Nullable<long> elementId)
        {
            // The argument is stored first, so SelectElementId holds it during every later step,
            // including the storage hooks.
            this._selectElementId = elementId;
            // When model storage is enabled, the bound-argument hook and UpdateCurrentContextUrl
            // run before the model-null check. They therefore run even when the modal is then
            // closed.
            if (this.ModelStorageEnabled)
            {
                // ProcessSelectBoundArguments has an empty body here.
                this.ProcessSelectBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult eventResult = new EmptyResult();
            // The credit key for Select is "SelectEvaluationPRTLookupSupport.Select". The rest
            // follows the same pipeline as Index.
            if (this.HasCreditsToPerformAction("SelectEvaluationPRTLookupSupport.Select"))
            {
                if (this.ExecuteBeforeActionMetaAction("Select"))
                {
                    // SelectInternal runs only after both the credit check and the before meta
                    // action pass.
                    eventResult = this.SelectInternal();
                    this.ExecuteAfterActionMetaAction("Select");
                    if (this.IsActionSuccesful())
                    {
                        // Books credits under ScreenCode +
                        // ".SelectEvaluationPRTLookupSupport.Select" only when IsActionSuccesful
                        // returns true.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SelectEvaluationPRTLookupSupport.Select"), CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    // If the before meta action fails, a message is added and, for non-AJAX
                    // requests only, the page is rendered again.
                    this.AddExecuteBeforeActionFailedMessage("Select");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        eventResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // If credits are insufficient, a message is added. An AJAX request then gets the
                // EmptyResult.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    eventResult = this.View(this.ViewName, this.Model);
                }
            }
            return eventResult;
        }
        
        /// <summary>
        /// Action logic for Select
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult SelectInternal()
        {
            // Renders the same page as IndexInternal, in the same order. The chosen id is
            // reachable through SelectElementId.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Process route values for Select
        /// </summary>
        protected virtual void ProcessSelectBoundArguments()
        {
        }
        
        /// <summary>
        /// Action Search for controller SelectEvaluationPRTLookupSupport
        /// </summary>
        /// <param name="inputText">Action parameter</param>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
            // Stored before the model-null check, in the same way as elementId in Select.
            this._searchInputText = inputText;
            // The storage hook and the URL update run before the model check, as they do in
            // Select.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult eventResult = new EmptyResult();
            // The credit key for Search is "SelectEvaluationPRTLookupSupport.Search". The rest
            // follows the Index pipeline.
            if (this.HasCreditsToPerformAction("SelectEvaluationPRTLookupSupport.Search"))
            {
                if (this.ExecuteBeforeActionMetaAction("Search"))
                {
                    // SearchInternal runs only after the credit and meta-action checks pass.
                    eventResult = this.SearchInternal();
                    this.ExecuteAfterActionMetaAction("Search");
                    if (this.IsActionSuccesful())
                    {
                        // Books credits under ScreenCode +
                        // ".SelectEvaluationPRTLookupSupport.Search" only on success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SelectEvaluationPRTLookupSupport.Search"), CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    // Meta-action failure: a message is added and the page is rendered only when
                    // the request is not AJAX.
                    this.AddExecuteBeforeActionFailedMessage("Search");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        eventResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits: a message is added and the page is rendered only when the
                // request is not AJAX.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    eventResult = this.View(this.ViewName, this.Model);
                }
            }
            return eventResult;
        }
        
        /// <summary>
        /// Action logic for Search
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult SearchInternal()
        {
            // Builds the elements and view actions and renders the page from the model as it
            // stands, through the same steps as IndexInternal.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Process route values for Search
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        
        /// <summary>
        /// Action Cancel for controller SelectEvaluationPRTLookupSupport
        /// </summary>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel takes no arguments, so it has no storage hook or URL update and begins with
            // the model-null check.
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult eventResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("SelectEvaluationPRTLookupSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // CancelInternal closes the modal. Credits are still booked afterwards when
                    // the action counts as successful.
                    eventResult = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        // Books credits under ScreenCode +
                        // ".SelectEvaluationPRTLookupSupport.Cancel" on success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SelectEvaluationPRTLookupSupport.Cancel"), CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    // Meta-action failure: the page is rendered again for non-AJAX requests
                    // instead of closing the modal.
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        eventResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits: the page is rendered again for non-AJAX requests instead
                // of closing the modal.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    eventResult = this.View(this.ViewName, this.Model);
                }
            }
            return eventResult;
        }
        
        /// <summary>
        /// Action logic for Cancel
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult CancelInternal()
        {
            // Closes the modal on the normal path, in the same way as the missing-model check at
            // the start of every action.
            return this.CloseModal();
        }
        
        /// <summary>
        /// Action TemplatesOrderBy for controller SelectEvaluationPRTLookupSupport
        /// </summary>
        /// <param name="columnId">Action parameter</param>
        /// <param name="sort">Action parameter</param>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult TemplatesOrderBy(string columnId, string sort)
        {
            // Unlike the other actions, this skips the model-null check, the credit check and both
            // meta actions, and goes straight to the internal method.
            return this.TemplatesOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Action logic for TemplatesOrderBy
        /// </summary>
        /// <param name="columnId">Action parameter</param>
        /// <param name="sort">Action parameter</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult TemplatesOrderByInternal(string columnId, string sort)
        {
            // Returns EmptyResult here, so the request changes nothing unless a subclass overrides
            // this method.
            return new EmptyResult();
        }
        
        public override bool IsSupportController
        {
            get
            {
                // Always returns true, marking this class as a support controller to the base
                // class.
                return true;
            }
        }
    }
}
