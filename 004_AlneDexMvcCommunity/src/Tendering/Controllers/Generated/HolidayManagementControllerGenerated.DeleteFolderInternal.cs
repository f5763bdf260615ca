/*
 * Deletes a saved search folder, loads a selected folder's stored arguments into the search
 * criteria, and resets the holiday grid after folder changes. DeleteFolderInternal finds the
 * folder by name and code, removes and deletes it, then calls ResetManagement, which recomputes
 * perspective, sort order and paging, reruns the search and re-renders the grid cell before the
 * folder box is rendered. Model.SelectedFolder is shared state: it is set during deletion, cleared
 * before the reset, and read by the argument loader and the title update.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Services;
using Fenlalio.CommonLibrary.MvcBase.Mvc;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated base class for HolidayManagementController controller. Defines controller actions, initialization, cleanup logic.
    /// </summary>
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<Models.HolidayManagementModel>
    {
        #region Fields and Constants
        #endregion
        
        /// <summary>
        /// Handles DeleteFolder action
        /// </summary>
        /// <returns>Empty result.</returns>
        protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal()
        {
            // Both the posted code and name are required; if either is null or empty nothing is
            // deleted, no message is shown, and an empty result is still returned.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Matching ignores case under the current culture, and SingleOrDefault throws if
                // two folders share the same name and code.
                FolderModelValueNode deletedFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (deletedFolder != null && deletedFolder.HasValue)
                {
                    
                    // The match is held in SelectedFolder so removal and Delete act on the same
                    // instance, and it is cleared before the reset runs.
                    Model.SelectedFolder.Value = deletedFolder.Value;
                                        
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(MessageType.Msg, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // ResetManagement reads this name to pick the perspective, the default sort
                    // order and the folder widget to refresh, so it must be set first.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    
                    // Passing true also recomputes the perspective and refreshes the folder
                    // widget.
                    ResetManagement(true);                                                                                           

                    using (System.Web.UI.HtmlTextWriter output = CreateHtmlTextWriter())
                    {
                        // The folder box is rendered after the reset, so it no longer lists the
                        // deleted folder.
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);
                    }
                }                
                else
                {
                    // Reached when no folder matched, or when the match holds no value.
                    AddMessageToPanel(MessageType.Warn, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            // Any markup comes from the render calls above; the action itself returns no content.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Set the selected folder's advanced search parameters in the search criteria.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // A fresh criteria object is created when none exists or model storage is on, so
            // folder arguments are applied over defaults rather than earlier values.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
                Model.SearchCriteria.Value = new Models.HolidayIndexedSearchQueryParametersModel();

            if (!Model.SelectedFolder.HasValue) return;
            // With no selected folder or no arguments, the criteria stay as set above.
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0) return;

            // Each argument is checked against every known name; unknown names are ignored, and a
            // repeated name overwrites the earlier value.
            foreach (FolderArgumentModelValueNode arg in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);

                if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;

                if (arg.Value.Name.Value.Equals("PublicHolidayId", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.PublicHolidayId.Value = arg.Value.Value.Value;

                if (arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;

                if (arg.Value.Name.Value.Equals("CountryCode", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.CountryCode.Value = arg.Value.Value.Value;

                // Dates are applied only when they parse under the current culture; a value such
                // as "n/a" leaves the field unchanged.
                if (arg.Value.Name.Value.Equals("PublisDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out DateTime PublisDateTo))
                    Model.SearchCriteria.Value.PublisDateTo.Value = PublisDateTo;

                if (arg.Value.Name.Value.Equals("ModificationDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out DateTime ModificationDateFrom))
                    Model.SearchCriteria.Value.ModificationDateFrom.Value = ModificationDateFrom;
                
            }

        }


        /// <summary>
        /// Get the selected folder, based on received name and code.
        /// </summary>
        /// <param name="folderName">The folder's name.</param>
        /// <param name="folderCode">The folder's code.</param>
        /// <returns>The selected folder, or null, if it does not exist.</returns>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedField = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // Unlike the lookup in DeleteFolderInternal, the name is compared with ==, which
                // is case-sensitive. The method returns null when there are no folders or no
                // match.
                FolderModelValueNode field = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (field != null)
                    selectedField = field.Value;
            }
            return selectedField;
        }

        /// <summary>
        /// Returns the grid to its first page with the folder's default ordering and reruns the
        /// search.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                    Model.DisplayAdvancedParams.Value = false;

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // For example, DefaultGridPageSize = 20 gives rows 1 to 20 on page 0. int.Parse throws
            // if the setting is missing or not numeric.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // The search is run here, but the flag is then cleared, so the result is not marked as
            // a user-run search.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
                RefreshFolderWidget(FolderFolderName);

            InitializeMainTableRowMiddleCell1Element();

               // The title becomes the selected folder's label in upper case, but only when that
               // folder has an owner and the title span exists.
               if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                {                                 
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
                }
                using (System.Web.UI.HtmlTextWriter output = CreateHtmlTextWriter())
                {
                    // Writes the rebuilt middle cell so the client receives the refreshed grid.
                    WriteCell(output, _tblMainTableTrRowMiddleTdCell1);
                }

        }
    }
}
