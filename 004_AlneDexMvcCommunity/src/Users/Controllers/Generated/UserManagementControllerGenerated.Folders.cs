/*
 * Handles folders on the user management screen: picking a default sort order per folder, building
 * and re-rendering the folder widgets, selecting a folder, and deleting a custom folder. The
 * methods share Model.SelectedFolder, Model.ExtraFolders and the folder widget fields. Widgets are
 * rebuilt before the extra folders are added and before the selection is set, and only then
 * rendered into the response.
 */
#region InitializeFolderWidgets

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        #region Methods

        #region Protected

        /// <returns>The data contract to use on default ordering</returns>
        private UserSearchAllUsersOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            // The string switch is case-sensitive. Only "All" sorts by last name. Every other
            // listed name, any unlisted name (e.g. "all" in lower case) and null all fall through
            // to Relevance.
            switch (folderName)
            {
                case "LastModified":
                    return UserSearchAllUsersOrderParamDataContract.Relevance;

                case "All":
                    return UserSearchAllUsersOrderParamDataContract.UserLastName;

                case "Active":
                    return UserSearchAllUsersOrderParamDataContract.Relevance;

                case "Inactive":
                    return UserSearchAllUsersOrderParamDataContract.Relevance;

                case "LockedUsers":
                    return UserSearchAllUsersOrderParamDataContract.Relevance;
            }
            return UserSearchAllUsersOrderParamDataContract.Relevance;
        }

        /// <summary>
        /// Builds the perspective folders widget and the box folders widget, without adding the
        /// extra folders.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();

            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();

            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            // Unlike InitializeFolderWidgets, this also appends the model's extra folders before
            // rendering.
            AddExtraFolders();

            // The selection, the default folder and the URL query arguments are set before Render,
            // so the output reflects them.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments =
                MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            // Writes straight to the response output, and only the perspective folders widget is
            // rendered even though both widgets were rebuilt.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        #endregion

        #region Virtual

        protected virtual ActionResult FolderInternal()
        {
            // The folder is resolved from the posted name and code, and its advanced search
            // parameters are applied before any reset runs.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

            SetSelectedFolderAdvancedSearchParameters();

            // With no folder or a perspective folder, the full management reset runs; a custom
            // folder gets the custom reset; any other folder type gets neither.
            if (!Model.SelectedFolder.HasValue ||
                Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Perspective)
                ResetManagement(true);
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom) ResetCustomFolderManagement();
            return new EmptyResult();
        }

        #endregion

        #region Partial Virtual

        protected virtual ActionResult DeleteFolderInternal()
        {
            // If the name or the code is missing, nothing is deleted and no message is added.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Matching ignores case under the current culture; SingleOrDefault throws if two
                // extra folders match, e.g. "Team" and "team" with the same code.
                var folderNode =
                    Model.ExtraFolders.Value.SingleOrDefault(
                        folder =>
                            folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                            folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (folderNode != null && folderNode.HasValue)
                {
                    // The match is made the selected folder so Remove and Delete act on it, and
                    // the selection is cleared afterwards.
                    Model.SelectedFolder.Value = folderNode.Value;

                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);

                    Model.SelectedFolder.Value.Delete();

                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success,
                        string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // After deletion, the current perspective becomes the folder name used by the
                    // reset.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();

                    ResetManagement(true);

                    // Only the box folders widget is re-rendered, through the writer from
                    // CreateHtmlTextWriter.
                    using (var writer = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // This error message is reached only when no extra folder matches both the
                    // name and the code.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,
                        string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }

        #endregion

        #endregion
    }
}
#endregion
