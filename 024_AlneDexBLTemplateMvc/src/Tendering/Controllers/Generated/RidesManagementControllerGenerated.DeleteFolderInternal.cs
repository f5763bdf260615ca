/*
 * Deletes a folder from the model's extra folders and loads a selected folder's stored arguments
 * into the search criteria. DeleteFolderInternal finds the folder by the DeleteFolder name and
 * code values, removes and deletes it, clears Model.SelectedFolder, resets management and
 * re-renders the folders box. SetSelectedFolderAdvancedSearchParameters reads Model.SelectedFolder
 * and copies each recognised argument into Model.SearchCriteria or other model fields.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Rides.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts;





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        /// <summary>
        /// Does nothing, not even a message, unless both the folder code and the folder name are
        /// non-empty. Every path returns an EmptyResult, so the only output is what the folders box
        /// render writes.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Both name and code must match, ignoring case under the current culture.
                // SingleOrDefault throws if two folders match, and yields null when none does.
                var folderToDelete = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase)
                                                              && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                // When no folder matched, the warning branch runs and the model is left untouched.
                if (folderToDelete != null && folderToDelete.HasValue)
                {
                    // The match becomes the selected folder so that the removal and Delete act on
                    // the same instance. Clearing it afterwards keeps later code from treating the
                    // deleted folder as the current selection.
                    Model.SelectedFolder.Value = folderToDelete.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;

                    // The global sentence is used if defined, otherwise the fallback text, with
                    // {0} replaced by the requested folder name.
                    AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // The folder name is set back to the current perspective's string form before
                    // ResetManagement(true) rebuilds the management state.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);

                    // reload all folders
                    using (var htmlTextWriter = CreateHtmlTextWriter())
                    {
                        // The folders box is rendered after the removal so that its output no
                        // longer lists the deleted folder.
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Warning, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }

        
		
		/// <summary>
		/// A fresh criteria model replaces the old one when none exists or when ModelStorageEnabled
		/// is true, so with storage enabled earlier criteria are dropped. It returns before
		/// applying anything if no folder is selected or the folder has no arguments.
		/// </summary>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new RidesSearchQueryParametersModel();
            }

            if (!Model.SelectedFolder.HasValue)
                return;

            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
                return;

            // Each argument is checked against every known name and unknown names are ignored. If
            // a name repeats, the later value wins: "Name"="a" followed by "name"="b" leaves Name
            // as "b".
            foreach (var folderArgument in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (folderArgument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "true" or "false", in any case. Any other value
                    // throws.
                    Model.DisplayAdvancedParams.Value = bool.Parse(folderArgument.Value.Value.Value);
                }
                
                if (folderArgument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = folderArgument.Value.Value.Value;
                }
                
                if (folderArgument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Name.Value = folderArgument.Value.Value.Value;
                }
                
                if (folderArgument.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Description.Value = folderArgument.Value.Value.Value;
                }
                
                // The dates use TryParse, so an unparsable value leaves the field unchanged
                // instead of throwing.
                if (folderArgument.Value.Name.Value.Equals("PublishDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArgument.Value.Value.Value, out var publishDateFrom))
                {
                    Model.SearchCriteria.Value.PublishDateFrom.Value = publishDateFrom;
                }

                if (folderArgument.Value.Name.Value.Equals("PublishDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArgument.Value.Value.Value, out var publishDateTo))
                {
                    Model.SearchCriteria.Value.PublishDateTo.Value = publishDateTo;
                }

                if (folderArgument.Value.Name.Value.Equals("TotalBuyersWaitingFrom", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The count fields use int.Parse, which throws on a non-numeric or
                    // out-of-range value. This differs from the date fields above.
                    Model.SearchCriteria.Value.TotalBuyersWaitingFrom.Value = int.Parse(folderArgument.Value.Value.Value);
                }
                
                if (folderArgument.Value.Name.Value.Equals("TotalBuyersWaitingTo", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.TotalBuyersWaitingTo.Value = int.Parse(folderArgument.Value.Value.Value);
                }
                
                if (folderArgument.Value.Name.Value.Equals("TotalBuyersWithRideFrom", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.TotalBuyersWithRideFrom.Value = int.Parse(folderArgument.Value.Value.Value);
                }
                
                if (folderArgument.Value.Name.Value.Equals("TotalBuyersWithRideTo", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.TotalBuyersWithRideTo.Value = int.Parse(folderArgument.Value.Value.Value);
                }

                if (folderArgument.Value.Name.Value.Equals("CategoryCode", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.CategoryCode.Value = folderArgument.Value.Value.Value;
                }
                // CategoryCodeText is stored on the model itself, not on the search criteria.
                if (folderArgument.Value.Name.Value.Equals("CategoryCodeText", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.CategoryCodeText.Value = folderArgument.Value.Value.Value;
                }
            }
        }
    }
}
