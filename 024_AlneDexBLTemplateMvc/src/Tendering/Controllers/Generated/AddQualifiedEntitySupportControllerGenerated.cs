/*
 * Builds and serves a modal screen for choosing companies to invite and, in the supplier
 * perspective, the catalog lots to attach them to. InitializeElements assembles a nested tree of
 * view elements held in protected fields. Each element has its own Initialize method, which
 * creates the element once, links it to its parent, then builds and adds its children, so a parent
 * field must be set before its child initializers run. The text box and both grids bind to nodes
 * of the model, and their buttons and paginator call back to this controller's actions.
 * IndexQualified, IndexSupplier, SearchCompanies, AddSuppliers and RefreshSelectedLots share one
 * sequence: copy arguments into the model, close the modal when there is no model, check credits
 * and the before-action hook, rebuild the elements and return the view. The perspective stored in
 * the model selects the title texts and decides whether the lots row is visible.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Helpers;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class AddQualifiedEntitySupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel> {


	#region Constants


	/// <summary>
	/// Area name used by the search button trigger, both confirm button triggers and the results
	/// paginator, so every call built on this screen is routed back to this area; changing the
	/// value here redirects all of them at once.
	/// </summary>
	private const string AREA_NAME = "Tendering";


	/// <summary>
	/// Controller name sent with each button and paginator trigger and passed as the controller
	/// argument when view actions are credited. The Ajax calls to SearchCompanies, AddSuppliers,
	/// RefreshSelectedLots and the page action reach this controller only while this value matches
	/// its route name.
	/// </summary>
	private const string CONTROLLER_NAME = "AddQualifiedEntitySupport";


	/// <summary>
	/// Path of the view that every View call in the actions renders, read through the ViewName
	/// property; the form tree handed to it is placed in ViewData under the key frmSuppliersForm.
	/// </summary>
	private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerCatalogEdit/AddQualifiedEntitySupportView.aspx";


	#endregion Constants


	#region Members


	/// <summary>
	/// Symbol for MVCViewForm.
	/// 
	/// ID: frmSuppliersForm
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmSuppliersForm;

	/// <summary>
	/// Symbol for MVCViewTable.
	/// 
	/// ID: tblAddSuppliersTable
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAddSuppliersTable;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblAddSuppliersTable_trRow1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAddSuppliersTableTrRow1;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblAddSuppliersTable_trRow1_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAddSuppliersTableTrRow1TdCell1;

	/// <summary>
	/// Symbol for MVCViewSpan.
	/// 
	/// ID: tblAddSuppliersTable_trRow1_tdCell1_spnAddSuppliersTitleSpan
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblAddSuppliersTable_trRow2
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAddSuppliersTableTrRow2;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblAddSuppliersTable_trRow2_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAddSuppliersTableTrRow2TdCell1;

	/// <summary>
	/// Symbol for MVCViewTable.
	/// 
	/// ID: tblContainerTable
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContainerTable;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblContainerTable_trRow1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTableTrRow1;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTableTrRow1TdCell1;

	/// <summary>
	/// Symbol for MVCViewTable.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContainerTableTrRow1TdCell1TblMainTable;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;

	/// <summary>
	/// Symbol for MVCViewSpan.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnSearchTitle
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTableTrRow1TdCell1TblMainTableTrRow1;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;

	/// <summary>
	/// Symbol for MVCViewTable.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;

	/// <summary>
	/// Symbol for MVCViewSpan.
	/// 
	/// ID: spnCompanyNameGen
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCompanyNameGen;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;

	/// <summary>
	/// Symbol for MVCViewTextBox.
	/// 
	/// ID: txtCompanyName
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCompanyName;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;

	/// <summary>
	/// Symbol for MVCViewButton.
	/// 
	/// ID: btnSearchButton
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTableTrRow1TdCell1TblMainTableTrRow2;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;

	/// <summary>
	/// Symbol for MVCViewGrid.
	/// 
	/// ID: grdCompaniesMatchingResults
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdCompaniesMatchingResults;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblAddSuppliersTable_trRow3
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAddSuppliersTableTrRow3;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblAddSuppliersTable_trRow3_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAddSuppliersTableTrRow3TdCell1;

	/// <summary>
	/// Symbol for MVCViewGrid.
	/// 
	/// ID: grdAddSupplierLotsGrid
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdAddSupplierLotsGrid;

	/// <summary>
	/// Symbol for MVCViewTableRow.
	/// 
	/// ID: tblAddSuppliersTable_trRow4
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAddSuppliersTableTrRow4;

	/// <summary>
	/// Symbol for MVCViewTableCell.
	/// 
	/// ID: tblAddSuppliersTable_trRow4_tdCell1
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAddSuppliersTableTrRow4TdCell1;

	/// <summary>
	/// Symbol for MVCViewDiv.
	/// 
	/// ID: tblAddSuppliersTable_trRow4_tdCell1_divAddSupplierBottomButtonLine
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine;

	/// <summary>
	/// Symbol for MVCViewButton.
	/// 
	/// ID: btnAddSupplierConfirmButton
	/// </summary>
	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddSupplierConfirmButton;

	#endregion Members

	#region Properties


	/// <summary>
	/// Holds the name received by SearchCompanies until ProcessSearchCompaniesBoundArguments copies
	/// it into the search criteria. It stays on the instance, so an override of that method can
	/// read the raw argument as well.
	/// </summary>
	private string _searchCompaniesName;


	/// <summary>
	/// Fixed release label; the credit calls in the actions pass their own literal BusinessLine and
	/// do not read this property.
	/// </summary>
	public override string ReleaseName {
		get { return "BusinessLine"; }
	}


	public override string AreaName {
		get { return AREA_NAME; }
	}


	public override string ControllerName {
		get { return CONTROLLER_NAME; }
	}


	public override string ViewName {
		get { return VIEW_NAME; }
	}


	/// <summary>
	/// Screen code that prefixes the credit keys in the actions. For SearchCompanies the key passed
	/// to CreditViewAction becomes
	/// BusinessLine.Tendering.AddQualifiedEntity.AddQualifiedEntitySupport.SearchCompanies. The
	/// element keys such as BusinessLine.Tendering.AddQualifiedEntity.txtCompanyName repeat this
	/// prefix as literals instead of reading the property, so a rename has to touch both.
	/// </summary>
	public override string ScreenCode {
		get { return "BusinessLine.Tendering.AddQualifiedEntity"; }
	}


	#endregion Properties


	#region BreadCrumb integration


	/// <summary>
	/// Cache for the breadcrumb list; it stays null until the first call of
	/// BreadCrumbAvailabledScreenCodes, which fills it once for the lifetime of this controller
	/// instance.
	/// </summary>
	private List<string> availableScreenCodes;


	/// <summary>
	/// Returns the screen codes under which this screen may appear in the breadcrumb: six codes,
	/// from catalog management through the buyer work areas to catalog editing. The list is built
	/// on first use and the same instance is returned afterwards, so a caller that adds or removes
	/// entries changes what every later call on this instance sees.
	/// </summary>
	public override List<string> BreadCrumbAvailabledScreenCodes() {
		if (availableScreenCodes == null) {
			availableScreenCodes = new List<string>();
			availableScreenCodes.Add("BusinessLine.Tendering.BuyerCatalogManagement");
			availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
			availableScreenCodes.Add("Marketplace.Common.WorkArea");
			availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
			availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
			availableScreenCodes.Add("BusinessLine.Tendering.BuyerCatalogEdit");
		}
		return availableScreenCodes;
	}


	#endregion BreadCrumb integration


	#region Initialize form and table elements

	/// <summary>
	/// Initialize MVCViewForm element suppliersForm.
	/// 
	/// ID: frmSuppliersForm
	/// </summary>
	public virtual void InitializeSuppliersFormElement()
	{
		// The null check makes the method safe to call repeatedly: once the form exists, a second
		// call neither rebuilds it nor adds duplicate children or a second key press trigger.
		// CleanElements sets the field back to null to allow a fresh build.
		if (_frmSuppliersForm == null)
		{
				// The form is stored in its field before its children are built, because
				// InitializeAddSuppliersTableElement reads _frmSuppliersForm to set its
				// ParentElement. Calling a child initializer on its own before its parent exists
				// would leave that child with a null parent; the same order holds at every level
				// of the tree below.
				_frmSuppliersForm = new MVCViewForm(null);
				_frmSuppliersForm.Controller = this;
				_frmSuppliersForm.Id = "frmSuppliersForm";
				_frmSuppliersForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAddSuppliersTableElement();
			_frmSuppliersForm.ChildElements.Add(_tblAddSuppliersTable);
	
			// Stored in ViewData only after the whole subtree has been attached, so the view
			// receives the finished tree under this key.
			ViewData["frmSuppliersForm"] = _frmSuppliersForm;

			// Pressing Enter inside the form fires a trigger aimed at the search button, using the
			// client id that GetId returns for btnSearchButton. The button itself already exists
			// at this point, because it was created deep inside the table initializer called
			// above.
			_frmSuppliersForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
		}
	}

	/// <summary>
	/// Initialize MVCViewTable element addSuppliersTable.
	/// 
	/// ID: tblAddSuppliersTable
	/// </summary>
	public virtual void InitializeAddSuppliersTableElement()
	{
		// Builds the outer layout table with its four rows: screen title, search area, lots grid
		// and button line. Each row is added right after its initializer returns, so the order of
		// these calls is the order in which the rows appear.
		if (_tblAddSuppliersTable == null)
		{
				// Table with CSS class Form whose parent is the form assigned just before this
				// method was called.
				_tblAddSuppliersTable = new MVCViewTable(null);
				_tblAddSuppliersTable.Controller = this;
				_tblAddSuppliersTable.Id = "tblAddSuppliersTable";
				_tblAddSuppliersTable.CssClass = "Form";
				_tblAddSuppliersTable.ParentElement = _frmSuppliersForm;
				_tblAddSuppliersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAddSuppliersTableRow1Element();
			_tblAddSuppliersTable.ChildElements.Add(_tblAddSuppliersTableTrRow1);
		
			InitializeAddSuppliersTableRow2Element();
			_tblAddSuppliersTable.ChildElements.Add(_tblAddSuppliersTableTrRow2);
		
			InitializeAddSuppliersTableRow3Element();
			_tblAddSuppliersTable.ChildElements.Add(_tblAddSuppliersTableTrRow3);
		
			InitializeAddSuppliersTableRow4Element();
			_tblAddSuppliersTable.ChildElements.Add(_tblAddSuppliersTableTrRow4);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableRow element addSuppliersTable_row1.
	/// 
	/// ID: tblAddSuppliersTable_trRow1
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow1Element()
	{
		// Row holding only the screen title; rows carry a cell collection rather than a child
		// element collection, and cells in turn carry child elements.
		if (_tblAddSuppliersTableTrRow1 == null)
		{
				_tblAddSuppliersTableTrRow1 = new MVCViewTableRow(null);
				_tblAddSuppliersTableTrRow1.Controller = this;
				_tblAddSuppliersTableTrRow1.Id = "tblAddSuppliersTable_trRow1";
				_tblAddSuppliersTableTrRow1.ParentElement = _tblAddSuppliersTable;
				_tblAddSuppliersTableTrRow1.Cells = new MVCViewTableCellCollection();

			InitializeAddSuppliersTableRow1Cell1Element();
			_tblAddSuppliersTableTrRow1.Cells.Add(_tblAddSuppliersTableTrRow1TdCell1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element addSuppliersTable_row1_cell1.
	/// 
	/// ID: tblAddSuppliersTable_trRow1_tdCell1
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow1Cell1Element()
	{
		if (_tblAddSuppliersTableTrRow1TdCell1 == null)
		{
				// Single cell of the title row; its only child is the perspective-dependent title
				// span.
				_tblAddSuppliersTableTrRow1TdCell1 = new MVCViewTableCell(null);
				_tblAddSuppliersTableTrRow1TdCell1.Controller = this;
				_tblAddSuppliersTableTrRow1TdCell1.Id = "tblAddSuppliersTable_trRow1_tdCell1";
				_tblAddSuppliersTableTrRow1TdCell1.ParentElement = _tblAddSuppliersTableTrRow1;
				_tblAddSuppliersTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAddSuppliersTableRow1Cell1AddSuppliersTitleSpanElement();
			_tblAddSuppliersTableTrRow1TdCell1.ChildElements.Add(_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewSpan element addSuppliersTable_row1_cell1_addSuppliersTitleSpan.
	/// 
	/// ID: tblAddSuppliersTable_trRow1_tdCell1_spnAddSuppliersTitleSpan
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow1Cell1AddSuppliersTitleSpanElement()
	{
		// The title span takes its help text, tooltip and text from the perspective placeholder
		// helpers with key QualifiedEntityTile. With perspective QualifiedSupplier the text
		// becomes Add Qualified Supplier and with QualfiiedAuthority it becomes Add contract
		// authority; with Default all three values are null and the span has no text.
		if (_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan == null)
		{
				_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan = new MVCViewSpan(null);
				_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan.Controller = this;
				_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan.Id = "tblAddSuppliersTable_trRow1_tdCell1_spnAddSuppliersTitleSpan";
				_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan.CssClass = "FenlalioSpan";
				_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan.ParentElement = _tblAddSuppliersTableTrRow1TdCell1;
				// These values are read from the perspective once, when the span is built. Because
				// the span is then cached in its field, the perspective must already be stored in
				// the model when InitializeElements runs, which the two Index actions arrange.
				_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan.HelpText = InitializePerspectivePlaceholderHelpText("QualifiedEntityTile");
				_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan.Title = InitializePerspectivePlaceholderToolTip("QualifiedEntityTile");
				_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan.Text = InitializePerspectivePlaceholderValue("QualifiedEntityTile", _tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan);
				InitializePerspectivePlaceholderValue("QualifiedEntityTile", _tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan);

			
		}
	}

	/// <summary>
	/// Initialize MVCViewTableRow element addSuppliersTable_row2.
	/// 
	/// ID: tblAddSuppliersTable_trRow2
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow2Element()
	{
		// Row that wraps the whole search area; its single cell contains the container table.
		if (_tblAddSuppliersTableTrRow2 == null)
		{
				_tblAddSuppliersTableTrRow2 = new MVCViewTableRow(null);
				_tblAddSuppliersTableTrRow2.Controller = this;
				_tblAddSuppliersTableTrRow2.Id = "tblAddSuppliersTable_trRow2";
				_tblAddSuppliersTableTrRow2.ParentElement = _tblAddSuppliersTable;
				_tblAddSuppliersTableTrRow2.Cells = new MVCViewTableCellCollection();

			InitializeAddSuppliersTableRow2Cell1Element();
			_tblAddSuppliersTableTrRow2.Cells.Add(_tblAddSuppliersTableTrRow2TdCell1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element addSuppliersTable_row2_cell1.
	/// 
	/// ID: tblAddSuppliersTable_trRow2_tdCell1
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow2Cell1Element()
	{
		if (_tblAddSuppliersTableTrRow2TdCell1 == null)
		{
				// Cell whose only child is the container table, linked back to this cell as its
				// parent.
				_tblAddSuppliersTableTrRow2TdCell1 = new MVCViewTableCell(null);
				_tblAddSuppliersTableTrRow2TdCell1.Controller = this;
				_tblAddSuppliersTableTrRow2TdCell1.Id = "tblAddSuppliersTable_trRow2_tdCell1";
				_tblAddSuppliersTableTrRow2TdCell1.ParentElement = _tblAddSuppliersTableTrRow2;
				_tblAddSuppliersTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeContainerTableElement();
			_tblAddSuppliersTableTrRow2TdCell1.ChildElements.Add(_tblContainerTable);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTable element containerTable.
	/// 
	/// ID: tblContainerTable
	/// </summary>
	public virtual void InitializeContainerTableElement()
	{
		// Container for the search title, search widget and results grid, drawn with CSS class
		// FormContainer and limited to 90 percent of the available width.
		if (_tblContainerTable == null)
		{
				_tblContainerTable = new MVCViewTable(null);
				_tblContainerTable.Controller = this;
				_tblContainerTable.Id = "tblContainerTable";
				_tblContainerTable.CssClass = "FormContainer";
				_tblContainerTable.Width = new Unit("90%");
				_tblContainerTable.ParentElement = _tblAddSuppliersTableTrRow2TdCell1;
				_tblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeContainerTableRow1Element();
			_tblContainerTable.ChildElements.Add(_tblContainerTableTrRow1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableRow element containerTable_row1.
	/// 
	/// ID: tblContainerTable_trRow1
	/// </summary>
	public virtual void InitializeContainerTableRow1Element()
	{
		// One-row, one-cell wrapper; the cell below carries the main search table.
		if (_tblContainerTableTrRow1 == null)
		{
				_tblContainerTableTrRow1 = new MVCViewTableRow(null);
				_tblContainerTableTrRow1.Controller = this;
				_tblContainerTableTrRow1.Id = "tblContainerTable_trRow1";
				_tblContainerTableTrRow1.ParentElement = _tblContainerTable;
				_tblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();

			InitializeContainerTableRow1Cell1Element();
			_tblContainerTableTrRow1.Cells.Add(_tblContainerTableTrRow1TdCell1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element containerTable_row1_cell1.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1Element()
	{
		if (_tblContainerTableTrRow1TdCell1 == null)
		{
				// Cell linking the container row to the main table; it is stored in its field
				// before the main table initializer reads it as the parent.
				_tblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
				_tblContainerTableTrRow1TdCell1.Controller = this;
				_tblContainerTableTrRow1TdCell1.Id = "tblContainerTable_trRow1_tdCell1";
				_tblContainerTableTrRow1TdCell1.ParentElement = _tblContainerTableTrRow1;
				_tblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeContainerTableRow1Cell1MainTableElement();
			_tblContainerTableTrRow1TdCell1.ChildElements.Add(_tblContainerTableTrRow1TdCell1TblMainTable);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTable element containerTable_row1_cell1_mainTable.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableElement()
	{
		// Main search table with four rows in this order: title, separator, search widget and
		// results grid. Reordering the calls below reorders the rows.
		if (_tblContainerTableTrRow1TdCell1TblMainTable == null)
		{
				_tblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null);
				_tblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTable.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable";
				_tblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
				_tblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _tblContainerTableTrRow1TdCell1;
				_tblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeContainerTableRow1Cell1MainTableRowTitleElement();
			_tblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
		
			InitializeContainerTableRow1Cell1MainTableRowSeparatorElement();
			_tblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
		
			InitializeContainerTableRow1Cell1MainTableRow1Element();
			_tblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRow1);
		
			InitializeContainerTableRow1Cell1MainTableRow2Element();
			_tblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRow2);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableRow element containerTable_row1_cell1_mainTable_rowTitle.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRowTitleElement()
	{
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
		{
				// Row for the search title, holding one cell with the title span.
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTable;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();

			InitializeContainerTableRow1Cell1MainTableRowTitleCell1Element();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element containerTable_row1_cell1_mainTable_trRowTitle_cell1.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRowTitleCell1Element()
	{
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
		{
				// Cell whose only child is the search title span.
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeContainerTableRow1Cell1MainTableRowTitleCell1SearchTitleElement();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewSpan element tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnSearchTitle.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnSearchTitle
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRowTitleCell1SearchTitleElement()
	{
		// Search title driven by the key QualifiedSearchTitle. With QualfiiedAuthority the text is
		// Search for companies you want to send an invitation., with QualifiedSupplier it speaks
		// of suppliers instead, and with Default the span gets no text at all.
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle == null)
		{
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle = new MVCViewSpan(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnSearchTitle";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle.HelpText = InitializePerspectivePlaceholderHelpText("QualifiedSearchTitle");
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle.Title = InitializePerspectivePlaceholderToolTip("QualifiedSearchTitle");
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle.Text = InitializePerspectivePlaceholderValue("QualifiedSearchTitle", _tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle);
				InitializePerspectivePlaceholderValue("QualifiedSearchTitle", _tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle);

			
		}
	}

	/// <summary>
	/// Initialize MVCViewTableRow element containerTable_row1_cell1_mainTable_rowSeparator.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRowSeparatorElement()
	{
		// Separator row between the title and the search widget, with one cell.
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
		{
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTable;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();

			InitializeContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element containerTable_row1_cell1_mainTable_rowSeparator_cell1.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
	{
		// Separator cell: unlike the other cells it receives no child element collection, and
		// nothing is added to it.
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
		{
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;

			
		}
	}

	/// <summary>
	/// Initialize MVCViewTableRow element containerTable_row1_cell1_mainTable_row1.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRow1Element()
	{
		// Row that carries the search widget table.
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
		{
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTable;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();

			InitializeContainerTableRow1Cell1MainTableRow1Cell1Element();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element containerTable_row1_cell1_mainTable_row1_cell1.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRow1Cell1Element()
	{
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
		{
				// Cell hosting the nested search widget table.
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow1;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTable element containerTable_row1_cell1_mainTable_row1_cell1_searchWidget.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement()
	{
		// Inner table that lays out one row of three cells: the label, the text box and the search
		// button, styled Label, Field and Validation.
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget == null)
		{
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableRow element containerTable_row1_cell1_mainTable_row1_cell1_searchWidget__tr_row1.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element()
	{
		// Row of the search widget; its three cells are added in label, field, button order, which
		// is also their left-to-right order.
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)
		{
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();

			InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
		
			InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
		
			InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element containerTable_row1_cell1_mainTable_row1_cell1_searchWidget__tr_row1_cell1.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element()
	{
		// Label cell, styled Label, whose only child is the Company Name span.
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)
		{
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.CssClass = "Label";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeCompanyNameGenElement();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(_spnCompanyNameGen);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewSpan element companyNameGen.
	/// 
	/// ID: spnCompanyNameGen
	/// </summary>
	public virtual void InitializeCompanyNameGenElement()
	{
		// Static label for the search field; a single StringValueWrapper instance is reused for
		// help text, title and text, so all three show Company Name.
		if (_spnCompanyNameGen == null)
		{
				var sharedText = new StringValueWrapper("Company Name");

				_spnCompanyNameGen = new MVCViewSpan("BusinessLine.Tendering.AddQualifiedEntity.spnCompanyNameGen");
				_spnCompanyNameGen.Controller = this;
				_spnCompanyNameGen.Id = "spnCompanyNameGen";
				_spnCompanyNameGen.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
				_spnCompanyNameGen.HelpText = sharedText;
				_spnCompanyNameGen.Title = sharedText;
				_spnCompanyNameGen.Text = sharedText;

				
				// Copies format values into a data-sentencevalues attribute, but only when the
				// text is a StringFormatValueWrapper. For each of its values an entry is added
				// with an empty subCode and the value as code, or an empty code when the value is
				// missing; values A and a missing one give two entries with codes A and empty. The
				// same block recurs for every text set below.
				if(_spnCompanyNameGen.Text is StringFormatValueWrapper)
				{
					List<object> dataParamsList = new List<object>();
					StringFormatValueWrapper aux = _spnCompanyNameGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValueWrapper in aux.Values)
					{
						dataParamsList.Add(new { subCode = string.Empty, code = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
					}
					_spnCompanyNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataParamsList);
				}
		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element containerTable_row1_cell1_mainTable_row1_cell1_searchWidget__tr_row1_cell2.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element()
	{
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
		{
				// Field cell, styled Field, whose only child is the company name text box.
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.CssClass = "Field";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeCompanyNameElement();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_txtCompanyName);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTextBox element  search_criteria_company_name.
	/// 
	/// ID: txtCompanyName
	/// </summary>
	public virtual void InitializeCompanyNameElement()
	{
		// Text box bound to the Name node of the search criteria. It reads
		// Model.CompaniesToInviteSearchCriteria.Value directly, so that value must exist when the
		// tree is built; InitializeModelAttributes supplies an empty criteria object.
		if (_txtCompanyName == null)
		{
				var sharedHelpText = new StringValueWrapper("");

				_txtCompanyName = new MVCViewTextBox("BusinessLine.Tendering.AddQualifiedEntity.txtCompanyName");
				_txtCompanyName.Controller = this;
				_txtCompanyName.Id = "txtCompanyName";
				_txtCompanyName.Name = "txtCompanyName";
				// ValueNode is a lambda and resolves the node whenever it is evaluated, while
				// Value below takes the node as it is now. Both point at the criteria Name, which
				// SearchCompanies has already overwritten by the time the view is rebuilt, so the
				// box shows the name that was searched.
				_txtCompanyName.ValueNode = () => Model.CompaniesToInviteSearchCriteria.Value.Name;
				_txtCompanyName.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
				_txtCompanyName.HelpText = sharedHelpText;
				_txtCompanyName.Title = sharedHelpText;
				_txtCompanyName.Value = Model.CompaniesToInviteSearchCriteria.Value.Name;

				// The node identifier, named txtCompanyName, is stored on the criteria Name node
				// itself, linking that model node back to this text box; it also receives the
				// label text below.
				var sharedNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CompaniesToInviteSearchCriteria.Value.Name);
				sharedNodeId.Name = "txtCompanyName";
				Model.CompaniesToInviteSearchCriteria.Value.Name.NodeId = sharedNodeId;
				// Separate label element with Id CompanyNameLabel, used only as the text box's
				// associated label; its Text also becomes the node identifier's Label.
				var sharedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AddQualifiedEntity.txtCompanyName")
		{
		Id = "CompanyNameLabel",
		Controller = this,
		Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Name")
		};
		sharedNodeId.Label = sharedLabel.Text;
		_txtCompanyName.AssociatedLabel = sharedLabel;
		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element containerTable_row1_cell1_mainTable_row1_cell1_searchWidget__tr_row1_cell3.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element()
	{
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)
		{
				// Third cell, styled Validation, whose only child is the search button.
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.CssClass = "Validation";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeSearchButtonElement();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements.Add(_btnSearchButton);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewButton element searchButton.
	/// 
	/// ID: btnSearchButton
	/// </summary>
	public virtual void InitializeSearchButtonElement()
	{
		// Search button labelled Go; a click sends an Ajax GET with BlockForm set to
		// SearchCompanies in this area and controller, carrying the text box value as the only
		// argument.
		if (_btnSearchButton == null)
		{
				var sharedText = new StringValueWrapper("Go");

				_btnSearchButton = new MVCViewButton("BusinessLine.Tendering.AddQualifiedEntity.btnSearchButton");
				_btnSearchButton.Controller = this;
				_btnSearchButton.Id = "btnSearchButton";
				_btnSearchButton.CssClass = "btn btn-sm btn-main";
				_btnSearchButton.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
				_btnSearchButton.HelpText = sharedText;
				_btnSearchButton.Title = sharedText;
				_btnSearchButton.Text = sharedText;

				
				if(_btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<object> dataParamsList = new List<object>();
					StringFormatValueWrapper aux = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValueWrapper in aux.Values)
					{
						dataParamsList.Add(new { subCode = string.Empty, code = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
					}
					_btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataParamsList);
				}
				#region OnClick triggers

				// The argument reads the text box through a lambda, so it takes whichever element
				// exists when the trigger is evaluated. AddEncodeUri is set; a GET argument
				// travels in the query string, where an unencoded value such as A&B would split
				// into two parameters.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "SearchCompanies",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
		new MVCViewArgument()
		{
		// This name has to match the name parameter of SearchCompanies, because ASP.NET MVC model
		// binding fills action parameters by name.
		Name = "name",
		Value = new MVCViewFormElementArgumentValue()
		{
		Element = () => _txtCompanyName, AddEncodeUri = true
		}
		}
					})
				});
				// Registers the SearchCompanies service action key for this button, after its
				// click trigger has been attached.
				GetServiceActionConfiguration(new List<string> { "AddQualifiedEntitySupport.SearchCompanies"}, _btnSearchButton);
				#endregion
		}
	}

	/// <summary>
	/// Initialize MVCViewTableRow element containerTable_row1_cell1_mainTable_row2.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRow2Element()
	{
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
		{
				// Row that carries the results grid, the last row of the main table.
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTable;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

			InitializeContainerTableRow1Cell1MainTableRow2Cell1Element();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element containerTable_row1_cell1_mainTable_row2_cell1.
	/// 
	/// ID: tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1
	/// </summary>
	public virtual void InitializeContainerTableRow1Cell1MainTableRow2Cell1Element()
	{
		if (_tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
		{
				// Cell whose only child is the company results grid.
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell(null);
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Controller = this;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Id = "tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1";
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow2;
				_tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeCompaniesMatchingResultsElement();
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdCompaniesMatchingResults);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewGrid element companiesMatchingResults.
	/// 
	/// ID: grdCompaniesMatchingResults
	/// </summary>
	public virtual void InitializeCompaniesMatchingResultsElement()
	{
		// Results grid bound to CompaniesToInviteSearchResult, selectable with multiple check
		// boxes. The rows themselves are not built here; the row creator assigned below produces
		// them from the result node's children.
		if (_grdCompaniesMatchingResults == null)
		{
				var sharedHelpText = new StringValueWrapper("");

				_grdCompaniesMatchingResults = new MVCViewGrid("BusinessLine.Tendering.AddQualifiedEntity.grdCompaniesMatchingResults");
				_grdCompaniesMatchingResults.Controller = this;
				_grdCompaniesMatchingResults.Id = "grdCompaniesMatchingResults";
				_grdCompaniesMatchingResults.ValueNode = () => Model.CompaniesToInviteSearchResult;
				_grdCompaniesMatchingResults.ParentElement = _tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
				_grdCompaniesMatchingResults.HelpText = sharedHelpText;
				_grdCompaniesMatchingResults.Title = sharedHelpText;
				_grdCompaniesMatchingResults.TableCssClass = "FenlalioGrid";
				_grdCompaniesMatchingResults.IsSelectable = true;
				_grdCompaniesMatchingResults.IsMultiSelection = true;
		// A paginator is attached only when the result node holds a value. It takes the current
		// child count and the has-more flag and posts page changes to
		// CompaniesSearchMatchingResultsGoToPage. InitializeModelAttributes sets an empty result,
		// so a freshly initialized model still gets a paginator, built from an empty result.
		if(Model.CompaniesToInviteSearchResult.Value != null)
		{
			var paginator1 = new MVCViewNumberedPaginatorGrid(Model.CompaniesToInviteSearchResult.Value.ChildNodesCount, Model.CompaniesToInviteSearchResult.Value.HasMoreChildNodes, _grdCompaniesMatchingResults);
			paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
			paginator1.PostBackTrigger.AreaName = AREA_NAME;
			paginator1.PostBackTrigger.ActionName = "CompaniesSearchMatchingResultsGoToPage";
			paginator1.PostBackTrigger.ControllerName = CONTROLLER_NAME;
			_grdCompaniesMatchingResults.Paginators.Add(paginator1);
			_grdCompaniesMatchingResults.ActivePaginator = paginator1;
		}
		// First header column holds the selection check boxes: no text, no ordering and 5 percent
		// width. Its Id grdCompaniesMatchingResults_thCheck is the HeaderId that each row's check
		// cell points to.
		var sharedColumn0 = new MVCViewGridHeaderColumn("checkHeaderColumn");
		sharedColumn0.Id = "grdCompaniesMatchingResults_thCheck";
		sharedColumn0.Text = new StringValueWrapper(string.Empty);
		sharedColumn0.DisplayOrderBy = false;
		sharedColumn0.Width = new Unit("5%");
		_grdCompaniesMatchingResults.HeaderColumns.Add(sharedColumn0);

		// Header for the company name column, with ordering switched off; each row's name cell
		// points to this Id through its HeaderId.
		var sharedColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AddQualifiedEntity.tdCompanyNameP2Gen@");
		sharedColumn1.Id = "grdCompaniesMatchingResults_thCompanyName";
		sharedColumn1.Text = new StringValueWrapper("Company Name");
		sharedColumn1.DisplayOrderBy = false;
		_grdCompaniesMatchingResults.HeaderColumns.Add(sharedColumn1);
		// Row factory called with a row index and one result item. Each row gets a check cell
		// followed by a name cell, matching the order of the header columns, and takes its
		// visibility from the grid.
		MVCViewGridRowCreator<CompanyRefSearchQueryQueryResultSetModelValueNode> companiesRowCreator = new MVCViewGridRowCreator<CompanyRefSearchQueryQueryResultSetModelValueNode>(
			(int rowIdxCompaniesSearchMatchingResults, CompanyRefSearchQueryQueryResultSetModelValueNode item) => {
				var gridRow = new MVCViewGridRow(_grdCompaniesMatchingResults, rowIdxCompaniesSearchMatchingResults);
				gridRow.Controller = this;
				gridRow.IsVisible = _grdCompaniesMatchingResults.IsVisible;

				var sharedCheckCol = new MVCViewGridColumn(gridRow, null);
				sharedCheckCol.Id  = "grdCompaniesMatchingResults_tdCheck";
				sharedCheckCol.HeaderId = "grdCompaniesMatchingResults_thCheck";
				sharedCheckCol.CssClass = "GridSelectionCell";
				gridRow.Columns.Add(sharedCheckCol);
				// Each check box Id carries the row index, for example
				// grdCompaniesMatchingResults_chkCheck_3 for index 3, while the Name is the same
				// for all rows, so the ticked boxes of a page are posted together under one name.
				MVCViewCheckBox sharedCheckBox = new MVCViewCheckBox();
				sharedCheckBox.Id = string.Format("grdCompaniesMatchingResults_chkCheck_{0}", rowIdxCompaniesSearchMatchingResults);
				sharedCheckBox.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				sharedCheckBox.Name = "grdCompaniesMatchingResults_chkCheck";
				// A box starts ticked when SelectedCompaniesToInvite has a value and one of its
				// entries equals this item's Id. With stored ids 7 and 12, the row for company 12
				// is ticked and the row for company 5 is not; with no stored selection every box
				// starts clear.
				sharedCheckBox.IsChecked = ((Model.SelectedCompaniesToInvite.HasValue && Model.SelectedCompaniesToInvite.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))));
				sharedCheckBox.Controller = this;
				sharedCheckCol.Elements.Add(sharedCheckBox);
				
				// Hidden field in the check cell that carries the item's Id; like the box, its Id
				// embeds the row index and its Name is shared by all rows.
				MVCViewHidden sharedRowValueHidden = new MVCViewHidden();
				sharedRowValueHidden.Id = string.Format("grdCompaniesMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCompaniesSearchMatchingResults);
				sharedRowValueHidden.Name = "grdCompaniesMatchingResults_hdfRowValue";
				sharedRowValueHidden.Value = item.Value.Id;
				sharedRowValueHidden.Controller = this;
				sharedCheckCol.Elements.Add(sharedRowValueHidden);
	
				var sharedCompanyNameColumn = new MVCViewGridColumn(gridRow, null);
				sharedCompanyNameColumn.Id = "grdCompaniesMatchingResultstd_thCompanyName";
				sharedCompanyNameColumn.HeaderId = "grdCompaniesMatchingResults_thCompanyName";
				gridRow.Columns.Add(sharedCompanyNameColumn);
				// The name span is built by a separate virtual method, which an override can
				// replace for each row.
				var companyNameSpan = InitializeCompanyNameP2GenElement(sharedCompanyNameColumn, item, rowIdxCompaniesSearchMatchingResults);
				sharedCompanyNameColumn.Elements.Add(companyNameSpan);
				return gridRow;
			});
		// Combines the result node with the factory above, so the grid's rows come from the
		// children of CompaniesToInviteSearchResult through companiesRowCreator.
		_grdCompaniesMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyRefSearchQueryQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModel>(
			Model.CompaniesToInviteSearchResult,
			companiesRowCreator);
		// The node identifier is assigned only when the result node exists and is enabled; named
		// grdCompaniesMatchingResults, it lets the model node refer back to this grid.
		if(!object.ReferenceEquals(Model.CompaniesToInviteSearchResult, null) && Model.CompaniesToInviteSearchResult.IsEnabled)
		{
			var nodeId1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CompaniesToInviteSearchResult);
			nodeId1.Name = "grdCompaniesMatchingResults";

			Model.CompaniesToInviteSearchResult.NodeId = nodeId1;
		}

		}
	}

	/// <summary>
	/// Initialize MVCViewSpan element  tr_company.
	/// </summary>
	public virtual MVCViewSpan InitializeCompanyNameP2GenElement(MVCViewElement companyNameColumn, CompanyRefSearchQueryQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
	{
		// Builds the name span for one result row and is called again for every row, with no
		// caching; the Id carries the row index, such as tdCompanyNameP2Gen_spn_0 for index 0.
		var sharedSpan = new MVCViewSpan();
		sharedSpan.Controller = this;
		sharedSpan.Id = string.Format("tdCompanyNameP2Gen_spn_{0}", rowIdxCompaniesSearchMatchingResults);
		sharedSpan.ParentElement = companyNameColumn;
		// Text is the item's Name node when both the item and its name have values, otherwise
		// null, so a company row without a name gets a span with no text.
		sharedSpan.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
		if(sharedSpan.Text is StringFormatValueWrapper)
		{
			List<object> dataParamsList = new List<object>();
			StringFormatValueWrapper aux = sharedSpan.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> sentenceValueWrapper in aux.Values)
			{
				dataParamsList.Add(new { subCode = string.Empty, code = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
			}
			sharedSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataParamsList);
		}
		 return sharedSpan;
	}

	/// <summary>
	/// Initialize MVCViewTableRow element addSuppliersTable_row3.
	/// 
	/// ID: tblAddSuppliersTable_trRow3
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow3Element()
	{
		if (_tblAddSuppliersTableTrRow3 == null)
		{
				// Row that holds the lots grid, the third row of the outer table.
				_tblAddSuppliersTableTrRow3 = new MVCViewTableRow(null);
				_tblAddSuppliersTableTrRow3.Controller = this;
				_tblAddSuppliersTableTrRow3.Id = "tblAddSuppliersTable_trRow3";
				// Visibility is a delegate over the model, so it is evaluated against the
				// perspective current at the time it is read rather than fixed here. The row shows
				// only for QualifiedSupplier, which IndexSupplier sets, and stays hidden for
				// QualfiiedAuthority and Default.
				_tblAddSuppliersTableTrRow3.IsVisible = new DelegateValueWrapper<bool?>(() =>  Equals( Model.CurrentPerspective_AddQualifiedEntity, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualifiedSupplier));
				_tblAddSuppliersTableTrRow3.ParentElement = _tblAddSuppliersTable;
				_tblAddSuppliersTableTrRow3.Cells = new MVCViewTableCellCollection();

			InitializeAddSuppliersTableRow3Cell1Element();
			_tblAddSuppliersTableTrRow3.Cells.Add(_tblAddSuppliersTableTrRow3TdCell1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element addSuppliersTable_row3_cell1.
	/// 
	/// ID: tblAddSuppliersTable_trRow3_tdCell1
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow3Cell1Element()
	{
		if (_tblAddSuppliersTableTrRow3TdCell1 == null)
		{
				// Cell whose only child is the lots grid.
				_tblAddSuppliersTableTrRow3TdCell1 = new MVCViewTableCell(null);
				_tblAddSuppliersTableTrRow3TdCell1.Controller = this;
				_tblAddSuppliersTableTrRow3TdCell1.Id = "tblAddSuppliersTable_trRow3_tdCell1";
				_tblAddSuppliersTableTrRow3TdCell1.ParentElement = _tblAddSuppliersTableTrRow3;
				_tblAddSuppliersTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAddSupplierLotsGridElement();
			_tblAddSuppliersTableTrRow3TdCell1.ChildElements.Add(_grdAddSupplierLotsGrid);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewGrid element addSupplierLotsGrid.
	/// 
	/// ID: grdAddSupplierLotsGrid
	/// </summary>
	public virtual void InitializeAddSupplierLotsGridElement()
	{
		// Lots grid bound to the current catalog's Lots node, selectable with multiple check
		// boxes, with four header columns and no paginator. It reads Model.CurrentCatalog.Value
		// directly, which InitializeModelAttributes fills with an empty catalog.
		if (_grdAddSupplierLotsGrid == null)
		{
				var sharedHelpText = new StringValueWrapper("");

				_grdAddSupplierLotsGrid = new MVCViewGrid("BusinessLine.Tendering.AddQualifiedEntity.grdAddSupplierLotsGrid");
				_grdAddSupplierLotsGrid.Controller = this;
				_grdAddSupplierLotsGrid.Id = "grdAddSupplierLotsGrid";
				_grdAddSupplierLotsGrid.ValueNode = () => Model.CurrentCatalog.Value.Lots;
				_grdAddSupplierLotsGrid.CssClass = "FenlalioGrid";
				_grdAddSupplierLotsGrid.ParentElement = _tblAddSuppliersTableTrRow3TdCell1;
				_grdAddSupplierLotsGrid.HelpText = sharedHelpText;
				_grdAddSupplierLotsGrid.Title = sharedHelpText;
				_grdAddSupplierLotsGrid.TableCssClass = "FenlalioGrid";
				_grdAddSupplierLotsGrid.IsSelectable = true;
				_grdAddSupplierLotsGrid.IsMultiSelection = true;
		// Check column header, 5 percent wide and without ordering, matched by HeaderId in each
		// lot row.
		var sharedColumn0 = new MVCViewGridHeaderColumn("checkHeaderColumn");
		sharedColumn0.Id = "grdAddSupplierLotsGrid_thCheck";
		sharedColumn0.Text = new StringValueWrapper(string.Empty);
		sharedColumn0.DisplayOrderBy = false;
		sharedColumn0.Width = new Unit("5%");
		_grdAddSupplierLotsGrid.HeaderColumns.Add(sharedColumn0);

		// Headers for lot number, name and type follow in that order; the row factory adds its
		// cells in the same order so that cells line up with headers.
		var sharedColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AddQualifiedEntity.tdLotOrderNumberColumnP2Gen@");
		sharedColumn1.Id = "grdAddSupplierLotsGrid_thLotOrderNumberColumn";
		sharedColumn1.Text = new StringValueWrapper("Lot");
		sharedColumn1.DisplayOrderBy = false;
		_grdAddSupplierLotsGrid.HeaderColumns.Add(sharedColumn1);

		var sharedColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AddQualifiedEntity.tdLotNameColumn3P2Gen@");
		sharedColumn2.Id = "grdAddSupplierLotsGrid_thLotNameColumn";
		sharedColumn2.Text = new StringValueWrapper("Name");
		sharedColumn2.DisplayOrderBy = false;
		_grdAddSupplierLotsGrid.HeaderColumns.Add(sharedColumn2);

		var sharedColumn3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AddQualifiedEntity.tdLotTypeColumn3P2Gen@");
		sharedColumn3.Id = "grdAddSupplierLotsGrid_thLotTypeColumn";
		sharedColumn3.Text = new StringValueWrapper("Type");
		sharedColumn3.DisplayOrderBy = false;
		_grdAddSupplierLotsGrid.HeaderColumns.Add(sharedColumn3);
		// Factory for one lot row: a check cell, then the number, name and type cells, each built
		// by its own virtual span method.
		MVCViewGridRowCreator<LotModelValueNode> lotsRowCreator = new MVCViewGridRowCreator<LotModelValueNode>(
			(int rowIdxAddSupplierLotsGrid, LotModelValueNode item) => {
				var gridRow = new MVCViewGridRow(_grdAddSupplierLotsGrid, rowIdxAddSupplierLotsGrid);
				gridRow.Controller = this;
				gridRow.IsVisible = _grdAddSupplierLotsGrid.IsVisible;

				var sharedCheckCol = new MVCViewGridColumn(gridRow, null);
				sharedCheckCol.Id  = "grdAddSupplierLotsGrid_tdCheck";
				sharedCheckCol.HeaderId = "grdAddSupplierLotsGrid_thCheck";
				sharedCheckCol.CssClass = "GridSelectionCell";
				gridRow.Columns.Add(sharedCheckCol);
				MVCViewCheckBox sharedCheckBox = new MVCViewCheckBox();
				sharedCheckBox.Id = string.Format("grdAddSupplierLotsGrid_chkCheck_{0}", rowIdxAddSupplierLotsGrid);
				sharedCheckBox.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				sharedCheckBox.Name = "grdAddSupplierLotsGrid_chkCheck";
				// A lot starts ticked when LotsSelected holds its Id. RefreshSelectedLots replaces
				// LotsSelected with the posted selection, so after it runs the same lots show
				// ticked when the view is rebuilt.
				sharedCheckBox.IsChecked = ((Model.LotsSelected.HasValue && Model.LotsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))));
				sharedCheckBox.Controller = this;
				sharedCheckCol.Elements.Add(sharedCheckBox);
				
				// Hidden field carrying the lot Id in the check cell, with a row-indexed Id and a
				// Name shared by all lot rows.
				MVCViewHidden sharedRowValueHidden = new MVCViewHidden();
				sharedRowValueHidden.Id = string.Format("grdAddSupplierLotsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxAddSupplierLotsGrid);
				sharedRowValueHidden.Name = "grdAddSupplierLotsGrid_hdfRowValue";
				sharedRowValueHidden.Value = item.Value.Id;
				sharedRowValueHidden.Controller = this;
				sharedCheckCol.Elements.Add(sharedRowValueHidden);
	
				var sharedLotOrderNumberColumnColumn = new MVCViewGridColumn(gridRow, null);
				sharedLotOrderNumberColumnColumn.Id = "grdAddSupplierLotsGridtd_thLotOrderNumberColumn";
				sharedLotOrderNumberColumnColumn.HeaderId = "grdAddSupplierLotsGrid_thLotOrderNumberColumn";
				gridRow.Columns.Add(sharedLotOrderNumberColumnColumn);
				var lotOrderNumberColumnSpan = InitializeLotOrderNumberColumnP2GenLotOrderSpanElement(sharedLotOrderNumberColumnColumn, item, rowIdxAddSupplierLotsGrid);
				sharedLotOrderNumberColumnColumn.Elements.Add(lotOrderNumberColumnSpan);
	
				var sharedLotNameColumnColumn = new MVCViewGridColumn(gridRow, null);
				sharedLotNameColumnColumn.Id = "grdAddSupplierLotsGridtd_thLotNameColumn";
				sharedLotNameColumnColumn.HeaderId = "grdAddSupplierLotsGrid_thLotNameColumn";
				gridRow.Columns.Add(sharedLotNameColumnColumn);
				var lotNameColumnSpan = InitializeLotNameColumn3P2GenLotNameSpanElement(sharedLotNameColumnColumn, item, rowIdxAddSupplierLotsGrid);
				sharedLotNameColumnColumn.Elements.Add(lotNameColumnSpan);
	
				var sharedLotTypeColumnColumn = new MVCViewGridColumn(gridRow, null);
				sharedLotTypeColumnColumn.Id = "grdAddSupplierLotsGridtd_thLotTypeColumn";
				sharedLotTypeColumnColumn.HeaderId = "grdAddSupplierLotsGrid_thLotTypeColumn";
				gridRow.Columns.Add(sharedLotTypeColumnColumn);
				var lotTypeColumnSpan = InitializeLotTypeColumn3P2GenLotTypeSpanElement(sharedLotTypeColumnColumn, item, rowIdxAddSupplierLotsGrid);
				sharedLotTypeColumnColumn.Elements.Add(lotTypeColumnSpan);
				return gridRow;
			});
		// Rows come from the children of CurrentCatalog.Value.Lots through lotsRowCreator.
		_grdAddSupplierLotsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LotModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.LotModel>(
			Model.CurrentCatalog.Value.Lots,
			lotsRowCreator);
		// The node identifier is assigned only when the catalog has a value and its Lots node
		// exists and is enabled; it names the node grdAddSupplierLotsGrid.
		if(Model.CurrentCatalog.HasValue && !object.ReferenceEquals(Model.CurrentCatalog.Value.Lots, null) && Model.CurrentCatalog.Value.Lots.IsEnabled)
		{
			var nodeId2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.Lots);
			nodeId2.Name = "grdAddSupplierLotsGrid";

			Model.CurrentCatalog.Value.Lots.NodeId = nodeId2;
		}

		}
	}

	/// <summary>
	/// Initialize MVCViewSpan element lotOrderNumberColumn.
	/// </summary>
	public virtual MVCViewSpan InitializeLotOrderNumberColumnP2GenLotOrderSpanElement(MVCViewElement lotOrderNumberColumnColumn, LotModelValueNode item, int rowIdxAddSupplierLotsGrid)
	{
		// Builds the lot number span for one row, anew on every call.
		var sharedSpan = new MVCViewSpan();
		sharedSpan.Controller = this;
		sharedSpan.Id = string.Format("tdLotOrderNumberColumnP2Gen_spnLotOrderSpan_{0}", rowIdxAddSupplierLotsGrid);
		sharedSpan.ParentElement = lotOrderNumberColumnColumn;
		// The number shown is the row index plus one rather than a stored field: index 0 shows 1
		// and index 4 shows 5, so the numbering follows the order of the Lots children and changes
		// if that order changes.
		sharedSpan.Text = new IntValueWrapper(rowIdxAddSupplierLotsGrid + 1);
		if(sharedSpan.Text is StringFormatValueWrapper)
		{
			List<object> dataParamsList = new List<object>();
			StringFormatValueWrapper aux = sharedSpan.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> sentenceValueWrapper in aux.Values)
			{
				dataParamsList.Add(new { subCode = string.Empty, code = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
			}
			sharedSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataParamsList);
		}
		 return sharedSpan;
	}

	/// <summary>
	/// Initialize MVCViewSpan element lotNameColumn.
	/// </summary>
	public virtual MVCViewSpan InitializeLotNameColumn3P2GenLotNameSpanElement(MVCViewElement lotNameColumnColumn, LotModelValueNode item, int rowIdxAddSupplierLotsGrid)
	{
		// Builds the lot name span for one row.
		var sharedSpan = new MVCViewSpan();
		sharedSpan.Controller = this;
		sharedSpan.Id = string.Format("tdLotNameColumn3P2Gen_spnLotNameSpan_{0}", rowIdxAddSupplierLotsGrid);
		sharedSpan.ParentElement = lotNameColumnColumn;
		// Text is the lot's Name node when the item and its name both have values, otherwise null.
		sharedSpan.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
		if(sharedSpan.Text is StringFormatValueWrapper)
		{
			List<object> dataParamsList = new List<object>();
			StringFormatValueWrapper aux = sharedSpan.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> sentenceValueWrapper in aux.Values)
			{
				dataParamsList.Add(new { subCode = string.Empty, code = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
			}
			sharedSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataParamsList);
		}
		 return sharedSpan;
	}

	/// <summary>
	/// Initialize MVCViewSpan element lotTypeColumn.
	/// </summary>
	public virtual MVCViewSpan InitializeLotTypeColumn3P2GenLotTypeSpanElement(MVCViewElement lotTypeColumnColumn, LotModelValueNode item, int rowIdxAddSupplierLotsGrid)
	{
		// Registers the lot content type screen code with the screen; AddIfNew is called for every
		// row, and the repeated calls share the same code.
		IncludedScreenCodes.AddIfNew("Marketplace.Tendering.LotContentType");

		// The span's key is the content type screen code plus the value's text: a content type
		// whose text is T gives Marketplace.Tendering.LotContentType.T. The Text assigned below is
		// the ContentType node itself.
		var sharedSpan = new MVCViewSpan("Marketplace.Tendering.LotContentType." + item.Value.ContentType.Value.ToString());
		sharedSpan.Controller = this;
		sharedSpan.Id = string.Format("tdLotTypeColumn3P2Gen_spnLotTypeSpan_{0}", rowIdxAddSupplierLotsGrid);
		sharedSpan.ParentElement = lotTypeColumnColumn;
		sharedSpan.Text = ((item.HasValue && item.Value.ContentType.HasValue) ? item.Value.ContentType : null);
		if(sharedSpan.Text is StringFormatValueWrapper)
		{
			List<object> dataParamsList = new List<object>();
			StringFormatValueWrapper aux = sharedSpan.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> sentenceValueWrapper in aux.Values)
			{
				dataParamsList.Add(new { subCode = string.Empty, code = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
			}
			sharedSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataParamsList);
		}
		 return sharedSpan;
	}

	/// <summary>
	/// Initialize MVCViewTableRow element addSuppliersTable_row4.
	/// 
	/// ID: tblAddSuppliersTable_trRow4
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow4Element()
	{
		if (_tblAddSuppliersTableTrRow4 == null)
		{
				// Button line row, the last row of the outer table.
				_tblAddSuppliersTableTrRow4 = new MVCViewTableRow(null);
				_tblAddSuppliersTableTrRow4.Controller = this;
				_tblAddSuppliersTableTrRow4.Id = "tblAddSuppliersTable_trRow4";
				_tblAddSuppliersTableTrRow4.ParentElement = _tblAddSuppliersTable;
				_tblAddSuppliersTableTrRow4.Cells = new MVCViewTableCellCollection();

			InitializeAddSuppliersTableRow4Cell1Element();
			_tblAddSuppliersTableTrRow4.Cells.Add(_tblAddSuppliersTableTrRow4TdCell1);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewTableCell element addSuppliersTable_row4_cell1.
	/// 
	/// ID: tblAddSuppliersTable_trRow4_tdCell1
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow4Cell1Element()
	{
		if (_tblAddSuppliersTableTrRow4TdCell1 == null)
		{
				// Cell whose only child is the button line div.
				_tblAddSuppliersTableTrRow4TdCell1 = new MVCViewTableCell(null);
				_tblAddSuppliersTableTrRow4TdCell1.Controller = this;
				_tblAddSuppliersTableTrRow4TdCell1.Id = "tblAddSuppliersTable_trRow4_tdCell1";
				_tblAddSuppliersTableTrRow4TdCell1.ParentElement = _tblAddSuppliersTableTrRow4;
				_tblAddSuppliersTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAddSuppliersTableRow4Cell1AddSupplierBottomButtonLineElement();
			_tblAddSuppliersTableTrRow4TdCell1.ChildElements.Add(_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewDiv element addSupplierBottomButtonLine.
	/// 
	/// ID: tblAddSuppliersTable_trRow4_tdCell1_divAddSupplierBottomButtonLine
	/// </summary>
	public virtual void InitializeAddSuppliersTableRow4Cell1AddSupplierBottomButtonLineElement()
	{
		if (_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine == null)
		{
				// Div styled FenlalioButtonLine that holds the confirm button.
				_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine = new MVCViewDiv(null);
				_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine.Controller = this;
				_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine.Id = "tblAddSuppliersTable_trRow4_tdCell1_divAddSupplierBottomButtonLine";
				_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine.CssClass = "FenlalioButtonLine";
				_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine.ParentElement = _tblAddSuppliersTableTrRow4TdCell1;
				_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAddSupplierConfirmButtonElement();
			_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine.ChildElements.Add(_btnAddSupplierConfirmButton);
		

		}
	}

	/// <summary>
	/// Initialize MVCViewButton element addSupplierConfirmButton.
	/// 
	/// ID: btnAddSupplierConfirmButton
	/// </summary>
	public virtual void InitializeAddSupplierConfirmButtonElement()
	{
		// Confirm button: a click carries two Ajax POST triggers with BlockForm set, attached in
		// this order: RefreshSelectedLots with the ticked lots, then AddSuppliers with the ticked
		// companies.
		if (_btnAddSupplierConfirmButton == null)
		{
				var sharedText = new StringValueWrapper("Confirm");

				_btnAddSupplierConfirmButton = new MVCViewButton("BusinessLine.Tendering.AddQualifiedEntity.btnAddSupplierConfirmButton");
				_btnAddSupplierConfirmButton.Controller = this;
				_btnAddSupplierConfirmButton.Id = "btnAddSupplierConfirmButton";
				_btnAddSupplierConfirmButton.ParentElement = _tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine;
				_btnAddSupplierConfirmButton.HelpText = sharedText;
				_btnAddSupplierConfirmButton.Title = sharedText;
				_btnAddSupplierConfirmButton.Text = sharedText;

				
				if(_btnAddSupplierConfirmButton.Text is StringFormatValueWrapper)
				{
					List<object> dataParamsList = new List<object>();
					StringFormatValueWrapper aux = _btnAddSupplierConfirmButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValueWrapper in aux.Values)
					{
						dataParamsList.Add(new { subCode = string.Empty, code = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
					}
					_btnAddSupplierConfirmButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataParamsList);
				}
				#region OnClick triggers

				_btnAddSupplierConfirmButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "RefreshSelectedLots",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
		new MVCViewArgument()
		{
		// Each argument name matches a parameter name of its action,
		// grdAddSupplierLotsGridSelection here and grdCompaniesMatchingResultsSelection below;
		// each value is the selection of the grid whose id GetId returns, with multiple selection
		// allowed.
		Name = "grdAddSupplierLotsGridSelection",
		Value = new MVCViewSelectionArgumentValue()
		{
		GridId = GetId("grdAddSupplierLotsGrid"), MultiSelection = true
		}
		}
					})
				});
				_btnAddSupplierConfirmButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "AddSuppliers",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
		new MVCViewArgument()
		{
		Name = "grdCompaniesMatchingResultsSelection",
		Value = new MVCViewSelectionArgumentValue()
		{
		GridId = GetId("grdCompaniesMatchingResults"), MultiSelection = true
		}
		}
					})
				});
				// Registers both service action keys for this single button, in the same order as
				// its two triggers.
				GetServiceActionConfiguration(new List<string> { "AddQualifiedEntitySupport.RefreshSelectedLots","AddQualifiedEntitySupport.AddSuppliers"}, _btnAddSupplierConfirmButton);
				#endregion
		}
	}

		/// <summary>
		/// Create tree for MVC view 
		/// </summary>
		public override void InitializeElements()
		{
			// Base setup runs first, then the form tree is built, and OnAfterInitializeElements
			// runs last, once the whole tree exists and sits in ViewData.
			base.InitializeElements();
			

			InitializeSuppliersFormElement();


			OnAfterInitializeElements();
		}

		#endregion Initialize form and table elements


		#region Perspective initializing


		/// <summary>
		/// Returns the perspective-specific text for a placeholder key and, when an element is
		/// given, sets that element's sentence code to
		/// BusinessLine.Tendering.AddQualifiedEntity.&lt;perspective&gt;_&lt;key&gt;. Only
		/// QualifiedEntityTile and QualifiedSearchTitle are known; any other key and the Default
		/// perspective return null and leave the element unchanged. For example, QualifiedSupplier
		/// with QualifiedSearchTitle yields the supplier search sentence and the code ending
		/// QualifiedSupplier_QualifiedSearchTitle.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key,Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			IValueWrapper<string> sentenceValueWrapper = null;

			// The switch has no default branch, so a perspective value outside these three cases
			// also returns null.
			switch (Model.CurrentPerspective_AddQualifiedEntity)
			{
				case BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualifiedSupplier:

					if (key == "QualifiedEntityTile")
					{
						sentenceValueWrapper =  new StringValueWrapper("Add Qualified Supplier");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.AddQualifiedEntity.QualifiedSupplier_QualifiedEntityTile");
						}
					}
					else if (key == "QualifiedSearchTitle")
					{
						sentenceValueWrapper =  new StringValueWrapper("Search for suppliers you want to send an invitation.");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.AddQualifiedEntity.QualifiedSupplier_QualifiedSearchTitle");
						}
					}
					break;
				case BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualfiiedAuthority:

					if (key == "QualifiedEntityTile")
					{
						sentenceValueWrapper =  new StringValueWrapper("Add contract authority");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.AddQualifiedEntity.QualfiiedAuthority_QualifiedEntityTile");
						}
					}
					else if (key == "QualifiedSearchTitle")
					{
						sentenceValueWrapper =  new StringValueWrapper("Search for companies you want to send an invitation.");
						if (element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.AddQualifiedEntity.QualfiiedAuthority_QualifiedSearchTitle");
						}
					}
					break;

				case BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.Default:
					break;
			}
			return sentenceValueWrapper;
		}
		/// <summary>
		/// Help text for the same two keys: an empty string wrapper in the QualifiedSupplier and
		/// QualfiiedAuthority perspectives, null for any other key and for Default. Empty and null
		/// are distinct results here, so a known key yields an empty text while anything else
		/// yields no wrapper at all.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> sentenceValueWrapper = null;

			switch (Model.CurrentPerspective_AddQualifiedEntity)
			{
				case BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualifiedSupplier:

					if (key == "QualifiedEntityTile")
					{
						sentenceValueWrapper =  new StringValueWrapper("");
					}
					else if (key == "QualifiedSearchTitle")
					{
						sentenceValueWrapper =  new StringValueWrapper("");
					}
					break;
				case BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualfiiedAuthority:

					if (key == "QualifiedEntityTile")
					{
						sentenceValueWrapper =  new StringValueWrapper("");
					}
					else if (key == "QualifiedSearchTitle")
					{
						sentenceValueWrapper =  new StringValueWrapper("");
					}
					break;

				case BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.Default:
					break;
			}
			return sentenceValueWrapper;
		}
		/// <summary>
		/// Tooltip counterpart of the help text method, with the same rule: empty text for the two
		/// known keys in the two non-default perspectives, null otherwise.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> sentenceValueWrapper = null;

			switch (Model.CurrentPerspective_AddQualifiedEntity)
			{
				case BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualifiedSupplier:

					if (key == "QualifiedEntityTile")
					{
						sentenceValueWrapper =  new StringValueWrapper("");
					}
					else if (key == "QualifiedSearchTitle")
					{
						sentenceValueWrapper =  new StringValueWrapper("");
					}
					break;
				case BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualfiiedAuthority:

					if (key == "QualifiedEntityTile")
					{
						sentenceValueWrapper =  new StringValueWrapper("");
					}
					else if (key == "QualifiedSearchTitle")
					{
						sentenceValueWrapper =  new StringValueWrapper("");
					}
					break;

				case BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.Default:
					break;
			}
			return sentenceValueWrapper;
		}


		#endregion Perspective initializing


		#region Object cleaning


		/// <summary>
		/// Drops the listed cached elements so that the matching Initialize methods build them
		/// again on their next call, since each of them does nothing while its field is still set.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmSuppliersForm = null;
			_tblAddSuppliersTable = null;
			_tblAddSuppliersTableTrRow1 = null;
			_tblAddSuppliersTableTrRow1TdCell1 = null;
			_tblAddSuppliersTableTrRow1TdCell1SpnAddSuppliersTitleSpan = null;
			_tblAddSuppliersTableTrRow2 = null;
			_tblAddSuppliersTableTrRow2TdCell1 = null;
			_tblContainerTable = null;
			_tblContainerTableTrRow1 = null;
			_tblContainerTableTrRow1TdCell1 = null;
			_tblContainerTableTrRow1TdCell1TblMainTable = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnSearchTitle = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
			_spnCompanyNameGen = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
			_txtCompanyName = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
			_btnSearchButton = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
			_tblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
			_tblAddSuppliersTableTrRow3 = null;
			_tblAddSuppliersTableTrRow3TdCell1 = null;
			_tblAddSuppliersTableTrRow4 = null;
			_tblAddSuppliersTableTrRow4TdCell1 = null;
			_tblAddSuppliersTableTrRow4TdCell1DivAddSupplierBottomButtonLine = null;
			_btnAddSupplierConfirmButton = null;
		}

		#endregion Object cleaning


		#region Model initializing

		/// <summary>
		/// Sets the model custom default values
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		// Defaults fill only values that are missing, so a model restored from storage keeps its
		// own paging. A fresh model starts at index 1 on page 0, and its end index comes from the
		// DefaultGridDatasourceSize app setting; with a setting of 20 the first window is 1 to 20.
		if (! Model.CompaniesToInviteStartIndex.HasValue)
		{
			Model.CompaniesToInviteStartIndex.Value = 1;
		}
		if (! Model.LotsQuotationVisible.HasValue)
		{
			// Lots quotation visibility starts as false unless a value is already present.
			Model.LotsQuotationVisible.Value = false;
		}
		if (! Model.CompaniesToInviteEndIndex.HasValue)
		{
			// int.Parse throws ArgumentNullException when the setting is absent and
			// FormatException when it is not an integer, so the setting has to be configured
			// whenever the end index is unset.
			Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
		}
		if (! Model.CompaniesToInvitePageNumber.HasValue)
		{
			Model.CompaniesToInvitePageNumber.Value = 0;
		}
		}

		/// <summary>
		/// Assigns fresh empty values to the model nodes: a new catalog with an empty Lots node,
		/// empty id lists for selected lots, all lots, selected qualified suppliers and selected
		/// contract authorities, a new editing lot, empty search criteria, an empty search result
		/// and a new quotation supplier. The element initializers read CurrentCatalog, the criteria
		/// and the result directly, so these values must be in place before the tree is built.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.CurrentCatalog.Value = new BuyerCatalogModel();
			Model.CurrentCatalog.Value.Lots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LotModelValueNode>();

			Model.LotsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
			// The four id list nodes also get InitializeChildNodes; the Lots and search result
			// nodes do not.
			Model.LotsSelected.Value.InitializeChildNodes();

			Model.AllLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
			Model.AllLots.Value.InitializeChildNodes();

			Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();

			Model.CompaniesToInviteSearchCriteria.Value = new CompanyRefSearchQueryQueryParametersModel();

			Model.CompaniesToInviteSearchResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode>();

			Model.CurrentQuotationSupplier.Value = new CatalogSupplierDataModel();

			Model.SelectedQualifiedSuppliers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
			Model.SelectedQualifiedSuppliers.Value.InitializeChildNodes();

			Model.SelectedContractAuths.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
			Model.SelectedContractAuths.Value.InitializeChildNodes();

		}


		#endregion Model initializing


		#region Methods to fill the model with form data (for controller actions to use only)


		/// <summary>
		/// Updates the Model with the data bound to the MVC View Form used in the user interface
		/// </summary>
		/// <param name="frmData">Values received on form post</param>

		public virtual void FillModelWithSuppliersFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		}


		private void SuppliersFormUpdateReferenceDataVersionNorm()
		{
		}


		private void SuppliersFormExtensibleAttributesUpdate()
		{
		}

		#endregion Methods to fill the model with form data (for controller actions to use only)


		#region MVC Actions


		/// <summary>
		/// Opens the screen in the QualfiiedAuthority perspective, which hides the lots row and
		/// selects the company wording for the title and the search title.
		/// </summary>
		[HttpGet]
		public ActionResult IndexQualified()
		{
			// The perspective is set before the null check on Model and only when model storage is
			// on and a model is present. The title, help text and the lots row visibility all read
			// this perspective, so it must be set before InitializeElements runs.
			if (ModelStorageEnabled && Model != null)
			{
				Model.CurrentPerspective_AddQualifiedEntity = BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualfiiedAuthority;
			}
			// Without a model the action returns CloseModal at once and skips the credit check,
			// both hooks and the crediting.
			if (Model == null)
			{
				return CloseModal();
			}
			// Starts as an empty result; in an Ajax request whose credit check or before-action
			// hook fails nothing replaces it, so the client receives an empty response.
			ActionResult nlmdf = new EmptyResult();
			// Credit check keyed by controller and action name; only when it passes do the
			// before-action hook, the internal action and the after-action hook run, in that
			// order.
			if (HasCreditsToPerformAction("AddQualifiedEntitySupport.IndexQualified"))
			{
				if (ExecuteBeforeActionMetaAction("IndexQualified"))
				{
					nlmdf = IndexQualifiedInternal();
					ExecuteAfterActionMetaAction("IndexQualified");
					// The view action is credited only after the after-action hook and only when
					// IsActionSuccesful reports success, so a failed action is not credited.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddQualifiedEntitySupport.IndexQualified", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// A failed before-action hook adds a message; a full-page request still
					// receives a freshly built view, while an Ajax request receives the empty
					// result.
					AddExecuteBeforeActionFailedMessage("IndexQualified");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
				}
			}
			else
			{
					// Same handling when credits are insufficient: a message, then a rebuilt view
					// only for requests that are not Ajax.
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
			}
			return nlmdf;
		}

		/// <summary>
		/// Default body: builds the element tree, then the view actions, then renders the view with
		/// the model; an override can replace this step without repeating the checks around it.
		/// </summary>
		protected virtual ActionResult IndexQualifiedInternal() 
		{
			InitializeElements();
			 this.InitializeViewActions();
			return View(ViewName, Model);
		}


		/// <summary>
		/// Same flow as IndexQualified, but stores the QualifiedSupplier perspective, which makes
		/// the lots row visible and switches the title and search title to supplier wording.
		/// </summary>
		[HttpGet]
		public ActionResult IndexSupplier()
		{
			if (ModelStorageEnabled && Model != null)
			{
				Model.CurrentPerspective_AddQualifiedEntity = BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualifiedSupplier;
			}
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult nlmdf = new EmptyResult();
			if (HasCreditsToPerformAction("AddQualifiedEntitySupport.IndexSupplier"))
			{
				if (ExecuteBeforeActionMetaAction("IndexSupplier"))
				{
					nlmdf = IndexSupplierInternal();
					ExecuteAfterActionMetaAction("IndexSupplier");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddQualifiedEntitySupport.IndexSupplier", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("IndexSupplier");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
				}
			}
			else
			{
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
			}
			return nlmdf;
		}

		protected virtual ActionResult IndexSupplierInternal() 
		{
			InitializeElements();
			 this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Runs on the search button's GET. The name is stored on the instance first and is copied
		/// into the criteria only when model storage is on and a model exists, which happens before
		/// the model check and the credit checks.
		/// </summary>
		[HttpGet]
		public ActionResult SearchCompanies(string name)
		{
				this._searchCompaniesName = name;
			if (ModelStorageEnabled && Model != null)
			{
				ProcessSearchCompaniesBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult nlmdf = new EmptyResult();
			if (HasCreditsToPerformAction("AddQualifiedEntitySupport.SearchCompanies"))
			{
				if (ExecuteBeforeActionMetaAction("SearchCompanies"))
				{
					nlmdf = SearchCompaniesInternal();
					ExecuteAfterActionMetaAction("SearchCompanies");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddQualifiedEntitySupport.SearchCompanies", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SearchCompanies");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
				}
			}
			else
			{
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
			}
			return nlmdf;
		}

		/// <summary>
		/// Default body re-renders with the updated criteria; the text box shows the searched name
		/// because it reads the same criteria node.
		/// </summary>
		protected virtual ActionResult SearchCompaniesInternal() 
		{
			InitializeElements();
			 this.InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessSearchCompaniesBoundArguments()
		{
					// Overwrites the criteria Name with the received value, including null or
					// empty, so any earlier search name is replaced.
					Model.CompaniesToInviteSearchCriteria.Value.Name.Value = this._searchCompaniesName;
		}

		/// <summary>
		/// Second call of the confirm button; it stores the posted company selection in
		/// SelectedCompaniesToInvite before the model and credit checks.
		/// </summary>
		[HttpPost]
		public ActionResult AddSuppliers(string grdCompaniesMatchingResultsSelection)
		{
			if (ModelStorageEnabled && Model != null)
			{
				ProcessAddSuppliersSelectionArguments (grdCompaniesMatchingResultsSelection);
				this.UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult nlmdf = new EmptyResult();
			if (HasCreditsToPerformAction("AddQualifiedEntitySupport.AddSuppliers"))
			{
				if (ExecuteBeforeActionMetaAction("AddSuppliers"))
				{
					nlmdf = AddSuppliersInternal();
					ExecuteAfterActionMetaAction("AddSuppliers");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddQualifiedEntitySupport.AddSuppliers", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AddSuppliers");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
				}
			}
			else
			{
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
			}
			return nlmdf;
		}

		/// <summary>
		/// Default body rebuilds and renders the view with the stored selection.
		/// </summary>
		protected virtual ActionResult AddSuppliersInternal() 
		{
			InitializeElements();
			 this.InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessAddSuppliersSelectionArguments(string grdCompaniesMatchingResultsSelection){
			// ParseGridSelection turns the posted selection string into a list that replaces
			// SelectedCompaniesToInvite; the company check boxes read this list to decide which
			// rows start ticked.
			Model.SelectedCompaniesToInvite.SetValueFromSelectionList(ParseGridSelection(grdCompaniesMatchingResultsSelection));
		}

		/// <summary>
		/// First call of the confirm button; it stores the posted lot selection in LotsSelected
		/// before the model and credit checks.
		/// </summary>
		[HttpPost]
		public ActionResult RefreshSelectedLots(string grdAddSupplierLotsGridSelection)
		{
			if (ModelStorageEnabled && Model != null)
			{
				ProcessRefreshSelectedLotsSelectionArguments (grdAddSupplierLotsGridSelection);
				this.UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult nlmdf = new EmptyResult();
			if (HasCreditsToPerformAction("AddQualifiedEntitySupport.RefreshSelectedLots"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshSelectedLots"))
				{
					nlmdf = RefreshSelectedLotsInternal();
					ExecuteAfterActionMetaAction("RefreshSelectedLots");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddQualifiedEntitySupport.RefreshSelectedLots", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshSelectedLots");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
				}
			}
			else
			{
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						nlmdf = View(ViewName, Model);  
					}
			}
			return nlmdf;
		}

		/// <summary>
		/// Default body rebuilds and renders the view, so the lot boxes reflect the newly stored
		/// selection.
		/// </summary>
		protected virtual ActionResult RefreshSelectedLotsInternal() 
		{
			InitializeElements();
			 this.InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessRefreshSelectedLotsSelectionArguments(string grdAddSupplierLotsGridSelection){
			// Replaces LotsSelected with the parsed lot selection; the lots grid reads it when it
			// ticks its rows.
			Model.LotsSelected.SetValueFromSelectionList(ParseGridSelection(grdAddSupplierLotsGridSelection));
		}

		/// <summary>
		/// Page change posted by the results paginator. Unlike the actions above it runs no credit
		/// check and no hooks, and passes startIdx, endIdx and pageNumber straight to the internal
		/// page method.
		/// </summary>
		[HttpPost]
		public ActionResult CompaniesSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, BuyerCatalogEditInitActionEnum? currentInitAction, string grdCompaniesMatchingResultsSelection)
		{
			// A model is built here only when storage is off and none exists;
			// AvoidCallingInitTransaction is set before InitializeModel is called.
			if (!ModelStorageEnabled && Model == null)
			{
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			// This copies the current selection into the model before the page changes, so ticked
			// companies stay checked when the rows are rebuilt. It runs after a missing model has
			// been built.
			Model.SelectedCompaniesToInvite.SetValueFromSelectionList(ParseGridSelection(grdCompaniesMatchingResultsSelection));
				return CompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Ordering request for the results grid; both of its header columns have DisplayOrderBy
		/// set to false.
		/// </summary>
		[HttpGet]
		public ActionResult CompaniesSearchMatchingResultsOrderBy(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
		{
			return CompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdCompaniesMatchingResultsSelection); 
		}

		/// <summary>
		/// Ordering hook for the results grid; it returns an empty result unless a subclass
		/// overrides it.
		/// </summary>
		protected virtual ActionResult CompaniesSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
		{    
			   return new EmptyResult();  
		}

		/// <summary>
		/// Ordering request for the lots grid, handed to its internal hook.
		/// </summary>
		[HttpGet]
		public ActionResult AddSupplierLotsGridOrderBy(string columnId, string sort, string grdAddSupplierLotsGridSelection)
		{
			return AddSupplierLotsGridOrderByInternal(columnId, sort, grdAddSupplierLotsGridSelection); 
		}

		/// <summary>
		/// Ordering hook for the lots grid; it returns an empty result unless a subclass overrides
		/// it.
		/// </summary>
		protected virtual ActionResult AddSupplierLotsGridOrderByInternal(string columnId, string sort, string grdAddSupplierLotsGridSelection)
		{    
			   return new EmptyResult();  
		}


		#endregion MVC Actions

   #region Template methods

   /// <summary>
   /// Returns true for every instance, identifying this controller as a support controller to code
   /// that reads the flag.
   /// </summary>
   public override bool IsSupportController { get { return true; } }

   #endregion


   }

}
