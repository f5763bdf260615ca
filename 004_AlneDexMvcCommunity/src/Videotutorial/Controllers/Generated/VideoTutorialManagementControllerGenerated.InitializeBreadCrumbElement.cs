/*
 * Builds, once per controller instance, the view element tree for the video tutorial management
 * page: a breadcrumb, and a main form holding a table whose top row carries a folder toolbar with
 * a back link and Create and Close buttons. Each Initialize method checks its field for null,
 * creates the element, points it at its already-created parent, and then calls its children's
 * initializers before adding them, so the tree is built top-down. The view reaches the finished
 * trees through ViewData under "breadcrumbKey" and "frmMainForm". Clicks are wired by adding
 * triggers to each element's OnClick list, either redirecting to a controller action or calling a
 * JavaScript method.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Videotutorial.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	///<summary>
	/// Base class for the VideoTutorialManagementController that is generated.
	/// </summary>
	public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>
	{
		/// <summary>
		/// Initializes the BreadCrumb element.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// The cast to object makes this a plain reference check that ignores any == overload
			// on the element type. Because of the guard, later calls do nothing, so the breadcrumb
			// and its ViewData entry are set only on the first call.
			if ((object) _breadcrumb == null) {
				// breadcrumb
				_breadcrumb = new MVCViewBreadCrumb()
				{
					Id = "breadcrumb",
					Controller = (MVCControllerBase)this,
					_list = new List<MVCViewElement>()
				};
				// breadcrumb_text1
				var breadcrumbText1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel
				("Community.Videotutorial.VideoTutorialManagement.BreadCrumb")
				{
					// The label for the current page is added to the list first and the admin
					// dashboard link second.
					Controller = (MVCControllerBase)this,
					CssClass = "BreadCrumbLabel",
					Text = (IValueWrapper<string>)new StringValueWrapper(@"Video Tutorial Management"),
				};
				// breadcrumb_text1
				_breadcrumb._list.Add(breadcrumbText1);

				 // AdminDashboardBreadCrumbLink
				var adminDashboardBreadCrumbLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
				{
					Controller = (MVCControllerBase)this,
					Text = new StringValueWrapper(@"Admin Dashboard"),
					CssClass = "BreadCrumbLink",
				};
				_breadcrumb._list.Add(adminDashboardBreadCrumbLink);
						// The link's click redirects to the Index action of the AdminDashboard
						// controller in the Common area, with "Community" as the release name.
						var adminDashboardBreadCrumbLinkOnClickTrigger = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = (MVCControllerBase)this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "AdminDashboard",
							ReleaseName = "Community",
						};
						adminDashboardBreadCrumbLink.OnClick.Add(adminDashboardBreadCrumbLinkOnClickTrigger);
				// This screen code is the same string that BreadCrumbAvailabledScreenCodes
				// returns. When a breadcrumb link is added or removed, both places need to change
				// together.
				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				// The view reads the breadcrumb from this key, so renaming it breaks the lookup.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		
		/// <summary>
		/// Builds the list on the first call and stores it in availableScreenCodes. Every later
		/// call returns that same list instance, so a caller that changes it also changes what
		/// later callers get.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes=new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Initializes the Main Form element.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The form field is assigned before InitializeMainTableElement runs, so the table's
			// ParentElement is set to the form rather than null. If the table were built first,
			// the guard would keep that null parent for good.
			if ((object) _frmMainForm == null) {
				_frmMainForm = new MVCViewForm()
				{
					Controller = (MVCControllerBase)this,
					Id = "frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form is mapped to the element whose id GetId returns
				// for "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}

		/// <summary>
		/// Initializes the Main Table element.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			// Same null guard as the other initializers, so an earlier call, for example from a
			// subclass override, leaves the existing table untouched.
			if ((object) _tblMainTable == null) {
				//tblMainTable
				_tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = (MVCControllerBase)this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
				};

				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The rows are added in the order top, middle, bottom, and each initializer runs
				// before its Add. This ensures the field being added is already non-null.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}

		/// <summary>
		/// Initializes the Main Table Row Top element.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if ((object) _tblMainTableTrRowTop == null) {
				// tblMainTable_trRowTop
				_tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = (MVCControllerBase)this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable,
				};
				// The Cells collection is created before the cell is initialized, because the Add
				// that follows needs it to exist.
				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

		/// <summary>
		/// Initializes the Main Table Row Top Cell 1 element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if ((object) _tblMainTableTrRowTopTdCell1 == null) {
				// tblMainTable_trRowTop_tdCell1
				_tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = (MVCControllerBase)this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop,
				};
				// The child collection is created first so the toolbar can be added once its
				// initializer has filled the field.
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		/// <summary>
		/// Initializes the Main Table Row Top Cell 1 PerpectiveFolders element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			// Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs each time the widget
			// reads it. SelectedFolderName, by contrast, is read from the model once, here. It is
			// the name of Model.SelectedFolder when that has a value, otherwise null, next to a
			// DefaultSelectedFolderName of "LastModified". TranslatedTextFunction ignores the
			// folder name and wraps the label unchanged.
			if ((object) _tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
				// tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = (MVCControllerBase)this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
					DefaultSelectedFolderName = "LastModified",
					SelectedFolderName = Model.SelectedFolder.HasValue
					? Model.SelectedFolder.Value.Name.Value
					: null,
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// Four folders are added in the order LastModified, All, Active, Inactive, all
				// with FolderCode "Folder". The first folder's Name matches
				// DefaultSelectedFolderName.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "LastModified",
					Label = "Last Modified",
					SentenceCode = "Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified",
				});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "All",
					Label = "All",
					SentenceCode = "Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll",
				});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "Active",
					Label = "Active",
					SentenceCode = "Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive",
				});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{
					FolderCode = "Folder",
					Name = "Inactive",
					Label = "Inactive",
					SentenceCode = "Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive",
				});
				// Each side collection is created right before its elements are added to it.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when the browser history has a single entry. Its
				// jQuery selector must match the Id given to the back link, or the link stays
				// visible.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				// The right-hand elements are added Create first, then Close.
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// This hook runs only after all folders, left and right elements and the script
				// are in place, so an override sees the finished toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		/// <summary>
		/// Initializes the Main Table Row Top Cell 1 PerpectiveFolders CreateTopButton element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if ((object) _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null) {
					// tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton
						var valWrapperbtnCreateTopButton = new StringValueWrapper(@"Create");
					// One wrapper instance serves as HelpText, Title and Text, so all three show
					// "Create".
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
					{
						Controller = (MVCControllerBase)this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
						CssClass = "btn btn-secondary btn-sm",
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = (IValueWrapper<string>)valWrapperbtnCreateTopButton,
						Title = (IValueWrapper<string>)valWrapperbtnCreateTopButton,
						Text = (IValueWrapper<string>)valWrapperbtnCreateTopButton,
					};
					// This branch runs only when Text is a StringFormatValueWrapper. It turns each
					// format value into an entry with an empty Key, using an empty string for
					// values without HasValue. For example, the values "a" and an unset one give
					// [{Key:"",Value:"a"},{Key:"",Value:""}], stored in the data-sentencevalues
					// attribute.
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						var formatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> formatValue in formatValueWrapper.Values)
						{
							sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)formatValue).HasValue ? formatValue.Value : string.Empty });
						}
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
					}
						// The redirect goes to the Create action of VideoTutorialEdit in
						// AREA_NAME. It passes the model's current URL and page name as prevCtxUrl
						// and prevCtxLbl, read when the trigger is built.
						var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonOnClickTrigger = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = (MVCControllerBase)this,
							AreaName = AREA_NAME,
							ControllerName = "VideoTutorialEdit",
							ActionName = "Create",
							Arguments = new MVCViewArgumentCollection(new[]
							{
								new MVCViewArgument(){ Name = "prevCtxUrl", Value = Model.CurrentUrl },
								new MVCViewArgument(){ Name = "prevCtxLbl", Value = Model.CurrentPageName },
							}),
						};
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonOnClickTrigger);
					// This is called after the click trigger is attached, with the action key
					// "VideoTutorialEdit.Create" and the button itself.
					GetServiceActionConfiguration(new[]{ "VideoTutorialEdit.Create" },_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				}
		}

		/// <summary>
		/// Initializes the Main Table Row Top Cell 1 PerpectiveFolders ClosePopUp element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if ((object) _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
					// tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp
						var valWrapperbtnClosePopUp = new StringValueWrapper(@"Close");
					// IsVisible is a delegate, so it is re-evaluated on every read. The button is
					// visible when Model.DisplayViewAsPopup.Value.Value is true or
					// IsSupportController is true.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
					{
						Controller = (MVCControllerBase)this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
						IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = (IValueWrapper<string>)valWrapperbtnClosePopUp,
						Title = (IValueWrapper<string>)valWrapperbtnClosePopUp,
						Text = (IValueWrapper<string>)valWrapperbtnClosePopUp,
					};
					// Same sentence-value serialization as for the Create button, applied to the
					// Close button's Text.
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						var formatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> formatValue in formatValueWrapper.Values)
						{
							sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)formatValue).HasValue ? formatValue.Value : string.Empty });
						}
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
					}
						// Instead of redirecting, the click calls the JavaScript method
						// CloseModalSupportView.
						var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpOnClickTrigger = new MVCViewElementJavascriptMethodCallTrigger()
						{
							MethodName = "CloseModalSupportView",
						};
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpOnClickTrigger);
				}
		}
	}
}
