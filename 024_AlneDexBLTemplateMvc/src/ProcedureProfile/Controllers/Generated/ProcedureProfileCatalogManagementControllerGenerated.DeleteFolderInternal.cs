/*
 * Handles folders kept in the model's extra-folder list for the procedure profile catalog
 * management screen. DeleteFolderInternal finds a folder by name and code, removes and deletes it,
 * reports the outcome to the message panel and re-renders the folders box.
 * SetSelectedFolderAdvancedSearchParameters copies the stored arguments of Model.SelectedFolder
 * into Model.SearchCriteria. GetSelectedFolder looks a folder up by exact name and code. All three
 * read or change the shared Model.ExtraFolders, Model.SelectedFolder and Model.SearchCriteria.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
	public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel> {

		#region DeleteFolder

		/// <summary>
		/// Deletes folder request.
		/// </summary>
		/// <returns>An ActionResult object that represents the results of executing this request.</returns>
		protected virtual ActionResult DeleteFolderInternal() {
			// If either request value is null or empty, nothing is changed and no message is
			// added.
			if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName)) {
				// Both fields are compared case-insensitively in the current culture.
				// SingleOrDefault gives null when no folder matches and throws when more than one
				// matches.
				Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folderNode = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if (folderNode != null && folderNode.HasValue) {
					// The found folder is made the selected folder so that Remove and Delete act
					// on the same instance. It is set back to null afterwards so that later code
					// does not see the deleted folder as selected.
					Model.SelectedFolder.Value = folderNode.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					// The localized sentence is used when present, with the literal text as
					// fallback, and {0} takes the requested folder name.
					AddMessageToPanel(MessageType.SUCCEEDED, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", @"Folder {0} deleted."), DeleteFolderFolderName));
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);
					// The folders box is rendered only after the reset, so its output no longer
					// holds the removed folder.
					using (var writer = CreateHtmlTextWriter()) { _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer); }
				}
				else {
					// Reached when no folder matched, or when the match holds no value.
					AddMessageToPanel(MessageType.INFORM, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", @"Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}

			// Every path, whether successful, failed or skipped, ends with an EmptyResult.
			return new EmptyResult();

		}

		#endregion

		#region SetSelectedFolderAdvancedSearchParameters

		/// <summary>
		/// SetSelectedFolderAdvancedSearchParameters
		/// </summary>
		/// <returns>Void value.</returns>
		protected virtual void SetSelectedFolderAdvancedSearchParameters() {
			// The criteria are replaced by a new object when ModelStorageEnabled is set, even if
			// criteria already exist, so stored criteria are not mixed with the folder's
			// arguments.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled) {
				Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryParametersModel();
			}
			if (Model.SelectedFolder.HasValue) {
	
				// With no arguments, the criteria stay as set above.
				if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
					return;

				// Each argument is checked against fixed names, ignoring case. Unknown names are
				// skipped, and a later duplicate overwrites an earlier one.
				foreach (var folderArgument in Model.SelectedFolder.Value.Arguments.Value) {
					if (folderArgument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase)) {
						// bool.Parse throws on any text other than true or false, in any case.
						Model.DisplayAdvancedParams.Value = bool.Parse(folderArgument.Value.Value.Value);
					}
					if (folderArgument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase)) {
						Model.SearchCriteria.Value.AllWords2Search.Value = folderArgument.Value.Value.Value;
					}
					if (folderArgument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase)) {
						Model.SearchCriteria.Value.Name.Value = folderArgument.Value.Value.Value;
					}
					if (folderArgument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase)) {
						// Enum.Parse is case-sensitive here and throws on an unknown name. A
						// numeric string is accepted as the underlying value.
						Model.SearchCriteria.Value.State.Value = (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract?)Enum.Parse(typeof(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract), folderArgument.Value.Value.Value);
					}
					if (folderArgument.Value.Name.Value.Equals("CatalogVersion", StringComparison.CurrentCultureIgnoreCase)) {
						// int.Parse throws on non-numeric text, which aborts the remaining
						// arguments.
						Model.SearchCriteria.Value.CatalogVersion.Value = int.Parse(folderArgument.Value.Value.Value);
					}
					if (folderArgument.Value.Name.Value.Equals("DocumentsCatalogVersion", StringComparison.CurrentCultureIgnoreCase)) {
						Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = int.Parse(folderArgument.Value.Value.Value);
					}
					DateTime createDateFrom;
					// Dates use TryParse, so unparsable text leaves the field unchanged instead of
					// throwing.
					if (folderArgument.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArgument.Value.Value.Value, out createDateFrom)) {
						Model.SearchCriteria.Value.CreateDateFrom.Value = createDateFrom;
					}
					DateTime createDateTo;
					if (folderArgument.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArgument.Value.Value.Value, out createDateTo)) {
						Model.SearchCriteria.Value.CreateDateTo.Value = createDateTo;
					}
				}
			}
		}

		#endregion

		#region GetSelectedFolder

		/// <summary>		
		/// GetSelectedFolder
		/// </summary>
		/// <param name="folderName" type="string">
		/// <para>
		/// <see cref="String"/>. folderName.
		/// </para>
		/// </param>

		/// <param name="folderCode" type="string">
		/// <para>
		/// <see cref="String"/>. folderCode.
		/// </para>
		/// </param>
		///
		/// <returns>Vortal.CommonLibrary.MvcBase.Common.Models.FolderModel.</returns>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode) {
			// Null is returned when there are no extra folders or no match.
			Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel selectedFolder = null;
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0) {
				// Unlike DeleteFolderInternal, this match is exact and case-sensitive.
				// SingleOrDefault throws if two folders share both name and code.
				Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode selectedFolderNode = Model.ExtraFolders.Value.SingleOrDefault(f =>
					f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
				if (selectedFolderNode != null) {
					selectedFolder = selectedFolderNode.Value;
				}
			}
			return selectedFolder;
		}

		#endregion

	}
}
