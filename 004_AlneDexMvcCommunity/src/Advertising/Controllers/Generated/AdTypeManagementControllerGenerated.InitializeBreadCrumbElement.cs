/*
 * Builds the element tree for the ad type management page: a breadcrumb, and a main form holding a
 * table whose top row carries a folder toolbar with a back link, a Create button and a Close
 * button. Every Initialize method first checks its backing field for null, so each element is
 * built once per controller instance and later calls reuse it. A parent is constructed first, then
 * it calls its children's initializers and adds the resulting fields to its own collections.
 * Children copy ParentElement from the parent's field when they are constructed, so building a
 * child before its parent leaves that reference null. The breadcrumb and the form are published to
 * the view through ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel>
	{
		/// <summary>
		/// Builds the breadcrumb only on the first call and stores it in ViewData under
		/// "breadcrumbKey", where the view reads it.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if(this._breadcrumb == null)
			{
				this._breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				// The label for this page is added to the list before the dashboard link, so the
				// list holds the current page first and the link second.
				MVCViewLabel mVCViewLabel = new MVCViewLabel("Community.Advertising.AdTypeManagement.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel",
					Text = new StringValueWrapper("Type Management")
				};
				this._breadcrumb._list.Add(mVCViewLabel);
				MVCViewLink mVCViewLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Admin Dashboard"),
					CssClass = "BreadCrumbLink"
				};
				this._breadcrumb._list.Add(mVCViewLink);
				// The link gets its behaviour from this trigger. Clicking it redirects to
				// AdminDashboard/Index in the Common area of the Community release.
				MVCViewElementRedirectToActionTrigger redirectCommand = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "AdminDashboard",
					ReleaseName = "Community"
				};
				mVCViewLink.OnClick.Add(redirectCommand);
				// This screen code is the same value that BreadCrumbAvailabledScreenCodes returns,
				// so both views of the breadcrumb name the same single dashboard screen.
				this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				base.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}
		
		/// <summary>
		/// Creates the list lazily with the one dashboard code and then returns that same instance
		/// on every call, so a caller that changes the list changes what later callers see.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			if(this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// The form is created before InitializeMainTableElement runs, so the table's ParentElement
		/// points at this form rather than at null.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeMainTableElement();
				this._frmMainForm.ChildElements.Add(this._tblMainTable);
				this.ViewData["frmMainForm"] = this._frmMainForm;
				// Pressing Enter inside the form fires the trigger bound to the id that GetId
				// returns for "btnSearchButton".
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		
		/// <summary>
		/// The three rows are built and appended in the order top, middle, bottom. Each row is
		/// initialized right before it is added, so its field is set when it goes into the
		/// collection.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if(this._tblMainTable == null)
			{
				this._tblMainTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeMainTableRowTopElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
			}
		}
		
		public virtual void InitializeMainTableRowTopElement()
		{
			if(this._tblMainTableTrRowTop == null)
			{
				this._tblMainTableTrRowTop = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = this._tblMainTable
				};
				// Cells is assigned after construction but before the cell initializer runs, so
				// the Add below has a collection to receive the cell.
				this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if(this._tblMainTableTrRowTopTdCell1 == null)
			{
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = this._tblMainTableTrRowTop,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// This cell holds only the folder toolbar.
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Model is read here at build time, so it must be set before the first call.
				// SelectedFolderName takes the name of the model's selected folder if one is
				// present and is null otherwise, while DefaultSelectedFolderName names
				// "LastModified". Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs
				// when the widget reads it, not now. TranslatedTextFunction ignores the folder
				// name and wraps the label as given.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(String.Empty)
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = this._tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
					DefaultSelectedFolderName = "LastModified",
					SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null,
					ReleaseName = "Community",
					TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)
				};
				// Four folders are added in this order: LastModified, All, Active, Inactive. All
				// four share FolderCode "Folder". Each Name is the key that SelectedFolderName and
				// DefaultSelectedFolderName are matched against.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "LastModified",
					Label = "Last Modified",
					SentenceCode = "Community.Advertising.AdTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "All",
					Label = "All",
					SentenceCode = "Community.Advertising.AdTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "Active",
					Label = "Active",
					SentenceCode = "Community.Advertising.AdTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "Inactive",
					Label = "Inactive",
					SentenceCode = "Community.Advertising.AdTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// This inline script hides the back link when the browser history length is 1,
				// that is, when there is no earlier page. The selector must match the link id
				// built by the back-link initializer.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
				});
				// The right side holds the Create button and then the Close button, in that order.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook runs only after the folders and both side collections are attached, so
				// an override sees the complete toolbar.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// "Create" string.
				StringValueWrapper createButtonValueWrapper = new StringValueWrapper("Create");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Advertising.AdTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = createButtonValueWrapper,
					Title = createButtonValueWrapper,
					Text = createButtonValueWrapper
				};
				// This block runs only when Text is a StringFormatValueWrapper. Each format value
				// then becomes an entry with an empty Key, and a value that is not present becomes
				// an empty string. For values "a" and a missing one, the attribute gets the pair
				// [{Key:"",Value:"a"},{Key:"",Value:""}].
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{
					List<object> list8 = new List<object>();
					var dTA_localVar23 = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValueWrapper in dTA_localVar23.Values)
					{
						list8.Add(new {
							Key = String.Empty,
							Value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : String.Empty
						});
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list8);
				}
				// Clicking redirects to AdTypeEdit/Create in AREA_NAME. The current URL and page
				// name are passed as the prevCtxUrl and prevCtxLbl arguments.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "AdTypeEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument()
					{
						Name = "prevCtxUrl",
						Value = this.Model.CurrentUrl
					}, new MVCViewArgument()
					{
						Name = "prevCtxLbl",
						Value = this.Model.CurrentPageName
					}})
				});
				// The button and the action key "AdTypeEdit.Create" are handed to
				// GetServiceActionConfiguration after the click trigger is attached.
				GetServiceActionConfiguration(new string[]{@"AdTypeEdit.Create"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				// As with Create, one wrapper supplies the help text, title and text for the
				// button.
				StringValueWrapper closeButtonValueWrapper = new StringValueWrapper("Close");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Advertising.AdTypeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = closeButtonValueWrapper,
					Title = closeButtonValueWrapper,
					Text = closeButtonValueWrapper
				};
				// The same sentence-values serialization as for the Create button applies here,
				// again only when Text is a StringFormatValueWrapper.
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> list9 = new List<object>();
					var dTA_localVar23 = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValueWrapper in dTA_localVar23.Values)
					{
						list9.Add(new {
							Key = String.Empty,
							Value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : String.Empty
						});
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list9);
				}
				// Unlike Create, clicking this button does not redirect. It calls the client-side
				// JavaScript function CloseModalSupportView.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}
	}
}
