/*
 * Builds a screen for searching buyer catalogs and picking one. A fixed tree of view elements is
 * built lazily into protected fields: a form, nested tables, a search fieldset with a text box and
 * two buttons, and a paged results grid with a Select link on each row. GET actions Select,
 * Search, SelectBuyerCatalog and Cancel drive the screen, with a POST paging action and a GET
 * ordering action beside them. Each command action stores its arguments, optionally prepares the
 * model, then runs the same gate: a credit check, a before-action hook, its Internal method, an
 * after-action hook and a credit charge on success. Select builds a new model that
 * InitModelInternal can fill from the tendering service through FillModel. Each method that fills
 * an element field returns early while that field is set, so a field must be nulled (CleanElements
 * does this) before it is rebuilt.
 */
#pragma warning disable 108
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Configuration;
	using System.Web;
	using System.Web.UI;
	using System.Web.SessionState;
	using System.Web.Security;
	using System.Web.Profile;
	using System.Web.Mvc;
	using System.Web.Mvc.Async;
	using System.Web.Mvc.Ajax;
	using System.Web.Routing;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Diagnostics.CodeAnalysis;
	using System.Security.Cryptography;
	using System.Xml.Serialization;
	using System.ServiceModel;
	
	
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Core;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.MetaData;
	using Fenlalio.CommonLibrary.MvcLib.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
	
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	
	/// <summary>
	/// SelectBuyerCatalogController Generated base class.
	/// Do not modify, please use another file for extending
	/// If you want to provide a new Partial for this Controller class, your Partial classname should be finished with "Controller".
	/// Example: public partial class IndexController
	/// </summary>
	public abstract partial class SelectBuyerCatalogControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectBuyerCatalogModel> {

		/// <summary>
		/// Area placed in every action trigger and in the paginator postback built below, so all
		/// client calls from this screen target routes under this area.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "SelectBuyerCatalog";
		private const string VIEW_NAME = "SelectBuyerCatalog";
		/// <summary>
		/// Perspective restored from the paging postback when no model is stored. CreateModel
		/// passes it as it is, nullable. Select passes the enum default when it is null.
		/// </summary>
		private SelectBuyerCatalogPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Root of the element tree. InitializeMainFormElement also stores it in ViewData under
		/// "frmMainForm" for the view.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;

		/// <summary>
		/// Main "Form" table. Its top row holds the search fieldset and its bottom row holds the
		/// results.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;

		/// <summary>
		/// Search fieldset. Its legend, title and help text share one wrapper holding "Search for
		/// Buyer Catalogs".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegionP2Gen;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegionP2GenTblSearchTable;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSearchForGen;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;

		/// <summary>
		/// Text box whose current value the Search button reads lazily and sends as inputText.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtInputText;

		/// <summary>
		/// Third cell of the first search row, styled "Validation". No child collection is created
		/// for it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;

		/// <summary>
		/// Button line holding Cancel and close, then Search.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndCloseGen;

		/// <summary>
		/// Search button. An Enter key press in the text box is wired to it by id.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchGen;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;

		/// <summary>
		/// "FullWidth" results table with a title row above the grid row.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnResultsGen;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;

		/// <summary>
		/// Results grid bound to Model.FoundBuyerCatalogs. Its rows are produced per item by a row
		/// creator rather than stored in fields.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFoundBuyerCatalogs;

		/// <summary>
		/// Holds the Select action's categorySystemCode from the action's start until
		/// ProcessSelectBoundArguments copies it into Model.CategorySystemCode.
		/// </summary>
		private string _selectCategorySystemCode;

		/// <summary>
		/// Set at the start of the SelectBuyerCatalog action from its buyerCatalogId argument, and
		/// readable through the matching public property.
		/// </summary>
		private System.Nullable<long> _selectBuyerCatalogBuyerCatalogId;

		/// <summary>
		/// Set from the SelectBuyerCatalog action's buyerCatalogName argument. The per-row Select
		/// link does not send that argument.
		/// </summary>
		private string _selectBuyerCatalogBuyerCatalogName;

		/// <summary>
		/// Last inputText received by the Search action, readable through SearchInputText.
		/// </summary>
		private string _searchInputText;

		/// <summary>
		/// Created on the first call of BreadCrumbAvailabledScreenCodes and reused afterwards.
		/// </summary>
		private List<string> availableScreenCodes;

		public override string ReleaseName {
			get { return "BusinessLine"; }
		}

		public override string AreaName {
			get { return AREA_NAME; }
		}

		public override string ControllerName {
			get { return "SelectBuyerCatalog"; }
		}

		public override string ViewName {
			get { return "SelectBuyerCatalog"; }
		}

		/// <summary>
		/// Prefix of the credit keys passed to CreditViewAction; for Search the key becomes
		/// "BusinessLine.Tendering.SelectBuyerCatalog.SelectBuyerCatalog.Search". InitModelInternal
		/// also uses it to look up the page-name sentence.
		/// </summary>
		public override string ScreenCode {
			get { return "BusinessLine.Tendering.SelectBuyerCatalog"; }
		}

		/// <summary>
		/// Exposes the catalog id stored by the SelectBuyerCatalog action. Setting it directly
		/// changes the same field the action writes.
		/// </summary>
		public System.Nullable<long> SelectBuyerCatalogBuyerCatalogId {
			get { return this._selectBuyerCatalogBuyerCatalogId; }
			set { this._selectBuyerCatalogBuyerCatalogId = value; }
		}

		public string SelectBuyerCatalogBuyerCatalogName {
			get { return this._selectBuyerCatalogBuyerCatalogName; }
			set { this._selectBuyerCatalogBuyerCatalogName = value; }
		}

		/// <summary>
		/// Exposes the search text stored by the Search action. The action overwrites it on every
		/// call, even with null.
		/// </summary>
		public string SearchInputText {
			get { return this._searchInputText; }
			set { this._searchInputText = value; }
		}

		/// <summary>
		/// Returns one list per controller instance, created empty on the first call. Entries a
		/// caller adds stay visible to later callers on the same instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			if (availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Returns true unconditionally, whatever the action or request.
		/// </summary>
		protected override bool DisableAccessValidation() {
			return true;
		}

		/// <summary>
		/// Entry point of the element tree build. The form's child collection must exist before
		/// InitializeRenderElementElement runs, because the child table points its ParentElement at
		/// _frmMainForm and is then added to that collection. A second call does nothing while the
		/// field is set.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			if (_frmMainForm == null) {
				_frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeRenderElementElement();
				_frmMainForm.ChildElements.Add(_tblRenderElement);

				// The form is stored in ViewData only inside the null-guarded branch. A call made
				// while the field is already set leaves ViewData as it is.
				ViewData["frmMainForm"] = _frmMainForm;


			}
		}

		/// <summary>
		/// Outer "FormContainer" table under the form. Like each layout initializer below, it
		/// follows a fixed order: assign its field first, point ParentElement at the already-built
		/// parent, create its own child collection, call the next initializer, then add that
		/// initializer's field. The tree is therefore built depth first from the top down.
		/// </summary>
		public virtual void InitializeRenderElementElement() {
			if (_tblRenderElement == null) {
				_tblRenderElement = new MVCViewTable();
				_tblRenderElement.Controller = this;
				_tblRenderElement.Id = "tblRenderElement";
				_tblRenderElement.CssClass = "FormContainer";
				_tblRenderElement.ParentElement = _frmMainForm;
				_tblRenderElement.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeRenderElementRow1Element();
				_tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);



			}
		}

		/// <summary>
		/// Rows keep cells in a Cells collection rather than ChildElements. This single row carries
		/// the one cell that wraps the main table.
		/// </summary>
		public virtual void InitializeRenderElementRow1Element() {
			if (_tblRenderElementTrRow1 == null) {
				_tblRenderElementTrRow1 = new MVCViewTableRow();
				_tblRenderElementTrRow1.Controller = this;
				_tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
				_tblRenderElementTrRow1.ParentElement = _tblRenderElement;
				_tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1Element();
				_tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);




			}
		}

		/// <summary>
		/// Wrapper cell whose only child is the main table. The main table reads this field as its
		/// parent, so the field is assigned before the child initializer is called.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1Element() {
			if (_tblRenderElementTrRow1TdCell1 == null) {
				_tblRenderElementTrRow1TdCell1 = new MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
				_tblRenderElementTrRow1TdCell1.ParentElement = _tblRenderElementTrRow1;
				_tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeRenderElementRow1Cell1MainTableElement();
				_tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);





			}
		}

		/// <summary>
		/// The top row is built and added before the bottom row. The add order decides that the
		/// search region renders above the results.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableElement() {
			if (_tblRenderElementTrRow1TdCell1TblMainTable == null) {
				_tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable();
				_tblRenderElementTrRow1TdCell1TblMainTable.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTable.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable";
				_tblRenderElementTrRow1TdCell1TblMainTable.CssClass = "Form";
				_tblRenderElementTrRow1TdCell1TblMainTable.ParentElement = _tblRenderElementTrRow1TdCell1;
				_tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeRenderElementRow1Cell1MainTableTopRowElement();
				_tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
				InitializeRenderElementRow1Cell1MainTableBottomRowElement();
				_tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);



			}
		}

		/// <summary>
		/// Top row of the main table, holding one cell for the search fieldset.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement() {
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null) {
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow();
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow";
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);




			}
		}

		/// <summary>
		/// Cell that hosts the search fieldset. The fieldset's ParentElement refers to this field,
		/// so the field is set before InitializeSearchRegionP2GenElement runs.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element() {
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null) {
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSearchRegionP2GenElement();
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegionP2Gen);





			}
		}

		/// <summary>
		/// One StringValueWrapper instance serves as help text, title and legend, so all three show
		/// the same text. SentenceCode names the help-text sentence key for this fieldset.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenElement() {
			if (_fdsSearchRegionP2Gen == null) {
				StringValueWrapper fdsSearchRegionP2GenTitle = new StringValueWrapper("Search for Buyer Catalogs");
				_fdsSearchRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectBuyerCatalog.fdsSearchRegionP2Gen");
				_fdsSearchRegionP2Gen.Controller = this;
				_fdsSearchRegionP2Gen.Id = "fdsSearchRegionP2Gen";
				_fdsSearchRegionP2Gen.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
				_fdsSearchRegionP2Gen.HelpText = fdsSearchRegionP2GenTitle;
				_fdsSearchRegionP2Gen.Title = fdsSearchRegionP2GenTitle;
				_fdsSearchRegionP2Gen.Legend = fdsSearchRegionP2GenTitle;
				_fdsSearchRegionP2Gen.SentenceCode = "BusinessLine.Tendering.SelectBuyerCatalog.fdsSearchRegionP2Gen.ScreenElementHelpText";
				_fdsSearchRegionP2Gen.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSearchRegionP2GenSearchTableElement();
				_fdsSearchRegionP2Gen.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTable);



			}
		}

		/// <summary>
		/// Two-row search table: label, text box and validation cells first, then a row for the
		/// buttons.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableElement() {
			if (_fdsSearchRegionP2GenTblSearchTable == null) {
				_fdsSearchRegionP2GenTblSearchTable = new MVCViewTable();
				_fdsSearchRegionP2GenTblSearchTable.Controller = this;
				_fdsSearchRegionP2GenTblSearchTable.Id = "fdsSearchRegionP2Gen_tblSearchTable";
				_fdsSearchRegionP2GenTblSearchTable.CssClass = "Form";
				_fdsSearchRegionP2GenTblSearchTable.ParentElement = _fdsSearchRegionP2Gen;
				_fdsSearchRegionP2GenTblSearchTable.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSearchRegionP2GenSearchTableRow1Element();
				_fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1);
				InitializeSearchRegionP2GenSearchTableRow2Element();
				_fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2);



			}
		}

		/// <summary>
		/// Cells are added left to right: label, field, validation. This gives the three columns
		/// that the button row's cell later spans.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Element() {
			if (_fdsSearchRegionP2GenTblSearchTableTrRow1 == null) {
				_fdsSearchRegionP2GenTblSearchTableTrRow1 = new MVCViewTableRow();
				_fdsSearchRegionP2GenTblSearchTableTrRow1.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1";
				_fdsSearchRegionP2GenTblSearchTableTrRow1.ParentElement = _fdsSearchRegionP2GenTblSearchTable;
				_fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
				_fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);
				InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
				_fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
				InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
				_fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);




			}
		}

		/// <summary>
		/// "Label" cell holding the "Search for" label.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element() {
			if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null) {
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell();
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.CssClass = "Label";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1;
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSearchForGenElement();
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchForGen);



			}
		}

		/// <summary>
		/// Label with the fixed text "Search for", which also serves as its help text and title.
		/// </summary>
		public virtual void InitializeSearchForGenElement() {
			if (_lblSearchForGen == null) {
				StringValueWrapper lblSearchForGenText = new StringValueWrapper("Search for");
				_lblSearchForGen = new MVCViewLabel("BusinessLine.Tendering.SelectBuyerCatalog.lblSearchForGen");
				_lblSearchForGen.Controller = this;
				_lblSearchForGen.Id = "lblSearchForGen";
				_lblSearchForGen.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
				_lblSearchForGen.HelpText = lblSearchForGenText;
				_lblSearchForGen.Title = lblSearchForGenText;
				_lblSearchForGen.Text = lblSearchForGenText;
				// Runs only when the text wrapper is a StringFormatValueWrapper. Each format
				// argument becomes an object with an empty Type and its value, or an empty string
				// when the argument has no value. The list is serialized into the
				// data-sentencevalues attribute. For the arguments "A" and one without a value,
				// the list holds Value "A" then Value "", in that order. The same block recurs for
				// each text-bearing element below.
				if (_lblSearchForGen.Text is StringFormatValueWrapper) {
					List<object> argValues;
					argValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblSearchForGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> arg in wrapper.Values) {
						argValues.Add(new {Type = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
					}
					_lblSearchForGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argValues);
				}


			}
		}

		/// <summary>
		/// "Field" cell holding the search text box.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element() {
			if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null) {
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell();
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.CssClass = "Field";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1;
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeInputTextElement();
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputText);



			}
		}

		/// <summary>
		/// Text box with both id and name "txtInputText". Its help text and title share one
		/// empty-string wrapper.
		/// </summary>
		public virtual void InitializeInputTextElement() {
			if (_txtInputText == null) {
				StringValueWrapper txtInputTextText = new StringValueWrapper("");
				_txtInputText = new MVCViewTextBox("BusinessLine.Tendering.SelectBuyerCatalog.txtInputText");
				_txtInputText.Controller = this;
				_txtInputText.Id = "txtInputText";
				_txtInputText.Name = "txtInputText";
				_txtInputText.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
				_txtInputText.HelpText = txtInputTextText;
				_txtInputText.Title = txtInputTextText;
				// GetId resolves the client id of the Search button, so an Enter key press in this
				// box fires that button's trigger.
				_txtInputText.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchGen")));

			}
		}

		/// <summary>
		/// Styled "Validation" with no child collection. It only occupies the third column of the
		/// first row.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element() {
			if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null) {
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell();
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.CssClass = "Validation";
				_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1;


			}
		}

		/// <summary>
		/// Second row of the search table, with a single cell beneath the three cells of the first
		/// row.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Element() {
			if (_fdsSearchRegionP2GenTblSearchTableTrRow2 == null) {
				_fdsSearchRegionP2GenTblSearchTableTrRow2 = new MVCViewTableRow();
				_fdsSearchRegionP2GenTblSearchTableTrRow2.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2";
				_fdsSearchRegionP2GenTblSearchTableTrRow2.ParentElement = _fdsSearchRegionP2GenTblSearchTable;
				_fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
				_fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);



			}
		}

		/// <summary>
		/// Button cell with a ColumnSpan of 3, so it stretches under the label, field and
		/// validation cells.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element() {
			if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null) {
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2";
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2;
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Cancel and close is added before Search, which sets their order in the button line.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement() {
			if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null) {
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Controller = this;
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons";
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.CssClass = "VortalButtonLine";
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeCancelAndCloseGenElement();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelAndCloseGen);
				InitializeSearchGenElement();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearchGen);



			}
		}

		/// <summary>
		/// "Cancel and close" button. Its text, title and help text share one wrapper.
		/// </summary>
		public virtual void InitializeCancelAndCloseGenElement() {
			if (_btnCancelAndCloseGen == null) {
				StringValueWrapper btnCancelAndCloseGenText = new StringValueWrapper("Cancel and close");
				_btnCancelAndCloseGen = new MVCViewButton("BusinessLine.Tendering.SelectBuyerCatalog.btnCancelAndCloseGen");
				_btnCancelAndCloseGen.Controller = this;
				_btnCancelAndCloseGen.Id = "btnCancelAndCloseGen";
				_btnCancelAndCloseGen.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
				_btnCancelAndCloseGen.HelpText = btnCancelAndCloseGenText;
				_btnCancelAndCloseGen.Title = btnCancelAndCloseGenText;
				_btnCancelAndCloseGen.Text = btnCancelAndCloseGenText;
				if (_btnCancelAndCloseGen.Text is StringFormatValueWrapper) {
					List<object> argValues;
					argValues = new List<object>();
					StringFormatValueWrapper wrapper = _btnCancelAndCloseGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> arg in wrapper.Values) {
						argValues.Add(new {Type = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
					}
					_btnCancelAndCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argValues);
				}
				// A click sends an Ajax GET, with no arguments, to the Cancel action of this
				// controller and blocks the form while it waits. When its checks pass, Cancel
				// answers with CloseModal.
				_btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "SelectBuyerCatalog",
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				// Passes the button together with the key "SelectBuyerCatalog.Cancel", which is
				// the same key the Cancel action checks for credits.
				GetServiceActionConfiguration(new List<string> {
						"SelectBuyerCatalog.Cancel"
					}, 	_btnCancelAndCloseGen);

			}
		}

		/// <summary>
		/// "Search" button that drives the Search action.
		/// </summary>
		public virtual void InitializeSearchGenElement() {
			if (_btnSearchGen == null) {
				StringValueWrapper btnSearchGenText = new StringValueWrapper("Search");
				_btnSearchGen = new MVCViewButton("BusinessLine.Tendering.SelectBuyerCatalog.btnSearchGen");
				_btnSearchGen.Controller = this;
				_btnSearchGen.Id = "btnSearchGen";
				_btnSearchGen.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
				_btnSearchGen.HelpText = btnSearchGenText;
				_btnSearchGen.Title = btnSearchGenText;
				_btnSearchGen.Text = btnSearchGenText;
				if (_btnSearchGen.Text is StringFormatValueWrapper) {
					List<object> argValues;
					argValues = new List<object>();
					StringFormatValueWrapper wrapper = _btnSearchGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> arg in wrapper.Values) {
						argValues.Add(new {Type = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
					}
					_btnSearchGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argValues);
				}
				// A click sends an Ajax GET to Search with one argument, inputText. Its value is
				// taken from _txtInputText through a lambda, so the box's current content is used,
				// and it is URI-encoded. For the input "steel & pipe" the ampersand is encoded and
				// stays inside the inputText value instead of starting a new query parameter.
				_btnSearchGen.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "SelectBuyerCatalog",
					ActionName = "Search",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() {
								new MVCViewArgument() {
									// This name must equal the Search action's parameter name for
									// MVC model binding to fill it.
									Name = "inputText",
									Value = new MVCViewFormElementArgumentValue() {
										Element = () => _txtInputText, AddEncodeUri = true}}})
				});
				// Key "SelectBuyerCatalog.Search", matching the credit key that the Search action
				// checks.
				GetServiceActionConfiguration(new List<string> {
						"SelectBuyerCatalog.Search"
					}, 	_btnSearchGen);

			}
		}

		/// <summary>
		/// Bottom row of the main table, holding the results region.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement() {
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null) {
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);




			}
		}

		/// <summary>
		/// Cell that hosts the results table.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element() {
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null) {
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);



			}
		}

		/// <summary>
		/// The title row is added before the grid row, so the "Results" caption renders above the
		/// grid.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement() {
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null) {
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new MVCViewTable();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.CssClass = "FullWidth";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
				InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);



			}
		}

		/// <summary>
		/// Title row of the results table, holding one cell for the caption span.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement() {
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null) {
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);



			}
		}

		/// <summary>
		/// Cell holding the "Results" caption span.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element() {
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null) {
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeResultsGenElement();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResultsGen);



			}
		}

		/// <summary>
		/// Caption span with the text "Results", which also serves as its help text and title.
		/// </summary>
		public virtual void InitializeResultsGenElement() {
			if (_spnResultsGen == null) {
				StringValueWrapper spnResultsGenText = new StringValueWrapper("Results");
				_spnResultsGen = new MVCViewSpan("BusinessLine.Tendering.SelectBuyerCatalog.spnResultsGen");
				_spnResultsGen.Controller = this;
				_spnResultsGen.Id = "spnResultsGen";
				_spnResultsGen.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
				_spnResultsGen.HelpText = spnResultsGenText;
				_spnResultsGen.Title = spnResultsGenText;
				_spnResultsGen.Text = spnResultsGenText;
				if (_spnResultsGen.Text is StringFormatValueWrapper) {
					List<object> argValues;
					argValues = new List<object>();
					StringFormatValueWrapper wrapper = _spnResultsGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> arg in wrapper.Values) {
						argValues.Add(new {Type = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
					}
					_spnResultsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argValues);
				}

			}
		}

		/// <summary>
		/// Grid row of the results table, holding one cell for the grid.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement() {
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null) {
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);



			}
		}

		/// <summary>
		/// Cell holding the results grid.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element() {
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null) {
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Controller = this;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1";
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeFoundBuyerCatalogsElement();
				_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdFoundBuyerCatalogs);



			}
		}

		/// <summary>
		/// The ValueNode lambda reads Model.FoundBuyerCatalogs each time it is evaluated, so the
		/// grid follows later model changes. IsSelectable is false, so rows are chosen through the
		/// per-row Select link.
		/// </summary>
		public virtual void InitializeFoundBuyerCatalogsElement() {
			if (_grdFoundBuyerCatalogs == null) {
				StringValueWrapper grdFoundBuyerCatalogsText = new StringValueWrapper("");
				_grdFoundBuyerCatalogs = new MVCViewGrid("BusinessLine.Tendering.SelectBuyerCatalog.grdFoundBuyerCatalogs");
				_grdFoundBuyerCatalogs.Controller = this;
				_grdFoundBuyerCatalogs.Id = "grdFoundBuyerCatalogs";
				_grdFoundBuyerCatalogs.ValueNode = () => Model.FoundBuyerCatalogs;
				_grdFoundBuyerCatalogs.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;
				_grdFoundBuyerCatalogs.HelpText = grdFoundBuyerCatalogsText;
				_grdFoundBuyerCatalogs.Title = grdFoundBuyerCatalogsText;
				_grdFoundBuyerCatalogs.TableCssClass = "VortalGrid";
				_grdFoundBuyerCatalogs.IsSelectable = false;
				// A paginator is attached only when the result node has a value. Its inputs are
				// the node's ChildNodesCount and HasMoreChildNodes, and page clicks post back to
				// FoundBuyerCatalogsGoToPage in this controller and area.
				if (Model.FoundBuyerCatalogs.Value != null) {
					MVCViewNumberedPaginatorGrid paginator;
					paginator = new MVCViewNumberedPaginatorGrid(Model.FoundBuyerCatalogs.Value.ChildNodesCount, Model.FoundBuyerCatalogs.Value.HasMoreChildNodes, _grdFoundBuyerCatalogs);
					paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginator.PostBackTrigger.AreaName = AREA_NAME;
					paginator.PostBackTrigger.ActionName = "FoundBuyerCatalogsGoToPage";
					paginator.PostBackTrigger.ControllerName = "SelectBuyerCatalog";
					_grdFoundBuyerCatalogs.Paginators.Add(paginator);
					_grdFoundBuyerCatalogs.ActivePaginator = paginator;
				}
				// The header ids here reappear as HeaderId on each row's columns, which ties cells
				// to headers. Renaming one id requires renaming the other.
				MVCViewGridHeaderColumn nameColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectBuyerCatalog.tdNameColP2Gen@");
				nameColHeaderColumn.Id = "grdFoundBuyerCatalogs_thNameCol";
				nameColHeaderColumn.Text = new StringValueWrapper("Name");
				nameColHeaderColumn.DisplayOrderBy = false;
				_grdFoundBuyerCatalogs.HeaderColumns.Add(nameColHeaderColumn);
				// The select column header has empty text, no order-by link and a 10% width, the
				// same width the row cells use.
				MVCViewGridHeaderColumn selectHeaderColumn = new MVCViewGridHeaderColumn();
				selectHeaderColumn.Id = "grdFoundBuyerCatalogs_thSelect";
				selectHeaderColumn.Text = new StringValueWrapper("");
				selectHeaderColumn.DisplayOrderBy = false;
				selectHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
				_grdFoundBuyerCatalogs.HeaderColumns.Add(selectHeaderColumn);
						
						
				MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode> itemBuyerCatalogRowCreator;
				// Called once per result item with its row index. Each row copies the grid's
				// IsVisible at creation time, then gets a name cell and a select cell in header
				// order.
				itemBuyerCatalogRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>((rowIdxFoundBuyerCatalogs, item) => {
					MVCViewGridRow rowfoundBuyerCatalogs;
					rowfoundBuyerCatalogs = new MVCViewGridRow(_grdFoundBuyerCatalogs, rowIdxFoundBuyerCatalogs);
					rowfoundBuyerCatalogs.Controller = this;
					// Visibility is copied once, so a later change to the grid's IsVisible does
					// not reach rows that are already built.
					rowfoundBuyerCatalogs.IsVisible = _grdFoundBuyerCatalogs.IsVisible;
					MVCViewGridColumn rowfoundBuyerCatalogsnameColColumn;
					rowfoundBuyerCatalogsnameColColumn = new MVCViewGridColumn(rowfoundBuyerCatalogs);
					rowfoundBuyerCatalogsnameColColumn.Id = "grdFoundBuyerCatalogstd_thNameCol";
					rowfoundBuyerCatalogsnameColColumn.HeaderId = "grdFoundBuyerCatalogs_thNameCol";
					rowfoundBuyerCatalogs.Columns.Add(rowfoundBuyerCatalogsnameColColumn);
					// The name cell's content comes from InitializeNameColP2GenNameElement, using
					// the same item and row index.
					MVCViewSpan rowfoundBuyerCatalogsnameColp2GenNameElement = InitializeNameColP2GenNameElement(rowfoundBuyerCatalogsnameColColumn, item, rowIdxFoundBuyerCatalogs);
					rowfoundBuyerCatalogsnameColColumn.Elements.Add(rowfoundBuyerCatalogsnameColp2GenNameElement);

					MVCViewGridColumn rowfoundBuyerCatalogsselectColumn;
					rowfoundBuyerCatalogsselectColumn = new MVCViewGridColumn(rowfoundBuyerCatalogs);
					rowfoundBuyerCatalogsselectColumn.Id = "grdFoundBuyerCatalogstd_thSelect";
					rowfoundBuyerCatalogsselectColumn.HeaderId = "grdFoundBuyerCatalogs_thSelect";
					rowfoundBuyerCatalogsselectColumn.Width = new System.Web.UI.WebControls.Unit("10%");
					rowfoundBuyerCatalogs.Columns.Add(rowfoundBuyerCatalogsselectColumn);
					// The select cell's content comes from InitializeSelect1P3GenElement, which
					// builds a link to the SelectBuyerCatalog action for this item.
					MVCViewLink rowfoundBuyerCatalogsselect1p3GenElement = InitializeSelect1P3GenElement(rowfoundBuyerCatalogsselectColumn, item, rowIdxFoundBuyerCatalogs);
					rowfoundBuyerCatalogsselectColumn.Elements.Add(rowfoundBuyerCatalogsselect1p3GenElement);
					return rowfoundBuyerCatalogs;
				});
				// Combines the model node with the per-item row creator. The grid's rows are
				// produced from this collection creator.
				_grdFoundBuyerCatalogs.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode,AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModel>(Model.FoundBuyerCatalogs, itemBuyerCatalogRowCreator);
				// Gives the result node an identifier named "grdFoundBuyerCatalogs", but only
				// while the node is enabled.
				if (Model.FoundBuyerCatalogs != null && Model.FoundBuyerCatalogs.IsEnabled) {
					MVCViewElementNodeIdentifier foundBuyerCatalogsNodeIdentifier;
					foundBuyerCatalogsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.FoundBuyerCatalogs);
					foundBuyerCatalogsNodeIdentifier.Name = "grdFoundBuyerCatalogs";
					Model.FoundBuyerCatalogs.NodeId = foundBuyerCatalogsNodeIdentifier;
				}

			}
		}

		/// <summary>
		/// Builds the title span for one result row. The id embeds the row index, so row 2 gets
		/// "tdNameColP2Gen_spnName_2", which keeps ids unique across rows.
		/// </summary>
		public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode item, int rowIdxFoundBuyerCatalogs) {
			MVCViewSpan nameColp2GenName;
			nameColp2GenName = new MVCViewSpan();
			nameColp2GenName.Controller = this;
			nameColp2GenName.Id = String.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundBuyerCatalogs);
			nameColp2GenName.ValueNode = () => item.Value.CatalogTitle;
			nameColp2GenName.ParentElement = nameColColumn;
			// Text is the CatalogTitle wrapper only when both the item and its title have a value.
			// Otherwise Text is null.
			nameColp2GenName.Text = item.HasValue && item.Value.CatalogTitle.HasValue ? item.Value.CatalogTitle : null;
			if (nameColp2GenName.Text is StringFormatValueWrapper) {
				List<object> argValues;
				argValues = new List<object>();
				StringFormatValueWrapper wrapper = nameColp2GenName.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> arg in wrapper.Values) {
					argValues.Add(new {Type = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
				}
				nameColp2GenName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argValues);
			}
			// Sets a NodeId, named with the same per-row id as the span, only when the item has a
			// value and its title wrapper exists and is enabled.
			if (item.HasValue && item.Value.CatalogTitle != null && item.Value.CatalogTitle.IsEnabled) {
				MVCViewElementNodeIdentifier nameColp2GenNameNodeIdentifier;
				nameColp2GenNameNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CatalogTitle);
				nameColp2GenNameNodeIdentifier.Name = String.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundBuyerCatalogs);
				item.Value.CatalogTitle.NodeId = nameColp2GenNameNodeIdentifier;
			}
			return nameColp2GenName;
		}

		/// <summary>
		/// Builds the per-row "Select" link. Its id embeds the row index, so row 0 gets
		/// "lnkSelect1P3Gen_0".
		/// </summary>
		public virtual MVCViewLink InitializeSelect1P3GenElement(MVCViewElement selectColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode item, int rowIdxFoundBuyerCatalogs) {
			StringValueWrapper lnkSelect1P3GenText = new StringValueWrapper("Select");
			MVCViewLink select1p3Gen;
			select1p3Gen = new MVCViewLink("BusinessLine.Tendering.SelectBuyerCatalog.lnkSelect1P3Gen@");
			select1p3Gen.Controller = this;
			select1p3Gen.Id = String.Format("lnkSelect1P3Gen_{0}", rowIdxFoundBuyerCatalogs);
			select1p3Gen.ParentElement = selectColumn;
			select1p3Gen.HelpText = lnkSelect1P3GenText;
			select1p3Gen.Title = lnkSelect1P3GenText;
			select1p3Gen.Text = lnkSelect1P3GenText;
			// The delegate yields false on every read, so the link never opens a new window.
			select1p3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
			if (select1p3Gen.Text is StringFormatValueWrapper) {
				List<object> argValues;
				argValues = new List<object>();
				StringFormatValueWrapper wrapper = select1p3Gen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> arg in wrapper.Values) {
					argValues.Add(new {Type = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
				}
				select1p3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argValues);
			}
			// An Ajax GET to the SelectBuyerCatalog action, with buyerCatalogId set to this item's
			// Id. buyerCatalogName is not among the arguments, so that action parameter binds null
			// unless the request carries it some other way.
			select1p3Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {
				AreaName = AREA_NAME,
				ControllerName = "SelectBuyerCatalog",
				ActionName = "SelectBuyerCatalog",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() {
							new MVCViewArgument() {
								Name = "buyerCatalogId",
								Value = item.Value.Id}})});
			// Key "SelectBuyerCatalog.SelectBuyerCatalog", matching the credit key that the action
			// checks.
			GetServiceActionConfiguration(new List<string> {
					"SelectBuyerCatalog.SelectBuyerCatalog"
				}, 	select1p3Gen);
			return select1p3Gen;
		}

		/// <summary>
		/// Full element build: base elements first, then the form tree, then the
		/// OnAfterInitializeElements hook, which therefore runs after the form tree exists.
		/// </summary>
		public override void InitializeElements() {
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Each perspective falls to the empty default case, so this method returns null for every
		/// key and element. An override can supply values per perspective.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
			switch (Model.CurrentPerspective) {
				default: {
					break;
				}
			}
			return null;
		}

		/// <summary>
		/// Same pattern for help text: null for every key under every perspective.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
			switch (Model.CurrentPerspective) {
				default: {
					break;
				}
			}
			return null;
		}

		/// <summary>
		/// Same pattern for tooltips: null for every key under every perspective.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
			switch (Model.CurrentPerspective) {
				default: {
					break;
				}
			}
			return null;
		}

		/// <summary>
		/// Nulls the layout element fields so that the next InitializeElements builds fresh
		/// elements instead of returning early on fields that are still set.
		/// </summary>
		protected virtual void CleanElements() {
			_frmMainForm = null;
			_tblRenderElement = null;
			_tblRenderElementTrRow1 = null;
			_tblRenderElementTrRow1TdCell1 = null;
			_tblRenderElementTrRow1TdCell1TblMainTable = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
			_fdsSearchRegionP2Gen = null;
			_fdsSearchRegionP2GenTblSearchTable = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
			_lblSearchForGen = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
			_txtInputText = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
			_btnCancelAndCloseGen = null;
			_btnSearchGen = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
			_spnResultsGen = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
		}

		/// <summary>
		/// Fills the paging window only where it is unset. StartIndex becomes 1 and EndIndex
		/// becomes the integer in the DefaultGridPageSize app setting, so with a setting of 20 a
		/// fresh model covers items 1 to 20. int.Parse throws if the setting is missing or is not
		/// an integer.
		/// </summary>
		protected override void SetModelDefaultValues() {
			if (!Model.StartIndex.HasValue) {
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue) {
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Starts the result list as an empty node, so the grid, the paginator check and
		/// FillModel's Transform have a node to work on.
		/// </summary>
		protected override void InitializeModelAttributes() {
			Model.FoundBuyerCatalogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
		}

		/// <summary>
		/// Does nothing here. A subclass can override it to read posted form values into the model.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
		}

		private void MainFormUpdateReferenceDataVersionNorm() {
		}

		private void MainFormExtensibleAttributesUpdate() {
		}

		/// <summary>
		/// Builds the model with the Select init action and the stored perspective, which may be
		/// null.
		/// </summary>
		protected override SelectBuyerCatalogModel CreateModel() {
			SelectBuyerCatalogModel model;
			model = new SelectBuyerCatalogModel(SelectBuyerCatalogInitActionEnum.Select, _currentPerspective);
			return model;
		}

		// Commands ActionMethods

		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Select(string categorySystemCode) {
			// Kept in a field because the model that holds it is only created in the steps that
			// follow.
			this._selectCategorySystemCode = categorySystemCode;
			// The model is prepared only when model storage is enabled. The order matters: it is
			// created between the before and after instanciation hooks, then given an empty result
			// node, the category code and default paging, and only then is the context URL
			// updated. ProcessSelectBoundArguments must follow model creation because it writes
			// into Model.
			if (ModelStorageEnabled) {
				this.BeforeModelInstanciation();
				Model = new SelectBuyerCatalogModel(SelectBuyerCatalogInitActionEnum.Select, _currentPerspective.HasValue ? (SelectBuyerCatalogPerspectiveEnum) _currentPerspective.Value : default(SelectBuyerCatalogPerspectiveEnum));
				this.AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessSelectBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// EmptyResult stays the answer for an Ajax request that fails the credit or
			// before-action check. Only non-Ajax requests get the view re-rendered with the
			// failure message.
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// Credit gate keyed "SelectBuyerCatalog.Select". After the action, a charge is
			// recorded only when IsActionSuccesful returns true, under the key ScreenCode +
			// ".SelectBuyerCatalog.Select".
			if (HasCreditsToPerformAction("SelectBuyerCatalog.Select")) {
				if (ExecuteBeforeActionMetaAction("Select")) {
					result = SelectInternal();
					ExecuteAfterActionMetaAction("Select");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectBuyerCatalog.Select", "SelectBuyerCatalog", "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("Select");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Initializes the model. If that started a redirect, it returns an empty result so no view
		/// is rendered. Otherwise it builds the elements and view actions unless
		/// AvoidInitializingElements is set, then renders the view.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SelectInternal() {
			InitModel();
			if (IsRequestBeingRedirected) {
				return new System.Web.Mvc.EmptyResult();
			}
			if (!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}

		/// <summary>
		/// Copies the stored category code over whatever the model holds, even when the code is
		/// null. FillModel overwrites it whenever a service response carries a code.
		/// </summary>
		protected virtual void ProcessSelectBoundArguments() {
			Model.CategorySystemCode.Value = this._selectCategorySystemCode;
		}

		/// <summary>
		/// Builds the relative link for the Select entry point. Perspective always follows "?", and
		/// because first is false from then on, the category code is joined with "&amp;". With
		/// NoPerspective the link starts
		/// "Tendering/SelectBuyerCatalog/Select?Perspective=NoPerspective", followed by
		/// "&amp;CategorySystemCode=" and the code wrapper's string form when the code has a value.
		/// </summary>
		protected virtual string GetSelectHyperLink() {
			StringBuilder builder;
			bool first;
			builder = new StringBuilder();
			builder.Append("Tendering/SelectBuyerCatalog/Select");
			builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			first = false;
			if (Model.CategorySystemCode.HasValue) {
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("CategorySystemCode={0}", Model.CategorySystemCode);
				first = false;
			}
			return builder.ToString();
		}

		/// <summary>
		/// Returns a link only for a model whose init action is Select. With no model, or with any
		/// other init action, it returns null.
		/// </summary>
		protected override string GetHyperLink() {
			string link;
			link = null;
			if (Model != null && Model.InitAction == SelectBuyerCatalogInitActionEnum.Select) {
				link = GetSelectHyperLink();
			}
			return link;
		}

		/// <summary>
		/// The page id is returned when there is no model or the model has NoPerspective. Any other
		/// perspective yields null.
		/// </summary>
		protected override string GetPageId() {
			string pageId;
			pageId = null;
			if (Model != null) {
				if (Model.CurrentPerspective == SelectBuyerCatalogPerspectiveEnum.NoPerspective) {
					pageId = "10005846";
				}
			}
			else {
				pageId = "10005846";
			}
			return pageId;
		}

		/// <summary>
		/// Stricter than GetPageId: it requires a model with NoPerspective. A null model yields
		/// null here, not the package id.
		/// </summary>
		protected override string GetPackageId() {
			string packageId;
			packageId = null;
			if (Model != null && Model.CurrentPerspective == SelectBuyerCatalogPerspectiveEnum.NoPerspective) {
				packageId = "tendering.10005846";
			}
			return packageId;
		}

		/// <summary>
		/// Handles the per-row Select link. It stores the id and name, and runs the bound-argument
		/// hook and the context URL update only when model storage is enabled. It then passes
		/// through the same credit and before-action gate as Select. Unlike Select, it creates no
		/// new model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult SelectBuyerCatalog(System.Nullable<long> buyerCatalogId, string buyerCatalogName) {
			this._selectBuyerCatalogBuyerCatalogId = buyerCatalogId;
			this._selectBuyerCatalogBuyerCatalogName = buyerCatalogName;
			if (ModelStorageEnabled) {
				ProcessSelectBuyerCatalogBoundArguments();
				UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("SelectBuyerCatalog.SelectBuyerCatalog")) {
				if (ExecuteBeforeActionMetaAction("SelectBuyerCatalog")) {
					result = SelectBuyerCatalogInternal();
					ExecuteAfterActionMetaAction("SelectBuyerCatalog");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectBuyerCatalog.SelectBuyerCatalog", "SelectBuyerCatalog", "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("SelectBuyerCatalog");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Rebuilds elements and view actions without initializing the model, then renders the view
		/// from the current model.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SelectBuyerCatalogInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty hook, called only when model storage is enabled. It receives nothing, so an
		/// override reads the stored id and name fields.
		/// </summary>
		protected virtual void ProcessSelectBuyerCatalogBoundArguments() {
		}

		/// <summary>
		/// Stores inputText, even null, then follows the same storage-dependent hook, credit gate
		/// and charge pattern as the other commands, keyed "SelectBuyerCatalog.Search".
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Search(string inputText) {
			this._searchInputText = inputText;
			if (ModelStorageEnabled) {
				ProcessSearchBoundArguments();
				UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("SelectBuyerCatalog.Search")) {
				if (ExecuteBeforeActionMetaAction("Search")) {
					result = SearchInternal();
					ExecuteAfterActionMetaAction("Search");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectBuyerCatalog.Search", "SelectBuyerCatalog", "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("Search");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Re-renders the view from the current model after rebuilding elements and view actions.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SearchInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty hook for the Search arguments, called only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessSearchBoundArguments() {
		}

		/// <summary>
		/// Takes no arguments and skips all model steps. When its checks pass, the result is
		/// CloseModal instead of a view.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Cancel() {
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("SelectBuyerCatalog.Cancel")) {
				if (ExecuteBeforeActionMetaAction("Cancel")) {
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectBuyerCatalog.Cancel", "SelectBuyerCatalog", "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		protected virtual System.Web.Mvc.ActionResult CancelInternal() {
			return this.CloseModal();
		}

		/// <summary>
		/// Paging postback from the grid's paginator. Model setup happens only when model storage
		/// is off and no model exists.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult FoundBuyerCatalogsGoToPage(int startIdx, int endIdx, int pageNumber, SelectBuyerCatalogPerspectiveEnum? currentPerspective, SelectBuyerCatalogInitActionEnum? currentInitAction) {
			if (!ModelStorageEnabled && Model == null) {
				// Restores the perspective from the post so that model creation uses the same
				// perspective as the page that posted.
				this._currentPerspective = currentPerspective;
				// Set before InitializeModel so that InitModelInternal skips the service call
				// while the model is being restored for paging.
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			// The start and end indexes and the page number go to the paging step unchanged,
			// whether or not the model was rebuilt above.
			return FoundBuyerCatalogsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Ordering passes the column id and sort value straight through, with no model setup.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult FoundBuyerCatalogsOrderBy(string columnId, string sort) {
			return FoundBuyerCatalogsOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it builds a request
		/// carrying the current user context and lets FillInitModelRequestMessage add the init
		/// action. It then calls the tendering service inside a using block, so the client is
		/// disposed even if the call throws, and fills the model and page name from the response.
		/// </summary>
		protected override void InitModelInternal() {
			if (!AvoidCallingInitTransaction) {
				AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectBuyerCatalogModelResponseMessage resp = null;
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
					AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectBuyerCatalogModelRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectBuyerCatalogModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = client.InitSelectBuyerCatalogModel(req);
				}
				// Runs after the client is disposed. The response object is already held in resp.
				FillModel(resp);
				// The page name comes from the screen label sentence for ScreenCode, with "Select
				// Buyer Catalog" passed as the default text.
				Model.CurrentPageName = new StringValueWrapper(base.GetScreenLabelSentenceValue(ScreenCode, @"Select Buyer Catalog"));
			}
		}

		/// <summary>
		/// Copies each response field only when it is present and records the copied value as
		/// OriginalValue too. Absent fields leave the model's existing values in place.
		/// </summary>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectBuyerCatalogModelResponseMessage resp) {
			// A null or empty result list keeps the existing node. On a fresh Select that is the
			// empty node from InitializeModelAttributes. Transform receives both the current node
			// and the response list.
			if (resp.FoundBuyerCatalogs != null && resp.FoundBuyerCatalogs.Count > 0) {
				Model.FoundBuyerCatalogs.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.FoundBuyerCatalogs.Value, resp.FoundBuyerCatalogs);
				Model.FoundBuyerCatalogs.OriginalValue = Model.FoundBuyerCatalogs.Value;
			}
			// A nullable id without a value leaves SelectedBuyerCatalogId untouched.
			if (resp.SelectedBuyerCatalogId.HasValue) {
				Model.SelectedBuyerCatalogId.Value = resp.SelectedBuyerCatalogId;
				Model.SelectedBuyerCatalogId.OriginalValue = Model.SelectedBuyerCatalogId.Value;
			}
			// Name, category code, start index and end index are each copied only when non-null.
			// For example, a null EndIndex keeps the default set by SetModelDefaultValues.
			if (resp.SelectedBuyerCatalogName != null) {
				Model.SelectedBuyerCatalogName.Value = resp.SelectedBuyerCatalogName;
				Model.SelectedBuyerCatalogName.OriginalValue = Model.SelectedBuyerCatalogName.Value;
			}
			if (resp.CategorySystemCode != null) {
				Model.CategorySystemCode.Value = resp.CategorySystemCode;
				Model.CategorySystemCode.OriginalValue = Model.CategorySystemCode.Value;
			}
			if (resp.StartIndex != null) {
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if (resp.EndIndex != null) {
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			// Runs last, so the hook sees every field copied above.
			OnAfterFillModel();
		}

		/// <summary>
		/// Sets ControllerInitActionName to "Select" only for the Select init action. Any other
		/// init action leaves that request field as constructed.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectBuyerCatalogModelRequestMessage req) {
			if (Model.InitAction == SelectBuyerCatalogInitActionEnum.Select) {
				req.ControllerInitActionName = SelectBuyerCatalogInitActionEnum.Select.ToString();
			}
		}
	}
}
#pragma warning restore 1591
