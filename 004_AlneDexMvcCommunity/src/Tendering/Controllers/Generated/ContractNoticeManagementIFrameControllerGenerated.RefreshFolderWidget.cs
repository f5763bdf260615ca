/*
 * Handles folder actions for the contract notice management iframe: re-rendering the perspective
 * folders widget for a chosen folder, selecting a folder and resetting the view to match its type,
 * and deleting an entry from the model's ExtraFolders. Rendering writes HTML straight to the
 * response output, and every action returns an EmptyResult, so the caller receives only what was
 * written here. The folder name and code inputs are read from controller properties, and the
 * model's SelectedFolder is shared by the selection and deletion paths.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Translation;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.CommonBusiness.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contract Notice Management Community Iframe controller
    /// </summary>
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
		/// <summary>
		/// Refreshes a folder widget.
		/// </summary>
		/// <param name="folderName">Name of the folder.</param>
		private void RefreshFolderWidget(string folderName)
		{
			// Both folder elements are rebuilt and the extra folders appended before the selection
			// properties are set, so the rendered widget includes the extra folders.
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			
			// Only the top perspective folders element is rendered, directly into the response
			// output; the bottom folders box initialized above is not written here.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}
		
		/// <summary>
		/// Folder's method.
		/// </summary>
		protected virtual ActionResult FolderInternal()
		{
			// The folder is resolved from name and code, and its advanced search parameters are
			// set before either reset runs.
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();			

			// Management folders reset the management view, and custom folders use their own
			// reset; if no folder is resolved, or its type is neither, nothing is reset.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Management)
			{
				ResetManagement(true);
			}
			else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
			{
				ResetCustomFolderManagement();
			}
			
			return new EmptyResult();
		}
		
		/// <summary>
		/// Folder delete method.
		/// </summary>
		protected virtual ActionResult DeleteFolderInternal()
		{
			// Both code and name must be non-empty, otherwise the action does nothing and adds no
			// message.
			if ((!String.IsNullOrEmpty(DeleteFolderFolderCode)) && (!String.IsNullOrEmpty(DeleteFolderFolderName)))
			{
				// Name and code are compared case-insensitively under the current culture;
				// SingleOrDefault throws if more than one extra folder matches both.
				var extraFolderToDelete = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if (extraFolderToDelete != null && extraFolderToDelete.HasValue)
				{
					// The match goes through SelectedFolder so that the same instance is removed
					// from ExtraFolders and deleted, and the selection is then cleared so the
					// deleted folder is not left selected.
					Model.SelectedFolder.Value = extraFolderToDelete.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;

					var deletedPhraseMessage = this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted.");
					AddMessageToPanel(MessageType.Success, String.Format(deletedPhraseMessage, DeleteFolderFolderName));
					// The folder name falls back to the current perspective, and the view is reset
					// before the folders box is rendered.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);
					
					using (HtmlTextWriter writer = CreateHtmlTextWriter())
					{
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}
				}
				else
				{
					// Reached when no extra folder matches; the error message is added but no HTML
					// is rendered.
					var notDeletedPhraseMessage = this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!");
					AddMessageToPanel(MessageType.Error, String.Format(notDeletedPhraseMessage, DeleteFolderFolderName));
				}
			}
			
			return new EmptyResult();			
		}
    }
}
