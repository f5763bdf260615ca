/*
 * Describes the Receipt Display screen for a generic controller base. It supplies the release,
 * area, controller, view and screen-code strings, a breadcrumb trail, and a lazily built
 * view-element tree for the attachments form. Each Initialize method builds its element only while
 * its field is null. It first runs the initializer for each child and then adds that child, so one
 * call to the form initializer builds the whole form, table, row, cell and toolbar chain, and
 * later calls reuse it. The breadcrumb and form are published to ViewData under fixed keys.
 * Toolbar visibility and selection are delegates that read the model when evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Authentication;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.BI.MvcLib.ViewElements.Widgets;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.BI.Model;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
	{
		/// <summary>
		/// The toolbar's Selected delegate calls this hook, so an override can choose the
		/// highlighted item. Returning null leaves only the toolbar's DefaultSelected of Back.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem() { return null; }
		public override string ReleaseName { get { return "BusinessLine"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return "ReceiptDisplay"; } }
		public override string ViewName { get { return "ReceiptDisplay"; } }
		public override string ScreenCode { get { return "BusinessLine.Tendering.ReceiptDisplay"; } }
		/// <summary>
		/// Builds the trail once and reuses it on later calls, because of the null check on
		/// _breadcrumb.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this };
				_breadcrumb._list = new List<MVCViewElement>();
				// The label for the current screen goes into the list first. The three links
				// follow in the order Receipt Management, Marketplace (shown as "Configuration
				// Manager"), then Work Area.
				MVCViewLabel lblReceiptDetail = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
				((MVCViewSpan)lblReceiptDetail).Text = new StringValueWrapper("Receipt Detail");
				_breadcrumb._list.Add(lblReceiptDetail);
				MVCViewLink lnkReceiptManagement = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Receipt Management"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(lnkReceiptManagement);
				lnkReceiptManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "ReceiptManagement", ReleaseName = "BusinessLine" });
				// Each link's screen code is added right after the link. These codes must match
				// the list returned by BreadCrumbAvailabledScreenCodes.
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.ReceiptManagement");
				MVCViewLink lnkMarketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(lnkMarketplace);
				lnkMarketplace.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "Marketplace", ReleaseName = "BusinessLine" });
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				// Unlike the other two links, this one redirects into the "Common" area of the
				// "Marketplace" release, not AREA_NAME of "BusinessLine".
				MVCViewLink lnkWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(lnkWorkArea);
				lnkWorkArea.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" });
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				// The view reads the breadcrumb from this ViewData key.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		/// <summary>
		/// Built and cached on the first call. It holds the same three screen codes, in the same
		/// order, that InitializeBreadCrumbElement adds to the breadcrumb's ScreenCodes. Edit both
		/// places together.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.ReceiptManagement");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Returning true selects the base class's behaviour for a screen whose access validation
		/// is disabled.
		/// </summary>
		protected override bool DisableAccessValidation() { return true; }
		public virtual void InitializeAttachmentsInformationFormElement()
		{
			if (_frmAttachmentsInformationForm == null)
			{
				// The form is the root of this tree, so it has no ParentElement.
				_frmAttachmentsInformationForm = new MVCViewForm(null) { Controller = this, Id = "frmAttachmentsInformationForm" };
				_frmAttachmentsInformationForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer must run before the Add on the next line. Otherwise the
				// table field would still be null when it is added.
				InitializeAttachmentsInformationFormMainTableElement();
				_frmAttachmentsInformationForm.ChildElements.Add(_frmAttachmentsInformationFormTblMainTable);
				ViewData["frmAttachmentsInformationForm"] = _frmAttachmentsInformationForm;
			}
		}
		public virtual void InitializeAttachmentsInformationFormMainTableElement()
		{
			if (_frmAttachmentsInformationFormTblMainTable == null)
			{
				// ParentElement is read from the form field at this moment. If this method is
				// called before InitializeAttachmentsInformationFormElement, the table gets a null
				// parent.
				_frmAttachmentsInformationFormTblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmAttachmentsInformationForm_tblMainTable", CssClass = "Form", ParentElement = _frmAttachmentsInformationForm };
				_frmAttachmentsInformationFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in call order: Row0, Row1, Row2, Row31, Row3, Row4. Row31
				// therefore sits between Row2 and Row3 in the collection, regardless of its name.
				InitializeAttachmentsInformationFormMainTableRow0Element();
				_frmAttachmentsInformationFormTblMainTable.ChildElements.Add(_frmAttachmentsInformationFormTblMainTableTrRow0);
				InitializeAttachmentsInformationFormMainTableMainTableRow1Element();
				_frmAttachmentsInformationFormTblMainTable.ChildElements.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow1);
				InitializeAttachmentsInformationFormMainTableMainTableRow2Element();
				_frmAttachmentsInformationFormTblMainTable.ChildElements.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow2);
				InitializeAttachmentsInformationFormMainTableMainTableRow31Element();
				_frmAttachmentsInformationFormTblMainTable.ChildElements.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow31);
				InitializeAttachmentsInformationFormMainTableMainTableRow3Element();
				_frmAttachmentsInformationFormTblMainTable.ChildElements.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow3);
				InitializeAttachmentsInformationFormMainTableMainTableRow4Element();
				_frmAttachmentsInformationFormTblMainTable.ChildElements.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow4);
			}
		}
		public virtual void InitializeAttachmentsInformationFormMainTableRow0Element()
		{
			if (_frmAttachmentsInformationFormTblMainTableTrRow0 == null)
			{
				// Row 0 holds a single cell, and that cell holds only the toolbar.
				_frmAttachmentsInformationFormTblMainTableTrRow0 = new MVCViewTableRow(null) { Controller = this, Id = "frmAttachmentsInformationForm_tblMainTable_trRow0", ParentElement = _frmAttachmentsInformationFormTblMainTable };
				_frmAttachmentsInformationFormTblMainTableTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeAttachmentsInformationFormMainTableRow0Cell1Element();
				_frmAttachmentsInformationFormTblMainTableTrRow0.Cells.Add(_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1);
			}
		}
		public virtual void InitializeAttachmentsInformationFormMainTableRow0Cell1Element()
		{
			if (_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1 == null)
			{
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1", ParentElement = _frmAttachmentsInformationFormTblMainTableTrRow0 };
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAttachmentsInformationFormMainTableRow0Cell1ToolBarElement();
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1.ChildElements.Add(_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar);
			}
		}
		public virtual void InitializeAttachmentsInformationFormMainTableRow0Cell1ToolBarElement()
		{
			if (_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar == null)
			{
				// The toolbar is hidden when the model's CurrentPerspective is PrintPDF.
				// object.Equals compares the values after boxing. TranslatedTextFunction ignores
				// folderName and returns folderLabel unchanged.
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1_tbToolBar", IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.PrintPDF)), ParentElement = _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1, DefaultSelected = ToolBarEnum.Back, Selected = () => GetToolBarSelectedItem(), ReleaseName = "BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeAttachmentsInformationFormMainTableRow0Cell1ToolBarBackElement();
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar.LeftElements.Add(_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack);
				// This inline script hides the Back link when the browser history has exactly one
				// entry. The jQuery selector is the toolbar Id plus "_lnkBack", so renaming the
				// toolbar Id requires updating this string.
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				// Right-side elements appear in the order they are added: View PDF, then Close
				// Pop-Up.
				InitializeAttachmentsInformationFormMainTableRow0Cell1ToolBarViewPDFElement();
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF);
				InitializeAttachmentsInformationFormMainTableRow0Cell1ToolBarClosePopUpElement();
				_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp);
				// The hook runs last, after the left, right and instruction elements are all
				// attached. A subclass override therefore sees the complete toolbar.
				OnPageToolBarInitialize(_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar);
			}
		}
	}
}
