/*
 * Builds, on demand, the tree of view elements for a supplier search screen. The tree has a form,
 * nested tables, search inputs (quick search, company name, VAT, DUNS, a country select and a go
 * button), a results grid and action buttons. Each Initialize method shown creates its element
 * only while its field is null, sets Controller and ParentElement, calls the initializer for its
 * children, then adds them. Calling InitializeMainFormElement therefore builds the whole chain
 * from the top down. The finished form is published in ViewData, and pressing Enter in it fires
 * the go button.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<InviteMoreSuppliersModel>
	{
		/// <summary>
		/// These constants back the AreaName, ControllerName and ViewName overrides; the controller
		/// and view share the same text, so renaming one does not rename the other.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "InviteMoreSuppliers";
		private const string VIEW_NAME = "InviteMoreSuppliers";
		
		/// <summary>
		/// ReleaseName is a literal rather than a constant, so it has to be kept in step with
		/// ScreenCode by hand.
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
		/// ScreenCode is the release, area and controller names joined by dots: "BusinessLine" +
		/// "." + "Tendering" + "." + "InviteMoreSuppliers". It is a literal, so changing AREA_NAME
		/// or CONTROLLER_NAME does not update it.
		/// </summary>
		public override string ScreenCode { get { return "BusinessLine.Tendering.InviteMoreSuppliers"; } }
		
		private bool _alreadyInitializedModel = false;
		/// <summary>
		/// Being nullable, this field uses null to mean that no perspective has been set yet.
		/// </summary>
		private InviteMoreSuppliersPerspectiveEnum? _currentPerspective = null;
		
		/// <summary>
		/// Protected and created lazily, so a derived class can either assign its own list or add
		/// to the one returned by BreadCrumbAvailabledScreenCodes.
		/// </summary>
		protected List<string> availableScreenCodes = null;
		
		/// <summary>
		/// Every call returns the same list instance, creating an empty one the first time the
		/// field is null. The result is never null, and anything a caller adds to it is visible to
		/// later calls.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Because this override returns true, access validation is turned off for this screen; the
		/// method is not sealed, so a further subclass can override it again.
		/// </summary>
		protected override bool DisableAccessValidation() {
			
			// Set this function return value to true to Disable Access Validation
			return true;
		}
		
		/// <summary>
		/// These fields hold the view element tree. Each name spells the path from the form
		/// downward, with Tbl marking a table, TrRow a row, TdCell a cell and Div a div. Each stays
		/// null until its Initialize method runs, and that null check is what keeps every element
		/// from being built twice.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainerTable;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
		protected MVCViewSpan _spnSearchForSuppliersYouWantToSenGen;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
		protected MVCViewLabel _lblQuickSearch;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
		protected MVCViewTextBox _txtQuickSearchGen;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1;
		protected MVCViewLabel _lblCompanyName;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2;
		protected MVCViewTextBox _txtCompanyNameGen;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1;
		protected MVCViewSpan _spnVATGen;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2;
		protected MVCViewTextBox _txtVAT1Gen;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1;
		protected MVCViewSpan _spnDUNSGen;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2;
		protected MVCViewTextBox _txtDUNS1Gen;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1;
		protected MVCViewSpan _spnCountryGen;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2;
		protected MVCViewSelect _selCountryFId;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2;
		protected MVCViewButton _btnGoGen;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
		protected MVCViewGrid _grdCompaniesMatchingResults;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
		protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
		protected MVCViewButton _btnCancelGen;
		protected MVCViewButton _btnAddGen;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1;
		protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2;
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2TblTable1;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2TblTable1TrRow1;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2TblTable1TrRow1TdCell1;
		protected MVCViewSpan _spnIfYouDontFindTheSupplierThatYoGen;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2TblTable1TrRow1TdCell2;
		protected MVCViewButton _btnCreateNewGen;
		
		private string _indexVCModelKey;
		
		private string _searchCompaniesModalQuickSearch;
		private string _searchCompaniesModalCompanyName;
		private string _searchCompaniesModalVAT;
		private string _searchCompaniesModalDUNS;
		private string _searchCompaniesModalCountryCode;
		
		/// <summary>
		/// Virtual so a derived class can replace how the form is built; repeated calls after the
		/// first do nothing.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			
			if (this._frmMainForm == null)
			{
				// The form field is assigned before any child initializer runs, because each child
				// takes its ParentElement from the field above it. Calling a child initializer
				// first would leave that child's ParentElement null.
				this._frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm", };
				// The collection must exist before the container table is added to it.
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeMainFormContainerTableElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);
				
				// The built tree is exposed through ViewData under a key equal to the form's Id.
				this.ViewData["frmMainForm"] = this._frmMainForm;
				
				// Event HandlersInitializing
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoGen")));
				// Event HandlersInitialized
			}
		}
		
		/// <summary>
		/// Builds the outer table that wraps the whole screen; it depends on _frmMainForm already
		/// being set so that ParentElement is filled in.
		/// </summary>
		public virtual void InitializeMainFormContainerTableElement() {
			
			if (this._frmMainFormTblContainerTable == null)
			{
				// Ids extend the parent's Id with an underscore and a suffix: "frmMainForm" +
				// "_tblContainerTable" gives "frmMainForm_tblContainerTable". The same rule yields
				// every longer Id below.
				this._frmMainFormTblContainerTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainerTable", CssClass = "FormContainer",  ParentElement = this._frmMainForm };
				this._frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeMainFormContainerTableRow1Element();
				this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1);
			}
		}
		
		/// <summary>
		/// The container table has a single row, created here and attached to
		/// _frmMainFormTblContainerTable.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Element() {
			
			if (this._frmMainFormTblContainerTableTrRow1 == null)
			{
				this._frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1",  ParentElement = this._frmMainFormTblContainerTable };
				// Rows keep their children in Cells, a MVCViewTableCellCollection, rather than in
				// ChildElements as forms, tables and cells do.
				this._frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				this.InitializeMainFormContainerTableRow1Cell1Element();
				this._frmMainFormTblContainerTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// The one cell of that row holds the inner main table, which carries all visible content.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1Element() {
			
			if (this._frmMainFormTblContainerTableTrRow1TdCell1 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",  ParentElement = this._frmMainFormTblContainerTableTrRow1 };
				this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeMainFormContainerTableRow1Cell1MainTableElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
			}
		}
		
		/// <summary>
		/// The main table gets eight rows in a fixed order: title, separator, search widget row,
		/// second separator, results row, third separator, button row and the row holding the
		/// create-new prompt. The order of the Add calls is the order of the children, so moving a
		/// pair reorders the screen.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement() {
			
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
			{
				// CssClass "Form" sets this inner table apart from the outer "FormContainer"
				// table.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable", CssClass = "Form",  ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1 };
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each row initializer runs just before its Add, so the field passed to Add is
				// already filled. Skipping an initializer would add a null entry instead.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
				
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
				
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
				
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2);
				
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
				
				this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
				
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
				
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow4Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4);
			}
		}
	}
}
