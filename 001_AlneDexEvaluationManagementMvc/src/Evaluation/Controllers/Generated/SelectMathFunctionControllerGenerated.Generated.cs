/*
 * Builds and wires the server-side element tree for a modal screen that searches math functions by
 * text and lists the matches in a paged grid, where each row has a Select link. Each
 * Initialize*Element method creates its element only while its field is null, sets the controller,
 * id and parent, and then builds and appends its children, so the tree is assembled top-down from
 * InitializeElements through InitializeMainFormElement. Buttons, row links and the paginator are
 * given triggers that call this controller's Cancel, Search, SelectFunction and
 * FoundFunctionsGoToPage actions, passing the arguments those action methods bind. The grid reads
 * Model.FoundFunctions, so the model must be created and filled (InitializeModelAttributes,
 * SetModelDefaultValues, FillModel) before InitializeElements runs, as the Select action does.
 * CleanElements nulls every element field so that a later InitializeElements call rebuilds the
 * whole tree.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Designers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.Precondition;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Util.Generics;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Content;
    
    
    /// <summary>
    /// Controller for view 'SelectMathFunction'
    /// </summary>
    /// <remarks>
    /// Generated code. DO NOT MODIFY!
    /// </remarks>
    public abstract partial class SelectMathFunctionControllerGenerated : EvaluationManagementControllerBase<SelectMathFunctionModel>
    {
        #region Variables
        
        /// <summary>
        /// Every trigger's AreaName and the AreaName property read this constant, so changing it
        /// moves all the generated action calls and the paginator post-back to another area
        /// together.
        /// </summary>
        private const string AREA_NAME = "Evaluation";
        private const string CONTROLLER_NAME = "SelectMathFunction";
        /// <summary>
        /// Returned by ViewName, which every action passes to View, so all actions on this
        /// controller render the same view.
        /// </summary>
        private const string VIEW_NAME = "SelectMathFunction";
        
        /// <summary>
        /// Current rendering perspective.
        /// </summary>
        private SelectMathFunctionPerspectiveEnum? _currentPerspective;
        
        #region Action Arguments
        
        /// <summary>
        /// Action argument to carry on a query string param value.
        /// </summary>
        private bool? _selectInput;
        
        /// <summary>
        /// Action argument to carry on a parameter value.
        /// </summary>
        private long? _selectFunctionFunctionId;
        
        /// <summary>
        /// Action argument to carry on a parameter value.
        /// </summary>
        private string _selectFunctionFunctionName;
        
        /// <summary>
        /// Action argument to carry on a parameter value.
        /// </summary>
        private string _searchInputText;
        
        #endregion
        
        #region Elements
        
        /// <summary>
        /// Root of the element tree, built by InitializeMainFormElement and published to the view
        /// through ViewData under the key "frmMainForm".
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _tblRenderElement;
        
        protected MVCViewTableRow _tblRenderElementTrRow1;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        
        /// <summary>
        /// Fieldset holding the search inputs; its legend, title and help text all come from one
        /// wrapper value set in InitializeSearchRegionP2GenElement.
        /// </summary>
        protected MVCViewFieldSet _fdsSearchRegionP2Gen;
        
        protected MVCViewTable _fdsSearchRegionP2GenTblSearchTable;
        
        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;
        
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblSearchForGen;
        
        #pragma warning disable 618
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
        #pragma warning restore 618
        
        /// <summary>
        /// Text box whose current value the Search button's trigger reads and sends as the
        /// inputText argument of the Search action.
        /// </summary>
        protected MVCViewTextBox _txtInputText;
        
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;
        
        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;
        
        #pragma warning disable 618
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
        #pragma warning restore 618
        
        protected MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
        
        protected MVCViewButton _btnCancelAndCloseGen;
        
        protected MVCViewButton _btnSearchButton;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
        
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
        
        protected MVCViewSpan _spnResultsGen;
        
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
        
        #pragma warning disable 618
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
        #pragma warning restore 618
        
        #pragma warning disable 618
        /// <summary>
        /// Results grid bound to Model.FoundFunctions; its rows are not fields but are built per
        /// item by the row creator set in InitializeFoundFunctionsElement.
        /// </summary>
        protected MVCViewGrid _grdFoundFunctions;
        #pragma warning restore 618
        
        #endregion
        
        #endregion
        
        #region Implemented properties
        
        /// <summary>
        /// Name of the release to which the controller belongs to.
        /// </summary>
        public override string ReleaseName
        {
            // Fixed release name; the same literal is passed as the last argument of the credit
            // calls made by each action.
            get { return "EvaluationManagement"; }
        }
        
        /// <summary>
        /// Name of the package to which the controller belongs to.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        
        /// <summary>
        /// Name of the controller.
        /// </summary>
        public override string ControllerName
        {
            // Returns the literal controller name, which matches the ControllerName value written
            // into every trigger in this class.
            get { return "SelectMathFunction"; }
        }
        
        /// <summary>
        /// Name of the view that this controller supports.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }
        
        /// <summary>
        /// Identifier of the main screen element that defines the context node.
        /// </summary>
        public override string ScreenCode
        {
            // Screen code of this view; each action appends ".SelectMathFunction.<Action>" to it
            // for credit accounting, and the same prefix begins every element key passed to the
            // element constructors below.
            get { return "EvaluationManagement.Evaluation.SelectMathFunction"; }
        }
        
        #endregion

        #region Action Arguments Properties

        /// <summary>
        /// Action argument to carry on a parameter value.
        /// </summary>
        public long? SelectFunctionFunctionId
        {
            get
            {
                // Set from the functionId argument at the start of SelectFunction, before the
                // credit check, so it holds the value of the latest request even when that request
                // is refused.
                return this._selectFunctionFunctionId;
            }
            set
            {
                this._selectFunctionFunctionId = value;
            }
        }
        
        /// <summary>
        /// Action argument to carry on a parameter value.
        /// </summary>
        public string SelectFunctionFunctionName
        {
            get
            {
                // Set from the functionName argument at the start of SelectFunction; it is null
                // when the request carries no functionName.
                return this._selectFunctionFunctionName;
            }
            set
            {
                this._selectFunctionFunctionName = value;
            }
        }
        
        /// <summary>
        /// Action argument to carry on a parameter value.
        /// </summary>
        public string SearchInputText
        {
            get
            {
                // Set from the inputText argument at the start of Search; nothing else in this
                // class reads it, so it is the only place the searched text is kept.
                return this._searchInputText;
            }
            set
            {
                this._searchInputText = value;
            }
        }
        #endregion

        #region Navigation
        
        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and then reused for the lifetime
        /// of the controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <inheritdoc />
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation means the first call allocates an empty list and every later call
            // returns that same instance, so anything a caller adds to it stays visible to later
            // callers.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }

            return this.availableScreenCodes;
        }
        #endregion

        #region Security
        
        /// <summary>
        /// Answers true for every request; the value does not depend on the model, the user or the
        /// action being run.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        #endregion
        
        #region Element Initialization
        
        #region Main Form
        
        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes the method idempotent: a second call during the same request
            // returns without touching the tree, so rebuilding it needs CleanElements first.
            if (this._frmMainForm == null)
            {
                // Structural elements such as this form pass null to their constructor, while
                // elements with visible text pass a key formed from the screen code and the
                // element id.
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before this call, so the child's ParentElement
                // assignment inside it sees a non-null parent; the same create-then-recurse order
                // holds in every initializer below.
                this.InitializeRenderElementElement();
                this._frmMainForm.ChildElements.Add(this._tblRenderElement);
                // Publishing into ViewData happens only on first build; the key-press trigger
                // added next names btnSearchButton, so that id must stay equal to the one set in
                // InitializeSearchButtonElement.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Set the submit on enter action
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }
        #endregion
        
        #region RenderElement
        
        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementElement()
        {
            // Outer layout table: render table, row 1, cell 1, main table, whose top row holds the
            // search fieldset and whose bottom row holds the results table.
            if (this._tblRenderElement == null)
            {
                this._tblRenderElement = new MVCViewTable(null);
                this._tblRenderElement.Controller = this;
                this._tblRenderElement.Id = "tblRenderElement";
                this._tblRenderElement.CssClass = "FormContainer";
                // The parent link points back to the form built by the caller; calling this method
                // on its own, before the form exists, leaves ParentElement null.
                this._tblRenderElement.ParentElement = this._frmMainForm;
                this._tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Element()
        {
            // Rows keep their children in a Cells collection rather than ChildElements, so table
            // rows here only ever receive table cells.
            if (this._tblRenderElementTrRow1 == null)
            {
                this._tblRenderElementTrRow1 = new MVCViewTableRow(null);
                this._tblRenderElementTrRow1.Controller = this;
                this._tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
                this._tblRenderElementTrRow1.ParentElement = this._tblRenderElement;
                this._tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1Element();
                this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            // The single cell of the outer row; it exists only to host the inner main table.
            if (this._tblRenderElementTrRow1TdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1 = new MVCViewTableCell(null);
                this._tblRenderElementTrRow1TdCell1.Controller = this;
                this._tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
                this._tblRenderElementTrRow1TdCell1.ParentElement = this._tblRenderElementTrRow1;
                this._tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableElement();
                this._tblRenderElementTrRow1TdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            // Main table with two rows added in order, top then bottom, which puts the search
            // region above the results.
            if (this._tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable(null);
                this._tblRenderElementTrRow1TdCell1TblMainTable.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTable.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable";
                this._tblRenderElementTrRow1TdCell1TblMainTable.CssClass = "Form";
                this._tblRenderElementTrRow1TdCell1TblMainTable.ParentElement = this._tblRenderElementTrRow1TdCell1;
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableTopRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                // The bottom row is initialized after the top row has been added, so the child
                // order in the collection matches the call order.
                this.InitializeRenderElementRow1Cell1MainTableBottomRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            // Top row of the main table with one cell, which hosts the search fieldset.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null);
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            // Cell that hosts the search fieldset; it has no CSS class of its own.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null);
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionP2GenElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._fdsSearchRegionP2Gen);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchRegionP2GenElement()
        {
            if (this._fdsSearchRegionP2Gen == null)
            {
                #pragma warning disable 612, 618
                // The string converts implicitly to a StringValueWrapper, and this one wrapper
                // instance is then shared by HelpText, Title and Legend.
                StringValueWrapper value = "Search for Math Functions";
                this._fdsSearchRegionP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.SelectMathFunction.fdsSearchRegionP2Gen");
                this._fdsSearchRegionP2Gen.Controller = this;
                this._fdsSearchRegionP2Gen.Id = "fdsSearchRegionP2Gen";
                this._fdsSearchRegionP2Gen.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                this._fdsSearchRegionP2Gen.HelpText = value;
                this._fdsSearchRegionP2Gen.Title = value;
                this._fdsSearchRegionP2Gen.Legend = value;
                // The sentence code is the element key with ".ScreenElementHelpText" appended,
                // pairing the fieldset's help text with its own key.
                this._fdsSearchRegionP2Gen.SentenceCode = "EvaluationManagement.Evaluation.SelectMathFunction.fdsSearchRegionP2Gen.ScreenElementHelpText";
                this._fdsSearchRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionP2GenSearchTableElement();
                this._fdsSearchRegionP2Gen.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTable);
                #pragma warning restore 612, 618
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            // Search table with two rows: row 1 holds the label, input and validation cells, and
            // row 2 holds the button strip.
            if (this._fdsSearchRegionP2GenTblSearchTable == null)
            {
                this._fdsSearchRegionP2GenTblSearchTable = new MVCViewTable(null);
                this._fdsSearchRegionP2GenTblSearchTable.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTable.Id = "fdsSearchRegionP2Gen_tblSearchTable";
                this._fdsSearchRegionP2GenTblSearchTable.CssClass = "Form";
                this._fdsSearchRegionP2GenTblSearchTable.ParentElement = this._fdsSearchRegionP2Gen;
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionP2GenSearchTableRow1Element();
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1);
                this.InitializeSearchRegionP2GenSearchTableRow2Element();
                this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            // Row 1 gets exactly three cells in the order Label, Field and Validation, each
            // identified by the CSS class set on it.
            if (this._fdsSearchRegionP2GenTblSearchTableTrRow1 == null)
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1 = new MVCViewTableRow(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.ParentElement = this._fdsSearchRegionP2GenTblSearchTable;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);
                this.InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
                this.InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            // Label cell, CSS class "Label", holding the "Search for" caption.
            if (this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null)
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.CssClass = "Label";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchForGenElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(this._lblSearchForGen);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchForGenElement()
        {
            // Caption label; its text, title and help text share one wrapper built from a fixed
            // string.
            if (this._lblSearchForGen == null)
            {
                #pragma warning disable 612, 618
                StringValueWrapper value = "Search for";
                this._lblSearchForGen = new MVCViewLabel("EvaluationManagement.Evaluation.SelectMathFunction.lblSearchForGen");
                this._lblSearchForGen.Controller = this;
                this._lblSearchForGen.Id = "lblSearchForGen";
                this._lblSearchForGen.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
                this._lblSearchForGen.HelpText = value;
                this._lblSearchForGen.Title = value;
                this._lblSearchForGen.Text = value;
                #pragma warning restore 612, 618
                // Only when Text is a format wrapper is the extra attribute written. Each of its
                // Values becomes an entry with an empty Name and its value, or an empty string
                // when the value is unset; two values "a" and unset give two entries, "a" and "".
                if (this._lblSearchForGen.Text is StringFormatValueWrapper)
                {
                    #pragma warning disable 612, 618
                    List<dynamic> attributeValues1 = new List<dynamic>();
                    StringFormatValueWrapper sentence1 = this._lblSearchForGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper1 in sentence1.Values)
                    {
                        attributeValues1.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper1.HasValue ? wrapper1.Value : string.Empty,
                        });
                    }
                    
                    // The serialized list is stored in the data-sentencevalues HTML attribute;
                    // when Text is not a format wrapper the attribute is never set.
                    this._lblSearchForGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues1);
                    #pragma warning restore 612, 618
                }
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            // Field cell, CSS class "Field", holding the search text box.
            if (this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null)
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.CssClass = "Field";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInputTextElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(this._txtInputText);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeInputTextElement()
        {
            // Text box with empty help text and title; its Name "txtInputText" is also used as its
            // id.
            if (this._txtInputText == null)
            {
                #pragma warning disable 612, 618
                StringValueWrapper value = "";
                this._txtInputText = new MVCViewTextBox("EvaluationManagement.Evaluation.SelectMathFunction.txtInputText");
                this._txtInputText.Controller = this;
                this._txtInputText.Id = "txtInputText";
                this._txtInputText.Name = "txtInputText";
                this._txtInputText.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
                this._txtInputText.HelpText = value;
                this._txtInputText.Title = value;
                #pragma warning restore 612, 618
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            // Validation cell, CSS class "Validation"; it is given no child collection and no
            // children, so it renders empty.
            if (this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null)
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.CssClass = "Validation";
                this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
        {
            // Row 2 holds a single cell, numbered Cell2, which spans the three columns of row 1
            // instead of lining up with them.
            if (this._fdsSearchRegionP2GenTblSearchTableTrRow2 == null)
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow2 = new MVCViewTableRow(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.ParentElement = this._fdsSearchRegionP2GenTblSearchTable;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
        {
            // Button cell that spans the full width of the search table by means of a column span
            // of 3.
            if (this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null)
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2;
                // The column span is assigned again after the children are added; both assignments
                // set the same value of 3.
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
        {
            // Button strip with CSS class "FenlalioButtonLine"; the buttons are added Cancel first
            // and then Search, which is the order in which they render.
            if (this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null)
            {
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv(null);
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Controller = this;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.CssClass = "FenlalioButtonLine";
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelAndCloseGenElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnCancelAndCloseGen);
                this.InitializeSearchButtonElement();
                this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnSearchButton);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeCancelAndCloseGenElement()
        {
            // Cancel button whose text, title and help text come from one fixed string.
            if (this._btnCancelAndCloseGen == null)
            {
                #pragma warning disable 612, 618
                StringValueWrapper value = "Cancel and close";
                this._btnCancelAndCloseGen = new MVCViewButton("EvaluationManagement.Evaluation.SelectMathFunction.btnCancelAndCloseGen");
                this._btnCancelAndCloseGen.Controller = this;
                this._btnCancelAndCloseGen.Id = "btnCancelAndCloseGen";
                this._btnCancelAndCloseGen.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
                this._btnCancelAndCloseGen.HelpText = value;
                this._btnCancelAndCloseGen.Title = value;
                this._btnCancelAndCloseGen.Text = value;
                #pragma warning restore 612, 618
                // Same format-wrapper handling as for the label: each wrapped value becomes an
                // entry with an empty Name in data-sentencevalues, and unset values become empty
                // strings.
                if (this._btnCancelAndCloseGen.Text is StringFormatValueWrapper)
                {
                    #pragma warning disable 612, 618
                    List<dynamic> attributeValues1 = new List<dynamic>();
                    StringFormatValueWrapper sentence1 = this._btnCancelAndCloseGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper1 in sentence1.Values)
                    {
                        attributeValues1.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper1.HasValue ? wrapper1.Value : string.Empty,
                        });
                    }
                    
                    this._btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues1);
                    #pragma warning restore 612, 618
                }
                #pragma warning disable 612, 618
                // Click trigger that issues an Ajax GET to the Cancel action with no arguments and
                // blocks the form while the call runs; Cancel ends in CloseModal when the credit
                // and before-action checks pass.
                this._btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SelectMathFunction",
                    ActionName="Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });
                #pragma warning restore 612, 618
                // Applies the configuration found under "SelectMathFunction.Cancel" to this
                // button; the same key is the one the Cancel action passes to its credit check.
                this.GetServiceActionConfiguration(new string[] { "SelectMathFunction.Cancel" }, this._btnCancelAndCloseGen);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeSearchButtonElement()
        {
            // Search button; the form's Enter-key trigger refers to its id, so both the Enter key
            // and a click lead to the Search action.
            if (this._btnSearchButton == null)
            {
                #pragma warning disable 612, 618
                StringValueWrapper value = "Search";
                this._btnSearchButton = new MVCViewButton("EvaluationManagement.Evaluation.SelectMathFunction.btnSearchButton");
                this._btnSearchButton.Controller = this;
                this._btnSearchButton.Id = "btnSearchButton";
                this._btnSearchButton.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
                this._btnSearchButton.HelpText = value;
                this._btnSearchButton.Title = value;
                this._btnSearchButton.Text = value;
                #pragma warning restore 612, 618
                // Same format-wrapper handling as the other captions; the attribute is written
                // only when Text is a format wrapper.
                if (this._btnSearchButton.Text is StringFormatValueWrapper)
                {
                    #pragma warning disable 612, 618
                    List<dynamic> attributeValues1 = new List<dynamic>();
                    StringFormatValueWrapper sentence1 = this._btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper1 in sentence1.Values)
                    {
                        attributeValues1.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper1.HasValue ? wrapper1.Value : string.Empty,
                        });
                    }
                    
                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues1);
                    #pragma warning restore 612, 618
                }
                #pragma warning disable 612, 618
                // Ajax GET trigger to the Search action that blocks the form and carries one
                // argument, the text box's value.
                this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SelectMathFunction",
                    ActionName="Search",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The argument name must equal the parameter name of Search(string
                            // inputText) for binding to fill it; the value is read through a
                            // lambda when the trigger fires, with URI encoding requested, and not
                            // captured when the tree is built.
                            Name = "inputText",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtInputText,
                                AddEncodeUri = true,
                            },
                        },
                    },
                });
                #pragma warning restore 612, 618
                // Applies the configuration stored under "SelectMathFunction.Search", the key the
                // Search action also uses for its credit check.
                this.GetServiceActionConfiguration(new string[] { "SelectMathFunction.Search" }, this._btnSearchButton);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
            // Bottom row of the main table with one cell hosting the results table.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow(null);
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
            // Cell that wraps the results table.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell(null);
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement()
        {
            // Results table with CSS class "FullWidth" and two rows, the title row first and then
            // the grid row.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new MVCViewTable(null);
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.CssClass = "FullWidth";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
        {
            // Title row whose single cell holds the "Results" caption span.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow(null);
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
        {
            // Cell that holds the results caption.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell(null);
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeResultsGenElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(this._spnResultsGen);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeResultsGenElement()
        {
            // Caption span showing the fixed text "Results".
            if (this._spnResultsGen == null)
            {
                #pragma warning disable 612, 618
                StringValueWrapper value = "Results";
                this._spnResultsGen = new MVCViewSpan("EvaluationManagement.Evaluation.SelectMathFunction.spnResultsGen");
                this._spnResultsGen.Controller = this;
                this._spnResultsGen.Id = "spnResultsGen";
                this._spnResultsGen.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
                this._spnResultsGen.HelpText = value;
                this._spnResultsGen.Title = value;
                this._spnResultsGen.Text = value;
                #pragma warning restore 612, 618
                // The format-wrapper branch runs only when the caption text is a format wrapper,
                // writing its values into data-sentencevalues.
                if (this._spnResultsGen.Text is StringFormatValueWrapper)
                {
                    #pragma warning disable 612, 618
                    List<dynamic> attributeValues1 = new List<dynamic>();
                    StringFormatValueWrapper sentence1 = this._spnResultsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper1 in sentence1.Values)
                    {
                        attributeValues1.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper1.HasValue ? wrapper1.Value : string.Empty,
                        });
                    }
                    
                    this._spnResultsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues1);
                    #pragma warning restore 612, 618
                }
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
        {
            // Grid row whose single cell holds the found-functions grid.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow(null);
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
        {
            // Cell that hosts the grid element.
            if (this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
            {
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell(null);
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Controller = this;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1";
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFoundFunctionsElement();
                this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(this._grdFoundFunctions);
            }
        }

        /// <summary>
        /// Initialize one element and all of its children.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        public virtual void InitializeFoundFunctionsElement()
        {
            // Grid of search results; it reads Model.FoundFunctions, so calling this before the
            // model exists fails on the first Model access.
            if (this._grdFoundFunctions == null)
            {
                #pragma warning disable 612, 618
                StringValueWrapper value = "";
                this._grdFoundFunctions = new MVCViewGrid("EvaluationManagement.Evaluation.SelectMathFunction.grdFoundFunctions");
                this._grdFoundFunctions.Controller = this;
                this._grdFoundFunctions.Id = "grdFoundFunctions";
                // The value node is supplied as a lambda, so the grid reads Model.FoundFunctions
                // each time it is evaluated rather than once when it is built.
                this._grdFoundFunctions.ValueNode = () => this.Model.FoundFunctions;
                this._grdFoundFunctions.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
                this._grdFoundFunctions.HelpText = value;
                this._grdFoundFunctions.Title = value;
                this._grdFoundFunctions.TableCssClass = "FenlalioGrid";
                // Grid selection is turned off; rows are chosen only through the Select link in
                // each row.
                this._grdFoundFunctions.IsSelectable = false;
                // A paginator is attached only when the node has a value.
                // InitializeModelAttributes puts an empty node there, so on the Select path a
                // paginator always exists, built from ChildNodesCount and HasMoreChildNodes.
                if (this.Model.FoundFunctions.Value != null)
                {
                    MVCViewNumberedPaginatorGrid paginator1 = new MVCViewNumberedPaginatorGrid(this.Model.FoundFunctions.Value.ChildNodesCount, this.Model.FoundFunctions.Value.HasMoreChildNodes, this._grdFoundFunctions);
                    // Page changes post back to FoundFunctionsGoToPage, a POST action taking
                    // startIdx, endIdx and pageNumber, and the active paginator is this one.
                    paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator1.PostBackTrigger.AreaName = AREA_NAME;
                    paginator1.PostBackTrigger.ActionName = "FoundFunctionsGoToPage";
                    paginator1.PostBackTrigger.ControllerName = "SelectMathFunction";
                    this._grdFoundFunctions.Paginators.Add(paginator1);
                    this._grdFoundFunctions.ActivePaginator = paginator1;
                }

                // Name column header, with the key ending in "@", the fixed text "Function Name"
                // and ordering turned off, so FoundFunctionsOrderBy is not offered from this
                // header.
                MVCViewGridHeaderColumn nameColColumn1 = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.SelectMathFunction.tdNameColP2Gen@");
                nameColColumn1.Id = "grdFoundFunctions_thNameCol";
                nameColColumn1.Text = new StringValueWrapper("Function Name");
                nameColColumn1.DisplayOrderBy = false;
                this._grdFoundFunctions.HeaderColumns.Add(nameColColumn1);
                // Select column header with no key and empty text, limited to 10% width; its id is
                // matched by the HeaderId of each row's select cell.
                MVCViewGridHeaderColumn selectColumn1 = new MVCViewGridHeaderColumn(null);
                selectColumn1.Id = "grdFoundFunctions_thSelect";
                selectColumn1.Text = new StringValueWrapper("");
                selectColumn1.DisplayOrderBy = false;
                selectColumn1.Width = new Unit("10%");
                this._grdFoundFunctions.HeaderColumns.Add(selectColumn1);
                // Row builder called once for each result item with its zero-based or one-based
                // row index as provided by the rows creator. It builds a name cell and a select
                // cell whose HeaderId values match the two header ids above.
                var rowBuilder = new MVCViewGridRowCreator<MathFunctionSearchQueryResultSetModelValueNode>((rowIdxFoundFunctions, item) =>
                {
                    MVCViewGridRow foundFunctionsRow = new MVCViewGridRow(this._grdFoundFunctions, rowIdxFoundFunctions, null);
                    foundFunctionsRow.Controller = this;
                    // Each row copies the grid's visibility at the moment the row is created, so
                    // changing the grid's visibility later does not reach rows that already exist.
                    foundFunctionsRow.IsVisible = this._grdFoundFunctions.IsVisible;
                    
                    MVCViewGridColumn nameColCell1 = new MVCViewGridColumn(foundFunctionsRow, null);
                    // Cell ids repeat across rows; only the span and link inside each cell include
                    // the row index in their ids.
                    nameColCell1.Id = "grdFoundFunctionstd_thNameCol";
                    nameColCell1.HeaderId = "grdFoundFunctions_thNameCol";
                    foundFunctionsRow.Columns.Add(nameColCell1);

                    // The span is built with the row index, which makes its id unique within the
                    // grid.
                    MVCViewSpan nameColP2Gen11 = InitializeNameColP2GenLabelElement(nameColCell1, item, rowIdxFoundFunctions);
                    nameColCell1.Elements.Add(nameColP2Gen11);

                    MVCViewGridColumn selectCell1 = new MVCViewGridColumn(foundFunctionsRow, null);
                    selectCell1.Id = "grdFoundFunctionstd_thSelect";
                    selectCell1.HeaderId = "grdFoundFunctions_thSelect";
                    selectCell1.Width = new Unit("10%");
                    foundFunctionsRow.Columns.Add(selectCell1);

                    // The link also takes the row index for a unique id, and the item for its
                    // SelectFunction arguments.
                    MVCViewLink select1P31 = InitializeSelect1P3GenElement(selectCell1, item, rowIdxFoundFunctions);
                    selectCell1.Elements.Add(select1P31);

                    return foundFunctionsRow;
                });
                // Rows are created from the children of Model.FoundFunctions using the builder
                // above, so the grid shows one row per child node.
                this._grdFoundFunctions.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MathFunctionSearchQueryResultSetModelValueNode, MathFunctionSearchQueryResultSetModel>(this.Model.FoundFunctions, rowBuilder);
                // The grid's node gets an identifier named "grdFoundFunctions" only when the node
                // is enabled, linking the model node to this element.
                if (!ReferenceEquals(this.Model.FoundFunctions, null) && this.Model.FoundFunctions.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier1 = new MVCViewElementNodeIdentifier(this.Model.FoundFunctions);
                    identifier1.Name = "grdFoundFunctions";
                    this.Model.FoundFunctions.NodeId = identifier1;
                }

                #pragma warning restore 612, 618
            }
        }

        /// <summary>
        /// Builds the per-row name span. Row 2 gets the id "tdNameColP2Gen_spnLabel_2", and the
        /// item's Label node is both its value node and its default text.
        /// </summary>
        public virtual MVCViewSpan InitializeNameColP2GenLabelElement(MVCViewElement nameColColumn, MathFunctionSearchQueryResultSetModelValueNode item, int rowIdxFoundFunctions)
        {
            MVCViewSpan nameColSpan1 = new MVCViewSpan(null);
            nameColSpan1.Controller = this;
            nameColSpan1.Id = string.Format("tdNameColP2Gen_spnLabel_{0}", rowIdxFoundFunctions);
            // The value node lambda reads the item's Label when it is evaluated, not when the span
            // is built.
            nameColSpan1.ValueNode = () => ((MathFunctionSearchQueryResultSetModelValueNode)item).Value.Label;
            nameColSpan1.ParentElement = nameColColumn;
            // @this is only an alias of the new span; the remaining steps configure the same
            // object.
            MVCViewSpan @this = nameColSpan1;
            // Set default value
            #pragma warning disable 612, 618
            @this.Text = (((MathFunctionSearchQueryResultSetModelValueNode)item).HasValue && (((MathFunctionSearchQueryResultSetModelValueNode)item).Value.Label).HasValue? ((MathFunctionSearchQueryResultSetModelValueNode)item).Value.Label : null);
            #pragma warning restore 612, 618
            // The text is null when the item has no value or its Label has no value; in that case
            // the format-wrapper branch is skipped.
            if (@this.Text is StringFormatValueWrapper)
            {
                #pragma warning disable 612, 618
                List<dynamic> attributeValues1 = new List<dynamic>();
                StringFormatValueWrapper sentence1 = @this.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapper1 in sentence1.Values)
                {
                    attributeValues1.Add(new
                    {
                        Name = string.Empty,
                        Value = wrapper1.HasValue ? wrapper1.Value : string.Empty,
                    });
                }
                
                @this.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues1);
                #pragma warning restore 612, 618
            }

            #pragma warning disable 612, 618
            
            // An identifier is attached only when the item has a value and its Label is non-null
            // and enabled. The identifier's name equals the span id, so row 2's Label node gets
            // "tdNameColP2Gen_spnLabel_2".
            if (((MathFunctionSearchQueryResultSetModelValueNode)item).HasValue && !ReferenceEquals(((MathFunctionSearchQueryResultSetModelValueNode)item).Value.Label, null) && (((MathFunctionSearchQueryResultSetModelValueNode)item).Value.Label).IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier1 = new MVCViewElementNodeIdentifier(((MathFunctionSearchQueryResultSetModelValueNode)item).Value.Label);
                identifier1.Name = string.Format("tdNameColP2Gen_spnLabel_{0}", rowIdxFoundFunctions);
                ((MathFunctionSearchQueryResultSetModelValueNode)item).Value.Label.NodeId = identifier1;
            }

            #pragma warning restore 612, 618
            
            return @this;
        }

        /// <summary>
        /// Builds the per-row Select link with the id "lnkSelect1P3Gen_&lt;row&gt;" and the fixed
        /// text "Select".
        /// </summary>
        public virtual MVCViewLink InitializeSelect1P3GenElement(MVCViewElement selectColumn, MathFunctionSearchQueryResultSetModelValueNode item, int rowIdxFoundFunctions)
        {
            #pragma warning disable 612, 618
            StringValueWrapper value = "Select";
            MVCViewLink select1Link1 = new MVCViewLink("EvaluationManagement.Evaluation.SelectMathFunction.lnkSelect1P3Gen@");
            select1Link1.Controller = this;
            select1Link1.Id = string.Format("lnkSelect1P3Gen_{0}", rowIdxFoundFunctions);
            select1Link1.ParentElement = selectColumn;
            select1Link1.HelpText = value;
            select1Link1.Title = value;
            select1Link1.Text = value;
            // OpenInNewWindow is a delegate that always yields false, so the link's trigger runs
            // in the current window.
            select1Link1.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            MVCViewLink select1 = select1Link1;
            
            // The same format-wrapper handling as the captions, applied to the link text.
            if (select1.Text is StringFormatValueWrapper)
            {
                List<dynamic> attributeValues1 = new List<dynamic>();
                StringFormatValueWrapper sentence1 = select1.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapper1 in sentence1.Values)
                {
                    attributeValues1.Add(new
                    {
                        Name = string.Empty,
                        Value = wrapper1.HasValue ? wrapper1.Value : string.Empty,
                    });
                }
                
                select1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues1);
            }

            // Ajax GET to SelectFunction that blocks the form; the item's Id and Label are passed
            // as the values of the functionId and functionName arguments.
            select1.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "SelectMathFunction",
                ActionName="SelectFunction",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // These argument names must equal the parameters of SelectFunction(long?
                        // functionId, string functionName), which stores them in the action
                        // argument fields.
                        Name = "functionId",
                        Value = ((MathFunctionSearchQueryResultSetModelValueNode)item).Value.Id,
                    },
                    new MVCViewArgument()
                    {
                        Name = "functionName",
                        Value = ((MathFunctionSearchQueryResultSetModelValueNode)item).Value.Label,
                    },
                },
            });
            #pragma warning restore 612, 618
            // Applies the configuration stored under "SelectMathFunction.SelectFunction" to each
            // row's link; this runs once per built row.
            this.GetServiceActionConfiguration(new string[] { "SelectMathFunction.SelectFunction" }, select1);
            return select1;
        }

        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then the element tree, and the
            // OnAfterInitializeElements hook last, so the hook sees a complete tree.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        #endregion

        #endregion

        #region Initialize Perspective Placeholders

        /// <summary>
        /// Initializes the value of the specified perspective placeholder element.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="element"></param>
        /// <returns>The value of the perspective placeholder element.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The switch has only a default branch, so this returns null for every perspective
            // unless a subclass overrides it.
            IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Initializes the help text of the specified perspective placeholder element.
        /// </summary>
        /// <param name="key"></param>
        /// <returns>The help text of the perspective placeholder element.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null for every perspective, since the switch has no case other than default.
            IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Initializes the tool tip of the specified perspective placeholder elements.
        /// </summary>
        /// <param name="key"></param>
        /// <returns>The tool tip of the perspective placeholder element.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null for every perspective, since the switch has no case other than default.
            IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return value;
        }

        #endregion

        #region Element Cleanup

        /// <summary>
        /// Releases the initialized view elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The grid field is reset here too, so after cleanup InitializeFoundFunctionsElement
            // rebuilds the grid against the current model.
            this._frmMainForm = null;
            // Each element field declared in this class is reset. Each initializer adds its child
            // only inside its own null check, so nulling only some fields would leave a rebuilt
            // parent without the child that still exists.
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
            this._grdFoundFunctions = null;
        }

        #endregion

        #region Model defaults

        /// <summary>
        /// Sets the default values of the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Defaults fill only missing values: StartIndex becomes 1. On the Select path this
            // runs before InitModel, so values later returned by the service in FillModel replace
            // these defaults.
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }

            if (!this.Model.EndIndex.HasValue)
            {
                // Reads the DefaultGridPageSize app setting. A value of "20" gives EndIndex 20, a
                // missing setting makes int.Parse throw ArgumentNullException, and a non-numeric
                // one makes it throw FormatException.
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Puts an empty node into FoundFunctions. FillModel replaces it only when the service
            // returns at least one function, so with zero results the grid binds to this empty
            // node.
            this.Model.FoundFunctions.Value = new NodeBase<MathFunctionSearchQueryResultSetModelValueNode>();
        }

        /// <summary>
        /// Fills the model with the main form data.
        /// </summary>
        /// <param name="frmData">The posted form data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Creates a new model instance.
        /// </summary>
        protected override SelectMathFunctionModel CreateModel()
        {
            // The model starts with the Select init action and the stored perspective field, which
            // FoundFunctionsGoToPage sets from the posted value before it initializes a model.
            return new SelectMathFunctionModel(SelectMathFunctionInitActionEnum.Select, this._currentPerspective);
        }

        #endregion

        /// <summary>
        /// The constructor is protected and the class is abstract, so only a derived controller can
        /// be created.
        /// </summary>
        protected SelectMathFunctionControllerGenerated()
        {
        }
        #pragma warning restore 612, 618
    }
}
