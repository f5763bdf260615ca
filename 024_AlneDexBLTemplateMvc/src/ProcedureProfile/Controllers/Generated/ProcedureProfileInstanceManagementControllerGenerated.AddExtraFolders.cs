/*
 * Builds and serves the folder widgets of the procedure profile instance management controller:
 * the perspective folder bar at the top and the folders box below it. It maps folder names to
 * perspectives and to default sort orders, adds the model's extra folders to both widgets, and
 * handles requests to select or delete a folder. Folder state is shared through Model.ExtraFolders
 * and Model.SelectedFolder. RefreshFolderWidget and DeleteFolderInternal write widget markup
 * straight into the response and then return an EmptyResult. Only two folder names are known; any
 * other name falls back to the last-modified perspective.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Archive.ProcedureProfileInstanceArchive;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
    {
        /// <summary>
        /// Add folders from extra folders to the folder widget
        /// </summary>
        private void AddExtraFolders()
        {
            if ((Model.ExtraFolders.HasValue))
            {
                bool helpEnabled = true;
                foreach (var folder in Model.ExtraFolders.Value)
                {
                    // Arguments are turned into a CUD list only when the folder has them;
                    // otherwise the perspective bar gets the folder with null arguments.
                    Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract argumentsToSend = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;   
                    // Help is enabled for system-owned folders, and for user-owned folders only
                    // when the current user created them; any other owner type disables it.
                    helpEnabled = (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.System && folder.Value.Owner.Value.OwnerType.HasValue) || ((folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User && folder.Value.Owner.Value.OwnerType.HasValue) && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
                    // Each extra folder goes into both widgets: into the perspective bar with its
                    // arguments, and into the folders box as a link carrying the help flag.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, argumentsToSend);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, helpEnabled);
                }
            }
        }
        /// <summary>
        /// Get current action name.
        /// Override this method in implementation class if you want to modify the behaviour of this method.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            // Reverse of GetCurrentPerspective for the two known perspectives; any other
            // perspective value yields null, not a default name.
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances: return "LastModifiedProcedureProfileInstances";
                case ProcedureProfileInstanceManagementPerspectiveEnum.AllProcedureProfileInstances: return "AllProcedureProfileInstances";
                    default: return null;
            }
        }
        /// <summary>
        /// Get perspective enum from string value
        /// </summary>
        private ProcedureProfileInstanceManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            // Unknown names, including the string.Empty that DeleteFolderInternal passes, fall
            // back to LastModifiedProcedureProfileInstances.
            switch (folderName)
            {
                case "LastModifiedProcedureProfileInstances": return ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances;
                case "AllProcedureProfileInstances": return ProcedureProfileInstanceManagementPerspectiveEnum.AllProcedureProfileInstances;
                default: return ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances;
            }
        }

        /// <summary>
        /// Get default searchOrderBy criteria for folder
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            // Last-modified sorts by modified date descending and all-instances by title
            // ascending; unknown names get the modified-date order, which matches
            // GetCurrentPerspective's fallback.
            switch (folderName)
            {
                case "LastModifiedProcedureProfileInstances": return AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract.SearchOrderByIndexedModifiedDateDescending;
                case "AllProcedureProfileInstances": return AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract.SearchOrderByIndexedTitleAscending;
                default: return AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract.SearchOrderByIndexedModifiedDateDescending;
            }
        }
        /// <summary>
        /// Initializes folder widgets
        /// </summary>
        private void InitializeFolderWidgets()
        {
            // Sets up only the two standard widgets; extra folders are added later, as
            // RefreshFolderWidget does.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        /// <summary>
        /// Refreshes folder widgets
        /// </summary>
        /// <param name="folderName">Selected folder name behaviour</param>
        private void RefreshFolderWidget(string folderName)
        {
            // Both widgets are set up again before AddExtraFolders, so the extra folders are added
            // to freshly set-up widgets before the selection is applied.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The fallback selection uses the same name that GetCurrentPerspective defaults to.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedProcedureProfileInstances";
            // The selected folder's arguments are parsed from the full URL of the current request.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The perspective bar's markup becomes the response body; the folders box is built
                // but not rendered here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        /// <summary>
        ///     <para>
        ///         Generated Folder Management function
        ///     </para>
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            // The folder is looked up by name and code, and its advanced search parameters are
            // applied before either reset runs.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            // No folder, or a Normal folder, resets standard management; a Custom folder uses the
            // custom reset; any other folder type gets no reset.
            if ((!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Normal))
            {
                ResetManagement(true);
            }
            else if ((Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom))
            {
                ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }

        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name are required; if either is missing, nothing is deleted
            // and no message is added.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Name and code are both compared ignoring case under the current culture;
                // SingleOrDefault throws if more than one extra folder matches.
                var foundFolder = Model.ExtraFolders.Value.SingleOrDefault(folder =>
                    folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                    folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (foundFolder != null && foundFolder.HasValue)
                {
                    // The folder is first made the selection so that it can be removed from the
                    // list and deleted, and the selection is then cleared so nothing points at the
                    // deleted folder.
                    Model.SelectedFolder.Value = foundFolder.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // Enum ToString gives the member name, so the folder name becomes
                    // "LastModifiedProcedureProfileInstances" before management is reset.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString(); 
                    ResetManagement(true);

                    HtmlTextWriter writer = CreateHtmlTextWriter();
                    using (writer)
                    {
                        // The folders box is rendered again without the deleted folder, so the
                        // client gets the updated list.
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // Reached when no extra folder matches both the name and the code.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }
    }
}
