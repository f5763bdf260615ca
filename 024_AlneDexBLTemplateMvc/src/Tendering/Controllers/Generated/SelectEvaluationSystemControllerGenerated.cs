/*
 * Runs a screen that searches evaluation systems and lets the user pick one. It builds a nested
 * tree of view elements: a form holding a search fieldset, with a text box and two buttons, above
 * a paged results grid. It also serves the GET actions Select, Search, SelectEvaluationSystem and
 * Cancel, plus a POST paging action. Select is the entry point: it creates the model, copies query
 * arguments in, applies defaults, then loads data through a tendering service call in
 * InitModelInternal and FillModel. Every public action except paging and ordering runs the same
 * gate: credit check, before-action hook, internal action, after-action hook, then a credit record
 * on success. The element fields are shared state: each Initialize method builds its element only
 * while its field is null, and CleanElements nulls the layout fields so the tree can be rebuilt.
 */
#pragma warning disable 1591
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller SelectEvaluationSystemController
	/// </summary>
	public abstract partial class SelectEvaluationSystemControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemModel>
	{
		
		/// <summary>
		/// Fed into every call-action trigger and into the paginator's post-back trigger, so all
		/// client calls built here target the Tendering area. AreaName also returns it.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		
		/// <summary>
		/// Returned by ControllerName. The triggers and paginator below spell
		/// "SelectEvaluationSystem" as a literal instead of using this constant, so renaming the
		/// controller means changing both.
		/// </summary>
		private const string CONTROLLER_NAME = "SelectEvaluationSystem";
		
		/// <summary>
		/// Passed to every View(...) call in this class through the ViewName property, so the error
		/// paths and the normal paths all render the same view.
		/// </summary>
		private const string VIEW_NAME = "SelectEvaluationSystem";
		
		/// <summary>
		/// Stays null unless FoundEvaluationSystemsGoToPage stores the posted perspective.
		/// CreateModel passes it through as a nullable value, while Select turns a null into the
		/// enum value 0 before building the model.
		/// </summary>
		private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum> _currentPerspective;
		
		/// <summary>
		/// Sets/Gets the Layout Name
		/// </summary>
		public override string ReleaseName
		{
			// Returns the literal "BusinessLine", the same string passed as the last argument of
			// each CreditViewAction call below.
			get
			{
				return "BusinessLine";
			}
		}
		
		/// <summary>
		/// Gets the Area Name of the Controller
		/// </summary>
		public override string AreaName
		{
			get
			{
				// Returns the same constant the triggers use, so the area reported to the base
				// class and the area targeted by client calls agree.
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Gets the Controller Name of the Controller
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return SelectEvaluationSystemControllerGenerated.CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// Gets the View Name of the Controller
		/// </summary>
		public override string ViewName
		{
			get
			{
				return SelectEvaluationSystemControllerGenerated.VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Gets the screen code of the controller
		/// </summary>
		public override string ScreenCode
		{
			// Used as the prefix of the credit keys: Select records
			// "BusinessLine.Tendering.SelectEvaluationSystem" + ".SelectEvaluationSystem.Select".
			// It is also passed to GetScreenLabelSentenceValue when the page name is set.
			get
			{
				return "BusinessLine.Tendering.SelectEvaluationSystem";
			}
		}
		
		/// <summary>
		/// Declaration of _frmMainForm
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		
		/// <summary>
		/// Declaration of _tblRenderElement
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTable
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
		
		/// <summary>
		/// Declaration of _fdsSearchRegionP2Gen
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegionP2Gen;
		
		/// <summary>
		/// Declaration of _fdsSearchRegionP2GenTblSearchTable
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegionP2GenTblSearchTable;
		
		/// <summary>
		/// Declaration of _fdsSearchRegionP2GenTblSearchTableTrRow1
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;
		
		/// <summary>
		/// Declaration of _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
		
		/// <summary>
		/// Declaration of _lblSearchForGen
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchForGen;
		
		/// <summary>
		/// Declaration of _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
		
		/// <summary>
		/// Declaration of _txtInputText
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtInputText;
		
		/// <summary>
		/// Declaration of _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;
		
		/// <summary>
		/// Declaration of _fdsSearchRegionP2GenTblSearchTableTrRow2
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;
		
		/// <summary>
		/// Declaration of _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
		
		/// <summary>
		/// Declaration of _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
		
		/// <summary>
		/// Declaration of _btnCancelAndCloseGen
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndCloseGen;
		
		/// <summary>
		/// Declaration of _btnSearchGen
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchGen;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
		
		/// <summary>
		/// Declaration of _spnResultsGen
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnResultsGen;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
		
		/// <summary>
		/// Declaration of _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
		
		/// <summary>
		/// Declaration of _grdFoundEvaluationSystems
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFoundEvaluationSystems;
		
		/// <summary>
		/// Holds Select's allowMaxMin argument from the start of Select until
		/// ProcessSelectBoundArguments copies it into the model. Unlike the other argument fields,
		/// it has no public property.
		/// </summary>
		private System.Nullable<bool> _selectAllowMaxMin;
		
		/// <summary>
		/// Holds Select's pPIMarketCode argument for ProcessSelectBoundArguments, in the same way
		/// as _selectAllowMaxMin.
		/// </summary>
		private string _selectPPIMarketCode;

		/// <summary>
		/// Set at the start of the SelectEvaluationSystem action. Within this class only the public
		/// property below reads it, because ProcessSelectEvaluationSystemBoundArguments has an
		/// empty body.
		/// </summary>
		private string _selectEvaluationSystemEvaluationSystemIdentifier;

		/// <summary>
		/// Set together with the identifier at the start of SelectEvaluationSystem, and read only
		/// through its property.
		/// </summary>
		private string _selectEvaluationSystemEvaluationSystemName;

		/// <summary>
		/// Set from the inputText query value at the start of Search. Search's own steps don't read
		/// it; the SearchInputText property exposes it.
		/// </summary>
		private string _searchInputText;

		/// <summary>
		/// Gets or sets the SelectEvaluationSystem input action argument EvaluationSystemIdentifier.
		/// </summary>
		public string SelectEvaluationSystemEvaluationSystemIdentifier
		{
			get
			{
				return _selectEvaluationSystemEvaluationSystemIdentifier;
			}
			set
			{
				_selectEvaluationSystemEvaluationSystemIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SelectEvaluationSystem input action argument EvaluationSystemName.
		/// </summary>
		public string SelectEvaluationSystemEvaluationSystemName
		{
			get
			{
				return _selectEvaluationSystemEvaluationSystemName;
			}
			set
			{
				_selectEvaluationSystemEvaluationSystemName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Search input action argument InputText.
		/// </summary>
		public string SearchInputText
		{
			get
			{
				return _searchInputText;
			}
			set
			{
				_searchInputText = value;
			}
		}
		
		/// <summary>
		/// Created lazily on the first call to BreadCrumbAvailabledScreenCodes and then kept for
		/// the life of this controller instance.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
		
		/// <summary>
		/// Gets the screen codes available to the bread crumb
		/// </summary>
		/// <returns>The screen codes available to the bread crumb</returns>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			// On the first call this creates an empty list. Later calls return that same instance,
			// so entries any caller adds stay visible to every later caller on this controller.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Creates the View Model for the Controller.
		/// </summary>
		/// <returns>A new instance for the View Model.</returns>
		protected override AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemModel CreateModel()
		{
			// The init action is always Select, whatever action is running. The perspective is
			// passed as the raw nullable field, so it is null unless a paging post stored one.
			return new AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemModel(AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemInitActionEnum.Select, _currentPerspective);
		}
		
		/// <summary>
		/// Overrided method to disable access validation.
		/// </summary>
		/// <returns></returns>
		protected override bool DisableAccessValidation()
		{
			// Returns true for every request, with no condition on the user, action or model.
			return true;
		}
		
		/// <summary>
		/// Initialize the main form element.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The null guard makes the call idempotent: once the form exists, repeated
			// InitializeElements calls reuse the whole tree until CleanElements clears the fields.
			// The local variable shadows the field of the same name until it is assigned to
			// this._frmMainForm.
			if ((this._frmMainForm == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				// The field must be assigned before InitializeRenderElementElement runs, because
				// that method reads this._frmMainForm as its ParentElement. Calling it first would
				// leave the table with a null parent. Every Initialize method below keeps this
				// order: assign the field, then build the children.
				this._frmMainForm = _frmMainForm;
				this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeRenderElementElement();
				this._frmMainForm.ChildElements.Add(this._tblRenderElement);
				// Publishes the root element under the ViewData key "frmMainForm", so the view can
				// reach the whole element tree through that one entry.
				this.ViewData["frmMainForm"] = this._frmMainForm;
				// Pressing Enter inside the form fires the Search button. GetId resolves the
				// button's client id from "btnSearchGen", which must match the Id set in
				// InitializeSearchGenElement.
				this._frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchGen")));
			}
		}
		
		/// <summary>
		/// Initialize the renderElement element.
		/// </summary>
		public virtual void InitializeRenderElementElement()
		{
			// Outer container table with CSS class "FormContainer". It holds one row, which leads
			// down to the main table with the search area and the results area.
			if ((this._tblRenderElement == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				_tblRenderElement.Controller = this;
				_tblRenderElement.Id = "tblRenderElement";
				_tblRenderElement.CssClass = "FormContainer";
				_tblRenderElement.ParentElement = this._frmMainForm;
				this._tblRenderElement = _tblRenderElement;
				this._tblRenderElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The row is built first and then added, so the child collection never holds a
				// null, because the row field is set inside InitializeRenderElementRow1Element.
				this.InitializeRenderElementRow1Element();
				this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1 element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Element()
		{
			// Rows keep their cells in a Cells collection of table cells, not in the generic
			// ChildElements collection that tables, cells and divs use.
			if ((this._tblRenderElementTrRow1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_tblRenderElementTrRow1.Controller = this;
				_tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
				_tblRenderElementTrRow1.ParentElement = this._tblRenderElement;
				this._tblRenderElementTrRow1 = _tblRenderElementTrRow1;
				this._tblRenderElementTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRenderElementRow1Cell1Element();
				this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1Cell1 element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1Element()
		{
			// Single cell of the outer row. Its only child is the main table.
			if ((this._tblRenderElementTrRow1TdCell1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
				_tblRenderElementTrRow1TdCell1.ParentElement = this._tblRenderElementTrRow1;
				this._tblRenderElementTrRow1TdCell1 = _tblRenderElementTrRow1TdCell1;
				this._tblRenderElementTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeRenderElementRow1Cell1MainTableElement();
				this._tblRenderElementTrRow1TdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTable);
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1Cell1MainTable element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableElement()
		{
			// Main table with CSS class "Form". Its top row (the search fieldset) is added first
			// and its bottom row (the results grid) second.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTable == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				_tblRenderElementTrRow1TdCell1TblMainTable.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTable.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable";
				_tblRenderElementTrRow1TdCell1TblMainTable.CssClass = "Form";
				_tblRenderElementTrRow1TdCell1TblMainTable.ParentElement = this._tblRenderElementTrRow1TdCell1;
				this._tblRenderElementTrRow1TdCell1TblMainTable = _tblRenderElementTrRow1TdCell1TblMainTable;
				this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeRenderElementRow1Cell1MainTableTopRowElement();
				this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
				this.InitializeRenderElementRow1Cell1MainTableBottomRowElement();
				this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1Cell1MainTableTopRow element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
		{
			// Top row of the main table. It has one cell that hosts the search fieldset.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow";
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1Cell1MainTableTopRowCell1 element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
		{
			// Cell holding the search fieldset. Its parent is the top row field, which was
			// assigned before this method was called.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSearchRegionP2GenElement();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._fdsSearchRegionP2Gen);
			}
		}
		
		/// <summary>
		/// Initialize the searchRegionP2Gen element.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenElement()
		{
			// Builds the fieldset around the search controls. The constructor receives a
			// screen-element key made of the screen code plus the element id. The same key, with
			// ".ScreenElementHelpText" appended, becomes the SentenceCode.
			if ((this._fdsSearchRegionP2Gen == null))
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempVariable_lce19LegendExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Evaluation Systems");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.SelectEvaluationSystem.fdsSearchRegionP2Gen");
				_fdsSearchRegionP2Gen.Controller = this;
				_fdsSearchRegionP2Gen.Id = "fdsSearchRegionP2Gen";
				_fdsSearchRegionP2Gen.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
				_fdsSearchRegionP2Gen.HelpText = tempVariable_lce19LegendExpression;
				_fdsSearchRegionP2Gen.Title = tempVariable_lce19LegendExpression;
				_fdsSearchRegionP2Gen.Legend = tempVariable_lce19LegendExpression;
				_fdsSearchRegionP2Gen.SentenceCode = "BusinessLine.Tendering.SelectEvaluationSystem.fdsSearchRegionP2Gen.ScreenElementHelpText";
				this._fdsSearchRegionP2Gen = _fdsSearchRegionP2Gen;
				this._fdsSearchRegionP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSearchRegionP2GenSearchTableElement();
				this._fdsSearchRegionP2Gen.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTable);
			}
		}
		
		/// <summary>
		/// Initialize the SearchRegionP2GenSearchTable element.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableElement()
		{
			// Search table with two rows. Row 1 holds the label, the input and a validation cell;
			// row 2 holds the buttons.
			if ((this._fdsSearchRegionP2GenTblSearchTable == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegionP2GenTblSearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				_fdsSearchRegionP2GenTblSearchTable.Controller = this;
				_fdsSearchRegionP2GenTblSearchTable.Id = "fdsSearchRegionP2Gen_tblSearchTable";
				_fdsSearchRegionP2GenTblSearchTable.CssClass = "Form";
				_fdsSearchRegionP2GenTblSearchTable.ParentElement = this._fdsSearchRegionP2Gen;
				this._fdsSearchRegionP2GenTblSearchTable = _fdsSearchRegionP2GenTblSearchTable;
				this._fdsSearchRegionP2GenTblSearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSearchRegionP2GenSearchTableRow1Element();
				this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow1);
				this.InitializeSearchRegionP2GenSearchTableRow2Element();
				this._fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2);
			}
		}
		
		/// <summary>
		/// Initialize the SearchRegionP2GenSearchTableRow1 element.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
		{
			// The three cells are added in this order: label ("Label" class), field ("Field"
			// class), validation ("Validation" class). Row 2's single cell spans all three.
			if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_fdsSearchRegionP2GenTblSearchTableTrRow1.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1";
				_fdsSearchRegionP2GenTblSearchTableTrRow1.ParentElement = this._fdsSearchRegionP2GenTblSearchTable;
				this._fdsSearchRegionP2GenTblSearchTableTrRow1 = _fdsSearchRegionP2GenTblSearchTableTrRow1;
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
		/// Initialize the SearchRegionP2GenSearchTableRow1Cell1 element.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
		{
			// Label cell. Its only child is the "Search for" label.
			if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.CssClass = "Label";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
				this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
				this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSearchForGenElement();
				this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(this._lblSearchForGen);
			}
		}
		
		/// <summary>
		/// Initialize the SearchForGen element.
		/// </summary>
		public virtual void InitializeSearchForGenElement()
		{
			// Builds the "Search for" label. The same wrapper serves as help text, title and
			// visible text.
			if ((this._lblSearchForGen == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempVariable_lce20TextExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchForGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SelectEvaluationSystem.lblSearchForGen");
				_lblSearchForGen.Controller = this;
				_lblSearchForGen.Id = "lblSearchForGen";
				_lblSearchForGen.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
				_lblSearchForGen.HelpText = tempVariable_lce20TextExpression;
				_lblSearchForGen.Title = tempVariable_lce20TextExpression;
				_lblSearchForGen.Text = tempVariable_lce20TextExpression;
				this._lblSearchForGen = _lblSearchForGen;
				// Runs only when the label text is a format wrapper. Each replacement value
				// becomes an object with an empty Code and its Value, with a missing value written
				// as an empty string. The list is serialized into the data-sentencevalues
				// attribute. For example, replacements "x" and a missing one become
				// [{Code:"",Value:"x"},{Code:"",Value:""}].
				if ((this._lblSearchForGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> stringFormatData = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lc674_stringFormat = (this._lblSearchForGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currObjReplacement in lc674_stringFormat.Values)
					{
						stringFormatData.Add(new { Code=string.Empty, Value= (currObjReplacement.HasValue ? currObjReplacement.Value : string.Empty)});
					}
					this._lblSearchForGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatData);
				}
			}
		}
		
		/// <summary>
		/// Initialize the SearchRegionP2GenSearchTableRow1Cell2 element.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
		{
			// Field cell. Its only child is the search text box.
			if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.CssClass = "Field";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
				this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
				this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeInputTextElement();
				this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(this._txtInputText);
			}
		}
		
		/// <summary>
		/// Initialize the InputText element.
		/// </summary>
		public virtual void InitializeInputTextElement()
		{
			// Builds the search box. Id and Name are both "txtInputText". The Search button's
			// trigger reads this element through a lambda, so it must exist before that trigger is
			// used.
			if ((this._txtInputText == null))
			{
				// Empty wrapper shared as help text and title, so the box shows no tooltip text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempVariable_lce21HelpTextExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtInputText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SelectEvaluationSystem.txtInputText");
				_txtInputText.Controller = this;
				_txtInputText.Id = "txtInputText";
				_txtInputText.Name = "txtInputText";
				_txtInputText.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
				_txtInputText.HelpText = tempVariable_lce21HelpTextExpression;
				_txtInputText.Title = tempVariable_lce21HelpTextExpression;
				this._txtInputText = _txtInputText;
			}
		}
		
		/// <summary>
		/// Initialize the SearchRegionP2GenSearchTableRow1Cell3 element.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
		{
			// Validation cell. It has no children and is left empty, but it keeps row 1 at three
			// cells so that the column span in row 2 lines up.
			if ((this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.CssClass = "Validation";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1;
				this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;
			}
		}
		
		/// <summary>
		/// Initialize the SearchRegionP2GenSearchTableRow2 element.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
		{
			// Button row. It holds a single cell, named Cell2, which spans the three columns of
			// row 1.
			if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_fdsSearchRegionP2GenTblSearchTableTrRow2.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2";
				_fdsSearchRegionP2GenTblSearchTableTrRow2.ParentElement = this._fdsSearchRegionP2GenTblSearchTable;
				this._fdsSearchRegionP2GenTblSearchTableTrRow2 = _fdsSearchRegionP2GenTblSearchTableTrRow2;
				this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
				this._fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
			}
		}
		
		/// <summary>
		/// Initialize the SearchRegionP2GenSearchTableRow2Cell2 element.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
		{
			// Cell holding the button div.
			if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2";
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2;
				// A span of 3 makes this one cell cover the label, field and validation columns of
				// row 1.
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
				this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
				this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
				this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}
		
		/// <summary>
		/// Initialize the SearchRegionP2GenSearchTableRow2Cell2Buttons element.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
		{
			// Div with CSS class "FenlalioButtonLine". Cancel is added before Search, so the
			// buttons appear in that order.
			if ((this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons";
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.CssClass = "FenlalioButtonLine";
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
				this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
				this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCancelAndCloseGenElement();
				this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnCancelAndCloseGen);
				this.InitializeSearchGenElement();
				this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnSearchGen);
			}
		}
		
		/// <summary>
		/// Initialize the CancelAndCloseGen element.
		/// </summary>
		public virtual void InitializeCancelAndCloseGenElement()
		{
			// Builds the "Cancel and close" button with its shared text wrapper, its
			// format-wrapper check and its click trigger.
			if ((this._btnCancelAndCloseGen == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempVariable_lce22TextExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel and close");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndCloseGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectEvaluationSystem.btnCancelAndCloseGen");
				_btnCancelAndCloseGen.Controller = this;
				_btnCancelAndCloseGen.Id = "btnCancelAndCloseGen";
				_btnCancelAndCloseGen.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
				_btnCancelAndCloseGen.HelpText = tempVariable_lce22TextExpression;
				_btnCancelAndCloseGen.Title = tempVariable_lce22TextExpression;
				_btnCancelAndCloseGen.Text = tempVariable_lce22TextExpression;
				this._btnCancelAndCloseGen = _btnCancelAndCloseGen;
				// Same format-wrapper handling as the label: replacement values are serialized
				// into data-sentencevalues, with empty strings standing in for missing values.
				if ((this._btnCancelAndCloseGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> stringFormatData = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lc674_stringFormat = (this._btnCancelAndCloseGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currObjReplacement in lc674_stringFormat.Values)
					{
						stringFormatData.Add(new { Code=string.Empty, Value= (currObjReplacement.HasValue ? currObjReplacement.Value : string.Empty)});
					}
					this._btnCancelAndCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatData);
				}
				// Click sends an Ajax GET to the Cancel action with no arguments, and blocks the
				// form while the call runs. The registration key below,
				// "SelectEvaluationSystem.Cancel", is the same key Cancel passes to
				// HasCreditsToPerformAction.
				this._btnCancelAndCloseGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "SelectEvaluationSystem",
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get
				});
				// Register Service Action
				this.GetServiceActionConfiguration(new System.Collections.Generic.List<string>() { "SelectEvaluationSystem.Cancel"}, this._btnCancelAndCloseGen);
			}
		}
		
		/// <summary>
		/// Initialize the searchGen element.
		/// </summary>
		public virtual void InitializeSearchGenElement()
		{
			// Builds the "Search" button. Its Id "btnSearchGen" is also the target of the form's
			// Enter-key trigger.
			if ((this._btnSearchGen == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempVariable_lce23TextExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectEvaluationSystem.btnSearchGen");
				_btnSearchGen.Controller = this;
				_btnSearchGen.Id = "btnSearchGen";
				_btnSearchGen.ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
				_btnSearchGen.HelpText = tempVariable_lce23TextExpression;
				_btnSearchGen.Title = tempVariable_lce23TextExpression;
				_btnSearchGen.Text = tempVariable_lce23TextExpression;
				this._btnSearchGen = _btnSearchGen;
				// Same format-wrapper handling as the other text elements.
				if ((this._btnSearchGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> stringFormatData = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lc674_stringFormat = (this._btnSearchGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currObjReplacement in lc674_stringFormat.Values)
					{
						stringFormatData.Add(new { Code=string.Empty, Value= (currObjReplacement.HasValue ? currObjReplacement.Value : string.Empty)});
					}
					this._btnSearchGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatData);
				}
				// Click sends an Ajax GET to the Search action and blocks the form during the
				// call. Its one argument, "inputText", binds to the Search(string inputText)
				// parameter by name.
				this._btnSearchGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "SelectEvaluationSystem",
					ActionName = "Search",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { 
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									// The value is read from the text box through a lambda when
									// the trigger runs, not when it is built, so it picks up the
									// user's current input. It is URI-encoded, so "a&b" travels as
									// "a%26b" and does not split the query string.
									Name = "inputText", 
									Value =
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
										Element = ()=> this._txtInputText,
										AddEncodeUri=true
									}
								}
								}
						)
					}
				);
				// Register Service Action
				this.GetServiceActionConfiguration(new System.Collections.Generic.List<string>() { "SelectEvaluationSystem.Search"}, this._btnSearchGen);
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1Cell1MainTableBottomRow element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
		{
			// Bottom row of the main table. Its one cell leads to the results table.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1Cell1MainTableBottomRowCell1 element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
		{
			// Cell holding the results table.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1Cell1MainTableBottomRowCell1TableResults element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement()
		{
			// Results table with CSS class "FullWidth". The title row with the "Results" caption
			// is added first, then the row holding the grid.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.CssClass = "FullWidth";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
				this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRow element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
		{
			// Title row. Its one cell carries the "Results" span.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initialize the GridTitleRowCell1 element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
		{
			// Cell holding the "Results" caption span.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeResultsGenElement();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(this._spnResultsGen);
			}
		}
		
		/// <summary>
		/// Initialize the ResultsGen element.
		/// </summary>
		public virtual void InitializeResultsGenElement()
		{
			// Builds the "Results" caption. The same wrapper is used for help text, title and
			// text, and the format-wrapper block serializes any replacement values.
			if ((this._spnResultsGen == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempVariable_lce24TextExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Results");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnResultsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SelectEvaluationSystem.spnResultsGen");
				_spnResultsGen.Controller = this;
				_spnResultsGen.Id = "spnResultsGen";
				_spnResultsGen.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
				_spnResultsGen.HelpText = tempVariable_lce24TextExpression;
				_spnResultsGen.Title = tempVariable_lce24TextExpression;
				_spnResultsGen.Text = tempVariable_lce24TextExpression;
				this._spnResultsGen = _spnResultsGen;
				if ((this._spnResultsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> stringFormatData = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lc674_stringFormat = (this._spnResultsGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currObjReplacement in lc674_stringFormat.Values)
					{
						stringFormatData.Add(new { Code=string.Empty, Value= (currObjReplacement.HasValue ? currObjReplacement.Value : string.Empty)});
					}
					this._spnResultsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatData);
				}
			}
		}
		
		/// <summary>
		/// Initialize the renderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRow element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
		{
			// Grid row of the results table. Its one cell carries the grid.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initialize the GridRowCell1 element.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
		{
			// Cell holding the evaluation-system grid.
			if ((this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeFoundEvaluationSystemsElement();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(this._grdFoundEvaluationSystems);
			}
		}
		
		/// <summary>
		/// Initialize the FoundEvaluationSystems element.
		/// </summary>
		public virtual void InitializeFoundEvaluationSystemsElement()
		{
			// Builds the results grid over Model.FoundEvaluationSystems. The model must already be
			// set: this method reads this.Model directly, and Value must be readable when the
			// paginator check runs.
			if ((this._grdFoundEvaluationSystems == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempVariable_lce25HelpTextExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFoundEvaluationSystems = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.SelectEvaluationSystem.grdFoundEvaluationSystems");
				_grdFoundEvaluationSystems.Controller = this;
				_grdFoundEvaluationSystems.Id = "grdFoundEvaluationSystems";
				// ValueNode is a lambda, so the grid reads the node from the current model
				// whenever it needs it, rather than capturing it once.
				_grdFoundEvaluationSystems.ValueNode = () => this.Model.FoundEvaluationSystems;
				_grdFoundEvaluationSystems.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
				_grdFoundEvaluationSystems.HelpText = tempVariable_lce25HelpTextExpression;
				_grdFoundEvaluationSystems.Title = tempVariable_lce25HelpTextExpression;
				_grdFoundEvaluationSystems.TableCssClass = "FenlalioGrid";
				// Rows can't be selected through the grid itself; picking a row goes through the
				// per-row "Select" link built in InitializeSelect1P3GenElement.
				_grdFoundEvaluationSystems.IsSelectable = false;
				this._grdFoundEvaluationSystems = _grdFoundEvaluationSystems;
				// The paginator is attached only when the node holds a value. On the Select path,
				// InitializeModelAttributes puts an empty node in place, so the grid gets a
				// paginator even before any results load. The paginator is given the node's
				// ChildNodesCount and HasMoreChildNodes.
				if ((this.Model.FoundEvaluationSystems.Value != null))
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid pagGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.FoundEvaluationSystems.Value.ChildNodesCount, this.Model.FoundEvaluationSystems.Value.HasMoreChildNodes, this._grdFoundEvaluationSystems);
					// Page changes post back to FoundEvaluationSystemsGoToPage. That action
					// accepts only POST, unlike the GET actions behind the buttons.
					pagGrid.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					pagGrid.PostBackTrigger.AreaName = AREA_NAME;
					pagGrid.PostBackTrigger.ActionName = "FoundEvaluationSystemsGoToPage";
					pagGrid.PostBackTrigger.ControllerName = "SelectEvaluationSystem";
					this._grdFoundEvaluationSystems.Paginators.Add(pagGrid);
					this._grdFoundEvaluationSystems.ActivePaginator = pagGrid;
				}
				// Name column header. Its Id must equal the HeaderId set on each row's name cell
				// in the row creator below. Ordering is switched off for this column.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn nameColHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectEvaluationSystem.tdNameColP2Gen@");
				nameColHeader.Id = "grdFoundEvaluationSystems_thNameCol";
				nameColHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
				nameColHeader.DisplayOrderBy = false;
				this._grdFoundEvaluationSystems.HeaderColumns.Add(nameColHeader);
				// Header of the link column. It has empty text, no ordering and a width of 10%,
				// and the row cells set the same width.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn selectHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn();
				selectHeader.Id = "grdFoundEvaluationSystems_thSelect";
				selectHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				selectHeader.DisplayOrderBy = false;
				selectHeader.Width = new System.Web.UI.WebControls.Unit("10%");
				this._grdFoundEvaluationSystems.HeaderColumns.Add(selectHeader);
				// Row factory, called with a row index and one result node. It builds a grid row
				// with two columns, the name span and then the "Select" link, and returns it.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchAlternativeQueryResultSetModelValueNode> foundEvaluationSystemsCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchAlternativeQueryResultSetModelValueNode>(
					(rowIdxFoundEvaluationSystems, item) =>
					{
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow newRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdFoundEvaluationSystems,rowIdxFoundEvaluationSystems);
						newRow2.Controller = this;
						// The row copies the grid's visibility as it stands when the row is
						// created; changing the grid's visibility afterwards does not update rows
						// already built.
						newRow2.IsVisible = this._grdFoundEvaluationSystems.IsVisible;
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn nameColCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow2);
						// The format uses constant arguments, so every row gets the same cell Id:
						// "grdFoundEvaluationSystems" + "td_thNameCol" gives
						// "grdFoundEvaluationSystemstd_thNameCol". Only the span and link inside
						// the cells carry the row index.
						nameColCell.Id = string.Format("{0}td_thNameCol", "grdFoundEvaluationSystems");
						nameColCell.HeaderId = "grdFoundEvaluationSystems_thNameCol";
						newRow2.Columns.Add(nameColCell);
						// Builds the per-row name span and puts it in the name cell.
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan nameName= this.InitializeNameColP2GenNameElement(nameColCell, item, rowIdxFoundEvaluationSystems);
						nameColCell.Elements.Add(nameName);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn selectCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow2);
						selectCell.Id = string.Format("{0}td_thSelect", "grdFoundEvaluationSystems");
						selectCell.HeaderId = "grdFoundEvaluationSystems_thSelect";
						selectCell.Width = new System.Web.UI.WebControls.Unit("10%");
						newRow2.Columns.Add(selectCell);
						// Builds the per-row "Select" link and puts it in the 10% column.
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink select1= this.InitializeSelect1P3GenElement(selectCell, item, rowIdxFoundEvaluationSystems);
						selectCell.Elements.Add(select1);
						return newRow2;
					}
				);
				// Connects the factory to the model node, so rows come from the node's entries,
				// one factory call per entry.
				this._grdFoundEvaluationSystems.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchAlternativeQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchAlternativeQueryResultSetModel>(this.Model.FoundEvaluationSystems, foundEvaluationSystemsCreator);
				// When the node is enabled, it gets an identifier named
				// "grdFoundEvaluationSystems", the grid's Id, which links the model node to this
				// element.
				if (((this.Model.FoundEvaluationSystems != null) 
							&& this.Model.FoundEvaluationSystems.IsEnabled))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _grdFoundEvaluationSystemsNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.FoundEvaluationSystems);
					_grdFoundEvaluationSystemsNodeIdentifier.Name = "grdFoundEvaluationSystems";
					this.Model.FoundEvaluationSystems.NodeId = _grdFoundEvaluationSystemsNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Initialize the NameColP2GenName element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNameColP2GenNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchAlternativeQueryResultSetModelValueNode item, int rowIdxFoundEvaluationSystems)
		{
			// Builds the span showing one result's template name. Its Id includes the row index:
			// row 3 gives "tdNameColP2Gen_spnName_3".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tempObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			tempObj.Controller = this;
			tempObj.Id = (string.Format("{0}_spnName_{1}", "tdNameColP2Gen", rowIdxFoundEvaluationSystems) );
			// The lambda captures this row's item, so the span keeps reading the same result node
			// later on.
			tempObj.ValueNode = () => item.Value.TemplateName;
			tempObj.ParentElement = nameColColumn;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan nameName = tempObj;
			// The text is the TemplateName wrapper when the item and its name both have values;
			// otherwise it is null, and the cell stays empty.
			nameName.Text = (item.HasValue && item.Value.TemplateName.HasValue ? item.Value.TemplateName: null);
			// Same format-wrapper handling as the static texts, applied to the row's name.
			if ((nameName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
				System.Collections.Generic.List<object> stringFormatData = new System.Collections.Generic.List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lc674_stringFormat = (nameName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currObjReplacement in lc674_stringFormat.Values)
				{
					stringFormatData.Add(new { Code=string.Empty, Value= (currObjReplacement.HasValue ? currObjReplacement.Value : string.Empty)});
				}
				nameName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatData);
			}
			// An enabled name node gets an identifier equal to this span's Id, for example
			// "tdNameColP2Gen_spnName_3", tying each row's model value to its element.
			if (((item.HasValue && (item.Value.TemplateName != null)) 
						&& item.Value.TemplateName.IsEnabled))
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nameNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TemplateName);
				nameNodeIdentifier.Name = string.Format("{0}_spnName_{1}", "tdNameColP2Gen", rowIdxFoundEvaluationSystems);
				item.Value.TemplateName.NodeId = nameNodeIdentifier;
			}
			return nameName;
		}
		
		/// <summary>
		/// Initialize the Select1P3Gen element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelect1P3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchAlternativeQueryResultSetModelValueNode item, int rowIdxFoundEvaluationSystems)
		{
			// Builds the "Select" link for one result row. The same "Select" wrapper is used for
			// help text, title and text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempVariable_lce26TextExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tempObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.SelectEvaluationSystem.lnkSelect1P3Gen@");
			tempObj.Controller = this;
			// The Id carries the row index, for example "lnkSelect1P3Gen_0" for the first row, so
			// each row's link has its own Id.
			tempObj.Id = (string.Format("lnkSelect1P3Gen_{0}", rowIdxFoundEvaluationSystems) );
			tempObj.ParentElement = selectColumn;
			tempObj.HelpText = tempVariable_lce26TextExpression;
			tempObj.Title = tempVariable_lce26TextExpression;
			tempObj.Text = tempVariable_lce26TextExpression;
			// The delegate returns false on every call, so the link never opens a new window.
			tempObj.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>{
				return false;
			});
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink select1 = tempObj;
			if ((select1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
				System.Collections.Generic.List<object> stringFormatData = new System.Collections.Generic.List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lc674_stringFormat = (select1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currObjReplacement in lc674_stringFormat.Values)
				{
					stringFormatData.Add(new { Code=string.Empty, Value= (currObjReplacement.HasValue ? currObjReplacement.Value : string.Empty)});
				}
				select1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatData);
			}
			// Click sends an Ajax GET to the SelectEvaluationSystem action and blocks the form
			// during the call. The row's TemplateIdentifier and TemplateName are passed as
			// evaluationSystemIdentifier and evaluationSystemName, matching that action's
			// parameter names. The same action key is used for the service-action registration and
			// the credit check.
			select1.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "SelectEvaluationSystem",
				ActionName = "SelectEvaluationSystem",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "evaluationSystemIdentifier",
						Value = item.Value.TemplateIdentifier
					}
,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "evaluationSystemName",
						Value = item.Value.TemplateName
					}
				})
			});
			// Register Service Action
			this.GetServiceActionConfiguration(new System.Collections.Generic.List<string>() { "SelectEvaluationSystem.SelectEvaluationSystem"}, select1);
			// The caller adds the returned link to the select cell.
			return select1;
		}
		
		/// <summary>
		/// Initializes the elements of the controller.
		/// </summary>
		public override void InitializeElements()
		{
			// Runs the base initialization first, then builds or reuses the form tree, then calls
			// the OnAfterInitializeElements hook, which can adjust the finished elements.
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Gets the value for a Perspective Placeholder..
		/// </summary>
		/// <param name="key">The id of the value node to search</param>
		/// <param name="element">The view element calling this method.</param>
		/// <returns>The value for the placeholder component.</returns>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			// Returns null for every key and element. Because the method is protected virtual, a
			// derived class can override it to supply perspective-specific values.
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper = null;
			AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum currentPersp = this.Model.CurrentPerspective;
			return wrapper;
		}
		
		/// <summary>
		/// Gets the value for the placeholder help text.
		/// </summary>
		/// <param name="key">The id of the value node to search</param>
		/// <returns>The value for the placeholder help text.</returns>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Same shape as the value method: it returns null for every key unless a derived class
			// overrides it.
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper = null;
			AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum currentPersp = this.Model.CurrentPerspective;
			return wrapper;
		}
		
		/// <summary>
		/// Gets the value for the placeholder tool tip.
		/// </summary>
		/// <param name="key">The id of the value node to search</param>
		/// <returns>The value for the placeholder tool tip.</returns>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Returns null for every key unless a derived class overrides it.
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper = null;
			AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum currentPersp = this.Model.CurrentPerspective;
			return wrapper;
		}
		
		/// <summary>
		/// Cleans the elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulls the layout element fields. The null guards in the Initialize methods then
			// rebuild those elements on the next InitializeElements call.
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
			this._btnSearchGen = null;
			this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
			this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
			this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
			this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
			this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
			this._spnResultsGen = null;
			this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
			this._tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
		}
		
		/// <summary>
		/// Sets the model default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Fills only the values still unset: AllowMaxMin becomes false, StartIndex becomes 1,
			// and EndIndex comes from the page-size setting. A value set earlier, for example by
			// ProcessSelectBoundArguments, is kept.
			if ((this.Model.AllowMaxMin.HasValue == false))
			{
				this.Model.AllowMaxMin.Value = false;
			}
			if ((this.Model.StartIndex.HasValue == false))
			{
				this.Model.StartIndex.Value = 1;
			}
			if ((this.Model.EndIndex.HasValue == false))
			{
				// int.Parse throws if the "DefaultGridPageSize" app setting is missing or not an
				// integer. If it holds "25", the first window runs from StartIndex 1 to EndIndex
				// 25.
				this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Initialize Model attributes like grids or free text pickers.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
            // Starts the grid node empty, so InitializeFoundEvaluationSystemsElement sees a
            // non-null Value and attaches a paginator even before results arrive. FillModel later
            // replaces it only when the service returns rows.
            this.Model.FoundEvaluationSystems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchAlternativeQueryResultSetModelValueNode>();
		}
		
		/// <summary>
		/// Fills the model with the data from the FORM that posts.
		/// </summary>
		/// <param name="frmData">The FORM values.</param>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		}
		
		/// <summary>
		/// Select implementation action. (HttpGet)
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Select(System.Nullable<bool> allowMaxMin, string pPIMarketCode)
		{
			// The arguments are parked in fields because the model they go into is created only
			// inside the ModelStorageEnabled branch below.
			this._selectAllowMaxMin = allowMaxMin;
			this._selectPPIMarketCode = pPIMarketCode;
			if (this.ModelStorageEnabled)
			{
                this.BeforeModelInstanciation();
                // A null _currentPerspective becomes the enum value 0; otherwise the stored
                // perspective is cast back to the enum. The model is always created with init
                // action Select.
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemModel(AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemInitActionEnum.Select, new System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum>(this._currentPerspective.HasValue ? ((AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum)(this._currentPerspective)) : ((AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum)(0))));
                this.AfterModelInstanciation();
				// The order matters. Attributes come first, so the grid node exists. Bound
				// arguments come next, so the query values land in the model. Defaults come last
				// and fill only what is still unset, so explicit query values win over the
				// defaults.
				this.InitializeModelAttributes();
				this.ProcessSelectBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			// Starts as an empty result. Ajax requests that fail the credit or hook checks return
			// this empty result; non-Ajax requests get the full view instead.
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// The credit key "SelectEvaluationSystem.Select" is checked before any hook or
			// internal work runs.
			if (base.HasCreditsToPerformAction("SelectEvaluationSystem.Select"))
			{
				if (this.ExecuteBeforeActionMetaAction("Select"))
				{
					// The after-action hook runs whenever SelectInternal returns, but the credit
					// is recorded only when IsActionSuccesful reports success.
					result = this.SelectInternal();
					this.ExecuteAfterActionMetaAction("Select");
					if (base.IsActionSuccesful())
					{
						// Records the view under ScreenCode + ".SelectEvaluationSystem.Select",
						// with the controller name and "BusinessLine".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SelectEvaluationSystem.Select"), "SelectEvaluationSystem", "BusinessLine");
					}
				}
				else
				{
					// The before-action hook refused. A message is added, and only a full-page
					// request re-renders the view with its elements.
					this.AddExecuteBeforeActionFailedMessage("Select");
					if ((base.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Not enough credits. A message is added, and a non-Ajax request re-renders the
				// view so the message can be shown.
				this.AddCreditsInsufficientMessage();
				if ((base.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Select internal implementation action. (Called by the Select Action)
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SelectInternal()
		{
			// Loads the model. If that starts a redirect, an empty result is returned so no view
			// is rendered on top of it.
			this.InitModel();
			if (this.IsRequestBeingRedirected)
			{
				return new System.Web.Mvc.EmptyResult();
			}
			// Elements and view actions are built only when AvoidInitializingElements is false;
			// either way the view is returned with the current model.
			if ((this.AvoidInitializingElements == false))
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Process the bound argruments for Select
		/// </summary>
		protected virtual void ProcessSelectBoundArguments()
		{
            // Copies both Select arguments into the model wrappers, including nulls when a query
            // value was missing. SetModelDefaultValues runs afterwards and fills only unset
            // wrappers.
            this.Model.AllowMaxMin.Value = this._selectAllowMaxMin;
            this.Model.PPIMarketCode.Value = this._selectPPIMarketCode;
		}
		
		/// <summary>
		/// Gets the hyper link to navigate to Select.
		/// </summary>
		/// <returns>The hyper link to navigate to the Select.</returns>
		protected virtual string GetSelectHyperLink()
		{
			// Builds a relative link back to Select. Perspective always opens the query, for
			// example "Tendering/SelectEvaluationSystem/Select?Perspective=Gen".
			System.Text.StringBuilder strBld = new System.Text.StringBuilder();
			strBld.Append("Tendering/SelectEvaluationSystem/Select");
			strBld.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			bool hasFirstParameter = false;
			if (this.Model.AllowMaxMin.HasValue)
			{
				// hasFirstParameter stays false, so each optional parameter is joined with '&',
				// which fits because Perspective already opened the query with '?'.
				strBld.Append((hasFirstParameter ? '?' : '&'));
				strBld.AppendFormat("AllowMaxMin={0}", this.Model.AllowMaxMin);
				hasFirstParameter = false;
			}
			// PPIMarketCode is appended only when its wrapper has a value, after AllowMaxMin if
			// that was present too.
			if (this.Model.PPIMarketCode.HasValue)
			{
				strBld.Append((hasFirstParameter ? '?' : '&'));
				strBld.AppendFormat("PPIMarketCode={0}", this.Model.PPIMarketCode);
				hasFirstParameter = false;
			}
			return strBld.ToString();
		}
		
		/// <summary>
		/// Gets the hyper link to navigate to the view.
		/// </summary>
		/// <returns>The hyper link to navigate to the curren page.</returns>
		protected override string GetHyperLink()
		{
			// Only a model created by the Select init action gets a link. A null model or any
			// other init action yields null.
			string hyperLink = null;
			if (((this.Model != null) 
						&& (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemInitActionEnum.Select)))
			{
				return this.GetSelectHyperLink();
			}
			return hyperLink;
		}
		
		/// <summary>
		/// Gets the id of the page from where the controller was launched.
		/// </summary>
		/// <returns>The id of the page.</returns>
		protected override string GetPageId()
		{
			// A null model and a model in the Gen perspective both yield the same fixed page id. A
			// model in any other perspective yields null.
			string pageId = null;
			if ((this.Model != null))
			{
				if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum.Gen))
				{
					pageId = "10005943";
				}
			}
			else
			{
				pageId = "10005943";
			}
			return pageId;
		}
		
		/// <summary>
		/// Gets the package id for the controller.
		/// </summary>
		/// <returns>The packge id.</returns>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, a null model yields null here. Only the Gen perspective gets the
			// fixed package id.
			string packageId = null;
			if ((this.Model != null))
			{
				if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum.Gen))
				{
					packageId = "tendering.10005943";
				}
			}
			return packageId;
		}
		
		/// <summary>
		/// SelectEvaluationSystem implementation action. (HttpGet)
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult SelectEvaluationSystem(string evaluationSystemIdentifier, string evaluationSystemName)
		{
			// Stores the chosen row's identifier and name. When model storage is enabled, the
			// empty bound-arguments hook runs and the context URL is updated.
			this._selectEvaluationSystemEvaluationSystemIdentifier = evaluationSystemIdentifier;
			this._selectEvaluationSystemEvaluationSystemName = evaluationSystemName;
			if (this.ModelStorageEnabled)
			{
				this.ProcessSelectEvaluationSystemBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// Same gate as Select, under the key "SelectEvaluationSystem.SelectEvaluationSystem".
			// That key matches the one registered on each row's "Select" link.
			if (base.HasCreditsToPerformAction("SelectEvaluationSystem.SelectEvaluationSystem"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectEvaluationSystem"))
				{
					// The after-action hook runs after the internal action. The credit under
					// ScreenCode + ".SelectEvaluationSystem.SelectEvaluationSystem" is recorded
					// only on success.
					result = this.SelectEvaluationSystemInternal();
					this.ExecuteAfterActionMetaAction("SelectEvaluationSystem");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectEvaluationSystem.SelectEvaluationSystem"), "SelectEvaluationSystem", "BusinessLine");
					}
				}
				else
				{
					// If the hook refuses, a message is added and only a non-Ajax request gets the
					// re-rendered view.
					this.AddExecuteBeforeActionFailedMessage("SelectEvaluationSystem");
					if ((base.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// If credits are short, a message is added, and Ajax callers get the empty result.
				this.AddCreditsInsufficientMessage();
				if ((base.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// SelectEvaluationSystem internal implementation action. (Called by the SelectEvaluationSystem Action)
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SelectEvaluationSystemInternal()
		{
			// Rebuilds or reuses the elements and view actions and renders the current model; this
			// step makes no service call and does not reload the model.
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Process the bound argruments for SelectEvaluationSystem
		/// </summary>
		protected virtual void ProcessSelectEvaluationSystemBoundArguments()
		{
		}
		
		/// <summary>
		/// Search implementation action. (HttpGet)
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Search(string inputText)
		{
			// Stores the search text sent by the button trigger. When model storage is enabled,
			// the bound-arguments hook runs, which has an empty body here, and the context URL is
			// updated.
			this._searchInputText = inputText;
			if (this.ModelStorageEnabled)
			{
				this.ProcessSearchBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// Same gate as the other actions, under the key "SelectEvaluationSystem.Search", the
			// key registered on the Search button.
			if (base.HasCreditsToPerformAction("SelectEvaluationSystem.Search"))
			{
				if (this.ExecuteBeforeActionMetaAction("Search"))
				{
					result = this.SearchInternal();
					this.ExecuteAfterActionMetaAction("Search");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectEvaluationSystem.Search"), "SelectEvaluationSystem", "BusinessLine");
					}
				}
				else
				{
					// If the hook refuses, a message is added; a full-page request re-renders the
					// view and an Ajax request gets an empty result.
					this.AddExecuteBeforeActionFailedMessage("Search");
					if ((base.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// If credits are short, a message is added and the view is re-rendered only for a
				// non-Ajax request.
				this.AddCreditsInsufficientMessage();
				if ((base.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Search internal implementation action. (Called by the Search Action)
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SearchInternal()
		{
			// Renders the current model with its elements. Nothing here reads _searchInputText or
			// calls the service, so any search must happen in an override or in a hook.
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Process the bound argruments for Search
		/// </summary>
		protected virtual void ProcessSearchBoundArguments()
		{
		}
		
		/// <summary>
		/// Cancel implementation action. (HttpGet)
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Cancel()
		{
			// Cancel sets up no model and takes no arguments; it goes straight to the credit and
			// hook gate under the key "SelectEvaluationSystem.Cancel".
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			if (base.HasCreditsToPerformAction("SelectEvaluationSystem.Cancel"))
			{
				if (this.ExecuteBeforeActionMetaAction("Cancel"))
				{
					// On success, the credit is recorded under ScreenCode +
					// ".SelectEvaluationSystem.Cancel".
					result = this.CancelInternal();
					this.ExecuteAfterActionMetaAction("Cancel");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectEvaluationSystem.Cancel"), "SelectEvaluationSystem", "BusinessLine");
					}
				}
				else
				{
					// If the hook refuses, a message is added and only a full-page request
					// re-renders the view.
					this.AddExecuteBeforeActionFailedMessage("Cancel");
					if ((base.Request.IsAjaxRequest() == false))
					{
						this.InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// If credits are short, a message is added, and Ajax callers get the empty result.
				this.AddCreditsInsufficientMessage();
				if ((base.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Cancel internal implementation action. (Called by the Cancel Action)
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CancelInternal()
		{
			// Closing the modal is the whole result of Cancel; nothing in the model is changed
			// here.
			return this.CloseModal();
		}
		
		/// <summary>
		/// FoundEvaluationSystemsGoToPage implementation action. (HttpPost)
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult FoundEvaluationSystemsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemPerspectiveEnum? currentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemInitActionEnum? currentInitAction)
		{
			// A model is rebuilt only when storage is off and no model exists. The posted
			// perspective is restored first, so CreateModel can use it.
			if (((this.ModelStorageEnabled == false) 
						&& (this.Model == null)))
			{
				this._currentPerspective = currentPerspective;
				// Setting AvoidCallingInitTransaction makes InitModelInternal skip the service
				// call, so paging does not reload the init data.
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel(false, null, null, null);
			}
			// The start index, end index and page number from the paginator post are passed on
			// unchanged.
			return this.FoundEvaluationSystemsGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		
		/// <summary>
		/// FoundEvaluationSystemsOrderBy implementation action. (HttpGet)
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult FoundEvaluationSystemsOrderBy(string columnId, string sort)
		{
			// Passes the column id and sort direction straight to the internal method; this action
			// has no credit check or hooks.
			return this.FoundEvaluationSystemsOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// Initialize the view model from the current context Url/Database
		/// </summary>
		protected override void InitModelInternal()
		{
			// Loads data only when AvoidCallingInitTransaction is false; the paging action sets it
			// to true to skip this.
			if ((this.AvoidCallingInitTransaction == false))
			{
				AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectEvaluationSystemModelResponseMessage resp = null;
				// The using block disposes the service client once the response is received,
				// before the model is filled.
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectEvaluationSystemModelRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectEvaluationSystemModelRequestMessage(this.CurrentUserContext);
					// The request is built with the current user context, and then the init action
					// name is added.
					this.FillInitModelRequestMessage(req);
					resp = client.InitSelectEvaluationSystemModel(req);
				}
				// FillModel expects a non-null response, because it reads resp's members directly.
				this.FillModel(resp);
				// The page name comes from GetScreenLabelSentenceValue, called with the screen
				// code and the literal "Select Evaluation System".
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Select Evaluation System"));
			}
		}
		
		/// <summary>
		/// Fill the model with the init model transaction response.
		/// </summary>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectEvaluationSystemModelResponseMessage resp)
		{
			// Rows replace the grid node only when the response has at least one. An empty or null
			// list keeps the empty node from InitializeModelAttributes, so the grid and its
			// paginator still work.
			if (((resp.FoundEvaluationSystems != null) 
						&& (resp.FoundEvaluationSystems.Count > 0)))
			{
                // The adapter receives the existing node and the response list. OriginalValue is
                // then set to the same result, so the value and its original start out equal.
                this.Model.FoundEvaluationSystems.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.FoundEvaluationSystems.Value, resp.FoundEvaluationSystems);
                this.Model.FoundEvaluationSystems.OriginalValue = this.Model.FoundEvaluationSystems.Value;
			}
			// Each of the fields below is copied only when the response carries it, and
			// OriginalValue is set at the same time. A null in the response keeps whatever the
			// model already held, such as a bound argument or a default.
			if ((resp.SelectedEvaluationIdentifier != null))
			{
				this.Model.SelectedEvaluationIdentifier.Value = resp.SelectedEvaluationIdentifier;
				this.Model.SelectedEvaluationIdentifier.OriginalValue = this.Model.SelectedEvaluationIdentifier.Value;
			}
			if ((resp.SelectedEvaluationName != null))
			{
				this.Model.SelectedEvaluationName.Value = resp.SelectedEvaluationName;
				this.Model.SelectedEvaluationName.OriginalValue = this.Model.SelectedEvaluationName.Value;
			}
			// Paging bounds from the service override the defaults of 1 and the configured page
			// size, but only when they are present.
			if ((resp.StartIndex.HasValue == true))
			{
				this.Model.StartIndex.Value = resp.StartIndex;
				this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}
			if ((resp.EndIndex.HasValue == true))
			{
				this.Model.EndIndex.Value = resp.EndIndex;
				this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}
			// AllowMaxMin from the service overrides both the query value and the default false.
			if ((resp.AllowMaxMin.HasValue == true))
			{
				this.Model.AllowMaxMin.Value = resp.AllowMaxMin;
				this.Model.AllowMaxMin.OriginalValue = this.Model.AllowMaxMin.Value;
			}
			if ((resp.PPIMarketCode != null))
			{
				this.Model.PPIMarketCode.Value = resp.PPIMarketCode;
				this.Model.PPIMarketCode.OriginalValue = this.Model.PPIMarketCode.Value;
			}
			// The response's InputString fills Model.InputString; this is separate from the Search
			// action's inputText argument.
			if ((resp.InputString != null))
			{
				this.Model.InputString.Value = resp.InputString;
				this.Model.InputString.OriginalValue = this.Model.InputString.Value;
			}
			// The OnAfterFillModel hook runs last, after every field has been copied.
			this.OnAfterFillModel();
		}
		
		/// <summary>
		/// Fills the Init Model Request Message
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectEvaluationSystemModelRequestMessage req)
		{
			// Only the Select init action sets ControllerInitActionName, to "Select". For any
			// other init action the request keeps its default value.
			if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemInitActionEnum.Select))
			{
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.SelectEvaluationSystemInitActionEnum.Select.ToString();
			}
		}
	}
}

#pragma warning restore 1591
