/*
 * Saves the current search as a new folder through an Ajax request and re-renders the folder
 * widgets, maps perspective names to perspective values and default sort orders, and handles
 * folder selection. SaveSearchAjaxInternal fills the popup's new folder with owner, codes, type,
 * label and URL arguments, then persists it. It then rebuilds the widgets, appends the folder to
 * Model.ExtraFolders and writes the widget HTML straight to the response. Model.ExtraFolders and
 * the two widget fields are shared state. In both places that use them, InitializeFolderWidgets
 * runs before AddExtraFolders, so extra folders are added to freshly initialized widgets.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Base class for <see cref="AdCampaignManagementController"/> class that implements all controller actions.
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel> 
    {
        #region Ajax actions

        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            // The popup model is looked up by its key, and its NewFolder value is used directly as
            // the folder to save.
            FolderEditModel FolderEditModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel folder = FolderEditModel.NewFolder.Value;
            
            // Set folder owner
            switch(folder.Owner.Value.OwnerType.Value)
            {
                // Only User and Company owners get an owner code here; any other owner type keeps
                // whatever OwnerCode the popup supplied.
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                    // Set user code
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                    // Set company code as model value
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            
            // Set folder code and screen code
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            // The folder code just above is a fresh GUID on every call, so saving the same search
            // twice creates two separate folders, both bound to this controller's screen code.
            folder.ScreenCode.Value = ScreenCode;
            
            // Set folder type
            folder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Folder;
            
            // Make label same the one as name
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;
            
            // Add current context url as argument
            IList<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            
            // When the current URL yields no argument list, the folder's Arguments are left
            // untouched; an empty list still replaces them with an empty node tree.
            if (urlArguments != null)
            {
                // Any arguments already on the folder are discarded, so the saved folder reflects
                // only the current context URL.
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                
                foreach (MVCViewArgument argument in urlArguments)
                {
                    FolderArgumentModel folderArgumentModelValue = new FolderArgumentModel();
                    folderArgumentModelValue.Name.Value = argument.Name;
                    // Every URL argument value is cast to StringValueWrapper, so an argument
                    // holding any other value type throws InvalidCastException before the folder
                    // is persisted.
                    folderArgumentModelValue.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    
                    FolderArgumentModelValueNode folderArgumentModelValueNode = new FolderArgumentModelValueNode(folderArgumentModelValue);
 
                    folder.Arguments.Value.AddChildNode(folderArgumentModelValueNode); 
                } 
            }
            
            // Persist folder
            folder.Persist();
            
            // Add a success message
            AddMessageToPanel(MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", 
                 "Folder {0} created."), folder.Name.Value));
            
            // Refresh folder widget.
            InitializeFolderWidgets();
            
            // ExtraFolders is created lazily on the first saved search, so later saves in the same
            // model keep accumulating folders.
            if(!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            
            // AddExtraFolders walks the whole ExtraFolders list, so the new folder and every
            // earlier extra folder are added to the freshly initialized widgets.
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();
            
            // Render folders and links
            using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Both widgets write their HTML directly to the response output, the perspective
                // toolbar first and then the folder links box; the Ajax caller receives this
                // markup.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
            }

            // An empty result is returned because the response body has already been written by
            // the widgets above.
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion

        #region Ajax help methods

        /// <summary>
        /// For each extra folder, the folder is added to the perspective toolbar with its arguments
        /// converted to a CUD list, or null when it has none. A link is also added to the folders
        /// box, and only that link's visibility depends on ownership.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                Boolean showFolderLink = true;
                foreach (FolderModelValueNode folderNode in Model.ExtraFolders.Value)
                {
                    // Show folder links always for user folders, show for company context ones created by current user.
                    FolderArgumentCUDListDataContract extraFolderArguments = folderNode.Value.Arguments.HasValue 
                        ? CommonModelsAdapter.TransformToCUDList(folderNode.Value.Arguments) : null;
                    // Example: a Company folder whose CreatedByUserCode differs from the current
                    // user gets showFolderLink false, yet still appears in the toolbar; a User
                    // folder always gets true.
                    showFolderLink = folderNode.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User
                        || (folderNode.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company 
                        && folderNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
                    
                    // Add folder to folder widget
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, extraFolderArguments);               
                    
                    // Add folder link to load folder filter contents. 
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, showFolderLink);
                }
            }

        }
        
        /// <summary>
        /// Returns the perspective's name as used by GetCurrentPerspective, so the two map back and
        /// forth for the four known perspectives; any other value returns null.
        /// </summary>
        protected virtual String GetCurrentActionName()
        {
            switch(Model.CurrentPerspective)
            {
                case AdCampaignManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case AdCampaignManagementPerspectiveEnum.All:
                    return "All";
                case AdCampaignManagementPerspectiveEnum.Active:
                    return "Active";
                case AdCampaignManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Unknown or null folder names fall back to LastModified, matching the toolbar's
        /// DefaultSelectedFolderName; for example "Archived" yields LastModified.
        /// </summary>
        private AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementPerspectiveEnum GetCurrentPerspective(String folderName)
        {
            switch(folderName)
            {
                case "LastModified":
                    return AdCampaignManagementPerspectiveEnum.LastModified;
                case "All":
                    return AdCampaignManagementPerspectiveEnum.All;
                case "Active":
                    return AdCampaignManagementPerspectiveEnum.Active;
                case "Inactive":
                    return AdCampaignManagementPerspectiveEnum.Inactive;
                default:

                    return AdCampaignManagementPerspectiveEnum.LastModified;
            }
        }
        
        /// <summary>
        /// Only the "All" folder sorts by campaign status; every other name, known or not, sorts by
        /// last modified date.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(String folderName)
        {
            switch(folderName)
            {
                case "LastModified":
                    return AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract.LastModifiedDate;
                case "All":
                    return AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract.AdCampaignStatus;
                case "Active":
                    return AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract.LastModifiedDate;
                case "Inactive":
                    return AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract.LastModifiedDate;
                default:

                    return AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract.LastModifiedDate;
            }
        }
        
        /// <summary>
        /// The folders toolbar is initialized before the folder filter box; both must be ready
        /// before AddExtraFolders adds folders to them.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            // Initialize folders tool bar
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            
            // Initialize folder filter
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Unlike SaveSearchAjaxInternal, this renders only the perspective toolbar, after
        /// rebuilding it, re-adding extra folders and marking the given folder as selected.
        /// </summary>
        private void RefreshFolderWidget(String folderName)
        {
            // Re-Initialize folder widgets
            InitializeFolderWidgets();

            // Add extra folder
            AddExtraFolders();
            
            // Set selected perspective and its name.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The default selected name is fixed to "LastModified", the same perspective
            // GetCurrentPerspective falls back to.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // Selected folder arguments come from the current request URL, so the toolbar can
            // match the arguments the page was loaded with.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(base.ControllerContext.HttpContext.Request.Url.ToString());
            
            // Render folders and links
            using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
            }
        }

        #endregion
        
        #region Folder Action
        
        /// <summary>
        /// The selected folder is resolved from the folder name and code, and its advanced search
        /// parameters are applied before the management state is reset.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            
            // set selected folder advanced search parameters, if any
            SetSelectedFolderAdvancedSearchParameters();
            
            // initialize states for new selected perspective tab.
            if(!Model.SelectedFolder.HasValue || (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value != Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Folder && Model.SelectedFolder.Value.FolderType.Value != Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Customized))
            {
                // Runs when no folder is selected or the folder is neither a plain nor a customized
                // Folder, so the management state starts fresh.
                ResetManagement(true);
            }
            else if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Customized)
            {
                // A Customized folder resets only the custom folder state, while a plain Folder
                // type matches neither branch and keeps the current management state.
                ResetCustomFolderManagement();
            }
            
            // Returns an empty result; this action writes no output of its own.
            return new System.Web.Mvc.EmptyResult();
        }
        
        #endregion
    }
}
