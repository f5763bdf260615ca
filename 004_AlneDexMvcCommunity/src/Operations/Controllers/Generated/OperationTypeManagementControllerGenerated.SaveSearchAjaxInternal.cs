/*
 * Saves the current search as a new folder through an AJAX call and keeps the screen's two folder
 * widgets in step with the folders the user has added. SaveSearchAjaxInternal reads the popup
 * model and fills in the owner code, a new code, the screen, the folder type, the label and the
 * URL arguments. It then persists the folder, rebuilds both widgets, appends the folder to
 * Model.ExtraFolders and writes the HTML of both widgets straight to the response. The string
 * switches map perspective names to a perspective value and to a default sort order.
 * FolderInternal picks a folder and resets the view according to that folder's type.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Services.Community.Contracts.Operations;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;

    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Requests;
    using Fenlalio.ReferenceData.Mvc;

    /// <summary>
    /// Class that represents the controller associated to the screen CMPNXTWEB235.
    /// </summary>
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementModel>
    {
        /// <summary>
        /// Represents the controller method associated to the trigger SaveSearchAjax(in screen OperationTypeManagement).Generated.cs
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder being saved comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey, not from the main screen model.
            FolderEditModel saveModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            FolderModel folderModel = saveModel.NewFolder.Value;
            // The owner code is filled in on the server from the user context. For any owner type
            // other than User or Company, OwnerCode keeps whatever the popup sent.
            switch (folderModel.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.User:
                    folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A fresh GUID string is used on every save, so saving twice under the same name gives
            // two folders with different codes.
            folderModel.FolderCode.Value = Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = this.ScreenCode;
            folderModel.FolderType.Value = FolderTypeDataContract.Default;
            // When no label was entered, the name is used instead. For example, Name "Pending"
            // with no label is saved with Label "Pending".
            folderModel.Label.Value = (folderModel.Label.HasValue) ? folderModel.Label.Value : folderModel.Name.Value;

            // The current context URL's arguments become the folder's saved arguments. When the
            // helper returns null, Arguments stays unset.
            List<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in urlArguments)
                {
                    FolderArgumentModel folderArgument = new FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    // The explicit cast requires every URL argument value to be a
                    // StringValueWrapper; any other value type throws InvalidCastException and
                    // stops the save before Persist.
                    folderArgument.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    FolderArgumentModelValueNode folderArgumentValueNode = new FolderArgumentModelValueNode(folderArgument);

                    folderModel.Arguments.Value.AddChildNode(folderArgumentValueNode);
                }
            }

            // Persist runs before the confirmation message and the widget refresh, so a failure
            // here leaves the widgets and ExtraFolders unchanged.
            folderModel.Persist();
            // The localized sentence falls back to "Folder {0} created." and {0} is replaced with
            // the folder name.
            AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));

            InitializeFolderWidgets();

            // ExtraFolders is created on first use, so the first saved folder still has a tree to
            // join.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));
            // Runs after the widgets are initialized and after the new node is appended, so the
            // folder just saved shows in both widgets.
            AddExtraFolders();

            // Both widgets are written straight into the response output, perspective folders
            // first and then the folder box. The EmptyResult lets MVC add nothing further, so the
            // AJAX caller receives only this HTML.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }

            return new EmptyResult();
        }

        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                bool editable = true;
                // Each extra folder is added to both widgets: as a tab with its arguments, and as
                // a link with an edit flag.
                foreach (FolderModelValueNode folder in Model.ExtraFolders.Value)
                {
                    // Arguments are converted to a CUD list only when present; otherwise the
                    // perspective widget receives null.
                    FolderArgumentCUDListDataContract arguments = (folder.Value.Arguments.HasValue == true) ? 
                                                                                        CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;

                    // User-owned folders are always editable. Company-owned folders are editable
                    // only when CreatedByUserCode equals the current user's code; folders with any
                    // other owner type are not. For example, a company folder created by another
                    // user gets editable = false.
                    editable = (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User ||
                                (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode)) ? true : false;
                    
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, editable);
                }
            }
        }

        /// <summary>
        /// Gets the current action name based on selected perspective.Generated.cs
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            // Any perspective without a case here yields null rather than a name.
            switch (Model.CurrentPerspective)
            {
                case OperationTypeManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case OperationTypeManagementPerspectiveEnum.All:
                    return "All";
                case OperationTypeManagementPerspectiveEnum.Active:
                    return "Active";
                case OperationTypeManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                default:
                    return null;
            }
        }

        private OperationTypeManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return OperationTypeManagementPerspectiveEnum.LastModified;
                case "All":
                    return OperationTypeManagementPerspectiveEnum.All;
                case "Active":
                    return OperationTypeManagementPerspectiveEnum.Active;
                case "Inactive":
                    return OperationTypeManagementPerspectiveEnum.Inactive;
                default:
                    // Names that match no case, including null, fall back to the LastModified
                    // perspective.
                    return OperationTypeManagementPerspectiveEnum.LastModified;
            }
        }

        private OperationTypeSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                // Only "All" sorts by title; every other folder name, known or unknown, sorts by
                // last modification.
                case "LastModified":
                    return OperationTypeSearchOrderParamDataContract.LastModified;
                case "All":
                    return OperationTypeSearchOrderParamDataContract.Title;
                case "Active":
                    return OperationTypeSearchOrderParamDataContract.LastModified;
                case "Inactive":
                    return OperationTypeSearchOrderParamDataContract.LastModified;
                default:
                    return OperationTypeSearchOrderParamDataContract.LastModified;
            }
        }

        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds both widgets and adds the extra folders, but renders only the perspective
        /// widget to the response. It selects the given folder name and uses "LastModified" as the
        /// default.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // The selected arguments come from the request URL, whereas SaveSearchAjaxInternal
            // reads CurrentContextUrl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        /// <summary>
        /// Represents the controller method associated to the trigger Folder(in screen OperationTypeManagement).Generated.cs
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            // The folder name and code from the trigger decide which folder is selected. The
            // advanced search parameters are applied before the view is reset.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();

            // A missing folder or a Default one resets the whole management view. Custom folders
            // use their own reset, and any other folder type resets nothing.
            if (Model.SelectedFolder.HasValue == false || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Default)
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue == true && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }
    }
}
