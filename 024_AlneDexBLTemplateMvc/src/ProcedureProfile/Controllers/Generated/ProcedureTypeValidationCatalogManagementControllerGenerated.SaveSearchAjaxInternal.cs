/*
 * Saves the current screen search as a new folder and keeps the two folder widgets in step with
 * the folders added this way. SaveSearchAjaxInternal fills the folder from the popup model, the
 * user context and the current URL, persists it and stores it in Model.ExtraFolders. It then
 * initializes the widgets, adds every extra folder to them through AddExtraFolders, and writes
 * their HTML straight into the response. The two widget fields and Model.ExtraFolders are the
 * state these methods share. The remaining methods map folder names to perspectives and sort
 * orders, and react when a folder is selected.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.SimpleFields;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewState;

    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder data entered in the save-search popup is read back from the model stored
            // under SaveSearchAjaxPopupModelKey.
            FolderEditModel requestModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            FolderModel folderModel = requestModel.NewFolder.Value;
            // The owner code is taken from the user context, never from the request: the user code
            // for Personal and the current company code for Company. Any other owner type keeps
            // whatever OwnerCode the popup supplied.
            switch (folderModel.Owner.Value.OwnerType.Value)
            {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Personal:
                    folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                    folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
                default:
                    break;
            }
            // A fresh GUID string gives each saved search a distinct folder code, so saving the
            // same name twice produces two folders.
            folderModel.FolderCode.Value = Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = this.ScreenCode;
            folderModel.FolderType.Value = FolderTypeDataContract.BaseFolder;
            // Label falls back to Name when no label was entered, so Name "Pending" with an empty
            // label gives Label "Pending".
            folderModel.Label.Value = folderModel.Label.HasValue ? folderModel.Label.Value : folderModel.Name.Value;
           
            // The query arguments of the current context URL become the folder's arguments. When
            // there are none (null), Arguments is left as it was.
            var urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var urlArgument in urlArguments)
                {
                    var argumentModel = new FolderArgumentModel();
                    argumentModel.Name.Value = urlArgument.Name;
                    // The double cast goes through object, so a value that is not a
                    // StringValueWrapper throws InvalidCastException at run time.
                    argumentModel.Value.Value = ((StringValueWrapper)(object)urlArgument.Value).Value;
                    var argumentValueNode = new FolderArgumentModelValueNode(argumentModel);
                    folderModel.Arguments.Value.AddChildNode(argumentValueNode);
                }
            }

            // Persist runs before the message and the widget updates, so the folder is saved
            // before it is listed.
            folderModel.Persist();

            // The global sentence is used with a fallback text, and {0} is replaced by the folder
            // name.
            AddMessageToPanel(MessageType.Informative, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));
            InitializeFolderWidgets();

            // The ExtraFolders collection is created on the first save in this model, and later
            // saves append to it.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));

            // The widgets are initialized first, and every extra folder, the new one included, is
            // then added to them.
            AddExtraFolders();

            // Both widgets write their HTML directly to the response output. Returning EmptyResult
            // then adds no further content, so the AJAX caller receives only this markup.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Adds each folder from Model.ExtraFolders to both widgets: to the perspective folder bar
        /// with its arguments, and to the folder box as a link with an editing flag.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                bool isEditing = true;
                foreach (var extraFolder in Model.ExtraFolders.Value)
                {
                    // Arguments are turned into a CUD list only when present; otherwise the widget
                    // receives null.
                    var xarguments = extraFolder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null;
                    // A folder is editable unless it is Personal and was created by someone else.
                    // For example, a Personal folder with CreatedByUserCode "u2", viewed by user
                    // "u1", gives false, while any Company folder gives true.
                    isEditing = extraFolder.Value.Owner.Value.OwnerType.Value != Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Personal
                        || extraFolder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Personal
                        && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, xarguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, isEditing);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective to its action name. A perspective outside these four cases
        /// returns null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs:
                    return "LastModifiedProcedureTypeValidationCatalogs";
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.AllProcedureTypeValidationCatalogs:
                    return "AllProcedureTypeValidationCatalogs";
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Active:
                    return "Active";
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Draft:
                    return "Draft";
            }
            return null;
        }

        /// <summary>
        /// Inverse of GetCurrentActionName. A null or unknown name falls to the default case, so
        /// any custom folder name yields the LastModified perspective.
        /// </summary>
        private ProcedureTypeValidationCatalogManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedProcedureTypeValidationCatalogs":
                    return ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs;
                case "AllProcedureTypeValidationCatalogs":
                    return ProcedureTypeValidationCatalogManagementPerspectiveEnum.AllProcedureTypeValidationCatalogs;
                case "Active":
                    return ProcedureTypeValidationCatalogManagementPerspectiveEnum.Active;
                case "Draft":
                    return ProcedureTypeValidationCatalogManagementPerspectiveEnum.Draft;
                default:
                    return ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs;
            }
        }

        /// <summary>
        /// Chooses the initial sort for a folder: descending by last modified or created date for
        /// the two list folders, and ascending by last modified date for Active and Draft. Unknown
        /// names get descending last modified.
        /// </summary>
        private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedProcedureTypeValidationCatalogs":
                    return ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.ByLastModifiedDateDescending;
                case "AllProcedureTypeValidationCatalogs":
                    return ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.ByCreatedDateDescending;
                case "Active":
                    return ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.ByLastModifiedDate;
                case "Draft":
                    return ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.ByLastModifiedDate;
                default:
                    return ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.ByLastModifiedDateDescending;
            }
        }

        /// <summary>
        /// Runs the initialization for both folder widgets, the perspective bar first and the
        /// folder box second.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds both widgets and re-adds the extra folders before setting the selection. Only
        /// the perspective bar is rendered to the response, with the arguments of the current
        /// request URL attached to the selected folder.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedProcedureTypeValidationCatalogs";
            // ControllerContext.HttpContext.Request.Url is used here, whereas
            // SaveSearchAjaxInternal reads CurrentContextUrl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        /// <summary>
        /// Looks up the requested folder, applies its advanced search parameters, then resets the
        /// screen according to the folder type.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = this.GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();

            // A missing folder or a base folder resets the standard management view, and a filter
            // folder resets the custom one. Any other folder type triggers neither reset.
            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.BaseFolder)
            {
                this.ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.FilterFolder)
            {
                this.ResetCustomFolderManagement();
            }
            
            return new EmptyResult();
        }
    }
}
