/*
 * Builds the view-element tree for the administrative users management screen: a breadcrumb, and a
 * main form holding a table whose top row carries a folder toolbar with a back link and a close
 * button. Each Initialize method creates its element only while its backing field is null, then
 * calls its children's initializers and attaches the results, so the tree is built once and the
 * same instances are reused on later calls. InitializeMainFormElement drives the work top-down,
 * and each child reads its parent's field as ParentElement. The breadcrumb and the form are also
 * published to ViewData under the keys "breadcrumbKey" and "frmMainForm".
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{

public abstract partial class MembershipAdministrativeUserManagementControllerGenerated  : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>  
{

#region Breadcrumb Initialization Methods

public override void InitializeBreadCrumbElement()
{
	// Under this guard, a repeated call leaves the existing breadcrumb, its list and the ViewData
	// entry untouched.
	if (this._breadcrumb == null)
	{
	    this._breadcrumb = new MVCViewBreadCrumb 
	    {
	        Id = "breadcrumb",
	        Controller = this,
            _list = new List<MVCViewElement>(),
	    };
	    
	    // The label for the current screen is appended first and the dashboard link after it, so
	    // the list holds them in that order.
	    var community_Users_MembershipAdministrativeUserManagement_BreadCrumb = new MVCViewLabel("Community.Users.MembershipAdministrativeUserManagement.BreadCrumb")
	    {
	        Controller = this,
	        CssClass = "BreadCrumbLabel",
	        Text = new StringValueWrapper("Administrative Users Management"),
	    };
	    this._breadcrumb._list.Add(community_Users_MembershipAdministrativeUserManagement_BreadCrumb);

	var community_Common_AdminDashboard_BreadCrumb = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
	{
	    Controller = this,
	    Text = new StringValueWrapper("Admin Dashboard"),
	    CssClass = "BreadCrumbLink",
	};
	this._breadcrumb._list.Add(community_Common_AdminDashboard_BreadCrumb);

	{
		// Clicking the dashboard link redirects to the Index action of the AdminDashboard
		// controller in the Common area, under the Community release name.
		var trigger = new MVCViewElementRedirectToActionTrigger()
		{
	        Controller = this,
		    ActionName = "Index",
		    AreaName = "Common",
		    ControllerName = "AdminDashboard",
	        ReleaseName = "Community",
		};
		community_Common_AdminDashboard_BreadCrumb.OnClick.Add(trigger);
	}
		// The dashboard's screen code is recorded on the breadcrumb;
		// BreadCrumbAvailabledScreenCodes reports the same single code.
		this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
		this.ViewData["breadcrumbKey"] = this._breadcrumb;
	}
}

public override List<string> BreadCrumbAvailabledScreenCodes()
{
	// The list is built on first use and the same instance is returned afterwards, so anything a
	// caller adds to it is visible to later callers.
	if (availableScreenCodes == null)
	{
		availableScreenCodes = new List<string>();
		availableScreenCodes.Add("Community.Common.AdminDashboard");
	}

	return availableScreenCodes;
}

#endregion


#region Main Form

public virtual void InitializeMainFormElement()
{
	if(this._frmMainForm == null)
	{
		this._frmMainForm = new MVCViewForm
		{
			Controller = this,
			Id = "frmMainForm",
            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		};

		// The table is built only after _frmMainForm is assigned, because
		// InitializeMainTableElement uses that field as the table's ParentElement.
		this.InitializeMainTableElement();
		this._frmMainForm.ChildElements.Add(this._tblMainTable);
		 this.ViewData["frmMainForm"] = this._frmMainForm;

		// Pressing Enter inside the form is wired to the element whose id GetId returns for
		// "btnSearchButton".
		this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));

	}
}

public virtual void InitializeMainTableElement()
{
	if(this._tblMainTable == null)
	{
		// ParentElement is read from _frmMainForm at this moment, so this method needs the form to
		// exist first, as InitializeMainFormElement arranges; called on its own earlier, the
		// parent stays null.
		this._tblMainTable = new MVCViewTable
		{
			Controller = this,
		    Id = "tblMainTable",
		    CssClass = "FormContainer",
		    ParentElement = this._frmMainForm,
            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		};

		// The rows are attached in the order top, middle, bottom, and that order is their order in
		// ChildElements; each row initializer takes _tblMainTable, already assigned above, as its
		// parent.
		this.InitializeMainTableRowTopElement();
		this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);

		this.InitializeMainTableRowMiddleElement();
		this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);

		this.InitializeMainTableRowBottomElement();
		this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);

	}
}

public virtual void InitializeMainTableRowTopElement()
{
	if(this._tblMainTableTrRowTop == null)
	{
		this._tblMainTableTrRowTop = new MVCViewTableRow
		{
			Controller = this,
		    Id = "tblMainTable_trRowTop",
		    ParentElement = this._tblMainTable,
            Cells = new MVCViewTableCellCollection(),
		};

		// The top row holds a single cell, and that cell holds only the folder toolbar.
		this.InitializeMainTableRowTopCell1Element();
		this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);

	}
}

public virtual void InitializeMainTableRowTopCell1Element()
{
	if(this._tblMainTableTrRowTopTdCell1 == null)
	{
		this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
		{
			Controller = this,
		    Id = "tblMainTable_trRowTop_tdCell1",
		    ParentElement = this._tblMainTableTrRowTop,
            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		};

		this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
		this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

	}
}

public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
{
	if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
	{
		// Selected is a delegate, so the current selection is read each time the toolbar asks for
		// it rather than fixed here. SelectedFolderName comes from the model and is null when no
		// folder is chosen. "LastModified" is given as the default folder name.
		// TranslatedTextFunction ignores the folder name and wraps the label unchanged, so "All"
		// is shown as "All Administrative Users".
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
		{
			Controller = this,
			Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
		    ParentElement = this._tblMainTableTrRowTopTdCell1,
            DefaultSelected = PerpectiveFoldersEnum.Back,
			Selected = () => GetPerpectiveFoldersSelectedItem(),
			DefaultSelectedFolderName = "LastModified",
			SelectedFolderName = this.Model.SelectedFolder != null && this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null,
			ReleaseName = "Community",
			TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel),
		};

		// Four folders are added in this order: LastModified, All, IsAdministrator, NormalUsers.
		// The first one's Name matches DefaultSelectedFolderName above.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
		{
				FolderCode = "Folder",
				Name = @"LastModified",
				Label = @"Last Modified Administrative Users",
				SentenceCode = @"Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
		});
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
		{
				FolderCode = "Folder",
				Name = @"All",
				Label = @"All Administrative Users",
				SentenceCode = @"Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
		});
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
		{
				FolderCode = "Folder",
				Name = @"IsAdministrator",
				Label = @"Adminstrative Users",
				SentenceCode = @"Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrIsAdministrator"
		});
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
		{
				FolderCode = "Folder",
				Name = @"NormalUsers",
				Label = @"Normal Users",
				SentenceCode = @"Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrNormalUsers"
		});

		// LeftElements and RightElements are assigned new collections here, so they must exist
		// before the back link and close button are added to them.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
		this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
		// This script hides the back link when the browser history holds only one entry. The
		// selector must match the Id given to the link in
		// InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement
		{
			Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
		});
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
		this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

		// The hook runs last, so an override sees the toolbar with all four folders and both side
		// elements already in place.
		this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders); 
	}
}

public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
{
	if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
	{
		// One wrapper holding "Close" is shared as the button's HelpText, Title and Text.
		var community_Users_MembershipAdministrativeUserManagement_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp_title = new StringValueWrapper("Close");
		// IsVisible is a delegate evaluated when it is read. The button shows when the model's
		// popup flag is true or IsSupportController is true.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
		{
			Controller = this,
		    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
		    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
		    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
		    HelpText = community_Users_MembershipAdministrativeUserManagement_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp_title,
		    Title = community_Users_MembershipAdministrativeUserManagement_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp_title,
			Text = community_Users_MembershipAdministrativeUserManagement_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp_title,
		};
		// This branch runs only when Text is a StringFormatValueWrapper. It then serializes each
		// format value into the data-sentencevalues attribute as a code/text pair.
		if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
		{
			var sentenceCodeValues = new List<object>();
			var strFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
			foreach (var strFormatValue in strFormat.Values)
			{
				// Each entry gets an empty code, and a value without content becomes empty text;
				// for example, the values "3" and an empty one yield
				// [{code:"",text:"3"},{code:"",text:""}].
				sentenceCodeValues.Add(new { code = string.Empty, text = strFormatValue.HasValue ? strFormatValue.Value : string.Empty });
			}
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceCodeValues);
		}
		{
			// Clicking the button calls the client-side JavaScript function CloseModalSupportView;
			// no server redirect is set here.
			var trigger = new MVCViewElementJavascriptMethodCallTrigger()
			{
			    MethodName = "CloseModalSupportView",
			};
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(trigger);
		}
	}
}

public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
{
	if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
	{
		var community_Users_MembershipAdministrativeUserManagement_nullBrowser_title = new StringValueWrapper("Back");
		// Text is built as a StringBuilderValueWrapper holding one "Back" value, while HelpText
		// and Title share a plain "Back" wrapper. OpenInNewWindow always yields false.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.nullBrowser")
		{
			Controller = this,
			Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
		    CssClass = "LinkBack",
		    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
		    HelpText = community_Users_MembershipAdministrativeUserManagement_nullBrowser_title,
		    Title = community_Users_MembershipAdministrativeUserManagement_nullBrowser_title,
			Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") }) },
		    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
		};
		// The same data-sentencevalues serialization as for the close button applies here, but
		// only if Text is a StringFormatValueWrapper.
		if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
		{
			var sentenceCodeValues = new List<object>();
			var strFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
			foreach (var strFormatValue in strFormat.Values)
			{
				sentenceCodeValues.Add(new { code = string.Empty, text = strFormatValue.HasValue ? strFormatValue.Value : string.Empty });
			}
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceCodeValues);
		}
		// The Referer delegate reads the model's PreviousContextUrl when the trigger runs, not
		// when the link is built.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
		{
			Controller = this,
			Referer = () => this.Model.PreviousContextUrl,
		});
	}
}
#endregion

}

} // End namespace
