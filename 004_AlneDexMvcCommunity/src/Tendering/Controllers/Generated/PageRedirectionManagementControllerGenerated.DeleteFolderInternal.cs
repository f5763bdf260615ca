/*
 * Handles folder deletion and folder-driven search setup for the page redirection management
 * screen, as part of a partial controller class. DeleteFolderInternal finds an extra folder by
 * name and code, removes and deletes it, and reports the outcome in the message panel. It then
 * calls ResetManagement, which reruns the search and writes the grid cell, and finally renders the
 * folder box. SetSelectedFolderAdvancedSearchParameters copies the selected folder's stored
 * arguments into the search criteria. Model, FolderFolderName and the DeleteFolder values are the
 * shared state these methods read and write.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Containers;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.BusinessArtifacts;
using AlneDex.Mvc.Community.Tendering.Models.Collections;
using AlneDex.Mvc.Community.Tendering.Models.Authorization;
using AlneDex.Mvc.Community.Tendering.ViewElements.Widgets.BusinessArtifacts;
using AlneDex.Mvc.Community.Tendering.ViewElements.Widgets.BusinessArtifacts.Generated;
using AlneDex.Mvc.Community.Tendering.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.Common.MetaModels.BusinessArtifacts;
using Fenlalio.CommonLibrary.Common.Contracts.DataTransfer.Commands;
using Fenlalio.CommonLibrary.Common.MetaModels.Exceptions;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// PageRedirection management generated controller.
    /// </summary>
    public abstract partial class PageRedirectionManagementControllerGenerated:CommunityManagementControllerBase<PageRedirectionManagementModel>
    {
        /// <summary>
        /// Both DeleteFolderFolderCode and DeleteFolderFolderName must be non-empty; otherwise
        /// nothing changes, no message is added and an empty result is returned. All visible output
        /// is written through HTML writers rather than a returned view.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Name and code are both matched case-insensitively under the current culture;
                // SingleOrDefault throws if more than one extra folder matches both.
                FolderModelValueNode extraFolder =
                    Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                    folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (extraFolder != null && extraFolder.HasValue)
                {
                    // The folder is held in SelectedFolder so Remove and Delete act on it, then
                    // cleared so ResetManagement does not treat the deleted folder as selected
                    // when setting the grid title.
                    Model.SelectedFolder.Value = extraFolder.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", @"Folder {0} deleted."), DeleteFolderFolderName));
                    // FolderFolderName becomes the string form of the perspective computed for an
                    // empty name, so the reset below uses that perspective's default ordering and
                    // folder widget.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);
                    // Only the folders box is rendered here; ResetManagement has already written
                    // the middle grid cell.
                    using (var writer = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // When no folder matches, only an error message is added; the model is left as
                    // it was.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", @"Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Criteria are recreated when absent or whenever model storage is enabled, so stored
        /// criteria never carry over in that mode. Each argument is matched by name
        /// case-insensitively; arguments with other names are ignored.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new SearchQueryParametersModel();
            }
            if (Model.SelectedFolder.HasValue)
            {
                if (Model.SelectedFolder.Value.Arguments.HasValue && Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
                {
                    foreach (FolderArgumentModelValueNode argument in Model.SelectedFolder.Value.Arguments.Value)
                    {
                        // Boolean.Parse and Int64.Parse throw on malformed values, whereas the two
                        // date arguments use TryParse and are skipped when they cannot be parsed.
                        if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                            Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
                        if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                            Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                        if (argument.Value.Name.Value.Equals("Id", StringComparison.CurrentCultureIgnoreCase))
                            Model.SearchCriteria.Value.Id.Value = Int64.Parse(argument.Value.Value.Value);
                        if (argument.Value.Name.Value.Equals("Title", StringComparison.CurrentCultureIgnoreCase))
                            Model.SearchCriteria.Value.Title.Value = argument.Value.Value.Value;
                        if (argument.Value.Name.Value.Equals("ActiveFrom", StringComparison.CurrentCultureIgnoreCase))
                        {
                            DateTime valueDateTime;
                            if (DateTime.TryParse(argument.Value.Value.Value, out valueDateTime))
                                Model.SearchCriteria.Value.ActiveFrom.Value = valueDateTime;
                        }
                        if (argument.Value.Name.Value.Equals("ActiveUntil", StringComparison.CurrentCultureIgnoreCase))
                        {
                            DateTime valueDateTime;
                            if (DateTime.TryParse(argument.Value.Value.Value, out valueDateTime))
                                Model.SearchCriteria.Value.ActiveUntil.Value = valueDateTime;
                        }
						/*These arguments are included in this specific folder*/
                        if (argument.Value.Name.Value.Equals("Status", StringComparison.CurrentCultureIgnoreCase))
                            Model.SearchCriteria.Value.Status.Value = (RedirectionStatusDataContract) Enum.Parse(typeof(RedirectionStatusDataContract), argument.Value.Value.Value);
                    }
                }
            }
        }

        
        /// <summary>
        /// Returns null when there are no extra folders or none matches; the name comparison is
        /// exact and case-sensitive, and several matches make SingleOrDefault throw.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel folderModel = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                FolderModelValueNode extraFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value == folderName && folder.Value.FolderCode == folderCode);
                if (extraFolder != null)
                {
                    folderModel = extraFolder.Value;
                }
            }
            return folderModel;
        }
        
        /// <summary>
        /// Ordering and paging are reset before PerformSearch, and SearchExecuted is cleared after
        /// it. The middle cell is initialized before its title is set and written. With
        /// updatePerspective false, the perspective and folder widget stay unchanged.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
					Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Throws if DefaultGridPageSize is missing or not an integer; for example, a setting
            // of 20 gives rows 1 to 20 on page 0.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();
            // The title is set only for a selected folder that has an owner, and only if the span
            // exists after initialization; the label is shown upper-cased.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            using (var writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }
    }
}
