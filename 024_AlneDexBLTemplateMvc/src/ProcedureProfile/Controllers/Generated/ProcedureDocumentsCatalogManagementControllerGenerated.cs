/*
 * Builds, on first use, the view tree for the procedure documents catalog management page, and the
 * breadcrumb trail that leads to it. Each Initialize method creates its element only while the
 * backing field is null, so repeated calls reuse the same objects. Parents call their children's
 * initializers after their own field is set, so each child can read that field as its
 * ParentElement. The form wraps the main table, the table holds three rows, and the top row's
 * single cell holds a folder toolbar. That toolbar carries a back link, a Create button and a
 * close-popup button. The finished form and breadcrumb are handed to the view through ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Generated;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Computation.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Util;
using System.Net.Mail;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Membership.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Membership;
using Fenlalio.CommonLibrary.Services.Contracts.Membership.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SimpleElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EditElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.DataSheetManager.Parameters;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using AlneDex.Services.Marketplace.Contracts.Catalog.Generated;
using Fenlalio.CommonLibrary.MvcLib.Managers.List;
using Fenlalio.CommonLibrary.MvcLib.Managers.List.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcBase.Common.Files;
using Fenlalio.CommonLibrary.MvcBase.Common.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.EditWidgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TreeElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.EditTables;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.DataSheetManager;
using Fenlalio.BI.MvcLib.ViewElements.Widgets;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	///   <para>[Codi original del controlador]</para>
	/// </summary>
	public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
	{
		/// <summary>
		/// Builds the breadcrumb once per controller instance. Its list holds the page label
		/// followed by two links, each with a redirect trigger and a matching entry in ScreenCodes.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (this._breadcrumb == null)
			{
				String tmpVarstringWrapper1 = "Procedure Documents Catalog Management";
				// The constructor argument is the sentence code for this label, while the Text
				// assigned just below supplies the English fallback.
				MVCViewLabel tmpVarMVCViewLabel1 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
				MVCViewLabel tmpVarbreadcrumbLabel1;
				tmpVarbreadcrumbLabel1 = tmpVarMVCViewLabel1;
				tmpVarbreadcrumbLabel1.Text = new StringValueWrapper(tmpVarstringWrapper1);
				// The breadcrumb starts with the current page label as its only element; the links
				// added below are appended after it.
				this._breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() {
						tmpVarbreadcrumbLabel1}
				};

				String tmpVarstringWrapper20 = "Configuration Manager";
				MVCViewLink tmpVarMVCViewLink21 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this, Text = new StringValueWrapper(tmpVarstringWrapper20), CssClass = "BreadCrumbLink" };
				MVCViewLink tmpVarbreadcrumbLink2;
				tmpVarbreadcrumbLink2 = tmpVarMVCViewLink21;
				this._breadcrumb._list.Add(tmpVarbreadcrumbLink2);

				// Clicking the link redirects to Marketplace/Index in the Tendering area of the
				// BusinessLine release.
				MVCViewElementRedirectToActionTrigger tmpVarMVCViewElementRedirectToActionTrigger21 = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "Marketplace", ReleaseName = "BusinessLine" };
				MVCViewElementRedirectToActionTrigger tmpVarMVCViewElementRedirectToActionTrigger1;
				tmpVarMVCViewElementRedirectToActionTrigger1 = tmpVarMVCViewElementRedirectToActionTrigger21;
				tmpVarbreadcrumbLink2.OnClick.Add(tmpVarMVCViewElementRedirectToActionTrigger1);
				// The screen code is registered together with the link, so ScreenCodes lists each
				// linked screen in the order its link was added.
				this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

				String tmpVarstringWrapper3 = " Work Area";
				MVCViewLink tmpVarMVCViewLink22 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new StringValueWrapper(tmpVarstringWrapper3), CssClass = "BreadCrumbLink" };
				MVCViewLink tmpVarbreadcrumbLink3;
				tmpVarbreadcrumbLink3 = tmpVarMVCViewLink22;
				this._breadcrumb._list.Add(tmpVarbreadcrumbLink3);

				// Same pattern as the first link, this time targeting WorkArea/Index in the Common
				// area of the Marketplace release.
				MVCViewElementRedirectToActionTrigger tmpVarMVCViewElementRedirectToActionTrigger22 = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" };
				MVCViewElementRedirectToActionTrigger tmpVarMVCViewElementRedirectToActionTrigger2;
				tmpVarMVCViewElementRedirectToActionTrigger2 = tmpVarMVCViewElementRedirectToActionTrigger22;
				tmpVarbreadcrumbLink3.OnClick.Add(tmpVarMVCViewElementRedirectToActionTrigger2);
				this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

				// The view reads the breadcrumb from this key. Because the assignment sits inside
				// the null check, only the call that builds the breadcrumb stores it.
				this.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}

		/// <summary>
		/// Returns a cached list holding the same two screen codes that InitializeBreadCrumbElement
		/// adds to ScreenCodes. If links are added or removed there, this list has to change with
		/// them.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built on the first call, and later calls return that same instance.
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return this.availableScreenCodes;
		}

		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				// The form field is assigned before the table initializer runs, so the table picks
				// up this form as its ParentElement. If InitializeMainTableElement ran first on
				// its own, its parent would be left null.
				this._frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				MVCViewForm formElement;
				formElement = this._frmMainForm;
				InitializeMainTableElement();
				formElement.ChildElements.Add(this._tblMainTable);
				// The view finds the form under the key "frmMainForm".
				this.ViewData["frmMainForm"] = this._frmMainForm;

				// Pressing Enter inside the form is routed to the element whose id GetId returns
				// for "btnSearchButton".
				formElement.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		/// <summary>
		/// Creates the FormContainer table and adds its top, middle and bottom rows in that order,
		/// which is also the order they render in.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if (this._tblMainTable == null)
			{
				// ParentElement is read from _frmMainForm at this moment, so the form must already
				// exist for the link to be set.
				this._tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = this._frmMainForm };
				MVCViewTable tableElement;
				tableElement = this._tblMainTable;
				tableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopElement();
				tableElement.ChildElements.Add(this._tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				tableElement.ChildElements.Add(this._tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				tableElement.ChildElements.Add(this._tblMainTableTrRowBottom);
			}
		}

		public virtual void InitializeMainTableRowTopElement()
		{
			if (this._tblMainTableTrRowTop == null)
			{
				// The row gets its own cell collection, which is filled with one cell below.
				this._tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = this._tblMainTable };
				this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
			}
		}

		/// <summary>
		/// Creates the row's only cell, which holds the folder toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (this._tblMainTableTrRowTopTdCell1 == null)
			{
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = this._tblMainTableTrRowTop };
				MVCViewTableCell cellElement;
				cellElement = this._tblMainTableTrRowTopTdCell1;
				cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				cellElement.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem is called only when
				// the widget asks for it, not while the toolbar is built. SelectedFolderName comes
				// from Model.SelectedFolder; when that has no value it is null, and
				// DefaultSelectedFolderName names the first folder added below.
				// TranslatedTextFunction ignores the folder name and wraps the label as it is.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = this._tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.CreateTopButton, Selected = () => { return GetPerpectiveFoldersSelectedItem(); }, DefaultSelectedFolderName = "LastModifiedProcedureDocumentsCatalogs", SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null, ReleaseName = "BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); } };
				// Folders appear in the order they are added. Each has a Name, which the selection
				// values refer to, and a SentenceCode, which is its translation key.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "LastModifiedProcedureDocumentsCatalogs", Label = "Last Modified Documents Catalogs", SentenceCode = "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedProcedureDocumentsCatalogs" });
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "AllProcedureDocumentsCatalogs", Label = "All Procedure Documents Catalogs", SentenceCode = "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllProcedureDocumentsCatalogs" });
				MVCViewToolBarWidget<PerpectiveFoldersEnum> perpectiveFoldersElement;
				perpectiveFoldersElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				perpectiveFoldersElement.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				perpectiveFoldersElement.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The inline script hides the back link when the browser history holds only one
				// entry, for example when the page opened in a new tab. The selector has to match
				// the back link's element id exactly.
				perpectiveFoldersElement.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				perpectiveFoldersElement.RightElements = new MVCViewElementCollection();
				// Right-side elements keep their insertion order, so the Create button comes
				// before the close-popup button.
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				perpectiveFoldersElement.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				perpectiveFoldersElement.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Called last, after the folders and the left and right elements are all in place,
				// so the hook receives a complete toolbar.
				OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show
				// "Create".
				StringValueWrapper tmpVarstringWrapper4 = new StringValueWrapper("Create");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton", CssClass = "btn btn-secondary btn-sm", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = tmpVarstringWrapper4, Title = tmpVarstringWrapper4, Text = tmpVarstringWrapper4 };
				// When the text is a format wrapper, its argument values are written out as JSON
				// in the data-sentencevalues attribute. Each value becomes an entry with an empty
				// Name, and a value that is missing becomes an empty string, so the list keeps one
				// entry for each argument.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{
					List<object> tmpVarsentenceValues1;
					tmpVarsentenceValues1 = new List<object>();
					StringFormatValueWrapper svw;
					svw = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> itemSvw in svw.Values)
					{
						tmpVarsentenceValues1.Add(new { Name = string.Empty, Value = itemSvw.HasValue ? itemSvw.Value : string.Empty });
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpVarsentenceValues1);
				}

				// Clicking redirects to the Create action of ProcedureDocumentsCatalogEdit in this
				// controller's area. Model.CurrentUrl and Model.CurrentPageName are passed as
				// prevCtxUrl and prevCtxLbl. Both are read once, when the trigger is built, not at
				// click time.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureDocumentsCatalogEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName } })
				});

				// The button is passed with the key "ProcedureDocumentsCatalogEdit.Create", which
				// names the same controller and action as the redirect above. If the redirect
				// target changes, this key should change with it.
				GetServiceActionConfiguration(new List<string>() { "ProcedureDocumentsCatalogEdit.Create" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}
	}
}
