/*
 * Lets a user save the current search as a custom folder on this management screen, shows folders
 * in two widgets, and switches the selected folder. SaveSearchAjaxInternal takes the folder from
 * the popup model and completes it from the user context and current URL. It then persists the
 * folder, appends it to Model.ExtraFolders and writes the folder widgets straight into the
 * response. AddExtraFolders adds every extra folder to both widgets and runs after the widget
 * initializers in both the save and the refresh path. Any folder name, "All" or custom, resolves
 * to the All perspective and Code sort order.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	using System;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.ServiceModel;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Adapter;
	using Fenlalio.CommonLibrary.MvcLib.PageStructure;
	using Fenlalio.CommonLibrary.MvcLib.PageStructure.Generated;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons.Base;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.EntityTypeServices;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Value;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Value.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListItemServices;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Lists;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Community.SupportData.Models;
	using AlneDex.Mvc.Community.SupportData.Models.Generated;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Paging;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Common.Sorting;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing.Generated;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing.Templates;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing.Templates.Constants;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Mailing.Templates.Generated;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Constants.System;
	using Fenlalio.CommonLibrary.Services.Contracts.System.Generated;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Constants;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Session;
	using Fenlalio.CommonLibrary.MvcBase.Common.Attributes.ExcelExport;
	using Fenlalio.CommonLibrary.MvcBase.Common.Constants;
	using Fenlalio.CommonLibrary.MvcBase.Common.Constants.ExcelExport;
	using Fenlalio.CommonLibrary.MvcBase.Common.Interfaces.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Common.PageStructure;
	using Fenlalio.CommonLibrary.MvcBase.Common.PageStructure.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Constants.NavigationObjects.Generated;
	using Fenlalio.Translator.Mvc.Interfaces;
	using Fenlalio.Translator.Mvc.Interfaces.Generated;
	using Fenlalio.Translator.Mvc.Models;
	using Fenlalio.Translator.Mvc.Models.Generated;
	using Fenlalio.Translator.Mvc.Adapter.Interfaces;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts.Generated;
	using Fenlalio.Translator.Services.Contracts.Extensions;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Services = AlneDex.CommonBusiness.Services.Contracts;
	using Fenlalio.Receiver.Services.Contracts;
	using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcBase.Common.Constants.UserSession;
    using Fenlalio.CommonLibrary.MvcBase.Common.Filtering;

    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementModel>
	{
		/// <summary>
		/// Completes the new folder's keys and owner, saves it, and answers the AJAX call with
		/// widget HTML instead of a view.
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			FolderEditModel popupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
			var newFolder = popupModel.NewFolder.Value;
			// Only User and Company owners get their owner code filled from the user context; any
			// other owner type keeps whatever code the popup supplied.
			switch(newFolder.Owner.Value.OwnerType.Value)
			{
				case OwnerTypeDataContract.User:
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
					break;
				case OwnerTypeDataContract.Company:
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
					break;
			}
			// A fresh GUID string on each save gives two folders with the same name distinct
			// folder codes.
			newFolder.FolderCode.Value = Guid.NewGuid().ToString();
			newFolder.ScreenCode.Value = this.ScreenCode;
			newFolder.FolderType.Value = FolderTypeDataContract.Custom;
			// The label falls back to the name, so a folder named "Open items" with no label gets
			// the label "Open items".
			newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
			var url = CurrentContextUrl.Value;
			// Arguments come from the current context URL; when parsing yields null, the folder's
			// Arguments are left as the popup set them.
			var urlArguments = MVCHelper.GetUrlArguments(url);
			if(urlArguments != null)
			{
				// Each URL argument becomes one child node holding its name and its string-wrapped
				// value.
				newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				foreach(var arg in urlArguments)
				{
					var argumentModel = new FolderArgumentModel();
					argumentModel.Name.Value = arg.Name;
					argumentModel.Value.Value = (arg.Value as StringValueWrapper).Value;
					var argNodeModel = new FolderArgumentModelValueNode(argumentModel);
					newFolder.Arguments.Value.AddChildNode(argNodeModel);
				}
			}
			newFolder.Persist();
			AddMessageToPanel(MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."),  newFolder.Name.Value) );
			InitializeFolderWidgets();
			// ExtraFolders is created on the first save in this model, so later saves append to
			// the same node.
			if(!Model.ExtraFolders.HasValue)
			{
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
			}
			// The new folder is appended after Persist, so the list holds the folder with its
			// assigned code and owner.
			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
			AddExtraFolders();
			// The widgets render straight into the response output, which is why the action
			// returns an EmptyResult rather than a view; the using block disposes the writer once
			// both are written.
			var _writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output);
			using(_writer)
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(_writer);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(_writer);
			} 	 
			return new EmptyResult();
		}
		/// <summary>
		/// Adds each folder in Model.ExtraFolders to the perspective folder bar with its arguments,
		/// and to the folder box as a link flagged by whether it belongs to the current user.
		/// </summary>
		private void AddExtraFolders()
		{
			if(Model.ExtraFolders.HasValue)
			{
				bool bIsFromCurrentUser = true;
				foreach(var node in Model.ExtraFolders.Value )
				{
					// Folders without arguments pass null instead of a converted list.
					var args = node.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(node.Value.Arguments) : null;
					// User-owned folders always count as the current user's. For other owners the
					// flag is true only when the owner type is Company and the current user
					// created it. For example, a company folder created by another user yields
					// false.
					if(node.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.User)
					{
						bIsFromCurrentUser = node.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && node.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
					}
					else
					{
						bIsFromCurrentUser = true;
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder( node.Value.Name.Value, node.Value.FolderCode.Value, args);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(node.Value.Name.Value, node.Value.FolderCode.Value, bIsFromCurrentUser );
				}
			}
		}
		/// <summary>
		/// Maps the All perspective to the action name "All"; any other perspective yields null.
		/// </summary>
		protected virtual string GetCurrentActionName()
		{
			switch(Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum.All:
					return "All";
			}
		return null;
		}
		/// <summary>
		/// Every folder name, including custom ones, resolves to the All perspective.
		/// </summary>
		private AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch(folderName)
			{
				case "All": return AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum.All;
				}
			return AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum.All; /*If folder is custom, default is All*/
		}
		/// <summary>
		/// Every folder name, including custom ones, sorts by Code by default.
		/// </summary>
		private AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch(folderName)
			{
				case "All": return AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract.Code ;
				}
			return AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract.Code ; /*If it is a custom folder, by default it will sort by Code*/
		}
		/// <summary>
		/// Runs both widget initializers without adding extra folders; the save path calls
		/// AddExtraFolders itself once the new folder is in the model.
		/// </summary>
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		
		
		/// <summary>
		/// Re-initializes both widgets and re-adds extra folders, but renders only the perspective
		/// folder bar. It selects folderName, falls back to "All" as the default, and reads
		/// arguments from the request URL rather than from CurrentContextUrl.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
			using(var _writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(_writer);
			} 	 
		}
		
		/// <summary>
		/// Resolves the selected folder from the posted name and code and applies its advanced
		/// search parameters before resetting. A missing or non-custom folder resets the whole
		/// management view with ResetManagement(true); a custom folder goes through
		/// ResetCustomFolderManagement.
		/// </summary>
		protected virtual ActionResult FolderInternal()
		{
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();
			if( !Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value != FolderTypeDataContract.Custom )
			{
				ResetManagement(true);
			}
			else
			{
				if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom )
				{
					ResetCustomFolderManagement();
				}
			}
			return new EmptyResult();
			
		}
	}
}
