/*
 * Runs the folder operations of the ad type management screen: deleting a custom folder, loading a
 * folder's saved arguments into the search criteria, finding a folder by name and code, and
 * resetting the grid after a folder change. DeleteFolderInternal removes and deletes the matched
 * folder, resets FolderFolderName, then calls ResetManagement. ResetManagement resets paging,
 * searches again and writes the middle cell out. ResetCustomFolderManagement does the same for
 * custom searches. These methods share state through Model and FolderFolderName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Services.CommonBusiness.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
    {

        #region Extra Management

        /// <summary>
        /// Acts only when both the folder code and the folder name are non-empty; otherwise it does
        /// nothing and adds no message. It always returns an EmptyResult, so its visible output is
        /// the message panel and whatever the writers render.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Find requested custom folder
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Name and code are compared ignoring case. SingleOrDefault gives null when
                // nothing matches and throws when more than one folder matches both.
                FolderModelValueNode folder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && f.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (folder != null && folder.HasValue)
                {
                    // The folder is made the selection first so that Remove and Delete act on that
                    // same instance. It is then cleared so the deleted folder does not stay
                    // selected during the reset.
                    Model.SelectedFolder.Value = folder.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // The perspective for an empty name becomes the current folder, so the reset
                    // below takes its perspective and sort order from that default.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    // Passing true also replaces Model.CurrentPerspective and refreshes the folder
                    // widget.
                    ResetManagement(true);
                    using (HtmlTextWriter innerWriter = CreateHtmlTextWriter())
                    {
                        // Re-renders the folders box after the removal.
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(innerWriter);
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
        /// The criteria are rebuilt when missing or whenever ModelStorageEnabled is set, so stored
        /// criteria are not reused. Folder arguments are then matched by name, ignoring case, and
        /// names not listed below are ignored.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // Init Defaults
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AdTypeSearchQueryParametersModel();
            }

            // Handle currently selected parameters
            if (!Model.SelectedFolder.HasValue)
                return;
            // A folder with no arguments, or with zero argument nodes, keeps the default criteria.
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
                return;
            
            foreach (var param in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (param.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    Model.DisplayAdvancedParams.Value = bool.Parse(param.Value.Value.Value);

                if (param.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.AllWords2Search.Value = param.Value.Value.Value;

                if (param.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.Name.Value = param.Value.Value.Value;

                if (param.Value.Name.Value.Equals("Format", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.Format.Value = (AdTypeFormatTypeDataContract)Enum.Parse(typeof(AdTypeFormatTypeDataContract), param.Value.Value.Value);

                if (param.Value.Name.Value.Equals("DisplayTextOnly", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.DisplayTextOnly.Value = bool.Parse(param.Value.Value.Value);
            }
        }

        /// <summary>
        /// Unlike DeleteFolderInternal, this compares name and code with exact, case-sensitive
        /// equality. It returns null when there are no extra folders or no match, and throws if two
        /// folders match.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel ret = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var folder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (folder != null)
                {
                    ret = folder.Value;
                }
            }
            return ret;
        }

        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    // With model storage enabled, changing perspective also turns off the advanced
                    // search parameters.
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // The sort order depends on the folder name, so FolderFolderName must be set before
            // this call.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Paging restarts at page 0 showing rows 1 to the configured size; a setting of "20"
            // gives rows 1 to 20. int.Parse throws if the setting is missing or not numeric.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // Reset after the search, so a reset is not counted as a user-run search.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
                RefreshFolderWidget(FolderFolderName);
            InitializeMainTableRowMiddleCell1Element();

                        // The grid title becomes the selected folder's label in upper case, but
                        // only for a folder with an owner and when the title span exists.
                        if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

using (HtmlTextWriter innerWriter = CreateHtmlTextWriter())
            {
                WriteCell(innerWriter, _tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        private void ResetCustomFolderManagement()
        {
            // Unlike ResetManagement, this always recomputes the perspective and refreshes the
            // folder widget. It also clears CustomQueryResult before running the custom search.
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The title span is used here without a null check, so it must already exist.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
        #endregion Extra Management
    }
}
