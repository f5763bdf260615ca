/*
 * Handles folder navigation on the contract notice management screen: it resolves the selected
 * folder from the request's folder name and code, resets the management view to match that
 * folder's type, deletes user-added extra folders, and re-renders folder widgets. The actions
 * share state through Model.SelectedFolder, Model.ExtraFolders and FolderFolderName. They return
 * EmptyResult because any HTML is written straight to the response output instead of through a
 * view.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
		#region Methods
		private ContractNoticeManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			if (folderName == "All")
			{
				return ContractNoticeManagementPerspectiveEnum.All;
			}
			return ContractNoticeManagementPerspectiveEnum.All;
		}
		private ContractNoticePublicSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			if (folderName == "All")
			{
				return ContractNoticePublicSearchOrderParamDataContract.ActualSearchDateDesc;
			}
			return ContractNoticePublicSearchOrderParamDataContract.ActualSearchDateDesc;
		}
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		private void RefreshFolderWidget(string folderName)
		{
			// Widgets are rebuilt and extra folders appended before the selection is set, so the
			// selected name can match an extra folder as well as a built-in one.
			InitializeFolderWidgets();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
			// The current URL's arguments are passed along so the rendered folder links carry
			// them.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
			}
		}
		protected virtual ActionResult FolderInternal()
		{
			// The folder is looked up by both name and code; an unmatched pair leaves
			// SelectedFolder without a value, which the next check treats like a perspective.
			Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
			this.SetSelectedFolderAdvancedSearchParameters();
			if ((!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Perspective))
			{
				this.ResetManagement(true);
			}
			else
			{
				// Folder types other than perspective or custom folder get no reset, but still
				// return an empty result.
				if (((Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.CustomFolder))))
				{
					this.ResetCustomFolderManagement();
				}
			}
			return new EmptyResult();
		}
		protected virtual ActionResult DeleteFolderInternal()
		{
			// Both code and name must be present; otherwise nothing is deleted and no message is
			// added.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// SingleOrDefault throws if several extra folders match the same name and code,
				// compared case-insensitively.
				FolderModelValueNode folderModelValueNode = Model.ExtraFolders.Value.SingleOrDefault(delegate(FolderModelValueNode folder)
				{
					return folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase);
				});
				if (folderModelValueNode != null && folderModelValueNode.HasValue)
				{
					// The match is made the selected folder so that this same value is removed
					// from the list and deleted, and then the selection is cleared.
					Model.SelectedFolder.Value = folderModelValueNode.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
					// After deletion the view falls back to the perspective derived from an empty
					// folder name, and the folder box is re-rendered without the deleted folder.
					this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
					this.ResetManagement(true);
					using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
					{
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
					}
				}
				else
				{
					this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			return new EmptyResult();
		}
		#endregion
	}
}
