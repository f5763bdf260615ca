/*
 * Handles loading and deleting the folders stored in the model's ExtraFolders list and resets the
 * management grid to match. FolderInternal looks up the folder named by FolderFolderName and
 * FolderFolderCode, copies its arguments into the search criteria, and then runs either the
 * standard reset for HTML folders (also used when no folder matches) or the custom search reset
 * for custom HTML folders. DeleteFolderInternal removes a matching folder, switches back to the
 * default perspective and re-renders the folder box. Both reset paths set paging from the
 * DefaultGridPageSize app setting, run a search, clear SearchExecuted, refresh the folder widget
 * and write the updated grid markup.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class ReferenceDataManagementControllerGenerated : 
        AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataManagementModel>
    {
        #region Actions
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            // Load selected folder
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(FolderFolderName, FolderFolderCode);
            // Set advanced search parameters
            this.SetSelectedFolderAdvancedSearchParameters();
        
            // A missing folder is treated like an HTML folder and gets the standard reset; a
            // folder of any type other than HtmlFolder or CustomHtmlFolder gets no reset.
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.HtmlFolder)
            {
        
                this.ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomHtmlFolder)
            {
                this.ResetCustomFolderManagement();
            }
            return new System.Web.Mvc.EmptyResult();
        }

        protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal()
        {
            // Nothing happens, not even an error message, unless both the code and the name were
            // posted.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Delete folder
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode deleteFolder = this.Model.ExtraFolders.Value.SingleOrDefault(
                delegate(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder) {
                    // Name and code are compared ignoring case here, while GetSelectedFolder
                    // compares them exactly; SingleOrDefault throws if more than one folder
                    // matches.
                    return folder.Value.Name.Value.Equals(DeleteFolderFolderName, System.StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, System.StringComparison.CurrentCultureIgnoreCase); }
                );
                if (deleteFolder != null && deleteFolder.HasValue)
                {
                    // The node is made the selected folder before it is removed, and Delete is
                    // called on that selected folder value. Clearing the selection afterwards
                    // keeps ResetManagement from using the deleted folder's label as the grid
                    // title.
                    this.Model.SelectedFolder.Value = deleteFolder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // Resets the folder name to the perspective obtained for an empty name, so the
                    // reset below runs against the default folder.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    // Go to Default Folder
                    this.ResetManagement(true);
                    using (System.Web.UI.HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
                    {
                        // Re-renders the folder box so that the deleted folder no longer appears
                        // in it.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion
        #region Private Methods
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // When model storage is enabled, the criteria are rebuilt on every folder load, so
            // values kept from an earlier request do not carry over.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new ReferenceDataSearchQueryParametersModel();
            }
            if (!this.Model.SelectedFolder.HasValue)
            {
                return;
            }
            // Folder arguments are used to set the advanced search parameters
            if (this.Model.SelectedFolder.Value.Arguments.HasValue && this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount != 0)
            {
                // Unrecognised argument names are ignored. If the same name appears twice, the
                // later value wins.
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode arg in this.Model.SelectedFolder.Value.Arguments.Value)
                {
                    if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        // bool.Parse accepts only "true" or "false" in any case and throws
                        // otherwise.
                        this.Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
                    }
                    if (arg.Value.Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
                    }
                    if (arg.Value.Name.Value.Equals("Type", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Enum.Parse expects a member name or number of
                        // ReferenceDataTypeDataContract and throws if the text matches neither.
                        this.Model.SearchCriteria.Value.Type.Value = (ReferenceDataTypeDataContract)System.Enum.Parse(typeof(ReferenceDataTypeDataContract), arg.Value.Value.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when ExtraFolders is empty or has no folder whose name and code match
        /// exactly.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;
            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folderNode = this.Model.ExtraFolders.Value.SingleOrDefault(
                delegate(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode f) { return f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode; }
                );
                if (folderNode != null)
                {
                    selectedFolder = folderNode.Value;
                }
            }
            return selectedFolder;
        }

        private void ResetManagement(bool updatePerspective)
        {
            // Only with a perspective update are the advanced parameters hidden (and only when
            // storage is enabled) and the perspective recomputed from FolderFolderName.
            if (updatePerspective)
            {
                // When update perspective is true it reset additional search options not related to the base perspective
                if (this.ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                // Reset subperspective and perspective
                this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // The sort order comes from the current folder name whether or not the perspective was
            // updated.
            this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // Paging restarts at the first page, for example with DefaultGridPageSize set to 20
            // the rows shown are 1 to 20. int.Parse throws if the setting is missing or not a
            // number.
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
            // The flag is cleared after the search runs, so this automatic search is not marked as
            // executed.
            this.Model.SearchExecuted.Value = false;
        
            if (updatePerspective)
            {
                // default folder
                this.RefreshFolderWidget(FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();
            // Only folders that have an owner get their label, upper-cased, as the grid title, and
            // only when the title span exists.
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue)
            {
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
                }
            }
            using (System.Web.UI.HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
            {
                // Writes the rebuilt middle cell, which holds the grid, to the response.
                this.WriteCell(htmlWriter, this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        private void ResetCustomFolderManagement()
        {
            this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
        
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The old custom query rows are replaced with an empty collection before
            // PerformCustomSearch runs.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            // Redraws the custom grid from index 0, matching page number 0 set above.
            this.RefreshCustomSearchGrid(0);
            // default folder
            this.RefreshFolderWidget(FolderFolderName);
        
            this.CleanUpTitleFields();
        
            // Custom folders always get this fixed title instead of the folder label.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            this.WriteFieldsPartial();
        }
        #endregion
    }
}
