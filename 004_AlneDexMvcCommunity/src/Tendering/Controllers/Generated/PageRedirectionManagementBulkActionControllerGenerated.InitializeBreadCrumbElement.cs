/*
 * Builds the element tree for a bulk-action screen over page redirections: a breadcrumb trail and
 * a main form holding a table whose top row carries a toolbar of back, delete, cancel and
 * close-popup controls. Each Initialize method runs only while its backing field is null. It
 * creates the element, then calls its children's initializers and adds the results, so the parent
 * field is already assigned when a child reads it as ParentElement. The breadcrumb and the form
 * are stored in ViewData for the view. The delete button posts the grid selection and the model's
 * perspective and init action to a controller action over AJAX.
 */
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated{
	/// <summary>
	/// Screen code: Community.Tendering.PageRedirectionManagementBulkAction
	/// </summary>
	public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>{
		#region BreadCrumbs
		/// <summary>
		/// Initializes the bread crumb elements.
		/// </summary>
		public override void InitializeBreadCrumbElement() {
			// The null guard makes this a one-time build per controller instance, so repeat calls
			// neither duplicate the breadcrumb items nor overwrite the ViewData entry.
			if(_breadcrumb == null) {
				_breadcrumb = new MVCViewBreadCrumb(null) {
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};

				// The current screen comes first, as a plain label with no click behaviour,
				// followed by the link back to its parent screen.
				MVCViewLabel lblBreadCrumb1 = new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.BreadCrumb") {
					Controller = this,
					CssClass = "BreadCrumbLabel"
				};
				lblBreadCrumb1.Text = new StringValueWrapper("Page Redirections");
				_breadcrumb._list.Add(lblBreadCrumb1);

				// The dashboard link only gets its target from the redirect trigger added to its
				// OnClick below.
				MVCViewLink lnkBreadCrumb2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
					Controller = this,
					Text = new StringValueWrapper("Admin Dashboard"),
					CssClass = "BreadCrumbLink"
				};
				_breadcrumb._list.Add(lnkBreadCrumb2);

				// Clicking the dashboard link redirects to the Index action of the AdminDashboard
				// controller in the Common area of the Community release.
				MVCViewElementRedirectToActionTrigger trigBreadCrumb = new MVCViewElementRedirectToActionTrigger {
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "AdminDashboard",
					ReleaseName = "Community"
				};
				lnkBreadCrumb2.OnClick.Add(trigBreadCrumb);

				// Only the dashboard code is registered on the breadcrumb, matching the single
				// link added above.
				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");	

				// The view reads the finished breadcrumb under this key.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

	/// <summary>
	/// Gets the screen codes of available help for the breadcrumbs of this controller.
	/// </summary>
	///<returns>List of codes for which and help is present in this controller</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			// Built on first call and cached, so every later call returns the same list instance
			// with its two codes.
			if(availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
				availableScreenCodes.Add("Community.Tendering.PageRedirectionManagement");
			}
			return availableScreenCodes;
		}

		#endregion

		/// <summary>
		/// Root of the form tree; assigning _frmMainForm before building the table lets the table
		/// use it as its parent.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			if(_frmMainForm == null) {
				_frmMainForm = new MVCViewForm(null) {
					Controller = this,
					Id = "frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form fires the element whose id GetId resolves from
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		/// <summary>
		/// Rows are built and appended top, middle, bottom, which fixes their order in the table's
		/// child collection.
		/// </summary>
		public virtual void InitializeMainTableElement() {
			if(_tblMainTable == null) {
				_tblMainTable = new MVCViewTable(null) {
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
				_tblMainTable.ChildElements = new MVCViewElementCollection();
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}

		public virtual void InitializeMainTableRowTopElement() {
			if(_tblMainTableTrRowTop == null) {
				_tblMainTableTrRowTop = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

		public virtual void InitializeMainTableRowTopCell1Element() {
			if(_tblMainTableTrRowTopTdCell1 == null) {
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
				// Selected is a delegate, so the highlighted folder is read when the toolbar needs
				// it, falling back to Back by default; TranslatedTextFunction returns the folder
				// label unchanged rather than looking it up.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
				ReleaseName = ReleaseName,
				TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The inline script hides the back link when the browser history holds only one
				// entry, meaning there is no earlier page to return to; the selector repeats the
				// toolbar id with the "_lnkBack" suffix.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				// Right-hand buttons are added delete, cancel, close-popup, which is their order
				// in RightElements.
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				InitializeMainTableRowTopCell1PerpectiveFoldersTopCancelElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Called after both element collections are filled, so the hook sees the complete
				// toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement() {
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null) {
				// One wrapper instance supplies the help text, tooltip title and caption alike.
				StringValueWrapper buttonTextValue = new StringValueWrapper("Delete");			
				// IsVisible wraps a delegate, so the button shows only while
				// Model.CurrentPerspective equals the Delete perspective at render time.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") {
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, PageRedirectionManagementBulkActionPerspectiveEnum.Delete)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
HelpText = buttonTextValue,
					Title = buttonTextValue,
					Text = buttonTextValue
};	
				// This runs only when the caption is a format wrapper; each format value is
				// serialized with an empty resource key into the data-sentencevalues attribute,
				// with missing values written as empty strings.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper) {
					List<object> valueList = new List<object>();
					StringFormatValueWrapper formattedTextValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
					foreach(var value in formattedTextValueWrapper.Values) {
						valueList.Add(new { ResourceKey = String.Empty, Value = (value.HasValue ? value.Value : String.Empty) });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
								// The trigger posts over AJAX and blocks the form while the
								// request runs. It sends the multi-selection of the result grid
								// whose id GetId resolves, plus the perspective and init action.
								// Those two are turned into strings now, so they hold the model
								// values from when the button was built.
								_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName               = AREA_NAME,
					ControllerName         = "PageRedirectionManagementBulkAction",
					ActionName             = "DeletePageRedirections",
UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments              = new MVCViewArgumentCollection {
						new MVCViewArgument{ Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue{ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}},
						new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
					}
				});
				// Passes the delete action's service key together with the button to
				// GetServiceActionConfiguration once the click trigger is attached.
				GetServiceActionConfiguration(new[]{ "PageRedirectionManagementBulkAction.DeletePageRedirections" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
			}
		}
	}
}
