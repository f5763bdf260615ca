/*
 * Implements the AJAX actions of the administrative document template management screen: toggling
 * the results paging style, resetting the search, saving the current search as a folder and
 * selecting a folder. Each action works on the shared Model (page number, paging style, search
 * criteria, extra folders, selected folder) and returns an EmptyResult. The folder actions also
 * rebuild the two folder widget fields: the widgets are reinitialized first, then AddExtraFolders
 * adds the user's extra folders, and then the widgets are rendered straight into the response
 * output. The name helpers map folder names to perspectives and default sort orders, and
 * GetCurrentActionName maps a perspective back to its name.
 */
using System;
using System.Web.Mvc;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Presentation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;

#region Generated code (DO NOT CHANGE!)

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
	/// MVC Controller class for AdministrativeDocumentTemplate management.
	/// </summary>
	/// <remarks>
	/// Provides methods for browsing, searching and showing the list of '<see cref="AdministrativeDocumentTemplateManagementModelGenerated"/>'.
	/// </remarks>
	public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {

        /// <summary>
        /// Perform the actions necessary to change the paging style for the results.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // set page number
            Model.PageNumber.Value = 0;

            // change paging style
            if (Model.CurrentPagingStyle.Value == 0)
            {
                // Only two styles are toggled: 0 becomes 1, and any other value (1, or an
                // unexpected 2) becomes 0. The page number was set to 0 first, so the refreshed
                // grid always starts again at the first page.
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // call method to update matching results grid
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            // things working fine
            return new EmptyResult();
        }

        /// <summary>
        /// Perform the actions necessary to reset the search properties.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // When the criteria are missing they are created. When model storage is enabled they
            // are always replaced, so any stored criteria are discarded. Otherwise the existing
            // non-null criteria are kept as they are.
            if ((Model.SearchCriteria.Value == null) || (ModelStorageEnabled))
            {
                Model.SearchCriteria.Value = new AdministrativeDocumentTemplateSearchQueryQueryParametersModel();
            }
            // Called here with false, whereas FolderInternal passes true when it selects a
            // built-in folder or none.
            ResetManagement(false);

            return new EmptyResult();
        }

        /// <summary>
        /// Implements the saving of the current folder search criteria.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // extract folder model data from popup surrounding it
            FolderEditModel folderEditModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);

            // get folder model from new folder instance
            FolderModel folderModel = folderEditModel.NewFolder.Value;

            // set folder meta information
            switch (folderModel.Owner.Value.OwnerType.Value)
            {
                // The owner code comes from the current user context and depends on the owner
                // type. Any other owner type keeps whatever code the popup supplied.
                case OwnerTypeDataContract.User:
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A new GUID string gives each saved folder a unique code. string.Concat with a single
            // argument returns that string unchanged. The folder is tagged with this screen and
            // with the BuiltIn type.
            folderModel.FolderCode.Value = string.Concat(Guid.NewGuid().ToString());
            folderModel.ScreenCode.Value = ScreenCode;
            folderModel.FolderType.Value = FolderTypeDataContract.BuiltIn;
            // The label falls back to the folder name when the popup left it empty.
            folderModel.Label.Value = (folderModel.Label.HasValue)
                                        ? folderModel.Label.Value
                                        : folderModel.Name.Value;

            // get current context url
            IList<MVCViewArgument> currentUrlArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);

            // process list of arguments, if any
            if (currentUrlArguments != null)
            {
                // initialize arguments node
                folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                // Each URL argument becomes a name/value FolderArgumentModel node. The cast
                // assumes every value is a StringValueWrapper; any other type throws
                // InvalidCastException. When GetUrlArguments returns null, Arguments is left as it
                // was.
                foreach (MVCViewArgument currentUrlArgument in currentUrlArguments)
                {
                    // create argument instance
                    FolderArgumentModel folderArgumentModel = new FolderArgumentModel();
                    folderArgumentModel.Name.Value = currentUrlArgument.Name;
                    folderArgumentModel.Value.Value = ((StringValueWrapper)currentUrlArgument.Value).Value;

                    // wrap into node instance
                    FolderArgumentModelValueNode folderArgumentModelValueNode = new FolderArgumentModelValueNode(folderArgumentModel);

                    // add to arguments list
                    folderModel.Arguments.Value.AddChildNode(folderArgumentModelValueNode);
                }
            }

            // Perform save
            folderModel.Persist();

            // set message
            AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));

            // update widgets
            InitializeFolderWidgets();

            // add to existing/new extra folders list
            if (!Model.ExtraFolders.HasValue)
            {
                // The extra-folder list is created on the first save. The new folder is appended,
                // and AddExtraFolders then adds every extra folder, the new one included, to the
                // widgets that InitializeFolderWidgets has just reinitialized.
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));
            AddExtraFolders();

            // render ajax-related widgets back
            using (System.Web.UI.HtmlTextWriter htmlTextWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Both widgets are written into the same response stream, perspective folders
                // first and then the folder box. This is why the action returns an EmptyResult.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
            }

            // things working fine
            return new EmptyResult();
        }

        /// <summary>
        /// Adds each folder in Model.ExtraFolders to both folder widgets. The perspective widget
        /// also gets the folder's arguments as a CUD list, or null when the folder has none. The
        /// folder box gets an editable flag: User-owned folders are editable, Company-owned folders
        /// are editable only when CreatedByUserCode equals the current user, and any other owner
        /// type is not editable. For example, a Company folder created by another user gets false.
        /// </summary>
        private void AddExtraFolders()
        {
            // check for extra folders
            if (Model.ExtraFolders.HasValue)
            {
                bool isEditableFolder = true;
                FolderArgumentCUDListDataContract cudList;
                foreach (FolderModelValueNode extraFolder in Model.ExtraFolders.Value)
                {
                    cudList = (extraFolder.Value.Arguments.HasValue) ? CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null;

                    if (extraFolder.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.User)
                    {
                        isEditableFolder = (
                                                extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company
                                            &&
                                                (extraFolder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode)
                                           );
                    }
                    else
                    {
                        isEditableFolder = true;
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(
                            extraFolder.Value.Name.Value,
                            extraFolder.Value.FolderCode.Value,
                            cudList);

                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(
                            extraFolder.Value.Name.Value,
                            extraFolder.Value.FolderCode.Value,
                            isEditableFolder);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective to its folder or action name. Any perspective outside the
        /// four listed returns null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case AdministrativeDocumentTemplateManagementPerspectiveEnum.All:
                    return "All";
                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Active:
                    return "Active";
                case AdministrativeDocumentTemplateManagementPerspectiveEnum.Inactive:
                    return "Inactive";
            }

            return null;
        }

        /// <summary>
        /// The inverse of GetCurrentActionName. An unknown or null folder name falls to the default
        /// and gives LastModified, the same default folder that RefreshFolderWidget sets.
        /// </summary>
        private AdministrativeDocumentTemplateManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified;
                case "All":
                    return AdministrativeDocumentTemplateManagementPerspectiveEnum.All;
                case "Active":
                    return AdministrativeDocumentTemplateManagementPerspectiveEnum.Active;
                case "Inactive":
                    return AdministrativeDocumentTemplateManagementPerspectiveEnum.Inactive;
                default:
                    return AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified;
            }
        }

        /// <summary>
        /// Gives the default sort order for a folder: LastModified sorts by last change date, All
        /// by creation date, and Active and Inactive both by version. Unknown names sort by last
        /// change date.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.LastChangedDate;
                case "All":
                    return AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.CreatedDate;
                case "Active":
                    return AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.Version;
                case "Inactive":
                    return AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.Version;
                default:
                    return AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.LastChangedDate;
            }
        }

        /// <summary>
        /// Reinitializes both folder widgets only. Callers that need the extra folders shown must
        /// call AddExtraFolders afterwards, as SaveSearchAjaxInternal does.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds both widgets and adds the extra folders. It then marks folderName as selected,
        /// with LastModified as the default selection, and takes the selected folder's arguments
        /// from the current request URL. Only the perspective folders widget is rendered back.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            using (System.Web.UI.HtmlTextWriter htmlTextWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
        }

        /// <summary>
        /// Selects the folder.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            // The selected folder is resolved from the requested folder name and code, and its
            // advanced search parameters are applied before any reset. A missing or BuiltIn
            // folder, which includes folders saved by SaveSearchAjaxInternal, leads to
            // ResetManagement(true). A Custom folder leads to ResetCustomFolderManagement. Any
            // other folder type does neither.
            this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            if ((!this.Model.SelectedFolder.HasValue) ||
                (this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.BuiltIn))
            {
                ResetManagement(true);
            }
            else
            {
                if ((this.Model.SelectedFolder.HasValue) && (this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom))
                {
                    ResetCustomFolderManagement();
                }
            }

            return new EmptyResult();
        }
    }
}

#endregion
