/*
 * Builds the view-element tree for the buyer catalog details screen: a breadcrumb trail of
 * redirect links and a main form whose layout table is filled in by a separate initializer. Each
 * initializer checks its backing field for null, so the elements are built once per controller
 * instance and then published into ViewData under a fixed key. The breadcrumb's summary link
 * passes the current catalog id through a lambda that reads Model.CurrentCatalog when the value is
 * evaluated, not when the link is built. The protected fields hold every element of the form so
 * that other parts of this partial class, and derived controllers, can reach and adjust them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ServiceClients.Marketplace;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MetaModels.Entities.Transitions;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
using Fenlalio.CommonLibrary.MvcLib.ExportImpl;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Fetching;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Security.Interfaces;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.ViewModel;
using Fenlalio.ReferenceData.Mvc.DataModel.ModelBinders;
using AlneDex.ReferenceData.Mvc.Client.DataModel.Widgets;
using AlneDex.ReferenceData.Mvc.Client.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.DataModel.Widgets;
using RDController = AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// BuyerCatalogDetails
	public abstract partial class BuyerCatalogDetailsControllerGenerated : BusinessLineControllerBase<BuyerCatalogDetailsModel>
	{
		#region ToolBarEnum
		/// <summary>
		/// Virtual hook for derived controllers; this base returns null, so no ToolBarEnum item is
		/// chosen as selected unless an override returns one.
		/// </summary>
		protected virtual BuyerCatalogDetailsControllerGenerated.ToolBarEnum? GetToolBarSelectedItem ()
		{
			return null;
		}
		#endregion

		
		#region Generic overrides
		/// <summary>
		/// "BusinessLine" is also the ReleaseName given to each redirect trigger below except the
		/// work-area link, which points into the "Marketplace" release.
		/// </summary>
		public override string ReleaseName { get { return "BusinessLine"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// The screen code follows the dotted release.area.screen pattern that the breadcrumb
		/// screen codes below also use, so a renamed screen needs its code changed in every place
		/// it appears.
		/// </summary>
		public override string ScreenCode { get { return "BusinessLine.Tendering.BuyerCatalogDetails"; } }
		/// <summary>
		/// Builds the breadcrumb only while _breadcrumb is null, so repeated calls reuse the first
		/// instance. Items go into _list starting with the current screen and moving outward:
		/// label, summary, management, marketplace, work area.
		/// </summary>
		public override void InitializeBreadCrumbElement ()
		{
			if (this._breadcrumb == null) {
				this._breadcrumb = new MVCViewBreadCrumb ();
				this._breadcrumb.Id = "breadcrumb";
				this._breadcrumb.Controller = this;
				this._breadcrumb._list = new List<MVCViewElement> ();

				// The current screen is shown as a plain label with no click trigger, because
				// navigating to the page already open has no purpose.
				MVCViewLabel currentLinkLabel = new MVCViewLabel ("BusinessLine.Tendering.BuyerCatalogDetails.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
				currentLinkLabel.Text = new StringValueWrapper ("Buyer Contract Details");
				this._breadcrumb._list.Add (currentLinkLabel);

				MVCViewLink _screenBuyerCatalogSummaryLink = new MVCViewLink ("BusinessLine.Tendering.BuyerCatalogSummary.BreadCrumb") {Controller = this};
				_screenBuyerCatalogSummaryLink.Text = new StringValueWrapper ("Buyer Contract Summary");
				_screenBuyerCatalogSummaryLink.CssClass = "BreadCrumbLink";
				this._breadcrumb._list.Add (_screenBuyerCatalogSummaryLink);
				var gotoScreenBuyerCatalogSummaryLinkTrigger = new MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				ActionName = "Index",
				AreaName = AREA_NAME,
				ControllerName = "BuyerCatalogSummary",
				ReleaseName = "BusinessLine"
				};
				// Only the summary link carries arguments; the management, marketplace and
				// work-area redirects go to their Index actions with none.
				var gotoScreenBuyerCatalogSummaryLinkArguments = new List<MVCViewArgument>();

				// The lambda is evaluated when the argument value is read, so Model and its
				// CurrentCatalog must hold a value by then, or the read of Value.Id fails.
				var argBCatId = new MVCViewArgument() {
				Name = "BCatId",
				Value = new DelegateValueNode<Int64ValueNode>(() => this.Model.CurrentCatalog.Value.Id),
				};
				gotoScreenBuyerCatalogSummaryLinkArguments.Add(argBCatId);

				// The trigger receives the argument list wrapped in an MVCViewArgumentCollection;
				// adding to the local list after this line is not part of what the shown code
				// passes on.
				gotoScreenBuyerCatalogSummaryLinkTrigger.Arguments = new MVCViewArgumentCollection(gotoScreenBuyerCatalogSummaryLinkArguments);

				// OnClick is added to rather than replaced, so any trigger already on the link
				// stays and this redirect is appended after it.
				_screenBuyerCatalogSummaryLink.OnClick.Add(gotoScreenBuyerCatalogSummaryLinkTrigger);
				// Add the screen to the available screen codes so with it it will also show up the current breadcrumb
				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerCatalogSummary");


				MVCViewLink _screenBuyerCatalogManagementLink = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.BreadCrumb") {Controller = this};
				_screenBuyerCatalogManagementLink.Text = new StringValueWrapper ("Buyer Contract Management");
				_screenBuyerCatalogManagementLink.CssClass = "BreadCrumbLink";
				this._breadcrumb._list.Add (_screenBuyerCatalogManagementLink);
				var gotoScreenBuyerCatalogManagementLinkTrigger = new MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				ActionName = "Index",
				AreaName = AREA_NAME,
				ControllerName = "BuyerCatalogManagement",
				ReleaseName = "BusinessLine"
				};
				_screenBuyerCatalogManagementLink.OnClick.Add(gotoScreenBuyerCatalogManagementLinkTrigger);
				// Add the screen to the available screen codes so with it it will also show up the current breadcrumb
				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerCatalogManagement");


				MVCViewLink _screenMarketplaceLink = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") {Controller = this};
				_screenMarketplaceLink.Text = new StringValueWrapper ("Configuration Manager");
				_screenMarketplaceLink.CssClass = "BreadCrumbLink";
				this._breadcrumb._list.Add (_screenMarketplaceLink);
				var gotoScreenMarketplaceLinkTrigger = new MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				ActionName = "Index",
				AreaName = AREA_NAME,
				ControllerName = "Marketplace",
				ReleaseName = "BusinessLine"
				};
				_screenMarketplaceLink.OnClick.Add(gotoScreenMarketplaceLinkTrigger);
				// Add the screen to the available screen codes so with it it will also show up the current breadcrumb
				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");


				// Unlike the other links, this one uses the literal area "Common" and release
				// "Marketplace" instead of AREA_NAME and "BusinessLine", since the work area sits
				// outside this area.
				MVCViewLink _screenWorkAreaLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") {Controller = this};
				_screenWorkAreaLink.Text = new StringValueWrapper (" Work Area");
				_screenWorkAreaLink.CssClass = "BreadCrumbLink";
				this._breadcrumb._list.Add (_screenWorkAreaLink);
				var gotoScreenWorkAreaLinkTrigger = new MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				ActionName = "Index",
				AreaName = "Common",
				ControllerName = "WorkArea",
				ReleaseName = "Marketplace"
				};
				_screenWorkAreaLink.OnClick.Add(gotoScreenWorkAreaLinkTrigger);
				// Add the screen to the available screen codes so with it it will also show up the current breadcrumb
				this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");


				// ViewData is written only inside the null guard, so the key is set on the first
				// build; a later call on the same instance leaves ViewData as it is.
				this.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}
		/// <summary>
		/// Returns the cached list, building it on first call with the same four codes that
		/// InitializeBreadCrumbElement adds to _breadcrumb.ScreenCodes. The two lists are kept
		/// separately, so adding or removing a breadcrumb link means editing both. Every call
		/// returns the same list instance, so a caller that changes it changes the cache.
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes ()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string> ();
				availableScreenCodes.Add ("BusinessLine.Tendering.BuyerCatalogSummary");
				availableScreenCodes.Add ("BusinessLine.Tendering.BuyerCatalogManagement");
				availableScreenCodes.Add ("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add ("Marketplace.Common.WorkArea");
			};
			return availableScreenCodes;
		}
		#endregion
		#region Initializers
		/// <summary>
		/// Builds the form once; InitializeMainFormMainTableElement must run before the Add,
		/// because the Add reads _frmMainFormTblMainTable, which that call is expected to assign.
		/// </summary>
		public virtual void InitializeMainFormElement ()
		{
			if (_frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm ();
				this._frmMainForm.Controller = this;
				this._frmMainForm.Id = "frmMainForm";
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				InitializeMainFormMainTableElement ();
				this._frmMainForm.ChildElements.Add (this._frmMainFormTblMainTable);

				// The ViewData key matches the form's Id, "frmMainForm"; views that look up the
				// form depend on this exact key.
				this.ViewData["frmMainForm"] = this._frmMainForm;
			}
		}
		#endregion
		#region Fields
		/// <summary>
		/// AREA_NAME feeds both the AreaName override and the AreaName of the three same-area
		/// redirect triggers, so changing it moves all of them together.
		/// </summary>
		private const string AREA_NAME = "Tendering";

		private const string CONTROLLER_NAME = "BuyerCatalogDetails";

		private const string VIEW_NAME = "BuyerCatalogDetails";

		private BuyerCatalogDetailsPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Field names trace the nesting path of each element: form, then table, row and cell, then
		/// the element itself, so the name shows where a field sits in the layout.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
		/// <summary>
		/// The toolbar widget is typed by ToolBarEnum, the same enum that GetToolBarSelectedItem
		/// returns for marking a selected item.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
		protected MVCViewButton _btnEditButton;
		protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;

		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
		/// <summary>
		/// Row 2 of the main table holds this inner table, whose main cell carries the catalog
		/// details fieldset and the contract authorisations fieldset.
		/// </summary>
		protected MVCViewTable _tblInnerContent;
		protected MVCViewTableRow _tblInnerContentTrMain;
		protected MVCViewTableCell _tblInnerContentTrMainTdCell1;
		protected MVCViewFieldSet _fdsCatalogDetailsFieldset;
		/// <summary>
		/// Rows 1 to 8 of this summary table each pair a label in cell 1 with a value control in
		/// cell 2 and leave a third cell per row.
		/// </summary>
		protected MVCViewTable _fdsCatalogDetailsFieldsetTblCatalogSummary;
		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell1;
		protected MVCViewLabel _lblContractUniqueIdentifierGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell2;
		protected MVCViewTextBox _txtUniqueIdentifierTextBoxGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell3;

		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell1;
		protected MVCViewLabel _lblCreationTypeGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell2;
		protected MVCViewTextBox _txtCreationTypeTextBoxGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell3;

		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell1;
		protected MVCViewLabel _lblContractStartDateGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell2;
		protected MVCViewDateTimeBox _dtmbCatalogStartDateBoxGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell3;

		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell1;
		protected MVCViewLabel _lblContractEndDateGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2;
		/// <summary>
		/// Row 4's value cell holds a nested one-row table so the end date box and the renewable
		/// checkbox sit side by side in one cell.
		/// </summary>
		protected MVCViewTable _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTable;
		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1;
		protected MVCViewDateTimeBox _dtmbCatalogEndDateBoxGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2;
		protected MVCViewCheckBox _chkIsRenewableCheckboxP3Gen;

		protected MVCViewSpan _spnRenewableGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell3;

		/// <summary>
		/// Row4_2 is placed after row 4 by its name and holds the renew decision date, between the
		/// end date row and the state row.
		/// </summary>
		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1;
		protected MVCViewLabel _lblDontRenewDecisionDateGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell2;
		protected MVCViewDateTimeBox _dtmbCatalogRenewDateBoxGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell3;

		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell1;
		protected MVCViewLabel _lblContractStateGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2;
		/// <summary>
		/// State, creation date and created-by use spans rather than input boxes, so these rows
		/// show values that the form does not edit.
		/// </summary>
		protected MVCViewSpan _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell3;

		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1;
		protected MVCViewLabel _lblCreationDateGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2;
		protected MVCViewSpan _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell3;

		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1;
		protected MVCViewLabel _lblCreatedByGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2;
		protected MVCViewSpan _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2SpnCreatedBySpan;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell3;

		protected MVCViewTableRow _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8;
		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell1;
		protected MVCViewLabel _lblLimitedQuantitiesGen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell2;
		protected MVCViewRadioButtonGroup _rdbgLimitedQuantitiesRadioButtonGrP2Gen;

		protected MVCViewTableCell _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell3;
		/// <summary>
		/// A second fieldset holds the contract authorisations grid, separate from the summary
		/// table above it.
		/// </summary>
		protected MVCViewFieldSet _fdsCatalogCntAuthsFieldset;
		protected MVCViewGrid _grdCntAuthsGrid;

		protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
		/// <summary>
		/// Row 3 has a second toolbar with its own edit, close-popup and back controls, separate
		/// from the row 1 toolbar, so changes to one toolbar do not carry over to the other.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton;
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack;
		protected MVCViewDiv _divStepsArea;
		protected MVCViewDiv _divApprovalArea;

		private Int64? _indexBCatId;
		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes; it stays null until that method is first
		/// called on this instance.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
		#endregion
	}
}
