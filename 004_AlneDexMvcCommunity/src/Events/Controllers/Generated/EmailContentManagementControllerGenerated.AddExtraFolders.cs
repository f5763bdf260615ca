/*
 * Builds and serves the folder navigation for email content management. Extra folders from the
 * model are added both to the perspective folder bar and to the folder-link box, and each link is
 * enabled according to who owns the folder. Perspective names are mapped to the perspective enum,
 * an action name and a default search order. Folder actions select a folder and reset the
 * management view by folder type, or delete an extra folder and re-render the folder box. The
 * refresh path rebuilds both widgets before adding extra folders, so the widgets hold no stale
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Utils.Generated;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Generated;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Modes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.Security.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.ReferenceData.Mvc.Controllers;

using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.Mvc;
using StarterSTSLib;
using System.Security.Principal;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Mvc.Community.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {
        /// <summary>
        /// Adds each extra folder to both folder widgets; call it only after the widgets are
        /// initialized, as RefreshFolderWidget does, or the entries join whatever the widgets
        /// already hold.
        /// </summary>
        private void AddExtraFolders()
        {
            // With no extra folders, the widgets keep only their initialized folders.
            if (Model.ExtraFolders.HasValue)
            {
                bool enabled = true;

                // Add extra user folders.
                foreach (FolderModelValueNode folderNode in Model.ExtraFolders.Value)
                {
                    // Arguments are converted to a create/update/delete list only when present;
                    // otherwise null is passed to the perspective widget.
                    FolderArgumentCUDListDataContract folderArgumentCUDList = folderNode.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folderNode.Value.Arguments) : null;

                    // Group-owned folders are enabled, user-owned folders only when created by the
                    // current user, and every other owner type is disabled; for example, a user
                    // folder created by another user code gets a disabled link.
                    if (folderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Group)
                    {
                        enabled = true;
                    }
                    else if (folderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User && folderNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode)
                    {
                        enabled = true;
                    }
                    else
                    {
                        enabled = false;
                    }

                    // The perspective bar takes no enabled flag, so it receives every extra folder
                    // regardless of ownership.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, folderArgumentCUDList);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, enabled);
                }
            }
        }


        /// <summary>
        /// Maps the current perspective back to its folder name; any perspective other than the two
        /// listed yields null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case EmailContentManagementPerspectiveEnum.LastModified:      return "LastModified";
                case EmailContentManagementPerspectiveEnum.LastCreated:      return "LastCreated";
            }
            return null;
        }

        /// <summary>
        /// Matching is exact and case-sensitive; any other name, including an empty string, falls
        /// back to LastModified.
        /// </summary>
        private EmailContentManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            
            switch (folderName)
            {
                
                case "LastModified":
                    return  EmailContentManagementPerspectiveEnum.LastModified;
                
                case "LastCreated":
                    return  EmailContentManagementPerspectiveEnum.LastCreated;
                
            }

            return EmailContentManagementPerspectiveEnum.LastModified;
        }

        /// <summary>
        /// Every branch, including the fallback for unknown names, yields
        /// OrderByCreatedByDescending.
        /// </summary>
        private EmailContentIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                
                case "LastModified" :
                    return  EmailContentIndexedSearchOrderParamDataContract.OrderByCreatedByDescending;
                
                case "LastCreated" :
                    return  EmailContentIndexedSearchOrderParamDataContract.OrderByCreatedByDescending;
                
            }

            return EmailContentIndexedSearchOrderParamDataContract.OrderByCreatedByDescending;
        }

        /// <summary>
        /// Initializes both folder widgets without extra folders.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Rebuilds both widgets from scratch, then adds extra folders so no entries are duplicated
        /// before rendering.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The default selection matches the fallback perspective returned for unknown folder
            // names.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // Folder arguments are read from the query of the current request URL.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            // Only the perspective bar is rendered, straight into the response output rather than
            // through a view.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        /// <summary>
        /// Selects the folder named by FolderFolderName and FolderFolderCode and resets the view
        /// according to its type.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            
            // Set settings for the advanced search. MUST BE CALLED BEFORE ANY LOAD.
            SetSelectedFolderAdvancedSearchParameters();
            
            // A missing folder, or one whose type is the enum default, triggers the standard
            // management reset.
            if (!Model.SelectedFolder.HasValue || (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == default(FolderTypeDataContract)))
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                // Custom folders get their own reset; any other folder type gets neither reset.
                ResetCustomFolderManagement();
            }

            // The action returns no view of its own.
            return new EmptyResult();
        }

        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the folder code and the name are required; if either is empty, nothing is
            // deleted and no message is added.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Both name and code must match, ignoring case under the current culture;
                // SingleOrDefault throws if more than one folder matches.
                FolderModelValueNode deleteFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (deleteFolder != null && deleteFolder.HasValue)
                {
                    // The folder is removed from the extra folders list, deleted, and then cleared
                    // from the selection, so no later step sees a deleted folder as selected.
                    Model.SelectedFolder.Value = deleteFolder.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    
                    AddMessageToPanel(MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."),DeleteFolderFolderName)); // Folder deleted.
                    // Passing an empty string hits the fallback, so FolderFolderName becomes
                    // "LastModified", the enum member's name.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    
                    ResetManagement(true);
                    // Only the folder-link box is re-rendered after the reset, through the writer
                    // from CreateHtmlTextWriter.
                    using (var _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersWriter = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersWriter);
                    }
                }
                else
                {
                    // Reached when no extra folder matches both the name and the code.
                    AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"),DeleteFolderFolderName)); // Folder not deleted.
                }
                
            }
            return new EmptyResult();
        }
    }
}
