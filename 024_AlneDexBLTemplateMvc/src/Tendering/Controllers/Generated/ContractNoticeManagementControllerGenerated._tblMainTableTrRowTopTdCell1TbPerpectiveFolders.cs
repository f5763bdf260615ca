/*
 * Handles the folders of the contract notice management screen: a toolbar of perspective folders
 * and a box of folder links, both built from the model's extra folders. Three perspective names
 * ("LastModifiedContractNotices", "AllContractNotices", "Favorite") are mapped to perspective
 * values, to action names and to a default search order, and unknown names fall back to
 * LastModifiedContractNotices. RefreshFolderWidget initializes both widgets, adds the extra
 * folders, sets the selection and writes the toolbar to the response. FolderInternal and
 * DeleteFolderInternal change Model.SelectedFolder and Model.ExtraFolders and return an empty
 * result, so their visible effect is the reset, the messages and any rendered widget.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.Services.Contracts.Session;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Glossary;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Commands;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TextLayout;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.DataProvider.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;
    using Fenlalio.CommonLibrary.MvcLib.Constants.Enums;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Filter;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.AttributeProvider;
    using global::AlneDex.CommonBusiness.Mvc.Models;
    using global::AlneDex.Mvc.Marketplace.Controllers.Generated;

    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
    {
        #region Fields

        /// <summary>
        /// Gets one entry per extra folder in AddExtraFolders and is the only widget
        /// RefreshFolderWidget renders.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        /// <summary>
        /// Gets the same folders as the toolbar, each flagged as a user folder or not, and is
        /// rendered after a successful folder deletion.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        #endregion

        #region Properties





        #endregion

        #region Methods

        /// <summary>
        /// Adds extra folders
        /// </summary>
        private void AddExtraFolders()
        {
            // With no extra folders the widgets keep only what their initialization put in them.
            if (Model.ExtraFolders.HasValue)
            {
                bool isUserFolder = true;

                foreach (FolderModelValueNode folderModelValueNode in Model.ExtraFolders.Value)
                {
                    // Arguments are converted only when present; otherwise the toolbar receives
                    // null for this folder.
                    FolderArgumentCUDListDataContract folderArguments = folderModelValueNode.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folderModelValueNode.Value.Arguments) : null;

                    // A folder counts as a user folder when its owner type is User, or when it is
                    // AllUsers and was created by the current user. For example, an AllUsers
                    // folder created by someone else gives false.
                    isUserFolder = (folderModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User) || ((folderModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.AllUsers) && folderModelValueNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);

                    // Both widgets receive the same name and code, so a toolbar entry and its link
                    // always stay paired.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, folderArguments);

                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, isUserFolder);
                }
            }
        }

        /// <summary>
        /// Gets the name of the current action.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            // This is the reverse of GetCurrentPerspective for the three known perspectives; any
            // other perspective value gives null.
            switch (Model.CurrentPerspective)
            {
                case ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices:
                    return "LastModifiedContractNotices";
                case ContractNoticeManagementPerspectiveEnum.AllContractNotices:
                    return "AllContractNotices";
                case ContractNoticeManagementPerspectiveEnum.Favorite:
                    return "Favorite";
                default:
                    return null;
            }
        }

        private ContractNoticeManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            // Any name not listed, including an empty string, maps to LastModifiedContractNotices;
            // DeleteFolderInternal uses this by passing string.Empty.
            switch (folderName)
            {
                case "LastModifiedContractNotices":
                    return ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices;
                case "AllContractNotices":
                    return ContractNoticeManagementPerspectiveEnum.AllContractNotices;
                case "Favorite":
                    return ContractNoticeManagementPerspectiveEnum.Favorite;
                default:
                    return ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices;
            }
        }

        private AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            // Only the Favorite folder sorts by AddedOn; the other two and any unknown name sort
            // by PublicationDate.
            switch (folderName)
            {
                case "LastModifiedContractNotices":
                    return AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract.PublicationDate;
                case "AllContractNotices":
                    return AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract.PublicationDate;
                case "Favorite":
                    return AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract.AddedOn;
                default:
                    return AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract.PublicationDate;
            }
        }

        private void InitializeFolderWidgets()
        {
            // Unlike RefreshFolderWidget, this neither adds extra folders nor renders anything.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            // Extra folders are added after initialization so they sit alongside the folders the
            // initialization provides.
            AddExtraFolders();

            // The requested folder is selected, with LastModifiedContractNotices as the fallback
            // default.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedContractNotices";
            // The selected folder's arguments come from the query of the current request URL.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

            // The toolbar markup goes straight into the response output, not into a view.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        /// <summary>
        /// Selects the requested folder and resets the management.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            // The lookup may yield no folder, which the branch below treats like a server folder.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

            // Runs before either reset, so the selected folder's search parameters are set
            // whichever reset follows.
            SetSelectedFolderAdvancedSearchParameters();

            // A server folder, or no folder, resets the whole management.
            // A custom folder gets the custom folder reset.
            if (!Model.SelectedFolder.HasValue || (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.ServerFolder))
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomFolder))
            {
                ResetCustomFolderManagement();
            }
                        
            // The action renders no view of its own.
            return new EmptyResult();
        }

        /// <summary>
        /// Deletes the folder internal.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name are required; if either is missing nothing changes and no
            // message is shown.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // A folder matches only when both name and code are equal, ignoring case under the
                // current culture; SingleOrDefault throws if more than one folder matches.
                FolderModelValueNode folder = Model.ExtraFolders.Value.SingleOrDefault(extraFolder => extraFolder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && extraFolder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if ((folder != null) && folder.HasValue)
                {
                    // The folder is selected briefly so that removal from the list and deletion
                    // act on the same node.
                    Model.SelectedFolder.Value = folder.Value;

                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);

                    // Delete runs only after the folder has left ExtraFolders.
                    Model.SelectedFolder.Value.Delete();

                    // Clearing the selection keeps a deleted folder from staying selected after
                    // the reset.
                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(MessageType.Info, String.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // The empty name falls back to LastModifiedContractNotices, so the folder name
                    // becomes "LastModifiedContractNotices", the default perspective.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();

                    // The management is reset before the link box is rendered, and only the link
                    // box is written here, not the toolbar.
                    ResetManagement(true);
                    
                    using (var writer = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // Reached when no extra folder matches both the given name and code.
                    AddMessageToPanel(MessageType.Error, String.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            return new EmptyResult();
        }

        #endregion
    }
}
