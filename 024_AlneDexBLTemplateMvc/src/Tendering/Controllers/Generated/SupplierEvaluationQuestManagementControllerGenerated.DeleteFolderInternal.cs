/*
 * Deletes a folder from the model's extra folders, applies a selected folder's stored arguments to
 * the search criteria, and resets the grid after such changes. DeleteFolderInternal finds the
 * folder by name and code, removes and deletes it, and clears the selection. It then sets
 * FolderFolderName and calls ResetManagement, which reads that property to rebuild perspective,
 * sort order and paging, reruns the search and writes the grid cell. The folder box is rendered
 * only after the reset, so it shows the list without the deleted folder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
       public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
       {
              #region Protected Methods

              /// <summary>
              /// Delete folder.
              /// </summary>
              protected virtual ActionResult DeleteFolderInternal()
              {
                     // Both the code and the name must be non-empty; otherwise no lookup runs, no
                     // message is added and an empty result is still returned.
                     if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
                     {
                            // Both fields are compared case-insensitively in the current culture,
                            // and SingleOrDefault throws if more than one folder matches the pair.
                            FolderModelValueNode deleteFolder = this.Model.ExtraFolders.Value.SingleOrDefault<FolderModelValueNode>((FolderModelValueNode folder) => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                            if (deleteFolder != null && deleteFolder.HasValue)
                            {
                                   // The found folder becomes the selection first, so the removal
                                   // and Delete below act on that same instance through
                                   // SelectedFolder.
                                   this.Model.SelectedFolder.Value = deleteFolder.Value;
                                   this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                                   this.Model.SelectedFolder.Value.Delete();
                                   // Clearing the selection means the later reset steps no longer
                                   // refer to the deleted folder.
                                   this.Model.SelectedFolder.Value = null;
                                   this.AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                                   // FolderFolderName takes the string form of the current
                                   // perspective, so ResetManagement derives the perspective and
                                   // the default sort order from it rather than from the deleted
                                   // folder's name.
                                   this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
                                   this.ResetManagement(true);
                                   // The writer is created after the reset, so the rendered folder
                                   // box reflects the removal.
                                   using (HtmlTextWriter writter = this.CreateHtmlTextWriter())
                                   {
                                          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writter);
                                   }
                            }
                            else
                            {
                                   // No match, or a match without a value, only adds an error
                                   // message; nothing is reset or rendered.
                                   this.AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                            }
                     }
                     // Output goes through the message panel and the HTML writers, so the action
                     // result itself carries no content.
                     return new EmptyResult();
              }

              protected virtual void SetSelectedFolderAdvancedSearchParameters()
              {
                     // With model storage enabled the criteria are always replaced by a new
                     // instance, so afterwards only the folder's arguments set values.
                     if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
                     {
                            this.Model.SearchCriteria.Value = new SupplierEvaluationQuestIndexedSearchQueryParametersModel();
                     }
                     // Without a selected folder or arguments, the criteria stay as they are,
                     // possibly freshly created above.
                     if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Arguments.HasValue && this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount != 0)
                     {
                            // Argument names are matched case-insensitively; unknown names are
                            // ignored, and a repeated name is overwritten by its later occurrence.
                            foreach (FolderArgumentModelValueNode arg in this.Model.SelectedFolder.Value.Arguments.Value)
                            {
                                   if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                                   {
                                          // bool.Parse throws unless the text is "true" or
                                          // "false", ignoring case, whereas the date arguments
                                          // below use TryParse and skip bad values.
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
                                   if (arg.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
                                   {
                                          this.Model.SearchCriteria.Value.Reference.Value = arg.Value.Value.Value;
                                   }
                                   if (arg.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                                   {
                                          this.Model.SearchCriteria.Value.Description.Value = arg.Value.Value.Value;
                                   }
                                   DateTime tempCreateDateFrom;
                                   // The date is parsed in the current culture; text that does not
                                   // parse leaves CreateDateFrom unchanged.
                                   if (arg.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out tempCreateDateFrom))
                                   {
                                          this.Model.SearchCriteria.Value.CreateDateFrom.Value = tempCreateDateFrom;
                                   }
                                   DateTime tempCreateDateTo;
                                   if (arg.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out tempCreateDateTo))
                                   {
                                          this.Model.SearchCriteria.Value.CreateDateTo.Value = tempCreateDateTo;
                                   }
                            }
                     }
              }

              #endregion Protected Methods

              #region Private Methods

              /// <summary>
              /// Returns the folder's model when exactly one extra folder matches both name and
              /// code with case-sensitive equality, unlike the case-insensitive lookup used for
              /// deletion; it returns null when the list is empty or nothing matches.
              /// </summary>
              private FolderModel GetSelectedFolder(string folderName, string folderCode)
              {
                     FolderModel result = null;
                     if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
                     {
                            FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault<FolderModelValueNode>((FolderModelValueNode f) => f.Value.Name.Value == folderName && f.Value.FolderCode.Value == folderCode);
                            if (folder != null)
                            {
                                   result = folder.Value;
                            }
                     }
                     return result;
              }

              /// <summary>
              /// Passing true also clears the advanced-parameter flag under model storage,
              /// recomputes the perspective and refreshes the folder widget; false resets only the
              /// sort order, paging, search and grid.
              /// </summary>
              private void ResetManagement(bool updatePerspective)
              {
                     if (updatePerspective)
                     {
                            if (this.ModelStorageEnabled)
                            {
                                   this.Model.DisplayAdvancedParams.Value = false;
                            }
                            this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
                     }
                     // The sort order is derived from FolderFolderName, so callers must set that
                     // property before calling.
                     this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.FolderFolderName);
                     this.Model.PageNumber.Value = 0;
                     this.Model.StartIndex.Value = 1;
                     // Paging restarts at the first page: for a setting of "25", page 0 shows rows
                     // 1 to 25. int.Parse throws if the setting is missing or is not an integer.
                     this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                     this.PerformSearch(false);
                     // The search has just run, yet SearchExecuted is cleared afterwards.
                     this.Model.SearchExecuted.Value = false;
                     if (updatePerspective)
                     {
                            this.RefreshFolderWidget(this.FolderFolderName);
                     }
                     this.InitializeMainTableRowMiddleCell1Element();
                     // The grid title is replaced only when a folder with an owner is selected and
                     // the title span exists; the label is shown upper-cased.
                     if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                     {
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
                     }
                     // The middle cell is written after it has been re-initialised, so it shows
                     // the refreshed grid and title.
                     using (HtmlTextWriter writter = this.CreateHtmlTextWriter())
                     {
                            WriteCell(writter, this._tblMainTableTrRowMiddleTdCell1);
                     }
              }
              #endregion Private Methods
       }
}
