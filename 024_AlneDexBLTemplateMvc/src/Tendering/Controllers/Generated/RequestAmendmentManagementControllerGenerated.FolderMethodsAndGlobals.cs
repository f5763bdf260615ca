/*
 * Builds and updates the folder widgets of the request amendment management page and handles
 * folder selection and deletion. Extra folders from the model are added to two widgets, the top
 * perspective folder strip and the folder links box, and fixed folder names are mapped to a
 * perspective and a default search order. Selecting a folder stores it on the model, applies its
 * advanced search parameters and then resets either the common or the custom grid management
 * according to the folder type. Deleting a folder removes it from the model, deletes it, switches
 * back to the default perspective and renders the folders box into the response. The folder
 * actions return an EmptyResult, so any HTML is written straight to the response output.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Style;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Linq;
    using System.Collections.Generic;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    // SERVICE: RequestAmendmentManagementController
    /// <summary>
    /// This is the base Controller that supports the RequestAmendmentManagement Page Perspectives.
    /// This controller methods,helpers and properties cannot be overridden or adapted.
    /// Only the implementation class RequestAmendmentManagementController can change.
    /// </summary>
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {
        #region Folder Methods and Globals
        
        /// <summary>
        /// Add extra folders
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                // The starting value is never used, because each folder sets its own flag below
                // before it is passed on.
                bool showTopMenu = true;
                foreach (FolderModelValueNode folder in Model.ExtraFolders.Value)
                {
                    // Arguments are converted only when the folder has them; otherwise null is
                    // passed to AddFolder.
                    FolderArgumentCUDListDataContract folderArguments = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;

                    OwnerTypeDataContract? ownerType = folder.Value.Owner.Value.OwnerType.Value;
                    // Company folders always show the top menu. User folders show it only when the
                    // current user created them. Any other owner type, including a null one, hides
                    // it. For example, a User folder created by user A and viewed by user B gets
                    // false.
                    if (ownerType != OwnerTypeDataContract.Company)
                    {
                        showTopMenu = ownerType == OwnerTypeDataContract.User && folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    }
                    else
                    {
                        showTopMenu = true;
                    }

                    // Each folder goes into both widgets under the same name and code, so the
                    // strip and the links box list the same folders.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, folderArguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, showTopMenu);
                }
            }
        }
        
        /// <summary>
        /// Gets the action name associated with the folder
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            // The returned action names match the fixed folder names used by
            // GetCurrentPerspective; any other perspective yields null.
            switch (Model.CurrentPerspective)
            {               
                case Models.RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments:
                    return "LastModifiedRequestAmendments";
                case Models.RequestAmendmentManagementPerspectiveEnum.AllRequestAmendments:
                    return "AllRequestAmendments";
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Gets the current perspective by folder
        /// </summary>
        private Models.RequestAmendmentManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {               
                case "LastModifiedRequestAmendments":
                    return Models.RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments;
                case "AllRequestAmendments":
                    return Models.RequestAmendmentManagementPerspectiveEnum.AllRequestAmendments;
            }

            // An empty or unknown name falls back to LastModifiedRequestAmendments.
            // DeleteFolderInternal relies on this by passing string.Empty.
            return Models.RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments;
        }
        
        /// <summary>
        /// Gets the default order by by folder
        /// </summary>
        private RequestAmendmentIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {               
                case "LastModifiedRequestAmendments":
                    return RequestAmendmentIndexedSearchOrderParamDataContract.MODIFICATIONDESC;
                case "AllRequestAmendments":
                    return RequestAmendmentIndexedSearchOrderParamDataContract.GENERALDESC;
            }

            // As with the perspective, an unknown name falls back to MODIFICATIONDESC:
            // "AllRequestAmendments" gives GENERALDESC, and any other name such as a custom
            // folder's gives MODIFICATIONDESC.
            return RequestAmendmentIndexedSearchOrderParamDataContract.MODIFICATIONDESC;
        }
        
        /// <summary>
        /// Initializes all the Folders Widgets
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Refreshes the Folders Widget
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            // Both widgets are initialized again before the extra folders are added to them, the
            // same order InitializeFolderWidgets uses.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            
            // The selection is set after the folders are added. The default stays the fixed
            // LastModifiedRequestAmendments folder, and the arguments are parsed from the current
            // request URL.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedRequestAmendments";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = ControllerContext.HttpContext.Request.Url.ToString().GetUrlArguments();
            
			 // Only the top folder strip is rendered here, straight into the response output; the
			 // links box is rebuilt but not written.
			 using (HtmlTextWriter sw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                ((MVCViewElement)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).Render(sw);
            }
        }
        
        /// <summary>
        /// Obtain the current folder selected
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
			// The folder is looked up by both the requested name and code.
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            
            // The search parameters are set before the reset below, so the reset runs with them
            // already applied.
            SetSelectedFolderAdvancedSearchParameters();

            // With no selected folder, or with a common grid folder, the full management reset
            // runs; a custom grid folder gets the custom reset; any other folder type gets
            // neither.
            if (!Model.SelectedFolder.HasValue || (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.COMMONGRID))
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CUSTOMGRID)
            {
                ResetCustomFolderManagement();
            }
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Deletes the requested folder
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name must be non-empty; if either is missing, nothing is
            // deleted and no message is added.
            if (!(string.IsNullOrEmpty(this.DeleteFolderFolderCode) || string.IsNullOrEmpty(this.DeleteFolderFolderName)))
            {
                // Name and code are compared ignoring case. SingleOrDefault throws if more than
                // one extra folder matches both.
                FolderModelValueNode folder = Model.ExtraFolders.Value.SingleOrDefault(x => x.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && x.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (folder != null && folder.HasValue)
                {
                    Model.SelectedFolder.Value = folder.Value;
                    // The folder is removed from the model's list before it is deleted, and the
                    // selection is then cleared so it does not point at a deleted folder.
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.SUCCESS, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // The enum name of the default perspective, "LastModifiedRequestAmendments",
                    // becomes the selected folder name used by the reset.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);

                    // After the reset, only the folders box is rendered so the deleted link
                    // disappears from the page.
                    using (HtmlTextWriter sw = CreateHtmlTextWriter())
                    {
                        ((MVCViewElement)_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders).Render(sw);
                    }
                }
                else
                {
                    // A warning is shown when no extra folder matches the requested name and code.
                    AddMessageToPanel(MessageType.WARN, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            
            return new EmptyResult();
        }

        #endregion
    }
}
