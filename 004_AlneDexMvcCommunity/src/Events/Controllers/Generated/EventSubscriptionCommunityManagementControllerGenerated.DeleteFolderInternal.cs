/*
 * Deletes an extra folder from the management page, and copies a selected folder's saved arguments
 * into the search criteria. DeleteFolderInternal finds the folder in Model.ExtraFolders by name
 * and code, removes and deletes it, clears the selection, posts a message, resets the page and
 * re-renders the folders box. SetSelectedFolderAdvancedSearchParameters reads
 * Model.SelectedFolder, so a folder must be selected before it is called. GetSelectedFolder is a
 * stricter lookup that matches exactly.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System.Linq;
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
        /// <summary>
		/// Base controller for management pages of EventSubscriptionCommunity model.
		/// </summary>
        public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel> 
        {
            /// <summary>
		    /// Mehtod that does delete actions.
		    /// </summary>
		    /// <returns>ActionResult if needed.</returns>
		    protected virtual ActionResult DeleteFolderInternal()
		    {
				// If either request value is empty, nothing is deleted, no message is shown, and
				// an empty result is still returned.
				if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
					{
						// Name and code are compared ignoring case in the current culture, and
						// SingleOrDefault throws if two folders match both.
						FolderModelValueNode deleteFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
						if (deleteFolder != null && deleteFolder.HasValue)
							{
								// The folder becomes the selection so that the removal and Delete
								// act on it; clearing the selection afterwards stops the page from
								// pointing at a deleted folder.
								Model.SelectedFolder.Value = deleteFolder.Value;
								Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
								Model.SelectedFolder.Value.Delete();
								Model.SelectedFolder.Value = null;
								AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
								// The folder name is switched to the current perspective before
								// ResetManagement rebuilds the page.
								FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
								ResetManagement(true);
								using (var httwFolder = this.CreateHtmlTextWriter()) {
									// The updated folders box is written straight to the response,
									// which is why the method can return EmptyResult.
									_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(httwFolder);
								}
							}
						else{
							// Reached when no folder matches, or the match holds no value.
							AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
						}
					}
			    return new EmptyResult();
		    }
		    
		    
		     /// <summary>
		     /// Set advance parameters
		     /// </summary>
		     protected virtual void SetSelectedFolderAdvancedSearchParameters(){
				// When model storage is enabled, fresh criteria replace the stored ones, so old
				// values are not mixed with the folder's arguments.
				if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
					Model.SearchCriteria.Value = new EventSubscriptionIndexedSearchCommunityQueryParametersModel();
				if (!Model.SelectedFolder.HasValue) return;
				if (false == Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0) return;
				// Each argument is checked against every known name, and unknown names are
				// ignored. If a name repeats, the later value wins.
				foreach (FolderArgumentModelValueNode arg in Model.SelectedFolder.Value.Arguments.Value) {
					if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase)) {
						// bool.Parse accepts only true or false in any letter case, so "True"
						// gives true, and "yes" throws.
						Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
					}
					if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase)) {
						Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
					}
					if (arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase)) {
						Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
					}
					if (arg.Value.Name.Value.Equals("EventName", StringComparison.CurrentCultureIgnoreCase)) {
						Model.SearchCriteria.Value.EventName.Value = arg.Value.Value.Value;
					}
					if (arg.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase)) {
						Model.SearchCriteria.Value.Description.Value = arg.Value.Value.Value;
					}
					if (arg.Value.Name.Value.Equals("JobType", StringComparison.CurrentCultureIgnoreCase)) {
						// Enum.Parse throws on a name that is not a member of the enum, and it is
						// case-sensitive here.
						Model.SearchCriteria.Value.JobType.Value = (EventSubscriptionJobTypeDataContract)Enum.Parse(typeof(EventSubscriptionJobTypeDataContract), arg.Value.Value.Value);
					}
					DateTime BeginDate_TPM;
					// Dates use TryParse, so an unreadable date leaves the previous value in
					// place, unlike the bool and enum arguments, which throw.
					if (arg.Value.Name.Value.Equals("BeginDate", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out BeginDate_TPM)) {
						Model.SearchCriteria.Value.BeginDate.Value = BeginDate_TPM;
					}
					DateTime EndDate_TPM;
					if (arg.Value.Name.Value.Equals("EndDate", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out EndDate_TPM)) {
						Model.SearchCriteria.Value.EndDate.Value = EndDate_TPM;
					}
					if (arg.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase)) {
						Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), arg.Value.Value.Value);
					}
				}
		    }
				
		    
			
		    
		    private FolderModel GetSelectedFolder(string folderName, string folderCode){
				FolderModel selectedFolder = null;
				if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0) {
					// Unlike the delete lookup, this comparison is exact and case-sensitive:
					// "Work" does not match "work". Null is returned when the list is empty or
					// nothing matches.
					var searchedFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode.Value == folderCode);
					if (searchedFolder != null) {
						selectedFolder = searchedFolder.Value;
					}
				}
				return selectedFolder;
		    }
		}
}
