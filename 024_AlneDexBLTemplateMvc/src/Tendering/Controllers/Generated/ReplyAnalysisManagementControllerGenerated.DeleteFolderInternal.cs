/*
 * Handles folder actions for the reply-analysis management screen: deleting a named folder,
 * loading a folder's saved arguments into the search criteria, and resetting the grid after a
 * folder change. DeleteFolderInternal finds the folder in Model.ExtraFolders, removes and deletes
 * it, then calls ResetManagement, which reruns the search with default order and paging, refreshes
 * the folder widget and re-renders the middle cell. The folder box is rendered after that reset.
 * Folder state is shared through Model.SelectedFolder, Model.SearchCriteria and the
 * FolderFolderName property.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name must be supplied; if either is empty, nothing is changed,
            // no message is added and an empty result is still returned.
            if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Matching ignores case under the current culture. SingleOrDefault throws if more
                // than one extra folder matches the same name and code.
                var selectedFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (selectedFolder != null && selectedFolder.HasValue)
                {
                    // The folder is parked in SelectedFolder so that removal and deletion act on
                    // the same instance. SelectedFolder is cleared afterwards so that the reset
                    // below does not treat it as the active folder.
                    this.Model.SelectedFolder.Value = selectedFolder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;

                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, String.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // The perspective for an empty folder name becomes the new folder name.
                    // ResetManagement reads this value for the perspective, the default sort order
                    // and the widget refresh.
                    this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
                    this.ResetManagement(true);

                    // Markup goes out through this writer, not through the action result. The
                    // returned EmptyResult carries no content of its own.
                    using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
                    }
                }
                else
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, String.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            return new EmptyResult();
        }

        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // The criteria are rebuilt from scratch when none exist or when model storage is
            // enabled. This drops stored values before the folder's arguments are applied.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new ReplyAnalysisIndexedSearchQueryParametersModel();
            }
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Arguments.HasValue && this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
            {
                // Arguments are matched by name, ignoring case. Names not listed here are skipped,
                // and a repeated name overwrites the earlier value.
                foreach (FolderArgumentModelValueNode item in this.Model.SelectedFolder.Value.Arguments.Value)
                {
                    if(item.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Boolean.Parse throws on any text other than a true or false value, so a
                        // malformed argument stops the whole method.
                        this.Model.DisplayAdvancedParams.Value = Boolean.Parse(item.Value.Value.Value);
                    }
                    if (item.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.Model.SearchCriteria.Value.AllWords2Search.Value = item.Value.Value.Value;
                    }
                    if (item.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.Model.SearchCriteria.Value.Reference.Value = item.Value.Value.Value;
                    }
                    if (item.Value.Name.Value.Equals("BuyerDossierUniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = item.Value.Value.Value;
                    }
                    if (item.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase))
                    {
                        DateTime createDateFrom;
                        // Dates that fail to parse are silently ignored, which leaves the earlier
                        // criterion value in place.
                        if(DateTime.TryParse(item.Value.Value.Value, out createDateFrom))
                        {
                            this.Model.SearchCriteria.Value.CreateDateFrom.Value = createDateFrom;
                        }
                    }
                    if (item.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase))
                    {
                        DateTime createDateTo;
                        if (DateTime.TryParse(item.Value.Value.Value, out createDateTo))
                        {
                            this.Model.SearchCriteria.Value.CreateDateTo.Value = createDateTo;
                        }
                    }
                }
            }
        }

        private FolderModel GetSelectedFolder(String folderName, String folderCode)
        {
            FolderModel result = null;
            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // Unlike the delete lookup, this comparison is exact and case-sensitive. It
                // returns null when there are no extra folders or no match.
                var folder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (String)f.Value.FolderCode == folderCode);
                if (folder != null)
                {
                    result = folder.Value;
                }
            }
            return result;
        }

        private void ResetManagement(Boolean updatePerspective)
        {
            if (updatePerspective)
            {
                if (this.ModelStorageEnabled)
                {
                    // With model storage enabled, the advanced parameters panel is hidden whenever
                    // the perspective changes.
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
            }
            this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.FolderFolderName);
            // Paging restarts at the first page. For example, with DefaultGridPageSize set to 20,
            // rows 1 to 20 are shown. Int32.Parse throws if the setting is missing or not numeric.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // SearchExecuted is cleared straight after the search has run, so the rebuilt grid
            // does not count as a search the user ran.
            this.PerformSearch(false);
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                this.RefreshFolderWidget(this.FolderFolderName);
            }
            this.InitializeMainTableRowMiddleCell1Element();
            // The grid title shows the selected folder's label in upper case only when that folder
            // has an owner and the title span exists.
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue)
            {
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
                }
            }
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                this.WriteCell(htmlTextWriter, this._tblMainTableTrRowMiddleTdCell1);
            }
        }

    }
}
