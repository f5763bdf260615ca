/*
 * Deletes a user folder and resets the evaluation sheet management screen, and copies a folder's
 * saved arguments into the search criteria. DeleteFolderInternal finds the folder in
 * Model.ExtraFolders by name and code, removes and deletes it, and then calls ResetManagement.
 * That reset restores ordering and paging, reruns the search, refreshes the folder widget and
 * writes the middle cell. The folders box is rendered after the reset. ResetCustomFolderManagement
 * does a similar reset for the custom search grid, and all methods share state through Model and
 * FolderFolderName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Themes;
using Fenlalio.CommonLibrary.MvcLib.Events;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Identity;
using Fenlalio.CommonLibrary.MvcBase.Base;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Messages;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Validation;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Custom EvaluationSheetManagementControllerBase for the EvaluationSheetManagementControllerGenerated
    /// </summary>
    public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementModel>
    {
	    /// <summary>
	    /// The custom DeleteFolderInternal action on the ManagementController
	    /// </summary>
	    protected virtual ActionResult DeleteFolderInternal()
	    {
            // Both the code and the name must be non-empty; otherwise no folder is touched, no
            // message is added and only the empty result is returned.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Name and code are both matched case-insensitively under the current culture.
                // SingleOrDefault gives null when nothing matches and throws when more than one
                // folder matches both values.
                FolderModelValueNode folderModelValueNode = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (folderModelValueNode != null && folderModelValueNode.HasValue)
                {
                    // The match becomes SelectedFolder so that Remove and Delete act on it. It is
                    // then cleared before ResetManagement runs, because the reset reads
                    // SelectedFolder when it sets the grid title.
                    Model.SelectedFolder.Value = folderModelValueNode.Value;
			        Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // Switches to the perspective for an empty folder name and stores its text in
                    // FolderFolderName, which ResetManagement then uses for the perspective, the
                    // default ordering and the widget refresh.
                    this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    // Passing true also recomputes the perspective and refreshes the folder
                    // widget.
                    this.ResetManagement(true);

                    using (HtmlTextWriter hw = CreateHtmlTextWriter())
                    {
                        // Writes the folders box markup again so that the output reflects the list
                        // without the deleted folder.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(hw);
                    }
                }
                else
                {
                    // Reached when no extra folder matches the given name and code.
                    AddMessageToPanel(MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            // All visible output goes through the HTML writer and the message panel, so the action
            // itself returns nothing.
            return new EmptyResult();
	    }
	    /// <summary>
	    /// The custom SetSelectedFolderAdvancedSearchParameters function.
        /// By default, it takes the parameters from the custom search grid.
	    /// </summary>
	    protected virtual void SetSelectedFolderAdvancedSearchParameters()
	    {
            // The criteria are rebuilt when absent or when model storage is enabled, so earlier
            // values are discarded before the folder's arguments are applied.
            if (Model.SearchCriteria.Value == null || (this.ModelStorageEnabled))
            {
                this.Model.SearchCriteria.Value = new EvaluationSheetIndexedSearchQueryParametersModel();
            }

            if (Model.SelectedFolder.HasValue)
            {
                if (this.Model.SelectedFolder.Value.Arguments.HasValue && this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
                {
                    // Each argument is matched by name case-insensitively, and names not listed
                    // are ignored. When a name repeats, the later argument overwrites the earlier
                    // one.
                    foreach (FolderArgumentModelValueNode arg in this.Model.SelectedFolder.Value.Arguments.Value)
                    {
                        if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // bool.Parse accepts only "true" or "false", ignoring case and
                            // surrounding whitespace; any other text throws a FormatException.
                            this.Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
                        }
                        if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                        {
                            this.Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                        {
                            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                        {
                            this.Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
                        }
                        if (arg.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase))
                        {
                            DateTime createDateFrom;
                            // TryParse uses the current culture, and a value that fails to parse
                            // leaves the field unchanged. For example, "31/12/2020" parses under a
                            // day-first culture but fails under a month-first one.
                            if (DateTime.TryParse(arg.Value.Value.Value, out createDateFrom))
                            {
                                this.Model.SearchCriteria.Value.CreateDateFrom.Value = createDateFrom;
                            }
                        }
                        if (arg.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase))
                        {
                            DateTime createDateTo;
                            if (DateTime.TryParse(arg.Value.Value.Value, out createDateTo))
                            {
                                this.Model.SearchCriteria.Value.CreateDateTo.Value = createDateTo;
                            }
                        }
                    }
                }
            }
	    }
	    

        /// <summary>
        /// Gets the folder for an specied folderName and folderCode
        /// </summary>
        /// <param name="folderName">The name of the folder to select.</param>
        /// <param name="folderCode">The code of the folder to select.</param>
        /// <returns>The folder if exists. Otherwise null will be returned.</returns>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            // Returns null when ExtraFolders is empty or when no folder matches.
            FolderModel selFolder = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // Unlike the lookup in DeleteFolderInternal, the name is compared with ==, which
                // is case-sensitive. SingleOrDefault still throws on more than one match.
                FolderModelValueNode searchFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (searchFolder != null)
                {
                    selFolder = searchFolder.Value;
                }
            }
            return selFolder;
        }

        private void ResetManagement(bool updatePerspective)
        {
			// updatePerspective controls both the perspective recalculation here and the folder
			// widget refresh after the search.
			if (updatePerspective)
			{
                if (this.ModelStorageEnabled)
                {
                    // Advanced parameters are hidden only when model storage is enabled.
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}
			// Paging restarts at the first page. With DefaultGridPageSize set to "20", StartIndex
			// is 1 and EndIndex is 20. int.Parse throws if the setting is missing or not numeric.
			this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// The search runs with the reset criteria, and SearchExecuted is then set back to
			// false.
			this.PerformSearch(false);
			this.Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
			    this.RefreshFolderWidget (this.FolderFolderName);
			}
			this.InitializeMainTableRowMiddleCell1Element();
			// The title is set only when a selected folder with an owner exists and the title span
			// has been created; the folder label is shown in upper case.
			if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper (this.Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			using(HtmlTextWriter hw = this.CreateHtmlTextWriter())
			{
				// Writes the rebuilt middle cell, which holds the grid and its title.
				this.WriteCell(hw, this._tblMainTableTrRowMiddleTdCell1);
			}
        }
        private void ResetCustomFolderManagement()
        {
            // Uses the same paging defaults as ResetManagement but targets the custom search.
            this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Replaces the previous custom results with an empty node before the custom search
            // runs.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            // The grid is rebuilt from index 0 after the search and field initialisation.
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(FolderFolderName);
            this.CleanUpTitleFields();
            // The title is fixed text here rather than the folder label.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            this.WriteFieldsPartial();
        }
    }
}
