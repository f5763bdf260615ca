/*
 * Builds the server-side element tree and page settings for the buyer catalog summary page, for a
 * derived controller to finish. Each Initialize method creates its element only while the backing
 * field is null, attaches its children by calling the next Initialize method down, and then adds
 * the finished child to its own collection. A parent field is always assigned before its children
 * are built, so each child can point back to it through ParentElement. The breadcrumb and the main
 * form are stored in ViewData under fixed keys so the view can render them. Derived classes must
 * supply AddSuppliersToGrid and may override the toolbar selection.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// The generated controller for BuyerCatalogSummary page
	/// </summary>
	public abstract partial class BuyerCatalogSummaryControllerGenerated : BusinessLineControllerBase<BuyerCatalogSummaryModel>
	{
		#region Constants
		/// <summary>
		/// Area, controller and view names feed the page-setting overrides; AREA_NAME is also
		/// reused as the area of the two Tendering breadcrumb redirects.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "BuyerCatalogSummary";
		private const string VIEW_NAME = "BuyerCatalogSummary";
		#endregion

		#region Locals
		private BuyerCatalogSummaryPerspectiveEnum? _currentPerspective;
		#endregion

		#region Elements
		// root element
		protected MVCViewForm _frmMainForm;

		// FIRST CANVAS - Toolbar and pop up title
		protected MVCViewTable _tblContainer;

		protected MVCViewTableRow _tblContainerTrRow1;

		protected MVCViewTableCell _tblContainerTrRow1TdCell1;

		/// <summary>
		/// Top toolbar, typed by ToolBarEnum so that GetToolBarSelectedItem can name which of its
		/// items is selected.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tblContainerTrRow1TdCell1TbToolBar;
		protected MVCViewButton _btnCatalogDetailsButton;
		protected MVCViewButton _btnCatalogItemListButton;
		protected MVCViewButton _btnCatalogEditButton;
		protected MVCViewButton _tblContainerTrRow1TdCell1TbToolBarBtnClosePopUp;
		protected MVCViewLink _tblContainerTrRow1TdCell1TbToolBarLnkBack;

		// SECOND CANVAS - CATALOG SUMMARY
		protected MVCViewTableRow _tblContainerTrRow2;
		protected MVCViewTableCell _tblContainerTrRow2TdCell1;
		protected MVCViewTable _tblContainerTrRow2TdCell1TblForm;
		protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrMain;
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrMainTdCell1;
		/// <summary>
		/// Summary widget holding the catalog summary table; each row pairs a label cell with a
		/// value cell.
		/// </summary>
		protected MVCViewSummaryWidget _sumSummaryInfo;
		protected MVCViewTable _sumSummaryInfoTblCatalogSummary;
		protected MVCViewTableRow _sumSummaryInfoTblCatalogSummaryTrRow1;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow1TdCell1;
		protected MVCViewLabel _lblContractUniqueIdentifierGen;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow1TdCell2;
		protected MVCViewTextBox _txtUniqueIdentifierTextBoxGen;
		protected MVCViewTableRow _sumSummaryInfoTblCatalogSummaryTrRow2;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow2TdCell1;
		protected MVCViewLabel _lblContractTitleGen;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow2TdCell2;
		protected MVCViewTextBox _txtCatalogTitleTextBoxGen;
		protected MVCViewTableRow _sumSummaryInfoTblCatalogSummaryTrRow3;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow3TdCell1;
		protected MVCViewLabel _lblContractReferenceGen;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow3TdCell2;
		protected MVCViewTextBox _txtCatalogReferenceTextBoxGen;
		protected MVCViewTableRow _sumSummaryInfoTblCatalogSummaryTrRow4;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow4TdCell1;
		protected MVCViewLabel _lblContractTypeGen;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow4TdCell2;
		protected MVCViewLabel _lblCatalogTypeTextBoxGen;
		protected MVCViewTableRow _sumSummaryInfoTblCatalogSummaryTrRow6;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow6TdCell1;
		protected MVCViewLabel _lblContractMainCategoryGen;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow6TdCell2;
		protected MVCViewTextBox _txtMainCategoryTextBoxGen;
		protected MVCViewTableRow _sumSummaryInfoTblCatalogSummaryTrSeparatorRow;
		protected MVCViewTableRow _sumSummaryInfoTblCatalogSummaryTrRow7;
		protected MVCViewTableCell _sumSummaryInfoTblCatalogSummaryTrRow7TdCell1;
		/// <summary>
		/// Lots grid in row 7 of the summary table, between the two separator rows.
		/// </summary>
		protected MVCViewGrid _grdSummaryLotsGrid;
		protected MVCViewTableRow _sumSummaryInfoTblCatalogSummaryTrSeparatorRow2;

		// THIRD CANVAS - Toolbar and pop up back link
		protected MVCViewTableRow _tblContainerTrRow3;
		protected MVCViewTableCell _tblContainerTrRow3TdCell1;
		/// <summary>
		/// Bottom toolbar mirroring the top one, with its own copies of the same buttons and back
		/// link.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tblContainerTrRow3TdCell1TbToolBarPlaceHolder;
		protected MVCViewButton _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogDetailsButton;
		protected MVCViewButton _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogItemListButton;
		protected MVCViewButton _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCatalogEditButton;
		protected MVCViewButton _tblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _tblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack;

		// APROVAL STEPS
		protected MVCViewDiv _divStepsArea;
		protected MVCViewDiv _divApprovalArea;


		#endregion

		#region Properties
		// route parameters
		private long? _indexBCatId;
		#endregion

		#region AbstractProperties
		/// <summary>
		/// Derived controllers must fill the given content zone with supplier entries.
		/// </summary>
		protected abstract void AddSuppliersToGrid(MVCViewContentZone element);

		#endregion

		#region VirtualMethods
		/// <summary>
		/// By default no toolbar item is marked as selected; override to highlight one.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem() { return null; }
		#endregion

		#region PageSettings

		/// <summary>
		/// Release segment used in routing; it matches the ReleaseName given to the Tendering
		/// breadcrumb redirects.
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
		/// Screen code of this page, in the same Release.Area.Controller form as the screen codes
		/// registered on the breadcrumb.
		/// </summary>
		public override string ScreenCode {
			get {
				return "BusinessLine.Tendering.BuyerCatalogSummary";
			}
		}

		#endregion



		#region BreadCrumb Settings

		/// <summary>
		/// Builds the breadcrumb only once per controller instance. Entries go in as the current
		/// page label first, then links further out: catalog management, then marketplace, then
		/// work area. Each link redirects to the Index action of its target and registers that
		/// target's screen code.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb()
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};
				MVCViewLabel lblBreadCrumb;
				// actual bcrumb label
				_breadcrumb._list.Add(lblBreadCrumb = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogSummary.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel"
				});
				// The current page is a plain label with no click trigger, so it cannot be
				// navigated to.
				lblBreadCrumb.Text = new StringValueWrapper("Buyer Contract Summary");

				// BuyerCatalogManagement breadcrumb
				MVCViewLink lnkBuyerCatalogManagementBreadCrumb;
				_breadcrumb._list.Add(lnkBuyerCatalogManagementBreadCrumb = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLink"
				});
				lnkBuyerCatalogManagementBreadCrumb.Text = new StringValueWrapper("Buyer Contract Management") as StringValueWrapper;
				lnkBuyerCatalogManagementBreadCrumb.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagement",
					ReleaseName = "BusinessLine"
				});
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerCatalogManagement");

				// Marketplace breadcrumb
				MVCViewLink lnkMarketplaceBreadCrumb;
				_breadcrumb._list.Add(lnkMarketplaceBreadCrumb = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLink"
				});
				lnkMarketplaceBreadCrumb.Text = new StringValueWrapper("Configuration Manager") as StringValueWrapper;
				lnkMarketplaceBreadCrumb.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "Marketplace",
					ReleaseName = "BusinessLine"
				});
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

				// WorkArea breadcrumb
				MVCViewLink lnkWorkAreaBreadCrumb;
				// The work area link targets the Common area under the Marketplace release, unlike
				// the other two links, which stay in Tendering.
				_breadcrumb._list.Add(lnkWorkAreaBreadCrumb = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLink"
				});
				lnkWorkAreaBreadCrumb.Text = new StringValueWrapper(" Work Area") as StringValueWrapper;
				lnkWorkAreaBreadCrumb.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "WorkArea",
					ReleaseName = "Marketplace"
				});
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				// The view finds the breadcrumb by this key, so the key must stay in step with the
				// view.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		/// <summary>
		/// Lazily creates and caches the list on the first call. It must hold the same three codes
		/// that InitializeBreadCrumbElement adds to ScreenCodes.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>
				{

				"BusinessLine.Tendering.BuyerCatalogManagement",
"BusinessLine.Tendering.Marketplace",
"Marketplace.Common.WorkArea"

				};
			}
			return availableScreenCodes;
		}

		List<string> availableScreenCodes;
		#endregion
		#region MainForm Methods
		/// <summary>
		/// Entry point for the form tree. Calling it again does nothing once the form exists, so
		/// repeated calls never duplicate children.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm"
				};

				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The form must already be assigned at this point, because the container reads
				// _frmMainForm as its ParentElement when it is created.
				InitializeContainerElement();
				_frmMainForm.ChildElements.Add(_tblContainer);
				// The view reads the finished form from ViewData under this key.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}



		/// <summary>
		/// Rows are added in the order 1, 2, 3, which is top toolbar, summary, then bottom toolbar.
		/// Changing this order changes their layout. If this runs before InitializeMainFormElement
		/// has created the form, ParentElement is left null.
		/// </summary>
		public virtual void InitializeContainerElement()
		{
			if (_tblContainer == null)
			{
				_tblContainer = new MVCViewTable()
				{
					Controller = this,
					Id = "tblContainer",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};

				_tblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer only fills its field, so the row has to be built before it
				// is added; otherwise a null entry would be added.
				InitializeContainerRow1Element();
				_tblContainer.ChildElements.Add(_tblContainerTrRow1);
				InitializeContainerRow2Element();
				_tblContainer.ChildElements.Add(_tblContainerTrRow2);

				InitializeContainerRow3Element();
				_tblContainer.ChildElements.Add(_tblContainerTrRow3);
			}
		}

		/// <summary>
		/// Creates the top row with a single cell holding the toolbar.
		/// </summary>
		public virtual void InitializeContainerRow1Element()
		{
			if (_tblContainerTrRow1 == null)
			{
				_tblContainerTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblContainer_trRow1",
					ParentElement = _tblContainer
				};

				// Rows keep their cells in a dedicated cell collection rather than in
				// ChildElements.
				_tblContainerTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeContainerRow1Cell1Element();
				_tblContainerTrRow1.Cells.Add(_tblContainerTrRow1TdCell1);
			}
		}

		/// <summary>
		/// The cell's ParentElement refers to _tblContainerTrRow1, which already exists because
		/// this method is called from the row initializer after the row is assigned.
		/// </summary>
		public virtual void InitializeContainerRow1Cell1Element()
		{
			if (_tblContainerTrRow1TdCell1 == null)
			{
				_tblContainerTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblContainer_trRow1_tdCell1",
					ParentElement = _tblContainerTrRow1
				};

				_tblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the top toolbar, and presumably its buttons and back link, before the
				// toolbar is placed in the cell.
				InitializeContainerRow1Cell1ToolBarElement();
				_tblContainerTrRow1TdCell1.ChildElements.Add(_tblContainerTrRow1TdCell1TbToolBar);
			}
		}
		#endregion MainForm Methods
	}
}
