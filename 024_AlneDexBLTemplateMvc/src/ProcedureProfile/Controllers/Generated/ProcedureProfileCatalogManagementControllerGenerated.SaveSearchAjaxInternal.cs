/*
 * Saves the current search as a custom report folder for the procedure-profile catalog screen,
 * re-renders the folder widgets into the AJAX response, and opens folders. SaveSearchAjaxInternal
 * fills the popup's new folder with owner, a fresh code, screen, label and the current URL
 * arguments, persists it, and adds it to Model.ExtraFolders. It then rebuilds both folder widgets
 * and lets AddExtraFolders add every extra folder to them. The two widget fields and
 * Model.ExtraFolders are the state shared between saving, refreshing and opening folders. The
 * helpers map perspectives to folder names and folder names to default sort orders.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.Mvc;
using System.Web;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.References;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<Models.ProcedureProfileCatalogManagementModel>
    {
        #region General Controller Methods

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            FolderEditModel penModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            FolderModel newFolder = penModel.NewFolder.Value;

            // The owner code comes from the current user context: the user code for user-owned
            // folders, the current company code for company-owned ones. Any other owner type keeps
            // whatever code the popup model already held.
            switch (newFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
                default:
                    break;
            }

            // A new GUID string is the folder code, so two saves with the same name still produce
            // two distinct folders.
            newFolder.FolderCode.Value = Guid.NewGuid().ToString();

            newFolder.ScreenCode.Value = ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.ReportCustom;
            // If the popup left Label unset, the folder's Name is used as its label.
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;


            // The arguments of the current context URL become the folder's stored arguments.
            // AddExtraFolders later passes them to the perspective toolbar.
            List<MVCViewArgument> currentUrlParams = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            // When no URL arguments are returned, the folder keeps whatever Arguments the popup
            // model already had.
            if (currentUrlParams != null)
            {
                // Replaces any existing argument list, so only the current URL's arguments are
                // stored.
                newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();

                foreach (MVCViewArgument arg in currentUrlParams)
                {
                    FolderArgumentModel fArgModel = new FolderArgumentModel();
                    fArgModel.Name.Value = arg.Name;
                    // The cast means each URL argument value must be a StringValueWrapper; any
                    // other type throws InvalidCastException before the folder is persisted.
                    fArgModel.Value.Value = ((StringValueWrapper)arg.Value).Value;


                    FolderArgumentModelValueNode fArgModelNode = new FolderArgumentModelValueNode(fArgModel);
                    newFolder.Arguments.Value.AddChildNode(fArgModelNode);

                }
            }

            // Persist runs before the message and the widget refresh, so the "created" message is
            // added only when Persist returns without throwing.
            newFolder.Persist();
            AddMessageToPanel(MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", @"Folder {0} created."), newFolder.Name.Value));


            //Refresh Folder ToolBars
            InitializeFolderWidgets();

            // ExtraFolders is created on first use so the new folder can be appended to it.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            // Appending here makes the following AddExtraFolders call include the new folder
            // together with earlier extra folders.
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));

            AddExtraFolders();

            // Both widgets are written straight to the response writer. Returning EmptyResult adds
            // nothing more, so the AJAX caller receives only this HTML.
            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);
            }


            return new EmptyResult();
        }
        #endregion

        #region ManagementFolders
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                // canDelete is recomputed for each folder. A user-owned folder is deletable. A
                // company-owned folder is deletable only if CreatedByUserCode equals the current
                // user's code. Any other owner type is not deletable.
                bool canDelete = true;
                foreach (FolderModelValueNode fWrapped in Model.ExtraFolders.Value)
                {
                    // Folders without arguments pass null to the toolbar instead of an empty list.
                    FolderArgumentCUDListDataContract arguments = fWrapped.Value.Arguments.HasValue ? fWrapped.Value.Arguments.TransformToCUDList() : null;
                    if (!(fWrapped.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User && fWrapped.Value.Owner.Value.OwnerType.HasValue))
                        canDelete = fWrapped.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && fWrapped.Value.Owner.Value.OwnerType.HasValue && fWrapped.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
                    else
                        canDelete = true;

                    // Each extra folder appears twice: as a toolbar entry that carries its
                    // arguments and as a link in the folders box that carries the delete
                    // permission.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(fWrapped.Value.Name.Value, fWrapped.Value.FolderCode.Value, arguments);

                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(fWrapped.Value.Name.Value, fWrapped.Value.FolderCode.Value, canDelete);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective to its folder or action name; any perspective outside the
        /// four listed yields null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case Models.ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs:
                    return "LastModifiedProcedureProfileCatalogs";
                case Models.ProcedureProfileCatalogManagementPerspectiveEnum.AllProcedureProfileCatalogs:
                    return "AllProcedureProfileCatalogs";
                case Models.ProcedureProfileCatalogManagementPerspectiveEnum.Active:
                    return "Active";
                case Models.ProcedureProfileCatalogManagementPerspectiveEnum.Draft:
                    return "Draft";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inverse of GetCurrentActionName. An unknown or null folder name falls back to
        /// LastModifiedProcedureProfileCatalogs rather than failing.
        /// </summary>
        private Models.ProcedureProfileCatalogManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedProcedureProfileCatalogs":
                    return Models.ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs;
                case "AllProcedureProfileCatalogs":
                    return Models.ProcedureProfileCatalogManagementPerspectiveEnum.AllProcedureProfileCatalogs;
                case "Active":
                    return Models.ProcedureProfileCatalogManagementPerspectiveEnum.Active;
                case "Draft":
                    return Models.ProcedureProfileCatalogManagementPerspectiveEnum.Draft;
            }
            return Models.ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs;
        }

        /// <summary>
        /// Picks the default sort for a folder. Active and Draft both sort by PublishedOn, and
        /// unknown names fall back to LastModifiedOn, matching the fallback perspective.
        /// </summary>
        private ProcedureProfileCatalogIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedProcedureProfileCatalogs":
                    return ProcedureProfileCatalogIndexedSearchOrderParamDataContract.LastModifiedOn;
                case "AllProcedureProfileCatalogs":
                    return ProcedureProfileCatalogIndexedSearchOrderParamDataContract.CreatedOn;
                case "Active":
                    return ProcedureProfileCatalogIndexedSearchOrderParamDataContract.PublishedOn;
                case "Draft":
                    return ProcedureProfileCatalogIndexedSearchOrderParamDataContract.PublishedOn;
            }
            return ProcedureProfileCatalogIndexedSearchOrderParamDataContract.LastModifiedOn;
        }

        /// <summary>
        /// Rebuilds both folder widgets. Extra folders are added separately through
        /// AddExtraFolders.
        /// </summary>
        private void InitializeFolderWidgets() 
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();

            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

        }

        /// <summary>
        /// Rebuilds both widgets and re-adds the extra folders, marks folderName as selected and
        /// renders only the perspective toolbar, not the folders box.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();

            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedProcedureProfileCatalogs";
            // The selected folder's arguments come from the request URL, whereas
            // SaveSearchAjaxInternal reads CurrentContextUrl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
            }
        }


        #endregion

        #region AppFolder
        /// <summary>
        /// Loads the folder named by FolderFolderName and FolderFolderCode and applies its advanced
        /// search parameters before choosing how to reset the screen. With no folder found or a
        /// custom folder, the whole management is reset. A default folder resets only the
        /// custom-folder management. Other folder types trigger neither reset.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();

            if (!Model.SelectedFolder.HasValue || (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.ReportCustom))
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.ReportDefault)
            {
                ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }

        #endregion
    }
}
