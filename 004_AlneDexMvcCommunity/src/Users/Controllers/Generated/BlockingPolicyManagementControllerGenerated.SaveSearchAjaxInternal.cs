/*
 * Saves the current search as a new folder from an ajax popup and keeps the folder widgets of the
 * blocking-policy management screen in step with it. SaveSearchAjaxInternal fills in the popup's
 * folder, copies the current URL's arguments into it, persists it and appends it to
 * Model.ExtraFolders. It then writes the folder widgets straight to the response. AddExtraFolders
 * replays Model.ExtraFolders into both widgets, and its callers here initialise the widgets first.
 * The switch helpers map folder names to perspectives, action names and default sort orders.
 */
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Files;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated 
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder to save comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey.
            FolderEditModel popupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            FolderModel folder = popupModel.NewFolder.Value;
            // The owner code comes from the current user context: the user code for Person and the
            // current company code for Company. Any other owner type keeps the code the popup
            // supplied.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.Person:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode; break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode; break;
            }
            // A fresh GUID string gives each saved search a unique code that does not depend on
            // its name.
            folder.FolderCode.Value = System.Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.SavedSearch;
            // When the popup left the label empty, the folder name is used as the label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;
            // The arguments are parsed from CurrentContextUrl, not from this ajax request's URL.
            // When the result is null, the folder's arguments are left as they are.
            List<MVCViewArgument> uRLArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (uRLArguments != null)
            {
                // Any existing arguments are replaced by a new node list, which holds one node per
                // URL argument.
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in uRLArguments)
                {
                    FolderArgumentModel argumentModel = new FolderArgumentModel();
                    argumentModel.Name.Value = argument.Name;
                    // Each argument value must be a StringValueWrapper, or the cast throws
                    // InvalidCastException.
                    argumentModel.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    FolderArgumentModelValueNode argumentModelValueNode = new FolderArgumentModelValueNode(argumentModel);
                    folder.Arguments.Value.AddChildNode(argumentModelValueNode);
                }
            }
            folder.Persist();
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            // The widgets are rebuilt and then every extra folder is added again, so the new
            // folder appears beside the ones saved earlier.
            InitializeFolderWidgets();
            if (!Model.ExtraFolders.HasValue)
            {
                // The extra-folder list is created the first time it is needed.
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();

            // Both widgets are rendered straight into the response, perspective bar first and
            // folder box second. EmptyResult keeps MVC from writing anything further.
            using (HtmlTextWriter tw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(tw);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(tw);
            }
            return new EmptyResult();
        }

        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                bool userOwnerFolder = true;
                foreach (FolderModelValueNode folderValue in Model.ExtraFolders.Value)
                {
                    // The argument list is null when the folder has no arguments.
                    FolderArgumentCUDListDataContract cud = folderValue.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folderValue.Value.Arguments) : null;
                    // A folder counts as the user's own when its owner type is Person, or when it
                    // is Company-owned and was created by the current user. For example, a company
                    // folder created by another user gives false, and that flag is passed to
                    // AddFolderLink.
                    userOwnerFolder = folderValue.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Person ||
                        (folderValue.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folderValue.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderValue.Value.Name.Value, folderValue.Value.FolderCode.Value, cud);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderValue.Value.Name.Value, folderValue.Value.FolderCode.Value, userOwnerFolder);
                }
            }
        }

        #region Actions
        /// <summary>
        /// Maps the current perspective to its action name and returns null for any value outside
        /// the four listed.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case BlockingPolicyManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case BlockingPolicyManagementPerspectiveEnum.All:
                    return "All";
                case BlockingPolicyManagementPerspectiveEnum.Active:
                    return "Active";
                case BlockingPolicyManagementPerspectiveEnum.Inactive:
                    return "Inactive";
            }
            return null;
        }

        /// <summary>
        /// An unknown or null folder name falls back to LastModified.
        /// </summary>
        private BlockingPolicyManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return BlockingPolicyManagementPerspectiveEnum.LastModified;
                case "All":
                    return BlockingPolicyManagementPerspectiveEnum.All;
                case "Active":
                    return BlockingPolicyManagementPerspectiveEnum.Active;
                case "Inactive":
                    return BlockingPolicyManagementPerspectiveEnum.Inactive;
            }
            return BlockingPolicyManagementPerspectiveEnum.LastModified;
        }

        /// <summary>
        /// LastModified sorts by date descending, and the other three sort by name ascending.
        /// Unknown names get date descending, which matches the LastModified fallback of
        /// GetCurrentPerspective.
        /// </summary>
        private BlockingPolicySearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName) 
            {
                case "LastModified":
                    return BlockingPolicySearchOrderParamDataContract.OrderByDateDesc;
                case "All":
                    return BlockingPolicySearchOrderParamDataContract.OrderByNameAsc;
                case "Active":
                    return BlockingPolicySearchOrderParamDataContract.OrderByNameAsc;
                case "Inactive":
                    return BlockingPolicySearchOrderParamDataContract.OrderByNameAsc;
            }
            return BlockingPolicySearchOrderParamDataContract.OrderByDateDesc;
        }

        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds the widgets, re-adds the extra folders and marks the selection, then renders
        /// only the perspective bar. Unlike the save path, which uses CurrentContextUrl, the
        /// selected folder's arguments come from the request URL.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter tw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(tw);
            }
        }

        /// <summary>
        /// Advanced search parameters are set from the selected folder before any reset runs. A
        /// missing folder or a saved search resets the whole screen, a custom folder gets the
        /// custom-folder reset, and other folder types get no reset.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.SavedSearch)
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }
        #endregion

    }
}
