/*
 * Saves the current search as a new user folder through an Ajax call, then redraws the folder
 * widgets so the new folder shows without a page reload. The save path fills in the folder's
 * owner, code, screen, type, label and arguments, persists it, and appends it to
 * Model.ExtraFolders. AddExtraFolders copies every entry in Model.ExtraFolders into both folder
 * widgets, and both of its callers initialize the widgets first so they start from their base
 * state. The widgets write HTML straight into the response output, and the actions then return an
 * EmptyResult. Helper switches map folder names to perspectives and default sort orders, and
 * FolderInternal picks a reset path from the selected folder's type.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Config;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Messages.Constants;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
	///<summary>
	/// TSA rules management controller base class
	///</summary>
	public abstract partial class TSARulesManagementControllerGenerated: CommunityManagementControllerBase<TSARulesManagementModel> {

		/// <summary>
		/// Internal implementation for SaveSearchAjax action via Ajax call
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal() {

			FolderEditModel editModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

			FolderModel savedFolder = (FolderModel)editModel.NewFolder.Value;

			// The owner code comes from the current user context and depends on the owner type
			// chosen in the popup; any other owner type keeps whatever code the popup supplied.
			switch (savedFolder.Owner.Value.OwnerType.Value){
				case OwnerTypeDataContract.User:
					savedFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
					break;
				case OwnerTypeDataContract.Company:
					savedFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
					break;
			}

			// A fresh GUID is used on every call, so saving the same search twice creates two
			// separate folders.
			savedFolder.FolderCode.Value = Guid.NewGuid().ToString();
			savedFolder.ScreenCode.Value = this.ScreenCode;
			savedFolder.FolderType.Value = FolderTypeDataContract.User;
			// When no label was entered, the folder name is used as the label.
			savedFolder.Label.Value = savedFolder.Label.HasValue ? savedFolder.Label.Value : savedFolder.Name.Value;

			// The query arguments of the current context URL are stored on the folder. When args
			// is null, Arguments is left as it is. The cast assumes each value is a
			// StringValueWrapper.
			var args = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			if (args != null) {
				savedFolder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode>();
				foreach (var currentArg in args) {
					FolderArgumentModel currentFolderArgumentModel = new FolderArgumentModel();
					currentFolderArgumentModel.Name.Value = currentArg.Name;
					currentFolderArgumentModel.Value.Value = (String)((StringValueWrapper)currentArg.Value).Value;

					FolderArgumentModelValueNode currentValueNode = new FolderArgumentModelValueNode(currentFolderArgumentModel);

					savedFolder.Arguments.Value.AddChildNode(currentValueNode);
				}
			}

			// Persist runs only after all fields and arguments are set, so the stored folder is
			// complete.
			savedFolder.Persist();

			AddMessageToPanel(MessageType.Information, String.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), savedFolder.Name.Value));

			// The widgets are rebuilt first, and then every extra folder, including the one just
			// saved, is added to them.
			InitializeFolderWidgets();

			// ExtraFolders is created the first time a folder is saved in this model.
			if (!Model.ExtraFolders.HasValue) {
				Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderModelValueNode>();
			}

			this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(savedFolder));

			AddExtraFolders();

			// The toolbar and the folder box are both written straight to the response. The
			// EmptyResult that follows adds nothing after them.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Add the extra folders from Model.ExtraFolders to the main table and folder box
		/// </summary>
		private void AddExtraFolders() {
            if (Model.ExtraFolders.HasValue) {
				bool hasDeleteOption = true;
				foreach (FolderModelValueNode currentFolder in this.Model.ExtraFolders.Value) {
					// The arguments are converted to a CUD list only when present; otherwise the
					// toolbar gets null.
					FolderArgumentCUDListDataContract folderArgumentCUDListDataContract = currentFolder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(currentFolder.Value.Arguments) : null;
					// Deletion is allowed for user-owned folders, and for company folders only
					// when the current user created them. For example, a company folder created by
					// another user gets hasDeleteOption false.
					if (currentFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User
						|| (currentFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company
						&& currentFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode)) {
						hasDeleteOption = true;
					} else {
						hasDeleteOption = false;
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(currentFolder.Value.Name.Value, currentFolder.Value.FolderCode.Value, folderArgumentCUDListDataContract);

					this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(currentFolder.Value.Name.Value, currentFolder.Value.FolderCode.Value, hasDeleteOption);
				}
			}
		}

		/// <summary>
		/// Get the current action name based on search perspective
		/// </summary>
		/// <returns>Unique action name</returns>
		protected virtual String GetCurrentActionName() {
			// Any perspective outside the four listed gives null.
			switch (this.Model.CurrentPerspective) {
				case TSARulesManagementPerspectiveEnum.LastModified:
					return "LastModified";
				case TSARulesManagementPerspectiveEnum.All:
					return "All";
				case TSARulesManagementPerspectiveEnum.Active:
					return "Active";
				case TSARulesManagementPerspectiveEnum.Inactive:
					return "Inactive";
				default:
					return null;
			}
		}

		/// <summary>
		/// This is the reverse of GetCurrentActionName. Any name other than the four known ones
		/// falls back to LastModified, so "Unknown" maps to LastModified.
		/// </summary>
		TSARulesManagementPerspectiveEnum GetCurrentPerspective(String folderName) {
			switch(folderName){
				case "LastModified":
					return TSARulesManagementPerspectiveEnum.LastModified;
				case "All":
					return TSARulesManagementPerspectiveEnum.All;
				case "Active":
					return TSARulesManagementPerspectiveEnum.Active;
				case "Inactive":
					return TSARulesManagementPerspectiveEnum.Inactive;
				default:
					return TSARulesManagementPerspectiveEnum.LastModified;
			}
		}

		/// <summary>
		/// LastModified sorts by modification date, and the other three known folders sort by name.
		/// Unknown names get ByModifiedOn, matching the LastModified fallback above.
		/// </summary>
		TSARuleIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(String folderName) {
			switch (folderName) {
				case "LastModified":
					return TSARuleIndexedSearchOrderParamDataContract.ByModifiedOn;
				case "All":
					return TSARuleIndexedSearchOrderParamDataContract.ByName;
				case "Active":
					return TSARuleIndexedSearchOrderParamDataContract.ByName;
				case "Inactive":
					return TSARuleIndexedSearchOrderParamDataContract.ByName;
				default:
					return TSARuleIndexedSearchOrderParamDataContract.ByModifiedOn;
			}
		}

		/// <summary>
		/// Initialize the folder widgets
		/// </summary>
		private void InitializeFolderWidgets() {
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}

		/// <summary>
		/// Refreshes the folder widgets and renders the perspective folders toolbar
		/// </summary>
		private void RefreshFolderWidget(String folderName) {
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();

			// The default selection of "LastModified" matches the fallback used by
			// GetCurrentPerspective.
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";

			// The selected folder's arguments are read from the request URL here, while the save
			// path reads them from CurrentContextUrl.
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				// Only the perspective toolbar is rendered here; the folder box is rebuilt but not
				// written.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}

		/// <summary>
		/// Internal implementation for Folder action
		/// </summary>
		protected virtual ActionResult FolderInternal() {

			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

			// The selected folder's advanced search parameters are applied before the reset below
			// runs.
			SetSelectedFolderAdvancedSearchParameters();

			// When there is no folder, or the folder is a user folder, a full reset runs with
			// true. Custom folders get their own reset, and any other folder type gets no reset.
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.User) {
				ResetManagement(true);
			} else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom) {
				ResetCustomFolderManagement();
			}

			return new EmptyResult();
		}
	}
}
