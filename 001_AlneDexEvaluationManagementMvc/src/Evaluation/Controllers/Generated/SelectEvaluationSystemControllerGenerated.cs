/*
 * Runs a modal screen that searches evaluation systems and lets the user pick one. It lazily
 * builds a tree of view elements: a form, nested tables, a search fieldset with a text box and two
 * buttons, and a results grid. It also serves the Select, Search, SelectEvaluationSystem, Cancel,
 * paging and ordering actions. InitializeElements starts at the form, and each Initialize method
 * creates its element only while its field is null, sets its parent, then builds and attaches its
 * children. Each action stores its arguments, passes a credit check and before and after
 * meta-actions, then renders the view. FillModel copies the non-default values of an evaluation
 * service response into the model.
 */
#pragma warning disable 1591

using System.Web.Mvc;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller class for Next Evaluation &gt; SelectEvaluationSystem
    /// </summary>
    public abstract partial class SelectEvaluationSystemControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel>
    {
        
        /// <summary>
        /// Routes every action trigger and the grid pager postback to the Evaluation area; AreaName
        /// returns the same constant, so the two cannot drift apart.
        /// </summary>
        private const string AREA_NAME = "Evaluation";

        /// <summary>
        /// Used as the controller name of the grid pager postback only; the button and link
        /// triggers spell the controller name out as a literal, so a rename must touch both places.
        /// </summary>
        private const string CONTROLLER_NAME = "SelectEvaluationSystem";
        
        private const string VIEW_NAME = "SelectEvaluationSystem";

        /// <summary>
        /// Perspective taken from a paging postback when no model is stored. CreateModel passes it
        /// on as is. Select maps a null value to enum value 0.
        /// </summary>
        private AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Root of the view-element tree; InitializeMainFormElement builds it and publishes it in
        /// ViewData under "frmMainForm". Like every element field below, it is filled lazily by its
        /// Initialize method and reset to null by CleanElements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegionP2Gen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegionP2GenTblSearchTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchForGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtInputText;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndCloseGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnResultsGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;

        /// <summary>
        /// Results grid bound to Model.FoundEvaluationSystems. A row creator builds its rows from
        /// that node, and a numbered pager is attached only if the result node already exists when
        /// the grid is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFoundEvaluationSystems;

        /// <summary>
        /// Holds the Select action's allowMaxMin argument until ProcessSelectBoundArguments copies
        /// it into the model; nothing else reads it.
        /// </summary>
        private bool? _selectAllowMaxMin;

        /// <summary>
        /// Last evaluationSystemId received by the SelectEvaluationSystem action, readable and
        /// writable through SelectEvaluationSystemEvaluationSystemId.
        /// </summary>
        private long? _selectEvaluationSystemEvaluationSystemId;

        /// <summary>
        /// Last evaluationSystemName received by the SelectEvaluationSystem action, paired with the
        /// id above.
        /// </summary>
        private string _selectEvaluationSystemEvaluationSystemName;

        /// <summary>
        /// Last inputText received by the Search action, exposed through SearchInputText.
        /// </summary>
        private string _searchInputText;

        /// <summary>
        /// Stays null until the first call of BreadCrumbAvailabledScreenCodes, which creates it
        /// empty and then returns the same instance each time.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Gets the name of the release for which this controller was built.
        /// </summary>
        /// <value>
        /// The name of the release.
        /// </value>
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
            }
        }
        
        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>
        /// The name of the controller.
        /// </value>
        public override string ControllerName
        {
            get
            {
                return "SelectEvaluationSystem";
            }
        }
        
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>
        /// The name of the view.
        /// </value>
        public override string ViewName
        {
            get
            {
                return "SelectEvaluationSystem";
            }
        }
        
        /// <summary>
        /// Gets the ScreenCode of the associated screen.
        /// </summary>
        /// <value>
        /// Unique screen identifier.
        /// </value>
        public override string ScreenCode
        {
            get
            {
                // ScreenCode prefixes the credit keys recorded after successful actions. For
                // example, a successful Search records
                // "EvaluationManagement.Evaluation.SelectEvaluationSystem.SelectEvaluationSystem.Search".
                return "EvaluationManagement.Evaluation.SelectEvaluationSystem";
            }
        }
        
        /// <summary>
        /// Hidden field for SelectEvaluationSystem action param
        /// </summary>
        public long? SelectEvaluationSystemEvaluationSystemId
        {
            get
            {
                return this._selectEvaluationSystemEvaluationSystemId;
            }
            set
            {
                this._selectEvaluationSystemEvaluationSystemId = value;
            }
        }
        
        /// <summary>
        /// Name counterpart of SelectEvaluationSystemEvaluationSystemId, filled by the
        /// SelectEvaluationSystem action from its evaluationSystemName argument.
        /// </summary>
        public string SelectEvaluationSystemEvaluationSystemName
        {
            get
            {
                return this._selectEvaluationSystemEvaluationSystemName;
            }
            set
            {
                this._selectEvaluationSystemEvaluationSystemName = value;
            }
        }
        
        /// <summary>
        /// Hidden field for Search action param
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
        /// Avaliable screen codes for inheritance search
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Because the list is created once and then reused, every call returns the same
            // instance, so items a caller adds stay visible to later calls on this controller
            // instance.
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Disables the access validation to action calls for this Controller
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;            
        }

        /// <summary>
        /// Initializes "frmMainForm" form elements
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes the whole tree build once per controller instance; repeated
            // InitializeElements calls reuse the existing elements until CleanElements sets the
            // fields back to null.
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table is built only after _frmMainForm is assigned, because the child reads
                // the parent field for its ParentElement; calling it earlier would leave the
                // table's parent null. Every Initialize method below keeps this order: assign own
                // field, then build children.
                this.InitializeRenderElementElement();
                // The child is added after its Initialize call has run, so the collection receives
                // the finished element rather than null.
                this._frmMainForm.ChildElements.Add(this._tblRenderElement);
                // Publishing the form in ViewData is how the view receives the element tree to
                // render.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Registers a trigger that fires the search button when Enter is pressed in the
                // form; GetId turns the element name into the id the trigger targets. Being inside
                // the null guard, the trigger is added only once per built form.
                this._frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Initializes "tblRenderElement" control elements
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if ((this._tblRenderElement == null))
            {
                // The outer layout table carries the "FormContainer" class and has the form as its
                // parent; it holds a single row with a single cell.
                this._tblRenderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm,
                };
                this._tblRenderElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRenderElementRow1Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
            }
        }

        /// <summary>
        /// Initializes "tblRenderElement_trRow1" row elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if ((this._tblRenderElementTrRow1 == null))
            {
                this._tblRenderElementTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1",
                    ParentElement = this._tblRenderElement,
                };
                // Rows keep their children in a cell collection, while tables, cells, fieldsets
                // and divs use ChildElements; the collection must exist before the cell is added.
                this._tblRenderElementTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1Element();
                this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1" cell elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1,
                };
                this._tblRenderElementTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableElement();
                this._tblRenderElementTrRow1TdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable" control elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTable == null))
            {
                // The main table inside the outer cell uses the "Form" class and splits the screen
                // into a search part and a results part.
                this._tblRenderElementTrRow1TdCell1TblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = this._tblRenderElementTrRow1TdCell1,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The top row, holding the search fieldset, is built and added first.
                this.InitializeRenderElementRow1Cell1MainTableTopRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                // The bottom row, holding the results table, is built and added second, so the
                // search area renders above the results.
                this.InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
            }
        }

        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow" row elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null))
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The top row has exactly one cell, which carries the search fieldset.
                this.InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1" cell elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchRegionP2GenElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._fdsSearchRegionP2Gen);
            }
        }

        /// <summary>
        /// Initializes "fdsSearchRegionP2Gen" control elements
        /// </summary>
        public virtual void InitializeSearchRegionP2GenElement()
        {
            if ((this._fdsSearchRegionP2Gen == null))
            {
                // One wrapper serves as help text, title and legend, so all three show "Search for
                // Evaluation Systems". SentenceCode gives the help-text sentence key of this
                // fieldset.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Evaluation Systems");
                this._fdsSearchRegionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("EvaluationManagement.Evaluation.SelectEvaluationSystem.fdsSearchRegionP2Gen")
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = localTitle,
                    Title = localTitle,
                    Legend = localTitle,
                    SentenceCode = "EvaluationManagement.Evaluation.SelectEvaluationSystem.fdsSearchRegionP2Gen.ScreenElementHelpText",
                };
                this._fdsSearchRegionP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset's only child is the search table, built after the fieldset field is
                // assigned so the table can take it as parent.
                this.InitializeSearchRegionP2GenSearchTableElement();
                this._fdsSearchRegionP2Gen.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTable);
            }
        }

        /// <summary>
        /// Initializes "fdsSearchRegionP2Gen_tblSearchTable" control elements
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTable == null))
            {
                this._fdsSearchRegionP2GenTblSearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable",
                    CssClass = "Form",
                    ParentElement = this._fdsSearchRegionP2Gen,
                };
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Row 1 is added before row 2. Row 1 holds the label, the text box and the
                // validation cell; row 2 holds the buttons.
                this.InitializeSearchRegionP2GenSearchTableRow1Element();
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1);
                this.InitializeSearchRegionP2GenSearchTableRow2Element();
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2);
            }
        }

        /// <summary>
        /// Initializes "fdsSearchRegionP2Gen_tblSearchTable_trRow1" row elements
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTable,
                };
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The three cells are added left to right: label cell ("Label" class), field cell
                // ("Field" class) and validation cell ("Validation" class). This three-cell width
                // is what the span of the button cell in row 2 matches.
                this.InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);
                this.InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
                this.InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1" cell elements
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1,
                };
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label cell holds only the "Search for" label.
                this.InitializeSearchForGenElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(this._lblSearchForGen);
            }
        }

        /// <summary>
        /// Initializes "lblSearchForGen" control elements
        /// </summary>
        public virtual void InitializeSearchForGenElement()
        {
            if ((this._lblSearchForGen == null))
            {
                // Text, help text and title of the label share one wrapper holding "Search for".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localSearchForGenText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for");
                this._lblSearchForGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.SelectEvaluationSystem.lblSearchForGen")
                {
                    Controller = this,
                    Id = "lblSearchForGen",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1,
                    HelpText = localSearchForGenText,
                    Title = localSearchForGenText,
                    Text = localSearchForGenText,
                };
                // Runs only when the label text is a StringFormatValueWrapper. Each format
                // parameter becomes a pair with an empty key and the parameter's value, or an
                // empty string when it has no value. The list is then serialized into the
                // data-sentencevalues attribute. For parameters "A" and one without a value, the
                // list is ("", "A"), ("", "").
                if (((this._lblSearchForGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)))
                {
                    System.Collections.Generic.List<object> localLabelSentenceValues;
                    localLabelSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper localLabelValue;
                    localLabelValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblSearchForGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> localLabelParameter in localLabelValue.Values)
                    {
                        // A missing parameter value becomes an empty string, so the list keeps one
                        // entry per parameter and positions stay aligned with the format's
                        // placeholders.
                        localLabelSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, ((localLabelParameter.HasValue ? localLabelParameter.Value : string.Empty))));
                    }
                    this._lblSearchForGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localLabelSentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2" cell elements
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1,
                };
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field cell holds only the search text box.
                this.InitializeInputTextElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(this._txtInputText);
            }
        }
        
        /// <summary>
        /// Initializes "txtInputText" control elements
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            if ((this._txtInputText == null))
            {
                // The search box gets an empty string as both help text and title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Id and Name are both "txtInputText". The search button reads this element when
                // its argument is evaluated, so renaming or replacing the field changes what
                // Search receives.
                this._txtInputText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.SelectEvaluationSystem.txtInputText")
                {
                    Controller = this,
                    Id = "txtInputText",
                    Name = "txtInputText",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2,
                    HelpText = localHelpText,
                    Title = localHelpText,
                };
            }
        }

        /// <summary>
        /// Initializes "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3" cell elements
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null))
            {
                // The validation cell gets no child collection and no children here; it only takes
                // the third column of row 1.
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1,
                };
            }
        }

        /// <summary>
        /// Initializes "fdsSearchRegionP2Gen_tblSearchTable_trRow2" row elements
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2 == null))
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTable,
                };
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Row 2 has a single cell that spans the whole row and holds the button line.
                this.InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Initializes "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2" cell elements
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null))
            {
                // A span of 3 stretches the button cell under the three cells of row 1: label,
                // field and validation.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((3)),
                };
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((3));
            }
        }
        
        /// <summary>
        /// Initializes "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons" control elements
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
        {
            if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null))
            {
                // The button container uses the "FenlalioButtonLine" class and is the parent of
                // both buttons.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2,
                };
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Cancel is added before Search, so the buttons appear in that order inside the
                // button line.
                this.InitializeCancelAndCloseGenElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnCancelAndCloseGen);
                this.InitializeSearchButtonElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnSearchButton);
            }
        }

        /// <summary>
        /// Initializes "btnCancelAndCloseGen" control elements
        /// </summary>
        public virtual void InitializeCancelAndCloseGenElement()
        {
            if ((this._btnCancelAndCloseGen == null))
            {
                // Help text, title and text of the Cancel button share one wrapper holding "Cancel
                // and close".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel and close");
                this._btnCancelAndCloseGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.SelectEvaluationSystem.btnCancelAndCloseGen")
                {
                    Controller = this,
                    Id = "btnCancelAndCloseGen",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = localText,
                    Title = localText,
                    Text = localText,
                };
                // Same sentence-values step as for the label, keyed on the button's text: it adds
                // the attribute only when that text is a format wrapper.
                if ((this._btnCancelAndCloseGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> localLabelSentenceValues;
                    localLabelSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper localLabelValue;
                    localLabelValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnCancelAndCloseGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> localLabelParameter in localLabelValue.Values)
                    {
                        localLabelSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, ((localLabelParameter.HasValue ? localLabelParameter.Value : string.Empty))));
                    }
                    this._btnCancelAndCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localLabelSentenceValues);
                }
                // Clicking sends an Ajax GET to the Cancel action of this controller and blocks
                // the form while it runs. The trigger carries no arguments, matching Cancel's
                // empty signature.
                this._btnCancelAndCloseGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "SelectEvaluationSystem",
                            ActionName = "Cancel",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                        });
                // Passes the button, with the service action key "SelectEvaluationSystem.Cancel",
                // to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] {
                            "SelectEvaluationSystem.Cancel"}, this._btnCancelAndCloseGen);
            }
        }

        /// <summary>
        /// Initializes "btnSearchButton" control elements
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if ((this._btnSearchButton == null))
            {
                // Help text, title and text of the Search button share one wrapper holding
                // "Search".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.SelectEvaluationSystem.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = localText,
                    Title = localText,
                    Text = localText,
                };
                if ((this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> localLabelSentenceValues;
                    localLabelSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper localLabelValue;
                    localLabelValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnSearchButton.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> localLabelParameter in localLabelValue.Values)
                    {
                        localLabelSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, ((localLabelParameter.HasValue ? localLabelParameter.Value : string.Empty))));
                    }
                    this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localLabelSentenceValues);
                }
                // Clicking sends an Ajax GET to Search with one argument. The argument is named
                // "inputText" to bind to the action's parameter of that name, and its value is
                // read from the text box and URI-encoded.
                this._btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "SelectEvaluationSystem",
                            ActionName = "Search",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            // The argument name must match the Search action's
                                            // inputText parameter for model binding to deliver the
                                            // typed text.
                                            Name = "inputText",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                            {
                                                Element = () => 
                                                {
                                                    // The lambda returns the field only when the
                                                    // argument is evaluated, not when the trigger is
                                                    // built. It therefore refers to whatever text box
                                                    // the field holds at that time.
                                                    return this._txtInputText;
                                                    
                                                },
                                                AddEncodeUri = true,
                                            },
                                        }}),
                        });
                // Passes the button, with the service action key "SelectEvaluationSystem.Search",
                // to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] {
                            "SelectEvaluationSystem.Search"}, this._btnSearchButton);
            }
        }

        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow" row elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null))
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The bottom row has exactly one cell, which carries the full-width results table.
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1" cell elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
            }
        }

        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults" control elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null))
            {
                // The results table uses the "FullWidth" class and stacks a title row above the
                // grid row.
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults",
                    CssClass = "FullWidth",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The title row with the "Results" span is added before the row holding the grid,
                // so the heading renders on top.
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
            }
        }

        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow" row elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null))
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1" cell elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeResultsGenElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(this._spnResultsGen);
            }
        }

        /// <summary>
        /// Initializes "spnResultsGen" control elements
        /// </summary>
        public virtual void InitializeResultsGenElement()
        {
            if ((this._spnResultsGen == null))
            {
                // Help text, title and text of the results heading share one wrapper holding
                // "Results".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localResultsGenText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Results");
                this._spnResultsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("EvaluationManagement.Evaluation.SelectEvaluationSystem.spnResultsGen")
                {
                    Controller = this,
                    Id = "spnResultsGen",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1,
                    HelpText = localResultsGenText,
                    Title = localResultsGenText,
                    Text = localResultsGenText,
                };
                // Same sentence-values step as for the other texts, applied to the results span.
                if (((this._spnResultsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)))
                {
                    System.Collections.Generic.List<object> localLabelSentenceValues;
                    localLabelSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper localLabelValue;
                    localLabelValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnResultsGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> localLabelParameter in localLabelValue.Values)
                    {
                        localLabelSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, ((localLabelParameter.HasValue ? localLabelParameter.Value : string.Empty))));
                    }
                    this._spnResultsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localLabelSentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow" row elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null))
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1" cell elements
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow,
                };
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid row's single cell holds the results grid, which is built last in the
                // tree.
                this.InitializeFoundEvaluationSystemsElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(this._grdFoundEvaluationSystems);
            }
        }

        /// <summary>
        /// Initializes "grdFoundEvaluationSystems" control elements
        /// </summary>
        public virtual void InitializeFoundEvaluationSystemsElement()
        {
            if ((this._grdFoundEvaluationSystems == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._grdFoundEvaluationSystems = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("EvaluationManagement.Evaluation.SelectEvaluationSystem.grdFoundEvaluationSystems")
                {
                    Controller = this,
                    Id = "grdFoundEvaluationSystems",
                    ValueNode = () => 
                    {
                        // Read lazily, so the grid binds to whatever node the model holds when the
                        // value is requested, not to the node present at construction.
                        return this.Model.FoundEvaluationSystems;
                        
                    },
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1,
                    HelpText = localHelpText,
                    Title = localHelpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // The pager is built from the node's ChildNodesCount and HasMoreChildNodes, so it
                // is attached only when the node exists. InitializeModelAttributes puts an empty
                // node there, which is enough for a pager to be created.
                if ((this.Model.FoundEvaluationSystems.Value != null))
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid localFoundEvaluationSystemsPager;
                    localFoundEvaluationSystemsPager = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.FoundEvaluationSystems.Value.ChildNodesCount, this.Model.FoundEvaluationSystems.Value.HasMoreChildNodes, this._grdFoundEvaluationSystems);
                    // Page changes post back to FoundEvaluationSystemsGoToPage in this area and
                    // controller, which receives the start index, end index and page number.
                    localFoundEvaluationSystemsPager.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    localFoundEvaluationSystemsPager.PostBackTrigger.AreaName = AREA_NAME;
                    localFoundEvaluationSystemsPager.PostBackTrigger.ActionName = "FoundEvaluationSystemsGoToPage";
                    localFoundEvaluationSystemsPager.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    // The pager is both registered and made the active paginator of the grid.
                    this._grdFoundEvaluationSystems.Paginators.Add(localFoundEvaluationSystemsPager);
                    this._grdFoundEvaluationSystems.ActivePaginator = localFoundEvaluationSystemsPager;
                }
                // Two header columns are added in order: "Name", then an untitled select column
                // 10% wide. Each row column refers back to its header through HeaderId, so these
                // Ids and the row columns' HeaderId values must stay equal.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn localThNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.SelectEvaluationSystem.tdNameColP2Gen@");
                localThNameCol.Id = "grdFoundEvaluationSystems_thNameCol";
                localThNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                localThNameCol.DisplayOrderBy = false;
                this._grdFoundEvaluationSystems.HeaderColumns.Add(localThNameCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn localThSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                localThSelect.Id = "grdFoundEvaluationSystems_thSelect";
                localThSelect.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                localThSelect.DisplayOrderBy = false;
                localThSelect.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdFoundEvaluationSystems.HeaderColumns.Add(localThSelect);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode> localRowCreator;
                // Called with the row index and the item for each result. It builds a row whose
                // name column holds a span and whose select column holds a link, in the same order
                // as the headers.
                localRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>((rowIdxFoundEvaluationSystems, item)  =>
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow localRow;
                    localRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdFoundEvaluationSystems, rowIdxFoundEvaluationSystems, null)
                    {
                        Controller = this,
                    };
                    // Each row copies the grid's visibility at the moment the row is created; a
                    // later change to the grid's visibility does not reach rows already built.
                    localRow.IsVisible = this._grdFoundEvaluationSystems.IsVisible;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn localNameCol;
                    localNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(localRow, null)
                    {
                        Id = "grdFoundEvaluationSystemstd_thNameCol",
                        HeaderId = "grdFoundEvaluationSystems_thNameCol",
                    };
                    localRow.Columns.Add(localNameCol);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan localNameColP2GenName;
                    // The span gets the row index so its Id and node name are unique per row.
                    localNameColP2GenName = this.InitializeNameColP2GenNameElement(localNameCol, item, rowIdxFoundEvaluationSystems);
                    localNameCol.Elements.Add(localNameColP2GenName);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn localSelectCol;
                    localSelectCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(localRow, null)
                    {
                        Id = "grdFoundEvaluationSystemstd_thSelect",
                        HeaderId = "grdFoundEvaluationSystems_thSelect",
                        Width = new System.Web.UI.WebControls.Unit("10%"),
                    };
                    localRow.Columns.Add(localSelectCol);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink localSelect1P3Gen;
                    // The link gets the row index so its Id is unique per row; the link carries
                    // the item's id and name into its click arguments.
                    localSelect1P3Gen = this.InitializeSelect1P3GenElement(localSelectCol, item, rowIdxFoundEvaluationSystems);
                    localSelectCol.Elements.Add(localSelect1P3Gen);
                    return localRow;
                });
                // Pairs the row creator with the model's result collection. The explicit cast
                // requires FoundEvaluationSystems to be of that collection base type at run time,
                // otherwise it throws InvalidCastException.
                this._grdFoundEvaluationSystems.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel>((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel>)(this.Model.FoundEvaluationSystems), localRowCreator);
                // Only a non-null, enabled result node gets a node identifier named
                // "grdFoundEvaluationSystems".
                if (((!object.ReferenceEquals(this.Model.FoundEvaluationSystems, null) && this.Model.FoundEvaluationSystems.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
                    nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.FoundEvaluationSystems);
                    nodeIdentifier.Name = "grdFoundEvaluationSystems";
                    this.Model.FoundEvaluationSystems.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the name span for one grid row. The row index goes into the Id, so row 2 gives
        /// "tdNameColP2Gen_spnName_2".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNameColP2GenNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxFoundEvaluationSystems)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundEvaluationSystems),
                ValueNode = () => 
                {
                    // The span's value node is the item's TemplateName, read when the span asks
                    // for it.
                    return item.Value.TemplateName;
                    
                },
                ParentElement = nameColColumn,
            };
            // Text is the TemplateName wrapper only when both the item and its TemplateName have
            // values; otherwise Text is null.
            result.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(((item.HasValue && item.Value.TemplateName.HasValue) ? item.Value.TemplateName : null)));
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> labelSentenceValues;
                labelSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper labelValue;
                labelValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(result.Text));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> labelParameter in labelValue.Values)
                {
                    labelSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, ((labelParameter.HasValue ? labelParameter.Value : string.Empty))));
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelSentenceValues);
            }
            // An enabled TemplateName gets a node identifier whose name equals the span's
            // row-specific Id, e.g. "tdNameColP2Gen_spnName_0" for the first row.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.TemplateName, null)) && item.Value.TemplateName.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TemplateName);
                nodeIdentifier.Name = string.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundEvaluationSystems);
                item.Value.TemplateName.NodeId = nodeIdentifier;
            }
            return result;
        }
        
        /// <summary>
        /// Builds the Select link of one row. Its Id follows "lnkSelect1P3Gen_{row}", e.g.
        /// "lnkSelect1P3Gen_0" for the first row, and its text, title and help text are "Select".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelect1P3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxFoundEvaluationSystems)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Evaluation.SelectEvaluationSystem.lnkSelect1P3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkSelect1P3Gen_{0}", rowIdxFoundEvaluationSystems),
                ParentElement = selectColumn,
                HelpText = localHelpText,
                Title = localHelpText,
                Text = localHelpText,
            };
            // The delegate returns false on every evaluation, so the link never opens a new
            // window.
            result.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
            {
                return false;
                
            });
            // Same sentence-values step as for the other texts, applied to the link text.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> labelSentenceValues;
                labelSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper labelValue;
                labelValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(result.Text));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> labelParameter in labelValue.Values)
                {
                    labelSentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, ((labelParameter.HasValue ? labelParameter.Value : string.Empty))));
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelSentenceValues);
            }
            // Clicking sends an Ajax GET to SelectEvaluationSystem. It passes evaluationSystemId
            // from the item's Id and evaluationSystemName from its TemplateName, and the action
            // stores both in fields.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SelectEvaluationSystem",
                        ActionName = "SelectEvaluationSystem",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                    {
                                        Name = "evaluationSystemId",
                                        Value = item.Value.Id,
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                    {
                                        Name = "evaluationSystemName",
                                        Value = item.Value.TemplateName,
                                    }}),
                    });
            // Passes the link, with the service action key
            // "SelectEvaluationSystem.SelectEvaluationSystem", to GetServiceActionConfiguration.
            this.GetServiceActionConfiguration(new string[] {
                        "SelectEvaluationSystem.SelectEvaluationSystem"}, result);
            return result;
        }
        
        /// <summary>
        /// Initializes elements
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are built first, then the form tree. OnAfterInitializeElements runs
            // last, so it sees every element already built.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes element Perspective Place Holder Value 
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> localHelpText;
            // The help text stays null, so this method returns null for every key and element.
            localHelpText = null;
            AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum perspective;
            perspective = this.Model.CurrentPerspective;
            return localHelpText;
        }

        /// <summary>
        /// Initializes element Perspective Place Holder Help Text 
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> localHelpText;
            // The help text stays null, so this method returns null for every key.
            localHelpText = null;
            AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum perspective;
            perspective = this.Model.CurrentPerspective;
            return localHelpText;
        }

        /// <summary>
        /// Initializes element Perspective Place Holder ToolTip 
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> localToolTip;
            // The tooltip stays null, so this method returns null for every key.
            localToolTip = null;
            AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum perspective;
            perspective = this.Model.CurrentPerspective;
            return localToolTip;
        }
        
        /// <summary>
        /// Clears the references to the view elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // The name span and the select links are created per row and are not cleared here;
            // only the fields listed are reset to null.
            this._frmMainForm = null;
            this._tblRenderElement = null;
            this._tblRenderElementTrRow1 = null;
            this._tblRenderElementTrRow1TdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTable = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            this._fdsSearchRegionP2Gen = null;
            this._fdsSearchRegionP2GenTblSearchTable = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
            this._lblSearchForGen = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
            this._txtInputText = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            this._btnCancelAndCloseGen = null;
            this._btnSearchButton = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            this._spnResultsGen = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
            // Clearing these fields makes the next InitializeElements rebuild the tree from
            // scratch. The pager, for instance, is created only inside the grid's null guard, so
            // only a rebuilt grid picks up new result counts.
            this._grdFoundEvaluationSystems = null;
        }
        
        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Defaults fill only unset values, so they never override a value
            // ProcessSelectBoundArguments has just set. Select(false) keeps false; an allowMaxMin
            // that leaves the wrapper without a value ends up true.
            if ((this.Model.ExcludeResultsWithMaxOrMinFunctions.HasValue == false))
            {
                this.Model.ExcludeResultsWithMaxOrMinFunctions.Value = true;
            }
            if ((this.Model.StartIndex.HasValue == false))
            {
                // StartIndex defaults to 1 when unset, the first index of the paging window.
                this.Model.StartIndex.Value = 1;
            }
            if ((this.Model.EndIndex.HasValue == false))
            {
                // EndIndex comes from the DefaultGridPageSize app setting, so "20" gives the
                // window 1 to 20. int.Parse throws if the setting is missing or not a whole
                // number.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Can be used to init model attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Gives FoundEvaluationSystems an empty node, so the grid can attach its pager and
            // FillModel can transform results into it.
            this.Model.FoundEvaluationSystems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>();
        }
        
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        protected override AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel CreateModel()
        {
            // Builds a model with the Select init action and the stored perspective, passed as
            // nullable.
            return new AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemInitActionEnum.Select, this._currentPerspective);
        }

        /// <summary>
        /// Server side event handler for Select action on SelectEvaluationSystemControllerGenerated.
        /// </summary>
        [System.Web.Mvc.HttpGet()]
        public System.Web.Mvc.ActionResult Select(bool? allowMaxMin)
        {
            // Stored before the model exists, then applied to it by ProcessSelectBoundArguments.
            this._selectAllowMaxMin = allowMaxMin;
            // With model storage enabled, Select always starts from a fresh model. It instantiates
            // with the Select init action, creates the empty result node, applies allowMaxMin,
            // fills defaults and updates the context URL. Defaults run after the argument, so an
            // explicit value wins.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null _currentPerspective is cast from 0, giving the enum member with value 0.
                this.Model = new AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemInitActionEnum.Select, ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective)) : 0))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessSelectBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult localSelectResponse;
            // EmptyResult is returned unchanged when a check fails during an Ajax request.
            localSelectResponse = new System.Web.Mvc.EmptyResult();
            // There are three outcomes. Missing credits adds a message. A failing
            // before-meta-action adds a different message. Otherwise SelectInternal runs, followed
            // by the after-meta-action. In both failure branches a non-Ajax request still gets the
            // full view, while an Ajax request gets the EmptyResult.
            if (this.HasCreditsToPerformAction("SelectEvaluationSystem.Select"))
            {
                if (this.ExecuteBeforeActionMetaAction("Select"))
                {
                    localSelectResponse = this.SelectInternal();
                    // The after-meta-action runs right after the internal step and before the
                    // success check, whatever the internal step returned.
                    this.ExecuteAfterActionMetaAction("Select");
                    // The view credit is recorded only when IsActionSuccesful reports success,
                    // under ScreenCode plus ".SelectEvaluationSystem.Select".
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectEvaluationSystem.Select", "SelectEvaluationSystem", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Select");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        // The elements are built here because the internal step, which would
                        // normally build them, did not run.
                        this.InitializeElements();
                        localSelectResponse = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    localSelectResponse = this.View(this.ViewName, this.Model);
                }
            }
            return localSelectResponse;
        }

        protected virtual System.Web.Mvc.ActionResult SelectInternal()
        {
            // InitModel loads the model. If it starts a redirect, EmptyResult is returned and no
            // elements or view actions are built.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            // When AvoidInitializingElements is set, the tree and the view actions are skipped,
            // but the view is still returned with the model.
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Process arguments received in Select Action
        /// </summary>
        protected virtual void ProcessSelectBoundArguments()
        {
            // Copies allowMaxMin into ExcludeResultsWithMaxOrMinFunctions as given, including
            // null, before the defaults are applied.
            this.Model.ExcludeResultsWithMaxOrMinFunctions.Value = this._selectAllowMaxMin;
        }

        /// <summary>
        /// Gets the link for Select action based on the request parameters
        /// </summary>
        protected virtual string GetSelectHyperLink()
        {
            System.Text.StringBuilder localHyperLink;
            localHyperLink = new System.Text.StringBuilder();
            localHyperLink.Append("Evaluation/SelectEvaluationSystem/Select");
            // With perspective Select_Screen_In_Modal the link starts as
            // "Evaluation/SelectEvaluationSystem/Select?Perspective=Select_Screen_In_Modal", since
            // the enum formats as its member name.
            localHyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool localHasQueryParams;
            localHasQueryParams = false;
            if (this.Model.ExcludeResultsWithMaxOrMinFunctions.HasValue)
            {
                // localHasQueryParams is false at this point, so '&' is appended after the
                // Perspective parameter already added. The parameter is followed by the formatted
                // exclude wrapper.
                localHyperLink.Append((localHasQueryParams ? '?' : '&'));
                localHyperLink.AppendFormat("AllowMaxMin={0}", this.Model.ExcludeResultsWithMaxOrMinFunctions);
                localHasQueryParams = false;
            }
            return localHyperLink.ToString();
        }

        protected override string GetHyperLink()
        {
            string result;
            result = null;
            // Only a model opened by the Select init action yields a link; no model, or another
            // init action, gives null.
            if (((this.Model != null) 
                        && (this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemInitActionEnum.Select)))
            {
                result = this.GetSelectHyperLink();
            }
            return result;
        }

        protected override string GetPageId()
        {
            string result;
            result = null;
            // The fixed page id is returned when there is no model, or when the model's
            // perspective is Select_Screen_In_Modal; any other perspective gives null.
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum.Select_Screen_In_Modal))
                {
                    result = "25000270";
                }
            }
            else
            {
                result = "25000270";
            }
            return result;
        }

        protected override string GetPackageId()
        {
            string result;
            result = null;
            // Unlike GetPageId, a null model gives null here; only a model in the modal
            // perspective yields the package id.
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum.Select_Screen_In_Modal)))
            {
                result = "evaluation.25000270";
            }
            return result;
        }

        /// <summary>
        /// Server side event handler for SelectEvaluationSystem action on SelectEvaluationSystemControllerGenerated.
        /// </summary>
        [System.Web.Mvc.HttpGet()]
        public System.Web.Mvc.ActionResult SelectEvaluationSystem(long? evaluationSystemId, string evaluationSystemName)
        {
            // The arguments are kept in fields for the property getters.
            this._selectEvaluationSystemEvaluationSystemId = evaluationSystemId;
            this._selectEvaluationSystemEvaluationSystemName = evaluationSystemName;
            // With model storage enabled, the model is not rebuilt: only the bound-argument hook
            // and the context URL update run.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSelectEvaluationSystemBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult localSelectEvaluationSystemResponse;
            localSelectEvaluationSystemResponse = new System.Web.Mvc.EmptyResult();
            // Same credit and meta-action flow as Select, keyed
            // "SelectEvaluationSystem.SelectEvaluationSystem", including the non-Ajax fallback
            // view on failure.
            if (this.HasCreditsToPerformAction("SelectEvaluationSystem.SelectEvaluationSystem"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectEvaluationSystem"))
                {
                    localSelectEvaluationSystemResponse = this.SelectEvaluationSystemInternal();
                    this.ExecuteAfterActionMetaAction("SelectEvaluationSystem");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectEvaluationSystem.SelectEvaluationSystem", "SelectEvaluationSystem", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectEvaluationSystem");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        localSelectEvaluationSystemResponse = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    localSelectEvaluationSystemResponse = this.View(this.ViewName, this.Model);
                }
            }
            return localSelectEvaluationSystemResponse;
        }
        
        /// <summary>
        /// Internal SelectEvaluationSystem action code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SelectEvaluationSystemInternal()
        {
            // Rebuilds elements and view actions on the current model and renders the view. Unlike
            // SelectInternal, it does not call InitModel here.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Process arguments received in SelectEvaluationSystem Action
        /// </summary>
        protected virtual void ProcessSelectEvaluationSystemBoundArguments()
        {
        }

        /// <summary>
        /// Server side event handler for Search action on SelectEvaluationSystemControllerGenerated.
        /// </summary>
        [System.Web.Mvc.HttpGet()]
        public System.Web.Mvc.ActionResult Search(string inputText)
        {
            // inputText arrives from the search button trigger, URI-encoded on the client and
            // decoded by model binding; it is stored for SearchInputText.
            this._searchInputText = inputText;
            if (this.ModelStorageEnabled)
            {
                this.ProcessSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult localSearchResponse;
            localSearchResponse = new System.Web.Mvc.EmptyResult();
            // Same credit and meta-action flow as Select, keyed "SelectEvaluationSystem.Search".
            if (this.HasCreditsToPerformAction("SelectEvaluationSystem.Search"))
            {
                if (this.ExecuteBeforeActionMetaAction("Search"))
                {
                    localSearchResponse = this.SearchInternal();
                    this.ExecuteAfterActionMetaAction("Search");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectEvaluationSystem.Search", "SelectEvaluationSystem", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Search");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        localSearchResponse = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    localSearchResponse = this.View(this.ViewName, this.Model);
                }
            }
            return localSearchResponse;
        }
        
        /// <summary>
        /// Internal Search action code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SearchInternal()
        {
            // Renders the current model with fresh elements; no service call happens in this
            // method.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Process arguments received in Search Action
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }

        /// <summary>
        /// Server side event handler for Cancel action on SelectEvaluationSystemControllerGenerated.
        /// </summary>
        [System.Web.Mvc.HttpGet()]
        public System.Web.Mvc.ActionResult Cancel()
        {
            System.Web.Mvc.ActionResult localCancelResponse;
            localCancelResponse = new System.Web.Mvc.EmptyResult();
            // Cancel takes no arguments and does not touch the model before the credit check; the
            // same credit and meta-action flow follows, keyed "SelectEvaluationSystem.Cancel".
            if (this.HasCreditsToPerformAction("SelectEvaluationSystem.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    localCancelResponse = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectEvaluationSystem.Cancel", "SelectEvaluationSystem", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        localCancelResponse = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    localCancelResponse = this.View(this.ViewName, this.Model);
                }
            }
            return localCancelResponse;
        }
        
        /// <summary>
        /// Internal Cancel action code.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CancelInternal()
        {
            // The response comes from CloseModal; no elements are built on this path.
            return this.CloseModal();
        }

        /// <summary>
        /// Server side event handler for FoundEvaluationSystemsGoToPage action on SelectEvaluationSystemControllerGenerated.
        /// </summary>
        [System.Web.Mvc.HttpPost()]
        public System.Web.Mvc.ActionResult FoundEvaluationSystemsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum? currentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemInitActionEnum? currentInitAction)
        {
            // A model is rebuilt here only when nothing is stored and no model exists yet;
            // otherwise the existing model is paged.
            if ((this.ModelStorageEnabled == false)
                        && (this.Model == null))
            {
                // The posted perspective is kept in _currentPerspective, which CreateModel reads
                // when a model is created.
                this._currentPerspective = currentPerspective;
                // Setting this flag makes InitModelInternal skip the service call, so paging does
                // not reload the model from the service.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            // startIdx, endIdx and pageNumber go unchanged to
            // FoundEvaluationSystemsGoToPageInternal.
            return this.FoundEvaluationSystemsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Server side event handler for FoundEvaluationSystemsOrderBy action on SelectEvaluationSystemControllerGenerated.
        /// </summary>
        [System.Web.Mvc.HttpGet()]
        public System.Web.Mvc.ActionResult FoundEvaluationSystemsOrderBy(string columnId, string sort)
        {
            // columnId and sort are passed straight to FoundEvaluationSystemsOrderByInternal, with
            // no model rebuild first.
            return this.FoundEvaluationSystemsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Calls the service to load the model
        /// </summary>
        /// <remarks>
        /// Calls the InitSelectEvaluationSystemModel service operation
        /// </remarks>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, for example by a paging postback without a
            // stored model, the service is skipped and the model keeps its current values and page
            // name.
            if ((this.AvoidCallingInitTransaction == false))
            {
                AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitSelectEvaluationSystemModelResponseMessage localResp;
                localResp = null;
                // The using block disposes the client as soon as the call returns; FillModel then
                // runs on the response outside the block.
                using (AlneDex.EvaluationManagement.Services.Contracts.Evaluation.EvaluationServiceClient cli = new AlneDex.EvaluationManagement.Services.Contracts.Evaluation.EvaluationServiceClient())
                {
                    AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitSelectEvaluationSystemModelRequestMessage localReq;
                    // The request carries the current user context, plus the init action name set
                    // by FillInitModelRequestMessage.
                    localReq = new AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitSelectEvaluationSystemModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(localReq);
                    localResp = cli.InitSelectEvaluationSystemModel(localReq);
                }
                this.FillModel(localResp);
                // The page name is the screen label sentence for ScreenCode, looked up with
                // "Select Evaluation System" as the given text.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Select Evaluation System"));
            }
        }

        protected virtual void FillModel(AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitSelectEvaluationSystemModelResponseMessage resp)
        {
            // The model's result node is replaced only when the response has at least one result;
            // a null or empty list leaves the existing, possibly empty, node in place.
            if (((resp.FoundEvaluationSystems != null) 
                        && (resp.FoundEvaluationSystems.Count > 0)))
            {
                // Transform receives the current node and the response list. Its result becomes
                // both Value and OriginalValue, so the model starts unchanged relative to the
                // loaded data.
                this.Model.FoundEvaluationSystems.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.FoundEvaluationSystems.Value, resp.FoundEvaluationSystems);
                this.Model.FoundEvaluationSystems.OriginalValue = this.Model.FoundEvaluationSystems.Value;
            }
            // For this and each following scalar, a null response value leaves the model's value
            // alone, so values set by SetModelDefaultValues survive. A non-null value becomes both
            // Value and OriginalValue.
            if ((resp.SelectedEvaluationId != default(long?)))
            {
                this.Model.SelectedEvaluationId.Value = resp.SelectedEvaluationId;
                this.Model.SelectedEvaluationId.OriginalValue = this.Model.SelectedEvaluationId.Value;
            }
            if ((resp.SelectedEvaluationName != null))
            {
                this.Model.SelectedEvaluationName.Value = resp.SelectedEvaluationName;
                this.Model.SelectedEvaluationName.OriginalValue = this.Model.SelectedEvaluationName.Value;
            }
            if ((resp.StartIndex != default(int?)))
            {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            if ((resp.EndIndex != default(int?)))
            {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            if ((resp.ExcludeResultsWithMaxOrMinFunctions != default(bool?)))
            {
                this.Model.ExcludeResultsWithMaxOrMinFunctions.Value = resp.ExcludeResultsWithMaxOrMinFunctions;
                this.Model.ExcludeResultsWithMaxOrMinFunctions.OriginalValue = this.Model.ExcludeResultsWithMaxOrMinFunctions.Value;
            }
            // OnAfterFillModel runs after all copies, so it sees the fully filled model.
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitSelectEvaluationSystemModelRequestMessage req)
        {
            // For the Select init action, ControllerInitActionName becomes "Select", the enum
            // member's name; other init actions leave the field untouched.
            if ((this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemInitActionEnum.Select))
            {
                req.ControllerInitActionName = AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemInitActionEnum.Select.ToString();
            }
        }
    }
}

#pragma warning restore 1591
