/*
 * Builds and serves a modal screen that searches business units by name, lists the matches in a
 * paged multi-select grid and submits the chosen rows. InitializeElements builds a tree of view
 * elements from the form downward. Each Initialize method creates its element only while its field
 * is null, takes its ParentElement from the parent field already assigned, then calls its
 * children's Initialize methods and adds the children in display order. The Go button sends the
 * textbox value to SearchBUs by ajax GET, Add posts the grid selection, and the paginator posts to
 * BUsSearchMatchingResultsGoToPage, with Model.SelectedBUsUI carrying the chosen rows between
 * requests. Index, Cancel, Add and both SearchBUs overloads share one gate: a credit check, the
 * before meta action, the matching Internal method, the after meta action, then crediting on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Workflow;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Handlers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Tools;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
	public abstract partial class ProcedureTeamAddBusinessUnitSupportControllerGenerated: BusinessLineSupportControllerBase<ProcedureProfileCatalogEditTeamModel> {
		/// <summary>
		/// AREA_NAME and CONTROLLER_NAME are reused by each click and postback trigger built below
		/// and by the credit calls, so the client-side triggers keep pointing at this controller's
		/// actions as long as these constants match its route.
		/// </summary>
		private const string AREA_NAME = "ProcedureProfile";
		private const string CONTROLLER_NAME = "ProcedureTeamAddBusinessUnitSupport";
		/// <summary>
		/// ViewName returns this path, and every View call in this class renders it, including the
		/// fallback view shown when a non-ajax request is refused.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/ProcedureProfile/Views/ProcedureProfileCatalogEditTeam/ProcedureTeamAddBusinessUnitSupportView.aspx";
		
		/// <summary>
		/// Each element field caches one node of the view tree. A null value is what tells its
		/// Initialize method to build it, so these fields stay null until built, and most of them
		/// are reset by CleanElements.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSearchForBusinessUnitsYouWantTGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnBusinessUnitNameGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtBUName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
		/// <summary>
		/// The results grid. Unlike the layout fields, it carries row creation, paging and
		/// selection settings that depend on Model.BUsToAddSearchResult at the moment it is built.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdBUsSearchMatchingResults;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel3Gen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAdd1Gen;
		
		
		/// <summary>
		/// Holds the procedureTeamDocumentName argument of the most recent Index request and backs
		/// IndexProcedureTeamDocumentName.
		/// </summary>
		private string _indexProcedureTeamDocumentName;
		/// <summary>
		/// Holds the bUName argument of the most recent SearchBUs GET. The Go button fills that
		/// argument from the name textbox.
		/// </summary>
		private string _searchBUsBUName;
		/// <summary>
		/// Breadcrumb screen codes. The list is built on the first call to
		/// BreadCrumbAvailabledScreenCodes and reused afterwards for the life of this controller
		/// instance.
		/// </summary>
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// Identity values reported to the base controller. ScreenCode also prefixes each credit
		/// key below, for example ScreenCode + ".ProcedureTeamAddBusinessUnitSupport.Add".
		/// </summary>
		public override string ReleaseName => "BusinessLine";

		public override string AreaName => AREA_NAME;

		public override string ControllerName => CONTROLLER_NAME;

		public override string ViewName => VIEW_NAME;

		public override string ScreenCode => "BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit";
		
		
		/// <summary>
		/// Exposes the stored Index argument. Index overwrites the field on every call, so a value
		/// set here beforehand is replaced by the next Index request.
		/// </summary>
		public string IndexProcedureTeamDocumentName {
			get {
				return _indexProcedureTeamDocumentName;
			}
			set {
				_indexProcedureTeamDocumentName = value;
			}
		}
		
		/// <summary>
		/// Exposes the stored SearchBUs(string) argument, using the same pattern. Each such GET
		/// overwrites the field.
		/// </summary>
		public string SearchBUsBUName {
			get {
				return _searchBUsBUName;
			}
			set {
				_searchBUsBUName = value;
			}
		}

		/// <summary>
		/// Fills the list with five screen codes on the first call only. Later calls return the
		/// same list instance, so a caller that adds or removes items changes what every later
		/// caller on this controller instance receives.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			if(availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
				availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam");
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Root of the element tree. The form field is assigned before
		/// InitializeMainFormContainerTableElement runs because that method reads _frmMainForm as
		/// the container's ParentElement; calling a child Initialize method first would leave its
		/// parent null.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			if (_frmMainForm == null) {
				_frmMainForm = new MVCViewForm {
					Controller =  this,
					Id = "frmMainForm",
				};
				// The child collection must exist before the Add below, which appends the
				// container table built by the next call.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
				// Publishes the finished form in ViewData under the key "frmMainForm" so the view
				// can fetch it. This happens only on the call that actually creates the form, not
				// on later calls that find the field already set.
				ViewData["frmMainForm"] = _frmMainForm;
				// Registers an enter-key trigger aimed at the id that GetId returns for
				// btnSearchButton, which ties pressing Enter in the form to the Go button.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
			
		}
		
		/// <summary>
		/// Outer container table with class FormContainer. It holds a single row whose single cell
		/// contains the main form table.
		/// </summary>
		public virtual void InitializeMainFormContainerTableElement() {
			if (_frmMainFormTblContainerTable == null) {
				_frmMainFormTblContainerTable = new MVCViewTable {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
				_frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Element();
				_frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
			}
			
		}
		
		/// <summary>
		/// Row and cell builders at every level follow one order: create the element with its
		/// parent, create its child or cell collection, build the child, then add it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Element() {
			if (_frmMainFormTblContainerTableTrRow1 == null) {
				_frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1",
					ParentElement = _frmMainFormTblContainerTable
				};
				_frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
			}
			
		}
		
		public virtual void InitializeMainFormContainerTableRow1Cell1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableElement();
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
			}
			
		}
		
		/// <summary>
		/// Main table with class Form. Its seven rows are added in display order: title, separator,
		/// search widget, separator, results grid, separator, buttons. Reordering these call and
		/// Add pairs reorders the tree.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
					CssClass = "Form",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each Initialize call is paired with the Add of the field it has just filled.
				// Swapping the two within a pair would add null, because the field would still be
				// unset when Add runs.
				InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
				InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
			}
			
		}
		
		/// <summary>
		/// Title row with one cell that holds the heading span.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
			}
			
		}
		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchForBusinessUnitsYouWantTGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnSearchForBusinessUnitsYouWantTGen);
			}
			
		}
		
		/// <summary>
		/// Heading span. Its constructor key follows the ScreenCode plus "." plus element id
		/// pattern that the other labelled spans, buttons and the textbox also use.
		/// </summary>
		public virtual void InitializeSearchForBusinessUnitsYouWantTGenElement() {
			if (_spnSearchForBusinessUnitsYouWantTGen == null) {
				// One wrapper instance serves as help text, title and text, so all three always
				// show the same sentence, and a later change to this object affects all three.
				StringValueWrapper textValueWrapper1 = new StringValueWrapper("Search for business units you want to add");
				
				_spnSearchForBusinessUnitsYouWantTGen = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.spnSearchForBusinessUnitsYouWantTGen") {
					Controller =  this,
					Id = "spnSearchForBusinessUnitsYouWantTGen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1,
					HelpText = textValueWrapper1,
					Title = textValueWrapper1,
					Text = textValueWrapper1
				};
				
				// Runs only when the span's Text is a StringFormatValueWrapper. It emits one entry
				// per wrapped value, each with an empty Sentence and a TopSpanValue set to the
				// value, or to an empty string when the value is missing. For a value "A" followed
				// by an unset value, the list is
				// [{Sentence:"",TopSpanValue:"A"},{Sentence:"",TopSpanValue:""}].
				if (_spnSearchForBusinessUnitsYouWantTGen.Text is StringFormatValueWrapper) {
					var myList = new List<object>();
					var tempVal = _spnSearchForBusinessUnitsYouWantTGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in tempVal.Values) {
						myList.Add(new {
							Sentence = string.Empty, 
							TopSpanValue = val.HasValue ? val.Value : string.Empty,
						});
					}
					
					// JsonHelper.SerializeToHtmlAttribute turns the list into the text of this
					// element's data-sentencevalues attribute.
					_spnSearchForBusinessUnitsYouWantTGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(myList);
				}
				
			}
		}
		
		/// <summary>
		/// First separator row, between the title and the search widget. It has a single cell.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
			}
			
		}
		
		/// <summary>
		/// Unlike the content cells, this cell gets no ChildElements collection. Any code that adds
		/// children to it must create that collection first.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator
				};
			}
			
		}
		
		/// <summary>
		/// Search widget row. It has one cell hosting a nested table.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
			}
			
		}
		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget);
			}
			
		}
		
		/// <summary>
		/// Nested search table with one row of three cells: the label, the text field, and a cell
		/// holding the Go button.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
			}
			
		}
		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
			}
			
		}
		
		/// <summary>
		/// Label cell, with class Label, containing the "Business Unit Name" caption span.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBusinessUnitNameGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(_spnBusinessUnitNameGen);
			}
			
		}
		
		/// <summary>
		/// Caption for the search field. It uses the same shared-wrapper pattern as the heading, so
		/// its help text, title and text match.
		/// </summary>
		public virtual void InitializeBusinessUnitNameGenElement() {
			if (_spnBusinessUnitNameGen == null) {
				StringValueWrapper textValueWrapper1 = new StringValueWrapper("Business Unit Name");
				
				_spnBusinessUnitNameGen = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.spnBusinessUnitNameGen") {
					Controller =  this,
					Id = "spnBusinessUnitNameGen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1,
					HelpText = textValueWrapper1,
					Title = textValueWrapper1,
					Text = textValueWrapper1
				};
				
				// Same sentence-values step as the heading span, applied to this caption.
				if (_spnBusinessUnitNameGen.Text is StringFormatValueWrapper) {
					var myList = new List<object>();
					var tempVal = _spnBusinessUnitNameGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in tempVal.Values) {
						myList.Add(new {
							Sentence = string.Empty, 
							TopSpanValue = val.HasValue ? val.Value : string.Empty,
						});
					}
					
					_spnBusinessUnitNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(myList);
				}
				
			}
		}
		
		/// <summary>
		/// Field cell, with class Field, holding the name textbox.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBUNameElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_txtBUName);
			}
			
		}
		
		/// <summary>
		/// Name textbox bound to Model.BUsToAddSearchCriteria.Value.Name. Value reads that node
		/// once at construction, while ValueNode is a lambda evaluated each time it is invoked, so
		/// it follows a later replacement of BUsToAddSearchCriteria.Value.
		/// BUsToAddSearchCriteria.Value must be non-null when this runs; InitializeModelAttributes
		/// is where this class assigns it.
		/// </summary>
		public virtual void InitializeBUNameElement() {
			if (_txtBUName == null) {
				var textValueWrapper1 = new StringValueWrapper("");
				
				
				_txtBUName = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.txtBUName") {
					Controller =  this,
					Id = "txtBUName",
					Name = "txtBUName",
					ValueNode = ()=> { return Model.BUsToAddSearchCriteria.Value.Name; },
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2,
					HelpText = textValueWrapper1,
					Title = textValueWrapper1,
					Value = Model.BUsToAddSearchCriteria.Value.Name,
				};
				
				
				// Links the model node back to this element through a node identifier named
				// "txtBUName" with the label "Business Unit Name". The same label wrapper then
				// becomes the text of the associated label element.
				var nodeIdentifier1 = new MVCViewElementNodeIdentifier(Model.BUsToAddSearchCriteria.Value.Name);
				nodeIdentifier1.Name = "txtBUName";
				Model.BUsToAddSearchCriteria.Value.Name.NodeId = nodeIdentifier1;
				nodeIdentifier1.Label = new StringValueWrapper("Business Unit Name");
				
				// The label uses the same constructor key as the textbox. Its Text is the
				// identifier's Label wrapper object itself, so both show the same value.
				var tspan1 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.txtBUName") {
					Id = "BUNameLabel",
					Controller = this,
					Text = nodeIdentifier1.Label
				};
				
				_txtBUName.AssociatedLabel = tspan1;
			}
			
		}
		
		/// <summary>
		/// Third cell, with class Validation, which here holds the Go button.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchButtonElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements.Add(_btnSearchButton);
			}
			
		}
		
		/// <summary>
		/// Go button. Its click calls SearchBUs by ajax GET with the form blocked, passing the
		/// textbox value as bUName with URI encoding, a name that matches the parameter of
		/// SearchBUs(string bUName).
		/// </summary>
		public virtual void InitializeSearchButtonElement() {
			if (_btnSearchButton == null) {
				StringValueWrapper textValueWrapper1 = new StringValueWrapper("Go");
				
				_btnSearchButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.btnSearchButton") {
					Controller =  this,
					Id = "btnSearchButton",
					CssClass = "btn btn-sm btn-main",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3,
					HelpText = textValueWrapper1,
					Title = textValueWrapper1,
					Text = textValueWrapper1
				};
				
				if (_btnSearchButton.Text is StringFormatValueWrapper) {
					var myList = new List<object>();
					var tempVal = _btnSearchButton.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in tempVal.Values) {
						myList.Add(new {
							Sentence = string.Empty, 
							TopSpanValue = val.HasValue ? val.Value : string.Empty,
						});
					}
					
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(myList);
				}
				
				// Element is supplied as a lambda rather than as the field value, so the argument
				// resolves to whatever _txtBUName holds when the trigger is evaluated.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "SearchBUs",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument {
							Name = "bUName",
							Value = new MVCViewFormElementArgumentValue {
								Element = (()=>{ return _txtBUName; }),
								AddEncodeUri = true
							}
						}
					)
				});
				
				// Passes the action key "ProcedureTeamAddBusinessUnitSupport.SearchBUs" and the
				// button to GetServiceActionConfiguration. The same key is used by the credit
				// check in both SearchBUs actions.
				GetServiceActionConfiguration(new List<string> {
					"ProcedureTeamAddBusinessUnitSupport.SearchBUs",
				}, _btnSearchButton);
			}
		}
		
		/// <summary>
		/// Second separator row, between the search widget and the results grid.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = new MVCViewTableRow {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1);
			}
			
		}
		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2
				};
			}
			
		}
		
		/// <summary>
		/// Results row. It has one cell holding the grid.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
			}
			
		}
		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBUsSearchMatchingResultsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdBUsSearchMatchingResults);
			}
			
		}
		
		/// <summary>
		/// Results grid over Model.BUsToAddSearchResult, with selectable rows and multi-selection
		/// turned on. The Add button relies on this, because its argument reads a multi-selection
		/// from this grid.
		/// </summary>
		public virtual void InitializeBUsSearchMatchingResultsElement() {
			if (_grdBUsSearchMatchingResults == null) {
				var textValueWrapper1 = new StringValueWrapper("");
				
				_grdBUsSearchMatchingResults = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.grdBUsSearchMatchingResults") {
					Controller =  this,
					Id = "grdBUsSearchMatchingResults",
					ValueNode = ()=> { return Model.BUsToAddSearchResult; },
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1,
					HelpText = textValueWrapper1,
					Title = textValueWrapper1,
				};
				_grdBUsSearchMatchingResults.TableCssClass = "VortalGrid";
				_grdBUsSearchMatchingResults.IsSelectable = true;
				_grdBUsSearchMatchingResults.IsMultiSelection = true;
				// Adds a paginator only when a result set exists. The paginator takes
				// ChildNodesCount and HasMoreChildNodes from that set and posts page changes to
				// BUsSearchMatchingResultsGoToPage. Without results, no paginator is added and
				// ActivePaginator is not assigned here.
				if (Model.BUsToAddSearchResult.Value != null) {
					_grdBUsSearchMatchingResults.Paginators.Add(new MVCViewNumberedPaginatorGrid (
						Model.BUsToAddSearchResult.Value.ChildNodesCount,
						Model.BUsToAddSearchResult.Value.HasMoreChildNodes,
						_grdBUsSearchMatchingResults) {
						PostBackTrigger = new MVCViewElementPostBackTrigger {
							AreaName = AREA_NAME,
							ActionName = "BUsSearchMatchingResultsGoToPage",
							ControllerName = CONTROLLER_NAME,
						}
					});
					_grdBUsSearchMatchingResults.ActivePaginator = _grdBUsSearchMatchingResults.Paginators[0];
				}
				// Check column header with empty text, sorting off and a fixed width of 5%. Its id
				// is what each row's check cell names as HeaderId.
				var gridHeaderColumn1 = new MVCViewGridHeaderColumn("checkHeaderColumn") {
					Id = "grdBUsSearchMatchingResults_thCheck",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("5%")
				};
				_grdBUsSearchMatchingResults.HeaderColumns.Add(gridHeaderColumn1);
				// Name column header with sorting off. Each row's name cell refers to it by the id
				// grdBUsSearchMatchingResults_thBUName.
				var gridHeaderColumn2 = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.tdBUNameP2Gen@") {
					Id = "grdBUsSearchMatchingResults_thBUName",
					Text = new StringValueWrapper("Business Unit Name"),
					DisplayOrderBy = false
				};
				_grdBUsSearchMatchingResults.HeaderColumns.Add(gridHeaderColumn2);
				
				// Row builder called with a row index and a result item. Each row gets a check
				// cell and a name cell, and the row's visibility copies the grid's IsVisible at
				// the time the row is created.
				MVCViewGridRowCreator<GetBusinessUnitsByNameQueryResultSetModelValueNode> rowCreatorBuilder1 = new MVCViewGridRowCreator<GetBusinessUnitsByNameQueryResultSetModelValueNode>((rowIdxBUsSearchMatchingResults, item) => {
					MVCViewGridRow trBusinessUnitsToAddGrid = new MVCViewGridRow(_grdBUsSearchMatchingResults, rowIdxBUsSearchMatchingResults) {
						Controller = this,
						IsVisible = _grdBUsSearchMatchingResults.IsVisible
					};
					MVCViewGridColumn tdCheck = new MVCViewGridColumn(trBusinessUnitsToAddGrid) {
						Id = "grdBUsSearchMatchingResults_tdCheck",
						HeaderId = "grdBUsSearchMatchingResults_thCheck",
						CssClass = "GridSelectionCell"
					};
					trBusinessUnitsToAddGrid.Columns.Add(tdCheck);
					// A row starts checked when SelectedBUsUI has a value and any of its entries
					// equals the item's UniqueIdentifier value. With SelectedBUsUI holding "A" and
					// "C" and rows whose identifiers are A, B and C, rows 0 and 2 are checked and
					// row 1 is not, so rows chosen before a page change show as checked again. The
					// id embeds the row index, as in grdBUsSearchMatchingResults_chkCheck_2, while
					// the name is shared by all rows.
					MVCViewCheckBox checkBoxcheckBoxGen = new MVCViewCheckBox {
						Id = string.Format("grdBUsSearchMatchingResults_chkCheck_{0}", rowIdxBUsSearchMatchingResults),
						IsVisible = BooleanValueWrapper.TRUE,
						Name = "grdBUsSearchMatchingResults_chkCheck",
						IsChecked = Model.SelectedBUsUI.HasValue && Model.SelectedBUsUI.Value.Any(delegate(StringValueNode obj) {
							return obj.Value.Equals(item.Value.UniqueIdentifier.Value);
						}),
					};
					checkBoxcheckBoxGen.Controller = this;
					tdCheck.Elements.Add(checkBoxcheckBoxGen);
					// Hidden field in the same cell carrying the row's UniqueIdentifier. Its name
					// is shared across rows, so a submitted form carries one such value per row
					// under that name.
					MVCViewHidden hdfRowValuehdfRowValueGen = new MVCViewHidden {
						Id = string.Format("grdBUsSearchMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxBUsSearchMatchingResults),
						Name = "grdBUsSearchMatchingResults_hdfRowValue",
						Value = item.Value.UniqueIdentifier
					};
					hdfRowValuehdfRowValueGen.Controller = this;
					tdCheck.Elements.Add(hdfRowValuehdfRowValueGen);
					// Name cell. InitializeBUNameP2GenElement builds its span from the item and
					// the row index.
					MVCViewGridColumn tdBUNameP2Gen = new MVCViewGridColumn(trBusinessUnitsToAddGrid) {
						Id = "grdBUsSearchMatchingResultstd_thBUName",
						HeaderId = "grdBUsSearchMatchingResults_thBUName",
					};
					trBusinessUnitsToAddGrid.Columns.Add(tdBUNameP2Gen);
					MVCViewSpan spnBUNameP2Gen = InitializeBUNameP2GenElement(tdBUNameP2Gen, item, rowIdxBUsSearchMatchingResults);
					tdBUNameP2Gen.Elements.Add(spnBUNameP2Gen);
					return trBusinessUnitsToAddGrid;
				});
				// Gives the row builder, together with the result node
				// this.Model.BUsToAddSearchResult, to the grid's row creator.
				_grdBUsSearchMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetBusinessUnitsByNameQueryResultSetModelValueNode, GetBusinessUnitsByNameQueryResultSetModel> (this.Model.BUsToAddSearchResult, rowCreatorBuilder1);
				
				// Registers a node identifier named "grdBUsSearchMatchingResults" on the result
				// node only when that node exists and is enabled.
				if (!object.ReferenceEquals(Model.BUsToAddSearchResult, null) && Model.BUsToAddSearchResult.IsEnabled) {
					var nodeIdentifier1 = new MVCViewElementNodeIdentifier(Model.BUsToAddSearchResult);
					nodeIdentifier1.Name = "grdBUsSearchMatchingResults";
					Model.BUsToAddSearchResult.NodeId = nodeIdentifier1;
				}
			}
			
		}
		
		/// <summary>
		/// Builds the span for one name cell, with the id tdBUNameP2Gen_spn_{row}; row 4 gives
		/// tdBUNameP2Gen_spn_4. Text is the item's Name wrapper when both the item and its Name
		/// have values and null otherwise, so an item without a name yields a span with no text.
		/// </summary>
		public virtual MVCViewSpan InitializeBUNameP2GenElement(MVCViewElement bUNameColumn, GetBusinessUnitsByNameQueryResultSetModelValueNode item, int rowIdxBUsSearchMatchingResults) {
			MVCViewSpan result = new MVCViewSpan {
				Controller =  this,
				Id = string.Format("tdBUNameP2Gen_spn_{0}", rowIdxBUsSearchMatchingResults),
				ParentElement = bUNameColumn,
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null };
			
			// With null Text the type test is false, so rows without a name get no
			// data-sentencevalues attribute.
			if (result.Text is StringFormatValueWrapper) {
				var myList = new List<object>();
				var tempVal = result.Text as StringFormatValueWrapper;
				
				foreach (IValueWrapper<string> val in tempVal.Values) {
					myList.Add(new {
						Sentence = string.Empty, 
						TopSpanValue = val.HasValue ? val.Value : string.Empty,
					});
				}
				
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(myList);
			}
			
			return result;
		}
		
		/// <summary>
		/// Third separator row, between the grid and the button row.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new MVCViewTableRow {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
			}
			
		}
		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3
				};
			}
			
		}
		
		/// <summary>
		/// Button row. It has one cell containing the button-line div.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = new MVCViewTableRow {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
			}
			
		}
		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = new MVCViewTableCell {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
			}
			
		}
		
		/// <summary>
		/// The div receives Cancel first and Add second, and that is their order within the div.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement() {
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null) {
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = new MVCViewDiv {
					Controller =  this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons",
					CssClass = "VortalButtonLine",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancel3GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancel3Gen);
				InitializeAdd1GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnAdd1Gen);
			}
			
		}
		
		/// <summary>
		/// Cancel button. Its click makes an ajax GET to Cancel with the form blocked and no
		/// arguments.
		/// </summary>
		public virtual void InitializeCancel3GenElement() {
			if (_btnCancel3Gen == null) {
				StringValueWrapper textValueWrapper1 = new StringValueWrapper("Cancel");
				
				_btnCancel3Gen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.btnCancel3Gen") {
					Controller =  this,
					Id = "btnCancel3Gen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
					HelpText = textValueWrapper1,
					Title = textValueWrapper1,
					Text = textValueWrapper1
				};
				
				if (_btnCancel3Gen.Text is StringFormatValueWrapper) {
					var myList = new List<object>();
					var tempVal = _btnCancel3Gen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in tempVal.Values) {
						myList.Add(new {
							Sentence = string.Empty, 
							TopSpanValue = val.HasValue ? val.Value : string.Empty,
						});
					}
					
					_btnCancel3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(myList);
				}
				
				_btnCancel3Gen.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
					
				});
				
				// Same configuration step as the Go button, keyed
				// "ProcedureTeamAddBusinessUnitSupport.Cancel".
				GetServiceActionConfiguration(new List<string> {
					"ProcedureTeamAddBusinessUnitSupport.Cancel",
				}, _btnCancel3Gen);
			}
		}
		
		/// <summary>
		/// Add button. Its click makes an ajax POST to Add with one argument,
		/// grdBUsSearchMatchingResultsSelection, read as a multi-selection from the grid whose id
		/// GetId returns for grdBUsSearchMatchingResults. That name matches the selection parameter
		/// of Add and of BUsSearchMatchingResultsGoToPage.
		/// </summary>
		public virtual void InitializeAdd1GenElement() {
			if (_btnAdd1Gen == null) {
				StringValueWrapper textValueWrapper1 = new StringValueWrapper("Add");
				
				_btnAdd1Gen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.btnAdd1Gen") {
					Controller =  this,
					Id = "btnAdd1Gen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
					HelpText = textValueWrapper1,
					Title = textValueWrapper1,
					Text = textValueWrapper1
				};
				
				if (_btnAdd1Gen.Text is StringFormatValueWrapper) {
					var myList = new List<object>();
					var tempVal = _btnAdd1Gen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in tempVal.Values) {
						myList.Add(new {
							Sentence = string.Empty, 
							TopSpanValue = val.HasValue ? val.Value : string.Empty,
						});
					}
					
					_btnAdd1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(myList);
				}
				
				_btnAdd1Gen.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Add",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument {
							Name = "grdBUsSearchMatchingResultsSelection",
							Value = new MVCViewSelectionArgumentValue {
								GridId= GetId("grdBUsSearchMatchingResults"),
								MultiSelection = true
							}
						}
					)
					
				});
				
				// Configuration keyed by the same action name that the Add action passes to
				// HasCreditsToPerformAction.
				GetServiceActionConfiguration(new List<string> {
					"ProcedureTeamAddBusinessUnitSupport.Add",
				}, _btnAdd1Gen);
			}
		}
		
		
		
		/// <summary>
		/// Runs the base element setup, then builds the form tree, then calls
		/// OnAfterInitializeElements, so that hook sees the built tree. Because each builder
		/// returns early once its field is set, repeated calls reuse the existing elements.
		/// </summary>
		public override void InitializeElements() {
			base.InitializeElements();
			
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Nulls the cached layout, span, textbox and button fields. Since the Initialize methods
		/// build only while a field is null, the next InitializeElements constructs those elements
		/// again.
		/// </summary>
		protected virtual void CleanElements() {
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
			_spnSearchForBusinessUnitsYouWantTGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
			_spnBusinessUnitNameGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
			_txtBUName = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
			_btnSearchButton = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
			_btnCancel3Gen = null;
			_btnAdd1Gen = null;
		}

		/// <summary>
		/// Sets UserHasFullPermission to false only when it has no value. An explicit true or false
		/// is kept.
		/// </summary>
		protected override void SetModelDefaultValues() {
			if (!Model.UserHasFullPermission.HasValue) {
				Model.UserHasFullPermission.Value = false;
			}
		}

		/// <summary>
		/// Assigns fresh, empty containers to these model nodes, replacing any earlier values.
		/// CurrentTeam gets its ProcedureTeamModel before ProcedureDocuments and
		/// ApprovalWorkflowHooks are set, because those two are reached through CurrentTeam.Value.
		/// </summary>
		protected override void InitializeModelAttributes() {
			Model.CurrentTeam.Value = new ProcedureTeamModel();
			Model.UsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
			// InitializeChildNodes is called only for UsersGroups, AvaiableUsersGroups,
			// SelectedUsersGroups and SelectedUsersDocumentAccess. The other new containers here
			// are assigned without that call.
			Model.UsersGroups.Value.InitializeChildNodes();
			Model.AvaiableUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
			Model.AvaiableUsersGroups.Value.InitializeChildNodes();
			Model.SelectedUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
			Model.SelectedUsersGroups.Value.InitializeChildNodes();
			Model.CurrentTeam.Value.ProcedureDocuments.Value = new NodeBase<ProcedureTeamDocumentModelValueNode>();
			Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value = new NodeBase<ProcedureWorkflowHookModelValueNode>();
			Model.AvaiableWorkflows.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
			Model.AvailableWorkflowsInMemory.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
			// This is the object whose Name node the search textbox binds to.
			Model.BUsToAddSearchCriteria.Value = new GetBusinessUnitsByNameQueryParametersModel();
			Model.SelectedUsersDocumentAccess.Value = new NodeBase<StringValueNode>();
			Model.SelectedUsersDocumentAccess.Value.InitializeChildNodes();
		}
		
		
		/// <summary>
		/// Form-post form of the search. When model storage is disabled and no model exists, it
		/// builds one with InitializeModel(false) before touching the form data.
		/// </summary>
		public ActionResult SearchBUs(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null) {
				InitializeModel(false);
			}
			// Applies the posted form values before the gate runs, so this step happens whether or
			// not the action is then allowed.
			this.UpdateValueNodes(frmData);
			
	 		MainFormUpdateReferenceDataVersionNorm();
			
			// Starts as EmptyResult. An ajax request refused by the credit check or by the before
			// meta action therefore gets this empty result, while a non-ajax one gets the rebuilt
			// view.
			ActionResult result = new EmptyResult();
			
			// Gate order: credits first, then ExecuteBeforeActionMetaAction. The Internal method
			// and ExecuteAfterActionMetaAction run only when both pass, and CreditViewAction runs
			// only when IsActionSuccesful also returns true afterwards.
			if(HasCreditsToPerformAction("ProcedureTeamAddBusinessUnitSupport.SearchBUs")) {
				if (ExecuteBeforeActionMetaAction("SearchBUs")) {
					result = SearchBUsInternal(frmData);
					
					ExecuteAfterActionMetaAction("SearchBUs");
					
					if(IsActionSuccesful()) {
						// The credit key is ScreenCode plus the action suffix, here
						// "BusinessLine.ProcedureProfile.ProcedureTeamAddBusinessUnit.ProcedureTeamAddBusinessUnitSupport.SearchBUs".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTeamAddBusinessUnitSupport.SearchBUs", CONTROLLER_NAME, "BusinessLine");
					}
				} else {					
					// After a refused before meta action a message is added. Elements are built
					// only for non-ajax requests, since only those render the view.
					AddExecuteBeforeActionFailedMessage("SearchBUs");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
					result = View(ViewName, Model);
                }
			}
			
			return result;
		}
		
		/// <summary>
		/// Rebuilds the elements and renders the view. Unlike SearchBUsInternal(), it does not call
		/// InitializeViewActions.
		/// </summary>
		protected virtual ActionResult SearchBUsInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
}
		
		
		private void MainFormUpdateReferenceDataVersionNorm() {
		}
		
		private void MainFormExtensibleAttributesUpdate() {
		}
		
		/// <summary>
		/// Entry action. It stores the document name argument first. With model storage enabled it
		/// then runs ProcessIndexBoundArguments and UpdateCurrentContextUrl. If Model is still null
		/// after that, it returns CloseModal() without a credit check.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string procedureTeamDocumentName) {
			_indexProcedureTeamDocumentName = procedureTeamDocumentName;
			if (this.ModelStorageEnabled) {
				ProcessIndexBoundArguments();
				this.UpdateCurrentContextUrl();
			}
            
			if (Model == null) {
				return CloseModal();
			}
			
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("ProcedureTeamAddBusinessUnitSupport.Index")) {
				if (ExecuteBeforeActionMetaAction("Index")) {
					result = IndexInternal();
					
					ExecuteAfterActionMetaAction("Index");
					
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTeamAddBusinessUnitSupport.Index", CONTROLLER_NAME, "BusinessLine");
					}
				} else {					
					AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
					result = View(ViewName, Model);
                }
			}
			
			return result;
		}
		
		/// <summary>
		/// Builds the elements before InitializeViewActions, then renders the view.
		/// </summary>
		protected virtual ActionResult IndexInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook, called only when model storage is enabled. A subclass can read the stored
		/// Index argument here.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments() {
		}
		
		/// <summary>
		/// Cancel takes no arguments and skips the model storage step. When a model is present, it
		/// goes through the same gate as the other actions.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel() {
			if (Model == null) {
				return CloseModal();
			}
			
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("ProcedureTeamAddBusinessUnitSupport.Cancel")) {
				if (ExecuteBeforeActionMetaAction("Cancel")) {
					result = CancelInternal();
					
					ExecuteAfterActionMetaAction("Cancel");
					
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTeamAddBusinessUnitSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}
				} else {					
					AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
					result = View(ViewName, Model);
                }
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns CloseModal() without building elements or rendering ViewName.
		/// </summary>
		protected virtual ActionResult CancelInternal() {
			
			return CloseModal();
		}
		
		/// <summary>
		/// GET search fed by the Go button's bUName argument. It stores the argument, runs the
		/// bound-argument hook and UpdateCurrentContextUrl when storage is enabled, and returns
		/// CloseModal() when no model exists.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SearchBUs(string bUName) {
			_searchBUsBUName = bUName;
			if (this.ModelStorageEnabled) {
				ProcessSearchBUsBoundArguments();
				this.UpdateCurrentContextUrl();
			}
            
			if (Model == null) {
				return CloseModal();
			}
			
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("ProcedureTeamAddBusinessUnitSupport.SearchBUs")) {
				if (ExecuteBeforeActionMetaAction("SearchBUs")) {
					result = SearchBUsInternal();
					
					ExecuteAfterActionMetaAction("SearchBUs");
					
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTeamAddBusinessUnitSupport.SearchBUs", CONTROLLER_NAME, "BusinessLine");
					}
				} else {					
					AddExecuteBeforeActionFailedMessage("SearchBUs");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
					result = View(ViewName, Model);
                }
			}
			
			return result;
		}
		
		/// <summary>
		/// Rebuilds and renders the screen. The grid is built over whatever
		/// Model.BUsToAddSearchResult holds at this point.
		/// </summary>
		protected virtual ActionResult SearchBUsInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook for the stored SearchBUs argument, called only when storage is enabled.
		/// </summary>
		protected virtual void ProcessSearchBUsBoundArguments() {
		}
		
		/// <summary>
		/// Receives the grid selection from the Add button. Only when storage is enabled is the
		/// selection parsed into Model.SelectedBUsUI, and that happens before the null-model check
		/// and the gate.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Add(string grdBUsSearchMatchingResultsSelection) {
			if (this.ModelStorageEnabled) {
				ProcessAddSelectionArguments(grdBUsSearchMatchingResultsSelection);
				this.UpdateCurrentContextUrl();
			}
            
			if (Model == null) {
				return CloseModal();
			}
			
			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("ProcedureTeamAddBusinessUnitSupport.Add")) {
				if (ExecuteBeforeActionMetaAction("Add")) {
					result = AddInternal();
					
					ExecuteAfterActionMetaAction("Add");
					
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTeamAddBusinessUnitSupport.Add", CONTROLLER_NAME, "BusinessLine");
					}
				} else {					
					AddExecuteBeforeActionFailedMessage("Add");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
						result = View(ViewName, Model);
                    }
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
					result = View(ViewName, Model);
                }
			}
			
			return result;
		}
		
		/// <summary>
		/// Rebuilds and renders the screen. When storage is enabled, SelectedBUsUI already reflects
		/// the posted selection, so the matching rows render checked.
		/// </summary>
		protected virtual ActionResult AddInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Parses the posted selection string with ParseGridSelection and hands the resulting list
		/// to SelectedBUsUI.SetValueFromSelectionList.
		/// </summary>
		protected virtual void ProcessAddSelectionArguments(string grdBUsSearchMatchingResultsSelection) {
			Model.SelectedBUsUI.SetValueFromSelectionList(this.ParseGridSelection(grdBUsSearchMatchingResultsSelection));
		}
		
		/// <summary>
		/// Paging postback from the grid's paginator. The posted selection is written to
		/// SelectedBUsUI before any paging, so the checkbox test in the row builder can mark those
		/// rows on the new page.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult BUsSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, ProcedureProfileCatalogEditTeamInitActionEnum? currentInitAction, string grdBUsSearchMatchingResultsSelection) {
			Model.SelectedBUsUI.SetValueFromSelectionList(this.ParseGridSelection(grdBUsSearchMatchingResultsSelection));
			
			// With storage disabled and no model, AvoidCallingInitTransaction is set before
			// InitializeModel(false) is called.
			if (!ModelStorageEnabled && Model == null) {
				AvoidCallingInitTransaction = true;
				InitializeModel(false);
			}
			// Forwards the start index, end index and page number to
			// BUsSearchMatchingResultsGoToPageInternal, which produces the response.
			return BUsSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Sorting entry point. It forwards all three arguments unchanged.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BUsSearchMatchingResultsOrderBy(string columnId, string sort, string grdBUsSearchMatchingResultsSelection) {
			return BUsSearchMatchingResultsOrderByInternal(columnId, sort, grdBUsSearchMatchingResultsSelection);
		}
		
		/// <summary>
		/// Virtual so a subclass can supply sorting. This version ignores its arguments and returns
		/// an EmptyResult, and both header columns above set DisplayOrderBy to false.
		/// </summary>
		protected virtual ActionResult BUsSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdBUsSearchMatchingResultsSelection) {
			return new EmptyResult();
		}

		/// <summary>
		/// Always returns true, reporting this controller as a support controller to any code that
		/// reads the flag.
		/// </summary>
		public override bool IsSupportController {
			get {
				return true;
			}
		}
	}
}
