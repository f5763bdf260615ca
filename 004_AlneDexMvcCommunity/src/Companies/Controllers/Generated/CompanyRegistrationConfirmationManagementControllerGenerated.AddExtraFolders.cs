/*
 * Drives the folder widgets of the company registration confirmation management screen. It maps
 * the folder names "LastModified", "All", "Active" and "Inactive" to perspectives and default
 * search orders, with any other name falling back to LastModified. It adds the model's extra
 * folders to the perspective folders widget and the box folders widget. RefreshFolderWidget
 * rebuilds both widgets, selects a folder and renders the perspective widget straight into the
 * response output. FolderInternal and DeleteFolderInternal both return an EmptyResult, so what
 * they show goes out through HTML text writers or the message panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
    {
		/// <summary>
		/// Does nothing when ExtraFolders has no value; otherwise each extra folder is added to
		/// both widgets in list order.
		/// </summary>
		private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                bool isNewFolder = true;
                foreach (FolderModelValueNode folder in Model.ExtraFolders.Value)
                {
                    // A folder without arguments is passed to the perspective widget with a null
                    // argument list.
                    FolderArgumentCUDListDataContract argumentsList = folder.Value.Arguments.HasValue ? folder.Value.Arguments.TransformToCUDList() : null;
                    OwnerTypeDataContract? createdByOwnerType = folder.Value.Owner.Value.OwnerType.Value;
                    // For example, a ForeignOwner folder gives true, a User folder created by the
                    // current user code gives true, and a User folder created by another user or
                    // any other owner type gives false; this flag goes only to the box folder
                    // link.
                    isNewFolder = createdByOwnerType == OwnerTypeDataContract.ForeignOwner ||
                        ((createdByOwnerType == OwnerTypeDataContract.User) && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, argumentsList);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, isNewFolder);
                }
            }
        }

		
		/// <summary>
		/// Returns the perspective's name as the action name, the reverse of GetCurrentPerspective
		/// for the four known perspectives, and null for any perspective not listed.
		/// </summary>
		protected virtual String GetCurrentActionName()
        {
            switch(Model.CurrentPerspective)
            {
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                    
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.All:
                    return "All";
                    
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.Active:
                    return "Active";
                    
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.Inactive:
                    return "Inactive";
            }
            return null;
        }

				/// <summary>
				/// The match is exact and case-sensitive, so "active", null or String.Empty all
				/// fall through to LastModified.
				/// </summary>
				private CompanyRegistrationConfirmationManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch(folderName)
            {
                
                case "LastModified":
                    return CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified;
                    
                case "All":
                    return CompanyRegistrationConfirmationManagementPerspectiveEnum.All;
                    
                case "Active":
                    return CompanyRegistrationConfirmationManagementPerspectiveEnum.Active;
                    
                case "Inactive":
                    return CompanyRegistrationConfirmationManagementPerspectiveEnum.Inactive;
            }
            return CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified;
        }

				/// <summary>
				/// The LastModified folder and any unknown name sort by last modified date
				/// descending, while All, Active and Inactive sort by created date ascending.
				/// </summary>
				private CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch(folderName)
            {
                
                case "LastModified":
                    return CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.ByLastModifiedDateDescending;
                    
                case "All":
                    return CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.ByCreatedDateAscending;
                    
                case "Active":
                    return CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.ByCreatedDateAscending;
                    
                case "Inactive":
                    return CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.ByCreatedDateAscending;
            }
            return CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.ByLastModifiedDateDescending;
        }

		#region Folder_Generated
		/// <summary>
		/// Sets up both folder widgets without adding the extra folders.
		/// </summary>
		private void InitializeFolderWidgets()
        {
            
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            
		}
		private void RefreshFolderWidget(string folderName)
        {
            // Both widgets are initialized before AddExtraFolders so the extra folders are added
            // to the freshly set up widgets.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            this.AddExtraFolders();

            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // LastModified is the default folder, matching the fallback of GetCurrentPerspective.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // The selected folder's arguments are read from the full request URL.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            // Only the perspective folders widget is rendered, directly into the response output,
            // and the writer is disposed once rendering ends.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
            // Resolves the selected folder from the requested folder name and code before its
            // advanced search parameters are applied.
            Model.SelectedFolder.Value = this.GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            
            
            // No selection or an owner-based folder resets the whole management state, a
            // CustomName folder resets only the custom folder management, and any other folder
            // type leaves the state as it is.
            if (!this.Model.SelectedFolder.HasValue || 
            (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.OwnerBaseFolder))
            
            {
                //Reset management if selected folder isn't of "normal" type.
                ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.CustomName)
            {
                //Reset custom management action if go for custom save folder
                ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }
		#endregion
		#region Folder_Manipulation_Generated
        protected virtual ActionResult DeleteFolderInternal()
        {
            // When either the code or the name is empty, nothing is deleted and no message is
            // added.
            if (!String.IsNullOrEmpty(this.DeleteFolderFolderCode) && !String.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Name and code are both compared case-insensitively under the current culture;
                // SingleOrDefault throws if more than one extra folder matches.
                FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault(f =>
                    f.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                    f.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (folder != null && folder.HasValue)
                {
                    // The match is made the selected folder so that the same instance is removed
                    // from the list and deleted, and the selection is cleared afterwards.
                    this.Model.SelectedFolder.Value = folder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;

                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));

                    /*
                     * Set perspective for folder list widget after delete organisation folder.
                     */
                    FolderFolderName = GetCurrentPerspective(String.Empty).ToString();

                    // Resetting after the delete lets the box folders widget render without the
                    // removed folder.
                    this.ResetManagement(true);

                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // Reached when no extra folder matches both the name and the code, so only an
                    // error message is added.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }

            return new EmptyResult();
        }
        #endregion
    }
}
