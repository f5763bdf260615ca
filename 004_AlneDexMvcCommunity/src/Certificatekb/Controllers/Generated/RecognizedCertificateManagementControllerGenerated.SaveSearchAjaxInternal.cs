/*
 * Handles the folder actions of the recognized certificate management screen.
 * SaveSearchAjaxInternal takes the popup's folder model, fills in its owner, code, screen, type,
 * label and the current URL's arguments, and persists it. It then adds the folder to the model's
 * ExtraFolders list and writes both folder widgets straight into the response. AddExtraFolders is
 * the shared step that puts every extra folder into the perspective widget and the folder link
 * box, and RefreshFolderWidget reuses it. The name-based switches map the folder names
 * "LastModified", "All", "Active" and "Inactive" to perspectives, action names and default sort
 * orders.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated 
{
	/// <summary>
	/// The generated controller for Recognized Certificate management.
	/// </summary>
	public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementModel>
	{
		/// <summary>
		/// Internal ajax call for saving search parameters within a popup.
		/// </summary>
		/// <returns>The result of the action</returns>
		protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal() 
		{
			Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel ajaxModel = GetModelInstance <Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(SaveSearchAjaxPopupModelKey);
			Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel newFolder = ajaxModel.NewFolder.Value;
			// Only User and Company owners get an owner code filled in here; any other owner type
			// keeps whatever code the popup model already held.
			switch (newFolder.Owner.Value.OwnerType.Value.Value)
			{
				case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
					break;
				case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
					break;
			}
			// A fresh GUID is used each time, so saving the same search twice creates two separate
			// folders rather than overwriting one.
			newFolder.FolderCode.Value = System.Guid.NewGuid().ToString();
			newFolder.ScreenCode.Value = ScreenCode;
			newFolder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom;
			// The label falls back to the name when the label was left unset. For example, a
			// folder named "Expired" with no label is stored with the label "Expired".
			newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
			// The saved arguments come from the current context URL, so the new folder reproduces
			// the search that is on screen now.
			System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> urlArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
			// When no arguments are parsed, Arguments is left as it was instead of being set to an
			// empty tree.
			if (urlArguments != null)
			{
				newFolder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
				foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument urlArgument in urlArguments)
				{
					Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel model = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
					model.Name.Value = urlArgument.Name;
					// Every URL argument value must be a StringValueWrapper, because any other
					// type fails this explicit cast.
					model.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)urlArgument.Value).Value;

					Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argumentNode = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(model);
					newFolder.Arguments.Value.AddChildNode(argumentNode);
				}
			}
			// Persist runs only after all fields and arguments are set, so the stored folder is
			// complete.
			newFolder.Persist();

			AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));

			// The widgets are initialized again before AddExtraFolders fills them, so they list
			// every extra folder, including the one just saved.
			InitializeFolderWidgets();

			// The ExtraFolders tree is created on the first save, so AddChildNode always has a
			// container.
			if (!Model.ExtraFolders.HasValue)
			{
				Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
			}
			Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(newFolder));

			AddExtraFolders();
			
			// Both widgets write their markup straight to the response output, and the action
			// returns an EmptyResult, so this markup is the whole reply to the ajax call.
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{ 
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer); 
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer); 
			}

			return new System.Web.Mvc.EmptyResult();
		}

		/// <summary>
		/// Adds each folder in ExtraFolders to both widgets and does nothing when the list is
		/// unset.
		/// </summary>
		private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{
				foreach (var extraFolder in Model.ExtraFolders.Value)
				{
					// Folders without arguments are passed on with null arguments instead of an
					// empty list.
					Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract arguments = extraFolder.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null
						;
					var isUserFolder = extraFolder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User;
					// A company folder counts as the user's own only if the current user created
					// it. For example, a company folder created by a colleague appears in the
					// list, but isShowLink is false for it.
					var isOwnCompanyFolder = extraFolder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
					var isShowLink = isUserFolder || isOwnCompanyFolder;

					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, arguments);

					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, isShowLink);
				}
			}
		}

		/// <summary>
		/// Gets the current action name depending on the current perspective (which is a folder).
		/// </summary>
		protected virtual string GetCurrentActionName()
		{
			// Any perspective other than the four listed yields null.
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.LastModified: return "LastModified";
				case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.All: return "All";
				case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Active: return "Active";
				case AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Inactive: return "Inactive";
				default: return null;
			}
		}

		/// <summary>
		/// Unknown or null folder names fall back to the LastModified perspective, the same default
		/// that RefreshFolderWidget selects.
		/// </summary>
		private AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch (folderName)
			{
				case "LastModified": return AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.LastModified;
				case "All": return AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.All;
				case "Active": return AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Active;
				case "Inactive": return AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Inactive;
				default: return AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.LastModified;
			}
		}

		/// <summary>
		/// "LastModified" and unknown names sort by Modified, and the other three known folders
		/// sort by Recognized.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch (folderName)
			{
				case "LastModified": return AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.Modified;
				case "All": return AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.Recognized;
				case "Active": return AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.Recognized;
				case "Inactive": return AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.Recognized;
				default: return AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.Modified;
			}
		}

		/// <summary>
		/// Initializes all current folder widgets. Must be called once widget containers are initialized.
		/// </summary>
		private void InitializeFolderWidgets()
		{
			// Perspective folders in the top cell.
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			// Custom folders in the bottom cell.
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}

		/// <summary>
		/// Rebuilds both widgets and re-adds the extra folders, but renders only the top
		/// perspective widget into the response.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

			AddExtraFolders();

			// Select current folder
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			// If the selected name matches no folder, "LastModified" is the fallback selection.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			// Unlike the save action, the selection arguments here come from the request URL
			// rather than from CurrentContextUrl.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}

		/// <summary>
		/// Internal action used for calling models folder functions.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult FolderInternal()
		{

			// The folder is looked up from the action's folder name and code, and the result,
			// possibly empty, replaces the model's selected folder.
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

			// Set the advanced search parameters to the contained fields
			SetSelectedFolderAdvancedSearchParameters();

			// The management view is reset whenever no folder is selected or the selected folder
			// is not a custom one. The advanced search parameters have already been applied before
			// this point.
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value != Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom)
			{
				ResetManagement(true);
			}
			else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.System)
			{
				ResetCustomFolderManagement();
			}

			return new System.Web.Mvc.EmptyResult();
		}
	}
}
