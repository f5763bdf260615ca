/*
 * Builds and refreshes the folder widgets of the publicity-amendment management screen, and
 * handles selecting and deleting folders. The model's extra folders are added to both the top
 * perspective-folder bar and the folder-link box. Four fixed perspective names map to enum values
 * and default sort orders through string switches. RefreshFolderWidget rebuilds both widgets,
 * re-adds the extra folders and renders the top bar straight to the response, while
 * DeleteFolderInternal removes a matching folder from the model and renders the folder box. The
 * actions return EmptyResult, because any output is written straight to the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.FrameElements.FrameWork;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Translator.DataContracts.ReferenceData;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Reporting;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ProviderControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;

using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.ReferenceData;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
    {
        #region Properties, Fields

        //REGION PROPERTIES FIELDS



        /// <summary>
        /// AddExtraFolders
        /// </summary>
        private void AddExtraFolders()
        {
            // With no extra folders in the model, nothing is added, and the widgets keep only what
            // their initializers set up.
            if (Model.ExtraFolders.HasValue)
            {
                // This starting value is overwritten on every iteration before it is used.
                bool sentenceClass = true;
                // Stays null for a folder that has no arguments, and null is passed to AddFolder
                // in that case.
                FolderArgumentCUDListDataContract parameters;

                foreach (var folder in Model.ExtraFolders.Value)
                {
                    //set folder arguments.
                    parameters = folder.Value.Arguments.HasValue
                        ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments)
                        : null;

                    // The flag passed to AddFolderLink is true for a user-owned folder, or for a
                    // group-owned folder created by the current user. For example, a group folder
                    // created by another user gives false.
                    sentenceClass = folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User ||
                                    (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Group &&
                                     folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);

                    // Each folder goes into both widgets under the same name and code, so the
                    // perspective bar and the link box list the same extra folders.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value,
                        folder.Value.FolderCode.Value, parameters);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(
                        folder.Value.Name.Value, folder.Value.FolderCode.Value, sentenceClass);
                }
            }
        }

        #endregion
        

        #region ActionIntercepting

        /// <summary>
        /// Returns the folder name for the current perspective, using the same strings that
        /// GetCurrentPerspective accepts, so the two map back and forth. Returns null for any enum
        /// value not listed.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case PublicityAmendmentManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                
                case PublicityAmendmentManagementPerspectiveEnum.All:
                    return "All";
                
                case PublicityAmendmentManagementPerspectiveEnum.Active:
                    return "Active";
                
                case PublicityAmendmentManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                

                default:
                    return null;
            }
        }

        /// <summary>
        /// Any unrecognised name, including an empty string, falls back to LastModified.
        /// DeleteFolderInternal relies on this by passing string.Empty.
        /// </summary>
        private PublicityAmendmentManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return PublicityAmendmentManagementPerspectiveEnum.LastModified;
                
                case "All":
                    return PublicityAmendmentManagementPerspectiveEnum.All;
                
                case "Active":
                    return PublicityAmendmentManagementPerspectiveEnum.Active;
                
                case "Inactive":
                    return PublicityAmendmentManagementPerspectiveEnum.Inactive;
                

                default:
                    return PublicityAmendmentManagementPerspectiveEnum.LastModified;
            }
        }

        /// <summary>
        /// Only LastModified, and any unrecognised name, get a descending last-modified order. All,
        /// Active and Inactive get None.
        /// </summary>
        private PublicityAmendmentSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return PublicityAmendmentSearchOrderParamDataContract.LastModifiedDateDesc;
                
                case "All":
                    return PublicityAmendmentSearchOrderParamDataContract.None;
                
                case "Active":
                    return PublicityAmendmentSearchOrderParamDataContract.None;
                
                case "Inactive":
                    return PublicityAmendmentSearchOrderParamDataContract.None;
                

                default:
                    return PublicityAmendmentSearchOrderParamDataContract.LastModifiedDateDesc;
            }
        }
        #endregion
        #region Perspective Folders

        /// <summary>
        /// Sets up both folder widgets without adding extra folders or choosing a selection.
        /// </summary>
        private void InitializeFolderWidgets()
        {            
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        private void RefreshFolderWidget(string folderName)
        {
            // Both widgets are initialized first, because AddExtraFolders adds entries to these
            // two fields.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The default selection is LastModified, the same fallback that GetCurrentPerspective
            // uses.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // The selected folder's arguments are read from the full URL of the current request.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = 
                MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            // Only the top perspective bar is rendered, and it is written straight into the
            // response output.
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
                        
            // The selected folder is resolved from the folder name and code parameters of the
            // action.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();

            // A missing selection or a Standard folder triggers a full management reset, while a
            // Custom folder gets the custom-folder reset. Any other folder type gets neither.
            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Standard)
            {
                ResetManagement(true);
            }

            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }

        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name must be non-empty. Otherwise the action does nothing and
            // adds no message.
            if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Matches on both name and code, ignoring case under the current culture.
                // SingleOrDefault gives null when nothing matches and throws when more than one
                // folder matches.
                var folderNode = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode,StringComparison.CurrentCultureIgnoreCase));
                
                if (folderNode != null && folderNode.HasValue)
                {
                    // The folder is made the selected folder so that it can be removed from the
                    // list and deleted. The selection is then cleared.
                    Model.SelectedFolder.Value = folderNode.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(MessageType.Success,
                        string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // GetCurrentPerspective(string.Empty) yields LastModified, so the folder name
                    // becomes "LastModified" before the reset.
                    this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);

                    using (var writer = CreateHtmlTextWriter())
                    {
                        // Only the folder-link box is rendered after a deletion.
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }                                
                else
                {
                    // Reached when no extra folder matches both the given name and code.
                    this.AddMessageToPanel(MessageType.Error, String.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }

            // EmptyResult is returned whether or not anything was deleted.
            return new EmptyResult();
        }
        #endregion
    }
}
