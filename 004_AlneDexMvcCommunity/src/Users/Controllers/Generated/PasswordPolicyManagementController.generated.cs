/*
 * Selects, deletes and redraws folders on the password policy management page. FolderInternal
 * finds the requested folder among the model's extra folders and copies that folder's stored
 * arguments into the search criteria. It then resets the management view according to the folder's
 * type. DeleteFolderInternal removes a matching extra folder, posts a message to the panel and
 * renders the folder box straight into the response. Both actions return an EmptyResult and act
 * only through this.Model and the widget fields.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Configuration;
	using Fenlalio.CommonLibrary.Services.Contracts.Generated;
	using Fenlalio.CommonLibrary.Services.Contracts.Security;
	
	using AlneDex.Mvc.Community.Users.Models;
	
    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {
        #region <<Folder widget>>

        /// <summary>
        /// Builds both folder widgets: the perspective folders in the top row and the folder box in
        /// the bottom form cell.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds both widgets and re-adds the extra folders, but renders only the perspective
        /// folder widget to the response. folderName becomes the selection, with "LastModified" as
        /// the fixed default.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // Selection arguments are taken from the full URL of the current request.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
			// Gets null when there are no extra folders or none matches both name and code.
			this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            // The search criteria are filled before either reset below runs.
            this.SetSelectedFolderAdvancedSearchParameters();

            // A missing folder or a folder type equal to the enum default leads to a full reset.
            // CustomContent leads to the custom reset, and any other folder type leads to no
            // reset.
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == default(FolderTypeDataContract))
            {
                this.ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomContent)
            {
                this.ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }

        protected virtual ActionResult DeleteFolderInternal()
        {
            // When either the code or the name is empty, the method does nothing and posts no
            // message.
            if (!String.IsNullOrEmpty(this.DeleteFolderFolderCode) && !String.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Both name and code are matched ignoring case under the current culture.
                // SingleOrDefault throws if more than one folder matches.
                FolderModelValueNode deletedFolder = this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (deletedFolder != null && deletedFolder.HasValue)
                {
                    // The folder is made the selection so Remove and Delete act on it; it is then
                    // cleared so a deleted folder is not left selected.
                    this.Model.SelectedFolder.Value = deletedFolder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    this.AddMessageToPanel(MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // After the deletion, the active folder name becomes the current perspective.
                    FolderFolderName = GetCurrentPerspective(String.Empty).ToString();

                    this.ResetManagement(true);

                    using (HtmlTextWriter tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
                    }
                }
                else
                {
                    // Reached when no extra folder matches the given name and code.
                    this.AddMessageToPanel(MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }

		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// When model storage is enabled, the criteria are always replaced, so values from
			// earlier requests are dropped before the folder arguments are applied.
			if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{
				this.Model.SearchCriteria.Value = new PasswordPolicySearchQueryParametersModel();
			}

            // With no folder or no arguments, the criteria stay fresh or unchanged.
            if (!this.Model.SelectedFolder.HasValue)
			    return;
            
            if (!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
				return;
            
			// Each argument is matched by name ignoring case; unknown names are skipped, and a
			// repeated name overwrites the earlier value. Text is parsed strictly: for example,
			// "42" for Company sets 42L, while "yes" for DisplayAdvancedParams makes bool.Parse
			// throw. The State value must name a BaseStateDataContract member, or Enum.Parse
			// throws.
			foreach (FolderArgumentModelValueNode argument in this.Model.SelectedFolder.Value.Arguments.Value)
			{
				if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
				}

				if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
				}

				if (argument.Value.Name.Value.Equals("PolicyName", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.PolicyName.Value = argument.Value.Value.Value;
				}

				if (argument.Value.Name.Value.Equals("Portal", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Portal.Value = argument.Value.Value.Value;
				}

				if (argument.Value.Name.Value.Equals("Marketplace", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Marketplace.Value = argument.Value.Value.Value;
				}

				if (argument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), argument.Value.Value.Value);
				}

				if (argument.Value.Name.Value.Equals("Company", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Company.Value = long.Parse(argument.Value.Value.Value);
				}

				if (argument.Value.Name.Value.Equals("CompanyText", StringComparison.CurrentCultureIgnoreCase))
				{
					// CompanyText is stored on the model itself rather than in the search
					// criteria.
					this.Model.CompanyText.Value = argument.Value.Value.Value;
				}
			}
		}

		/// <summary>
		/// Unlike the delete lookup, this one compares names with ==, so case matters. It returns
		/// null when nothing matches, and throws if several folders match.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel selectedFolder = null;
			
			if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var linkFolder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                
				if (linkFolder != null)
				{
					selectedFolder = linkFolder.Value;
				}
            }
            
			return selectedFolder;
		}
		#endregion
	}
}
