/*
 * Handles two folder actions for a business-line management screen, both sharing
 * Model.SelectedFolder and returning an empty result. FolderInternal resolves the folder from the
 * posted name and code, applies its advanced search parameters, then resets the screen according
 * to the folder's type. DeleteFolderInternal looks up a matching entry in Model.ExtraFolders,
 * removes and deletes it, reports the outcome in the message panel, and resets to the current
 * perspective. After a deletion it re-renders the folders box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.BI.MvcLib.Reporting;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Mvc.ViewModels;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class <c>OpportunityDossierManagementControllerGenerated</c> models a generated controller for a business line
	/// </summary>
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
	{
		#region Actions

		protected virtual ActionResult FolderInternal()
		{
			// The lookup may produce no folder; the branch below treats that case like a system
			// folder.
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

			SetSelectedFolderAdvancedSearchParameters();

			// A missing or system folder triggers a full reset, and a custom folder a
			// custom-folder reset. Any other folder type leaves the management state as it is.
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.System)
			{
				ResetManagement(true);
			}
			else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
			{
				ResetCustomFolderManagement();
			}

			return new EmptyResult();
		}

		protected virtual ActionResult DeleteFolderInternal()
		{
			// If either value is missing, nothing happens and no message is added.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// Name and code are both matched case-insensitively. SingleOrDefault throws if
				// more than one extra folder matches both.
				var folderToExclude = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

				if (folderToExclude != null && folderToExclude.HasValue)
				{
					// The found folder is made the selection first, so that Remove and Delete act
					// on that same instance.
					Model.SelectedFolder.Value = folderToExclude.Value;

					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);

					Model.SelectedFolder.Value.Delete();

					// The selection is cleared so the reset and the render below do not refer to
					// the deleted folder.
					Model.SelectedFolder.Value = null;

					AddMessageToPanel(MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

					// The folder name is replaced with the current perspective's string form
					// before the full reset.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);

					// The writer is disposed once the folders box has been rendered into it.
					using (HtmlTextWriter writer = CreateHtmlTextWriter())
					{
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}
				}
				else
				{
					// Reached when no extra folder matched the given name and code.
					AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}

			return new EmptyResult();
		}
		#endregion
	}
}
