/*
 * Handles the AJAX request that saves the current search as a new folder, and keeps the two folder
 * widgets in step with the model's extra folders. SaveSearchAjaxInternal fills the popup's folder
 * from the user context and the current URL's arguments, then persists it and appends it to
 * Model.ExtraFolders. It then rebuilds both widgets through InitializeFolderWidgets and
 * AddExtraFolders and writes their HTML straight to the response. RefreshFolderWidget uses the
 * same rebuild order for the perspective widget alone. The name helpers map "LastModified" and
 * "All" to perspectives and sort orders, and FolderInternal resets the view according to the
 * selected folder's type.
 */
#region Imports

using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.Mvc.Ajax;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Adapter;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
	{
		
		#region Action: SaveSearchAjax

		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			FolderEditModel saveSearchAjaxPopupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);			
			FolderModel newFolder = saveSearchAjaxPopupModel.NewFolder.Value;
			
			// Owner code comes from the user context according to owner type. Any other owner type
			// keeps whatever owner code the popup supplied, and an unset owner type fails at this
			// dereference.
			switch(newFolder.Owner.Value.OwnerType.Value.Value)
			{
			   case OwnerTypeDataContract.Person:
				 newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;			
			  	break;
			   case OwnerTypeDataContract.Company:
				 newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;   
			 	break;
			}
			
			// A new GUID is generated on each save, so two folders saved with the same name still
			// get distinct codes.
			newFolder.FolderCode.Value = Guid.NewGuid().ToString();
			newFolder.ScreenCode.Value = ScreenCode;
			newFolder.FolderType.Value = FolderTypeDataContract.Public;
			// Label falls back to Name when none was entered. For example, name "Urgent" with no
			// label gives the label "Urgent".
			newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;						

			
			var arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			
			// With no URL arguments, Arguments is left untouched. Otherwise it is replaced by a
			// fresh node holding one name/value child per argument, with each value read as a
			// StringValueWrapper.
			if(arguments!=null)
			{
				newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				
				foreach(var current in  arguments)
				{
				FolderArgumentModelValueNode argumentModelValueNode;
				FolderArgumentModel folderArgumentModel = new FolderArgumentModel();
					
				folderArgumentModel.Name.Value = current.Name;
				folderArgumentModel.Value.Value = ((StringValueWrapper)current.Value).Value;												
				argumentModelValueNode = new FolderArgumentModelValueNode(folderArgumentModel);			
				newFolder.Arguments.Value.AddChildNode(argumentModelValueNode);			
				}
			}
			
			newFolder.Persist();

			AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder","Folder {0} created."),newFolder.Name.Value));
									
			// The widgets are re-initialized first, then AddExtraFolders adds every extra folder,
			// the new one included, to both widgets.
			InitializeFolderWidgets();

			if(!Model.ExtraFolders.HasValue)
			{
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
			}	
			
			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));				

			AddExtraFolders();
				
			
			// Both widgets are written directly to the response writer, and EmptyResult keeps MVC
			// from adding anything after that HTML.
			using (var output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);					
			}
			
			return new EmptyResult();
		}
		
		#endregion
		
		private void AddExtraFolders()
		{
		
			if(Model.ExtraFolders.HasValue)
			{
			
			bool isOwner = true;
				
			foreach(FolderModelValueNode current in Model.ExtraFolders.Value)
			{
				// Arguments are converted only when present; otherwise null is passed to
				// AddFolder.
				FolderArgumentCUDListDataContract arguments = (current.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(current.Value.Arguments) : null);
				
				// Person-owned folders always count as owned. Company-owned folders count only
				// when CreatedByUserCode equals the current user, and an unset owner type gives
				// false.
				if(current.Value.Owner.Value.OwnerType.HasValue && current.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Person)
				{
				   isOwner = true;
				}	
				else
				{	
					isOwner = current.Value.Owner.Value.OwnerType.HasValue && current.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && current.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
				}	
											
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(current.Value.Name.Value, current.Value.FolderCode.Value, arguments);										
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(current.Value.Name.Value, current.Value.FolderCode.Value, isOwner);
			  }			
			}						
		}
		
		/// <summary>
		/// Any perspective other than LastModified or All yields null.
		/// </summary>
		protected virtual string GetCurrentActionName()
		{
			switch(Model.CurrentPerspective)           
			{
			    case (RidesManagementPerspectiveEnum.LastModified):
				{
					return "LastModified";
				}				
				case (RidesManagementPerspectiveEnum.All):
				{
					return "All";
				}				
			}
			
            return null;
		}
		
		/// <summary>
		/// Unknown names, null included, fall back to LastModified, matching the default folder set
		/// in RefreshFolderWidget.
		/// </summary>
		RidesManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch(folderName)
			{
			    case ("LastModified"):
				{
					return RidesManagementPerspectiveEnum.LastModified;
				}				
				case ("All"):
				{
					return RidesManagementPerspectiveEnum.All;
				}					
			}
			
            return RidesManagementPerspectiveEnum.LastModified;
		}
		
		/// <summary>
		/// Unknown names get the same order as "LastModified", namely LastModificationDate. "All"
		/// alone uses Default.
		/// </summary>
		private RidesSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch(folderName)
			{
			   case ("LastModified"):
			    {
				    return RidesSearchOrderParamDataContract.LastModificationDate;
			    }				
				case ("All"):
				{
					return RidesSearchOrderParamDataContract.Default;
				}
			}
			
			return RidesSearchOrderParamDataContract.LastModificationDate;
		}
		
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();						
		}
		
		private void RefreshFolderWidget(string folderName)
		{
		    // The widgets must be rebuilt and refilled before the selection is set, because Render
		    // at the end reads these properties.
		    InitializeFolderWidgets();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			// The selected folder's arguments come from the current request URL, not from the
			// stored folder.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			
			using (var output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
			}	
		}
		
		protected virtual ActionResult FolderInternal()
		{			
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();
			
			// A missing or Public folder triggers a full reset and a Custom folder a custom reset.
			// Any other folder type leaves the management state as it is.
			if(!Model.SelectedFolder.HasValue || (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Public))
			{			
				ResetManagement(true);
			}
			else if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
			{
				ResetCustomFolderManagement();
			}
			
			return new EmptyResult();
		}
	
	}
}
