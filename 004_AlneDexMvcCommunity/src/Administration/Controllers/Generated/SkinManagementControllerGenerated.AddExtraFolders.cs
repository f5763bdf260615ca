/*
 * Builds and refreshes the two folder widgets of the skin management screen: the perspective
 * folder bar and the folder-link box. The four predefined folder names map to perspective enum
 * values and back, and each name also picks a default search order; an unknown name falls back to
 * LastModifiedSkins. The model's extra folders are added to both widgets, and each link is marked
 * by whether the current user owns it or it is public. The folder actions return EmptyResult, so
 * any markup they produce is rendered straight by the widgets rather than through a view.
 */
#pragma warning disable CS1591

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Administration;
    using System.Diagnostics.CodeAnalysis;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using model = AlneDex.Mvc.Community.Administration.Models;
    using serviceContracts = AlneDex.Services.Community.Contracts.Administration;
    using commonContracts = Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    /// <summary>
    /// Controller tat handles logic for SkinManagement module
    /// </summary>
    public abstract partial class SkinManagementControllerGenerated : 
        CommunityManagementControllerBase<model.SkinManagementModel>
    {
        private void AddExtraFolders()
        {
            if (this.Model.ExtraFolders.HasValue)
            {
                // Both branches below assign flag, so each folder's value depends only on that
                // folder and not on the ones before it.
                bool flag = true;
                foreach (var folder in this.Model.ExtraFolders.Value)
                {
                    // Folders without arguments pass null, so the perspective bar gets no argument
                    // list for them.
                    commonContracts.FolderArgumentCUDListDataContract arguments = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;
                    if (folder.Value.Owner.Value.OwnerType.Value != commonContracts.OwnerTypeDataContract.Public)
                    {
                        // For a non-public folder, flag is true only when the owner type is User
                        // and its creator matches the current user's code; any other owner type
                        // gives false.
                        flag = folder.Value.Owner.Value.OwnerType.Value == commonContracts.OwnerTypeDataContract.User
                            && folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    }
                    else
                    {
                        flag = true;
                    }

                    // Each extra folder is added to both widgets with the same name and code, so
                    // the bar and the link box list the same folders.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, flag);
                }
            }
        }

        /// <summary>
        /// Gets the action name of the current perspective
        /// </summary>
        /// <returns>Action name, or null when the perspective is unknown</returns>
        protected virtual string GetCurrentActionName()
        {
            // For the four known perspectives this is the inverse of GetCurrentPerspective; any
            // other enum value gives null.
            switch (this.Model.CurrentPerspective)
            {
                case model.SkinManagementPerspectiveEnum.LastModifiedSkins:
                    return "LastModifiedSkins";
                case model.SkinManagementPerspectiveEnum.AllSkins:
                    return "AllSkins";
                case model.SkinManagementPerspectiveEnum.ActiveSkins:
                    return "ActiveSkins";
                case model.SkinManagementPerspectiveEnum.InactiveSkins:
                    return "InactiveSkins";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets perspective based on selected folder
        /// </summary>
        /// <param name="folderName">name of the selected folder</param>
        /// <returns>Appropriate perspective exposed by controller</returns>
        private model.SkinManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedSkins":
                    return model.SkinManagementPerspectiveEnum.LastModifiedSkins;
                case "AllSkins":
                    return model.SkinManagementPerspectiveEnum.AllSkins;
                case "ActiveSkins":
                    return model.SkinManagementPerspectiveEnum.ActiveSkins;
                case "InactiveSkins":
                    return model.SkinManagementPerspectiveEnum.InactiveSkins;
                default:
                    // An empty or unknown name gives LastModifiedSkins; DeleteFolderInternal
                    // relies on this by passing string.Empty.
                    return model.SkinManagementPerspectiveEnum.LastModifiedSkins;
            }
        }

        /// <summary>
        /// Picks the default sort for a folder: LastModifiedSkins and unknown names sort
        /// newest-modified first, while the other three predefined folders sort by skin code
        /// ascending.
        /// </summary>
        private SkinSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedSkins":
                    return SkinSearchOrderParamDataContract.DateTimeModifiedDescending;
                case "AllSkins":
                    return SkinSearchOrderParamDataContract.SkinCodeAscending;
                case "ActiveSkins":
                    return SkinSearchOrderParamDataContract.SkinCodeAscending;
                case "InactiveSkins":
                    return SkinSearchOrderParamDataContract.SkinCodeAscending;
                default:
                    return SkinSearchOrderParamDataContract.DateTimeModifiedDescending;
            }
        }
        
        /// <summary>
        /// Sets up both folder widgets with only their initial content; unlike RefreshFolderWidget
        /// it adds no extra folders and renders nothing.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        private void RefreshFolderWidget(string folderName)
        {
            // Both widgets are rebuilt before the extra folders are added, so folders already in
            // the bar are not added a second time.
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // Selection properties are set only after the folders are added, so the chosen name
            // can match an extra folder as well as a predefined one.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedSkins";
            // The selected folder's arguments are read from the current request URL, so the
            // rendered bar reflects the query the page was loaded with.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            using (var htmlWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Only the perspective bar is written to the response output; the folder-link box
                // is rebuilt but not rendered here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
            }
        }
        
        /// <summary>
        /// Calls services and prepeares UI for 'Folder' action
        /// </summary>
        /// <returns>View result based on the UI that is prepeared</returns>        
        protected virtual ActionResult FolderInternal()
        {
            // The selected folder is resolved from the folder name and code set on the action,
            // before any search parameters are applied.
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            this.SetSelectedFolderAdvancedSearchParameters();
            // A missing or predefined folder resets the whole management view, and a custom folder
            // resets only the custom-folder view; any other folder type changes neither.
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == commonContracts.FolderTypeDataContract.Predefined)
            {
                this.ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.Value.FolderType.Value == commonContracts.FolderTypeDataContract.Custom)
            {
                this.ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Calls services and prepeares UI for 'DeleteFolder' action
        /// </summary>
        /// <returns>View result based on the UI that is prepeared</returns>        
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the name and the code are needed; if either is empty nothing happens and no
            // message is added.
            if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Matches on name and code, ignoring case; SingleOrDefault throws if more than one
                // extra folder matches.
                var deleteFolder = this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (deleteFolder != null && deleteFolder.HasValue)
                {
                    // The folder is stored as the selected folder only so it can be removed from
                    // the list and deleted; the selection is then cleared so later steps do not
                    // use the deleted folder.
                    this.Model.SelectedFolder.Value = deleteFolder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    this.AddMessageToPanel(MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // GetCurrentPerspective(string.Empty) falls to the default, so
                    // FolderFolderName becomes "LastModifiedSkins", the enum member's name.
                    this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
                    this.ResetManagement(true);

                    using (var htmlWriter = this.CreateHtmlTextWriter())
                    {
                        // After the reset, the folder-link box is re-rendered so it no longer
                        // shows the deleted folder.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
                    }
                }
                else
                {
                    // Reached when no extra folder matches both the name and the code; the error
                    // message includes the requested name.
                    this.AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            
            return new EmptyResult();
        }
    }
}
