/*
 * Saves the current search as a folder and keeps the two folder widgets in step with the model.
 * SaveSearchAjaxInternal builds a folder from the popup model and the current URL's arguments,
 * persists it, appends it to Model.ExtraFolders, re-initializes both folder widgets and writes
 * their HTML straight into the response. AddExtraFolders replays Model.ExtraFolders into both
 * widgets, so it runs after the widget initializers on both the save and the refresh paths. Two
 * switch methods map perspective names to enum values and back, and FolderInternal picks a reset
 * path from the selected folder's type.
 */
#region

using System;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
#endregion

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
	{
		#region Protected Methods

		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			var modelEdit = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
			
			var newFolder = modelEdit.NewFolder.Value;
                
            // Only User and Company owners get an owner code from the current user context; any
            // other owner type keeps whatever OwnerCode the popup model already held.
            switch (newFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }		
            
            
            // A new GUID string is used for each save, so saving twice under the same name gives
            // two folders with different codes.
            newFolder.FolderCode.Value = Guid.NewGuid().ToString();
            newFolder.ScreenCode.Value = ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.Standard;
            
			// Label falls back to Name when none was given: Name "Mine" with no Label stores Label
			// "Mine".
			newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
			var currentUrlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			// When the current URL yields no argument list, Arguments is left untouched; otherwise
			// it is replaced by a new node holding one child per URL argument, in URL order.
			if(currentUrlArguments != null)
			{
				newFolder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode>();
				foreach(var currentArgument in currentUrlArguments)
				{
					var currentFolderArgumentModel = new FolderArgumentModel();
					currentFolderArgumentModel.Name.Value = currentArgument.Name;
					// The double cast goes through object, so any argument value that is not a
					// StringValueWrapper throws InvalidCastException here and the folder is not
					// persisted.
					currentFolderArgumentModel.Value.Value = ((StringValueWrapper)(object)currentArgument.Value).Value;
					var valueNode = new FolderArgumentModelValueNode(currentFolderArgumentModel);
					newFolder.Arguments.Value.AddChildNode(valueNode);
				}
			}
			
			// Persisting comes before the message and the model update, so if Persist throws,
			// neither the panel nor ExtraFolders sees the new folder.
			newFolder.Persist();
                
			AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", @"Folder {0} created."), newFolder.Name.Value));
                
            // The widgets are initialized before AddExtraFolders runs, so the list added to them
            // is exactly Model.ExtraFolders, which by then includes the new folder.
            InitializeFolderWidgets();
            
            if(!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderModelValueNode>();
            }
            
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));

            AddExtraFolders();
		
            // Both widgets render straight into the response writer and EmptyResult adds nothing
            // more, so the AJAX caller receives only their markup.
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);
            }
            return new EmptyResult();
		}
        
         private void AddExtraFolders()
         {
            if(Model.ExtraFolders.HasValue)
            {
                var selectedFolder = true;
                foreach(var currentFolder in Model.ExtraFolders.Value)
                {
                    // A folder with no stored arguments passes null to AddFolder.
                    var arguments = 
                           currentFolder.Value.Arguments.HasValue ?
                        	   CommonModelsAdapter.TransformToCUDList(currentFolder.Value.Arguments) :
                           null;
                           
                    // A folder is marked selected only when its owner type is User, or when it is
                    // Company and CreatedByUserCode equals the current user; a Company folder
                    // created by another user gives false.
                    if(!(currentFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User) &&
                       !(currentFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && 
                            currentFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode))
                    {
                        selectedFolder = false;
                    }
                    else
                    {
                        selectedFolder = true;
                    }
                        
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(currentFolder.Value.Name.Value, 
                        currentFolder.Value.FolderCode.Value, arguments);
                            
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(currentFolder.Value.Name.Value, 
                        currentFolder.Value.FolderCode.Value, selectedFolder);
                }
            }
         }
         
         /// <summary>
         /// Any perspective other than the four listed yields null.
         /// </summary>
         protected virtual string GetCurrentActionName()
         {
            switch(Model.CurrentPerspective)
            {
                 case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                 case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.All:
                    return "All";
                 case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Active:
                    return "Active";
                 case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                default:
                    return null;
            }
         }
         
         /// <summary>
         /// An unknown or null name falls back to LastModified, so the names returned by
         /// GetCurrentActionName map back to their own perspective and everything else to
         /// LastModified.
         /// </summary>
         private AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum GetCurrentPerspective(string folderName)
         {
            switch(folderName)
            {
                 case "LastModified":
                    return AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.LastModified;
                 case "All":
                    return AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.All;
                 case "Active":
                    return AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Active;
                 case "Inactive":
                    return AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Inactive;
                default:
                    return AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.LastModified;
            }
         }

         
         /// <summary>
         /// All, Active and Inactive sort by Active; LastModified and any unknown or null name sort
         /// by LastModified.
         /// </summary>
         private TSAProviderIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
         {

           switch(folderName)
            {
                 case "LastModified":
                    return TSAProviderIndexedSearchOrderParamDataContract.LastModified;
                 case "All":
                    return TSAProviderIndexedSearchOrderParamDataContract.Active;
                 case "Active":
                    return TSAProviderIndexedSearchOrderParamDataContract.Active;
                 case "Inactive":
                    return TSAProviderIndexedSearchOrderParamDataContract.Active;
                default:
                    return TSAProviderIndexedSearchOrderParamDataContract.LastModified;
            }
         }
         
		private void InitializeFolderWidgets()
		{
             InitializeMainTableRowTopCell1PerpectiveFoldersElement();
             InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		
		/// <summary>
		/// Rebuilds both widgets and replays the extra folders, then sets the selection on the
		/// perspective widget and renders only that widget into the response.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
           InitializeMainTableRowTopCell1PerpectiveFoldersElement();
           InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
           AddExtraFolders();

			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			// When no folder name matches, the widget can fall back to the LastModified
			// perspective, the same default used by GetCurrentPerspective.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			// The selection arguments come from the current request URL, not the stored folder
			// arguments.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
            }
		}
        
        protected virtual ActionResult FolderInternal()
		{
			// The selection comes from both FolderFolderName and FolderFolderCode.
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

			// Advanced-search parameters are set from the selected folder before either reset
			// runs.
			SetSelectedFolderAdvancedSearchParameters();
			
			// No selected folder and Standard folders both take the full reset; Custom folders
			// take the custom reset, and any other folder type gets neither.
			if(!Model.SelectedFolder.HasValue || (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Standard))
			{
				ResetManagement(true);
			}
			else if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
			{
				ResetCustomFolderManagement();	
			}
            
            // Nothing is rendered here; the response stays empty apart from whatever the reset
            // methods write.
            return new EmptyResult();
		}
		#endregion
	}
}
