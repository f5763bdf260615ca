/*
 * Handles choosing and deleting folders on the video tutorial management screen. FolderInternal
 * looks up the requested folder among the model's extra folders and copies that folder's stored
 * arguments into the search criteria. It then fully resets the management view when there is no
 * match or the folder is built-in, or resets custom-folder handling when the folder is custom.
 * DeleteFolderInternal removes a matching folder, reports the outcome and re-renders the folders
 * box. ResetManagement reruns the search from the first page and writes the middle grid cell.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>
    {
        /// <summary>
        /// Invokes the action on the management controller for the Folder action
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            // GetSelectedFolder returns null when no extra folder matches both name and code
            // exactly, which leaves SelectedFolder without a value.
            this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            // This runs after the selection because it reads the selected folder's arguments.
            SetSelectedFolderAdvancedSearchParameters();
            // With no matched folder, or a built-in one, the whole view is reset, including the
            // perspective.
            if ((!this.Model.SelectedFolder.HasValue || Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Builtin.Equals(this.Model.SelectedFolder.Value.FolderType.Value)))
            {
                ResetManagement(true);
            }
            else
            {
                // Folder types other than Custom get no reset here.
                if ((this.Model.SelectedFolder.HasValue && Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom.Equals(this.Model.SelectedFolder.Value.FolderType.Value)))
                {
                    ResetCustomFolderManagement();
                }
            }
            // Any markup for the response is written through the HTML writers, not through a view.
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Invokes the action on the management controller for the DeleteFolder action
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal()
        {
            // Both the code and the name are required. If either is empty, nothing happens and no
            // message is shown.
            if ((!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName)))
            {
                // Matching here ignores case under the current culture, unlike GetSelectedFolder.
                // SingleOrDefault throws if more than one folder matches.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder = System.Linq.Enumerable.SingleOrDefault(this.Model.ExtraFolders.Value, folder1 => folder1.Value.Name.Value.Equals(this.DeleteFolderFolderName, System.StringComparison.CurrentCultureIgnoreCase) && folder1.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, System.StringComparison.CurrentCultureIgnoreCase));
                if (folder != null && folder.HasValue)
                {
                    // The found folder is made the selected one and removed from the list, then
                    // deleted. The selection is cleared afterwards so the reset below does not
                    // title the grid with the deleted folder.
                    this.Model.SelectedFolder.Value = folder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // The target folder name becomes the default perspective's text, so
                    // ResetManagement and RefreshFolderWidget work with that instead of the
                    // deleted folder.
                    this.FolderFolderName = this.GetCurrentPerspective(System.String.Empty).ToString();
                    ResetManagement(true);
                    // The folders box is rendered again so the removed folder disappears.
                    using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Copies the known folder arguments into the model by case-insensitive name. Unknown names
        /// are skipped, and a repeated name keeps its last value. bool.Parse and Enum.Parse throw
        /// when a stored value does not parse.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // When model storage is enabled, the criteria are always replaced, so values from an
            // earlier folder are not carried over.
            if ((this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled))
            {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialSearchQueryParametersModel();
            }
            if (!this.Model.SelectedFolder.HasValue)
            {
                return;
            }
            // A folder without arguments leaves the criteria as they are.
            if ((!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0))
            {
                return;
            }
            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                }
                if (argument.Value.Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("PageId", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.PageId.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Message", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Message.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("State", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.State.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract), argument.Value.Value.Value));
                }
                if (argument.Value.Name.Value.Equals("Language", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Language.Value = argument.Value.Value.Value;
                }
            }
        }
        /// <summary>
        /// Matches name and code exactly, with case counted. Returns null when the list is empty or
        /// nothing matches, and SingleOrDefault throws on duplicate matches.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folder = null;
            if ((this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0))
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode selectedFolder = System.Linq.Enumerable.SingleOrDefault(this.Model.ExtraFolders.Value, f => (f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode));
                if (selectedFolder != null)
                {
                    folder = selectedFolder.Value;
                }
            }
            return folder;
        }
        /// <summary>
        /// When updatePerspective is true, this also recomputes the perspective and refreshes the
        /// folder widget. Otherwise it only reruns the search and redraws the grid cell.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (this.ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            }
            // The sort order comes from the folder named in the request, not from the selected
            // folder object.
            this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // With DefaultGridPageSize set to "20", page 0 covers rows 1 to 20. int.Parse throws
            // if the setting is missing or not numeric.
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // The flag is cleared after the search, so a grid loaded by a reset is not marked as
            // an executed search.
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(this.FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();
            // The grid title is set only when the selected folder has an owner and the title span
            // exists. It uses the folder label in upper case.
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The middle cell is written last so its markup reflects the new search results and
            // title.
            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                WriteCell(writer, this._tblMainTableTrRowMiddleTdCell1);
            }
        }
    }
}

#pragma warning restore 1591
