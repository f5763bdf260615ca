/*
 * Handles folders for the administrative document template management screen by deleting a user's
 * extra folder, copying a selected folder's stored arguments into the search criteria, and looking
 * up an extra folder by name and code. All three work on shared model state: ExtraFolders holds
 * the folder list, SelectedFolder holds the current folder and SearchCriteria holds the search
 * parameters. Deletion renders the refreshed folders box through an HTML writer and still returns
 * an EmptyResult.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	#pragma warning disable 612, 618, 1591

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Archive;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Administrativedocuments;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewState;

	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Administrativedocuments;
	using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
	using AlneDex.Mvc.Community.Administrativedocuments.Models;
	using System.Web;
	using System.Web.UI;

	/// <summary>
	/// Possible actions for "Administrative Document Template".<para></para>
	/// </summary>
	public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
	{
		#region User actions
		// Folders

		/// <summary>
		/// Action to delete existing folder.<para></para>
		/// </summary>
		protected virtual ActionResult DeleteFolderInternal()
		{
			// Both the folder code and the folder name must be non-empty; if either is missing,
			// the method returns an EmptyResult without deleting anything or adding any message.
			if (!(string.IsNullOrEmpty(this.DeleteFolderFolderCode)))
			{
				if (!(string.IsNullOrEmpty(this.DeleteFolderFolderName)))
				{
					// The name and the code are both compared case-insensitively using the current
					// culture; SingleOrDefault throws InvalidOperationException if more than one
					// folder matches.
					FolderModelValueNode deleteFolder = this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
					if (deleteFolder != null && deleteFolder.HasValue)
					{
						// The match goes through SelectedFolder so that removal from the list and
						// Delete act on the same instance; it is set to null afterwards so later
						// steps don't use the deleted folder.
						this.Model.SelectedFolder.Value = deleteFolder.Value;
						this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
						this.Model.SelectedFolder.Value.Delete();
						this.Model.SelectedFolder.Value = null;
						this.AddMessageToPanel(MessageType.SUCCESS, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
						// After the deletion, the folder name switches to the current perspective,
						// so the view no longer points at the removed folder.
						this.FolderFolderName = (this.GetCurrentPerspective(string.Empty)).ToString();
						this.ResetManagement(true);
						// The folders box is rendered with the reset model, so it no longer lists
						// the deleted folder.
						using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
						{
							this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
						}
					}
					else
					{
						// Reached when no folder matches both the name and the code, or when the
						// matching node has no value.
						this.AddMessageToPanel(MessageType.ERROR, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
					}
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Set Advanced Search params onto model.<para></para>
		/// </summary>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// The criteria are recreated when absent or when model storage is enabled, so in
			// storage mode the folder arguments are always applied to a blank criteria object.
			if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{
				this.Model.SearchCriteria.Value = new AdministrativeDocumentTemplateSearchQueryQueryParametersModel();
			}
		
			if (this.Model.SelectedFolder.HasValue)
			{
				// Arguments are name/value pairs whose names are matched case-insensitively;
				// unrecognised names are ignored, and because each check is independent, a
				// repeated name keeps its last value.
				if (this.Model.SelectedFolder.Value.Arguments.HasValue && this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
				{
					foreach (var folderArgument in this.Model.SelectedFolder.Value.Arguments.Value)
					{
						if (folderArgument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
						{
							// bool.Parse accepts only "True" or "False", ignoring case and
							// surrounding whitespace, and throws FormatException otherwise, e.g.
							// for "1" or "yes"; the same holds for the other flag arguments below.
							this.Model.DisplayAdvancedParams.Value = bool.Parse(folderArgument.Value.Value.Value);
						}
						if (folderArgument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
						{
							this.Model.SearchCriteria.Value.AllWords2Search.Value = folderArgument.Value.Value.Value;
						}
						if (folderArgument.Value.Name.Value.Equals("DocumentTemplateName", StringComparison.CurrentCultureIgnoreCase))
						{
							this.Model.SearchCriteria.Value.DocumentTemplateName.Value = folderArgument.Value.Value.Value;
						}
						if (folderArgument.Value.Name.Value.Equals("DossierTemplateName", StringComparison.CurrentCultureIgnoreCase))
						{
							this.Model.SearchCriteria.Value.DossierTemplateName.Value = folderArgument.Value.Value.Value;
						}
						if (folderArgument.Value.Name.Value.Equals("ValidationTime", StringComparison.CurrentCultureIgnoreCase))
						{
							this.Model.SearchCriteria.Value.ValidationTime.Value = bool.Parse(folderArgument.Value.Value.Value);
						}
						if (folderArgument.Value.Name.Value.Equals("Periodicity", StringComparison.CurrentCultureIgnoreCase))
						{
							this.Model.SearchCriteria.Value.Periodicity.Value = bool.Parse(folderArgument.Value.Value.Value);
						}
						if (folderArgument.Value.Name.Value.Equals("SpecificLanguage", StringComparison.CurrentCultureIgnoreCase))
						{
							this.Model.SearchCriteria.Value.SpecificLanguage.Value = bool.Parse(folderArgument.Value.Value.Value);
						}
						if (folderArgument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
						{
							// Enum.Parse accepts a member name or a numeric string, is
							// case-sensitive in this overload, and throws ArgumentException for an
							// unknown name.
							this.Model.SearchCriteria.Value.State.Value = (BaseStateDataContract) Enum.Parse(typeof(BaseStateDataContract), folderArgument.Value.Value.Value);
						}
					}
				}
			}
		}

		/// <summary>
		/// Get selected folder by name and code.<para></para>
		/// </summary>
		/// <param name="folderName">Name of the folder.</param>
		/// <param name="folderCode">Code of the folder.</param>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel result;
			result = null;
		
			// Returns null straight away when the folder list has no value or no children.
			if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				// Unlike the lookup in DeleteFolderInternal, this comparison is ordinal and
				// case-sensitive, so "Inbox" does not match "inbox"; the code node is converted to
				// a string through its explicit cast.
				FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode ==  folderCode); 
				if (folder != null)
				{
					result = folder.Value;
				}
			}
			return result;
		}
		#endregion
	}
	#pragma warning restore 612, 618, 1591
}
