/*
 * Lazily builds the view-element tree for the password policy management screen: a breadcrumb, a
 * main form, a table whose top row holds a folder toolbar, and that toolbar's folders and buttons.
 * Each Initialize method creates its element only while its field is still null, then calls the
 * initializer for each child and adds the child's field, so repeated calls reuse the same
 * instances. A parent field is assigned before its children are initialized, which lets each child
 * take the parent as its ParentElement. The breadcrumb and main form are published through
 * ViewData under fixed keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Serialization;

using Microsoft.Win32;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Html;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using AlneDex.Archive.Client;

using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.Receiver.Services.Contracts;

using Fenlalio.Translator.Services.Contracts.Data;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	// ------------------------------------< Form >--------------------------------------
	
	///<summary>
	///Provides access to the base generated controller PasswordPolicyManagementControllerGenerated for the Password Policy Management View. The base generated controller inherits from CommunityManagementControllerBase.
	///This is a partial class which means it can be extended with another partial class.
	///</summary>
	public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase <PasswordPolicyManagementModel>
	{
		/// <summary>
		/// Plain pass-through over its backing field with no validation, so null or any string is
		/// stored as given.
		/// </summary>
		public string DeleteFolderFolderCode
		{
			get
			{
				return _deleteFolderFolderCode;
			}
			set
			{
				_deleteFolderFolderCode = value;
			}
		}

        /// <summary>
        /// The base hook runs first. The bulk-action screen code then goes to the parent
        /// controller's list when this controller is nested in another, or to this controller's own
        /// list otherwise.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
			base.OnBeforeInitializeElements();
            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("Community.Users.PasswordPolicyManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("Community.Users.PasswordPolicyManagementBulkAction");
            }
        }

		/// <summary>
		/// Built once; later calls leave the existing breadcrumb and its ViewData entry untouched.
		/// Items go into the list label first, then the admin dashboard link.
		/// </summary>
		public override void InitializeBreadCrumbElement ()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null){ Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>()};
				// ---------------------------------< Label breadcrumbLbl >-------------------------
				var breadcrumbLbl = new MVCViewLabel("Community.Users.PasswordPolicyManagement.BreadCrumb"){ Controller = this, CssClass = "BreadCrumbLabel" }; breadcrumbLbl.Text = new StringValueWrapper(@"Password Policy Management") as IValueWrapper<String>;_breadcrumb._list.Add(breadcrumbLbl);
				// ---------------------------------< Link breadcrumbLnk >-------------------------
				var breadcrumbLnk = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){ Controller = this, Text = new StringValueWrapper(@"Admin Dashboard") as IValueWrapper<String>, CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(breadcrumbLnk);
				// ------------------------------------< action redirect to action>-------------------------
				var actionRedirectToAction = new MVCViewElementRedirectToActionTrigger(){ Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community"};
				// Clicking the link redirects to the Index action of the AdminDashboard controller
				// in the Common area of the Community release.
				breadcrumbLnk.OnClick.Add(actionRedirectToAction);
				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				// The view reads the breadcrumb back from ViewData under this key.
				base.ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		/// <summary>
		/// Created and filled on the first call only, so every later call returns the same list
		/// instance and any caller's changes to it persist.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)	
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}	
			return availableScreenCodes;
		}

		/// <summary>
		/// The field is assigned before InitializeMainTableElement runs, so the table gets a
		/// non-null ParentElement. If the table initializer is called on its own first, its
		/// ParentElement stays null and this method will not create it again.
		/// </summary>
		public virtual void InitializeMainFormElement ()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null){ Controller = this, Id = @"frmMainForm"}; _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				// ViewData holds a reference to the form, so the key-press trigger added after
				// this line is still attached to the published form.
				base.ViewData["frmMainForm"] = _frmMainForm;
			// ------------------------------------< action SearchFormEnterKeyPressed >-------------------------
				var actionSearchFormEnterKeyPressed = new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton"));
				// Pressing Enter in the form is bound to the element id that GetId returns for
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(actionSearchFormEnterKeyPressed);
			}
		}

		/// <summary>
		/// Rows are added top, middle, bottom, each initialized just before it is added so the row
		/// field is non-null when added.
		/// </summary>
		public virtual void InitializeMainTableElement ()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable(null){ Controller = this, Id = @"tblMainTable", CssClass = @"FormContainer", ParentElement = _frmMainForm}; _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}

		/// <summary>
		/// The row has one cell, and it holds the folder toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement ()
		{
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow(null){ Controller = this, Id = @"tblMainTable_trRowTop", ParentElement = _tblMainTable}; _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

		public virtual void InitializeMainTableRowTopCell1Element ()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null){ Controller = this, Id = @"tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop}; _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		/// <summary>
		/// This reads Model.SelectedFolder while building, so the model must be set before the
		/// first call.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				var _this = this;
				// Selected is a lambda, so the current item is evaluated when the widget asks for
				// it. SelectedFolderName falls back to null when no folder is selected, leaving
				// the "LastModified" default in effect. TranslatedTextFunction ignores folderName
				// and wraps the label as is.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{ 
					Controller = this, 
					Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", 
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.CreatePasswordPolicyTopButton,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
					DefaultSelectedFolderName = @"LastModified",
					SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
					ReleaseName = "Community",
					TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)};
					_this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders; 
					((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified Password Policies", SentenceCode = "Community.Users.PasswordPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
					((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "All", Label = "All Password Policies", SentenceCode = "Community.Users.PasswordPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
					((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "Active", Label = "Active Password Policies", SentenceCode = "Community.Users.PasswordPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive" });
					((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).Folders.Add(new FolderDataContract { FolderCode = "Folder", Name = "Inactive", Label = "Inactive Password Policies", SentenceCode = "Community.Users.PasswordPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive" });
				((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).LeftElements = new MVCViewElementCollection();
				// The back link is initialized before it is added, so the LeftElements collection
				// never receives an unset field.
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when browser history has a single entry.
                // It relies on the link id matching the string in the selector.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).RightElements = new MVCViewElementCollection();
				// Right-side elements are added Create button first, then the close-popup button.
				InitializeMainTableRowTopCell1PerpectiveFoldersCreatePasswordPolicyTopButtonElement();
				((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook runs last, after all folders and left and right elements are attached,
				// so an override sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreatePasswordPolicyTopButtonElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton == null)
			{
				// One wrapper instance serves as HelpText, Title and Text.
				var text = new StringValueWrapper(@"Create");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton = new MVCViewButton("Community.Users.PasswordPolicyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreatePasswordPolicyTopButton") { Controller = this, Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreatePasswordPolicyTopButton", CssClass = @"btn btn-secondary btn-sm", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText=text,Title=text,Text=text };

				// Only a format wrapper gets the data-sentencevalues attribute. Each format value
				// becomes an object with an empty ScreenCode, and a missing value becomes an empty
				// string. For example, values "a" and none serialize as
				// [{ScreenCode:"",Value:"a"},{ScreenCode:"",Value:""}].
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton.Text is StringFormatValueWrapper)
				{
					var formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton.Text as StringFormatValueWrapper;
					var wrappers = new System.Collections.Generic.List<object>();
					foreach (var wrapper in formatWrapper.Values)
					{
						wrappers.Add(new { ScreenCode = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}

					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
				}

			// ------------------------------------< action redirect to action>-------------------------
				var actionRedirectToAction = new MVCViewElementRedirectToActionTrigger(){ Controller = this, AreaName = AREA_NAME, ControllerName = @"PasswordPolicyEdit", ActionName = @"Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName } })};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton.OnClick.Add(actionRedirectToAction);
				// The button is handed to GetServiceActionConfiguration with the
				// "PasswordPolicyEdit.Create" key after its click trigger is attached.
				GetServiceActionConfiguration(new string[]{"PasswordPolicyEdit.Create"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton);

			}
		}


	}
}
