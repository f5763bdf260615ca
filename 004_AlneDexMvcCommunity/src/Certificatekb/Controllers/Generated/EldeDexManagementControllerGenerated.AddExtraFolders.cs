/*
 * Drives folder navigation for a management screen: it fills the perspective folder bar and the
 * folder-link box from the model's extra folders, maps the folder names "MostRecent" and "All" to
 * a perspective and a search order, and handles folder selection and deletion. RefreshFolderWidget
 * re-initializes both widgets, then adds the extra folders, sets the selection and writes the
 * folder bar straight to the response. The folder and delete actions return an empty result, and
 * deletion renders the folder-link box itself.
 */
using System;
using System.Linq;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// Class EldeDexManagementControllerGenerated.
	/// </summary>
	public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel>
	{
		/// <summary>
		/// Adds the extra folders.
		/// </summary>
		private void AddExtraFolders()
		{
			// With no extra folders, the widgets keep only what their initialization added.
			if (this.Model.ExtraFolders.HasValue)
			{
				// The starting value is overwritten on every iteration.
				bool isReadOnlyFolder = true;
				Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract folderArgumentCUDListDataContract;
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder in this.Model.ExtraFolders.Value)
				{
					// Arguments become a CUD list only when present; otherwise null is passed to
					// AddFolder.
					folderArgumentCUDListDataContract = folder.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;

					// The flag is true for admin-owned folders and for user-owned folders created
					// by the current user, and false for every other owner. Example: a User folder
					// whose CreatedByUserCode differs from the current user's code gets false.
					if (folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Admin
						   || (folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User && folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
						isReadOnlyFolder = true;
					else
						isReadOnlyFolder = false;

					// Each folder is added to both widgets: the folder bar gets its arguments and
					// the link box gets the read-only flag.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, folderArgumentCUDListDataContract);
					this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, isReadOnlyFolder);
				}
			}
		}

		/// <summary>
		/// Gets the name of the current action.
		/// </summary>
		/// <returns>System.String.</returns>
		protected virtual string GetCurrentActionName()
		{
			// Any perspective other than MostRecent or All yields null.
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum.MostRecent:
					return "MostRecent";
				case AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum.All:
					return "All";
				default:
					return null;
			}
		}

		/// <summary>
		/// Gets the name of the current perspective.
		/// </summary>
		/// <param name="folderName">Name of the folder.</param>
		/// <returns>EldeDexManagementPerspectiveEnum.</returns>
		private AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			// The match is case-sensitive, and null, empty or unknown names fall back to
			// MostRecent.
			switch (folderName)
			{
				case "MostRecent":
					return AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum.MostRecent;
				case "All":
					return AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum.All;
				default:
					return AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum.MostRecent;
			}
		}

		/// <summary>
		/// Gets the default search order by folder.
		/// </summary>
		/// <param name="folderName">Name of the folder.</param>
		/// <returns>EldeDexLoggingSearchOrderParamDataContract.</returns>
		private AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			// "All" maps to AllOrder; every other name, including null, gets MostRecent.
			switch (folderName)
			{
				case "MostRecent":
					return AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract.MostRecent;
				case "All":
					return AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract.AllOrder;
				default:
					return AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract.MostRecent;
			}
		}


		/// <summary>
		/// Initializes the folder widgets.
		/// </summary>
		private void InitializeFolderWidgets()
		{
			// Builds both widgets without the extra folders, which AddExtraFolders adds
			// separately.
			this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}

		/// <summary>
		/// Refreshes the folder widget.
		/// </summary>
		/// <param name="folderName">Name of the folder.</param>
		private void RefreshFolderWidget(string folderName) 
		{
			this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			this.AddExtraFolders();
			// The selection is set after the folders are added, with "MostRecent" as the default
			// selection.
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "MostRecent";
			// The selected folder's arguments come from the query of the current request URL.
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

			// Only the folder bar is rendered, and it is written directly into the response
			// output.
			using (System.Web.UI.HtmlTextWriter htmlTextWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
			}
		}

		/// <summary>
		/// Folders the internal.
		/// </summary>
		/// <returns>System.Web.Mvc.ActionResult.</returns>
		protected virtual System.Web.Mvc.ActionResult FolderInternal()
		{
			// Resolves the folder from the requested name and code before its advanced search
			// parameters are applied.
			this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
			this.SetSelectedFolderAdvancedSearchParameters();

			// A missing folder or a Standard folder resets the normal management view, and a
			// Custom folder resets the custom view. Any other folder type triggers neither reset.
			if (this.Model.SelectedFolder.HasValue == false || this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Standard)
				this.ResetManagement(true);
			else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom)
				this.ResetCustomFolderManagement();

			// The action returns an empty result instead of a view.
			return new System.Web.Mvc.EmptyResult();
		}

		/// <summary>
		/// Deletes the folder internal.
		/// </summary>
		/// <returns>System.Web.Mvc.ActionResult.</returns>
		protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal()
		{
			// If the code or the name is missing, nothing is deleted and no message is added.
			if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
			{
				// Name and code are both compared case-insensitively under the current culture.
				// SingleOrDefault throws if more than one folder matches.
				Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault(extraFolder => extraFolder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && extraFolder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if ((folder != null) && (folder.HasValue))
				{
					// The folder is placed in SelectedFolder so it is removed from the list,
					// deleted, and then cleared from the selection.
					this.Model.SelectedFolder.Value = folder.Value;
					this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
					this.Model.SelectedFolder.Value.Delete();
					this.Model.SelectedFolder.Value = null;
					// The message uses the localized sentence, falling back to the inline text,
					// with the folder name filled in.
					this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));

					// GetCurrentPerspective(string.Empty) returns MostRecent, so the folder name
					// becomes "MostRecent" before the reset.
					this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					this.ResetManagement(true);

					// After the reset, the updated folder-link box is written to the response.
					using (System.Web.UI.HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
					{
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
					}
				}
				else
				{
					// Reached when no extra folder matches both the name and the code.
					this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
				}
			}

			return new System.Web.Mvc.EmptyResult();
		}
	}
}
