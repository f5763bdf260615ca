/*
 * Handles deleting a saved folder, copying a selected folder's stored arguments into the search
 * criteria, and resetting paging, search and rendering after a folder change. DeleteFolderInternal
 * finds the folder by name and code and removes and deletes it. It then points FolderFolderName at
 * the current perspective and calls ResetManagement. ResetManagement resets the sort order and
 * paging, reruns the search and writes the refreshed middle cell. ResetCustomFolderManagement
 * follows the same reset sequence for custom query results.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    #region Using Directives

    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Web;
    using global::System.Web.Mvc;
    using global::System.Web.UI;

    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.Messages;
    using global::Fenlalio.CommonLibrary.ModelBase.BasicContract.External;
    using global::Fenlalio.CommonLibrary.ModelBase.BasicContract.Internal;
    using global::Fenlalio.CommonLibrary.ModelBase.ErrorHandlers.External;
    using global::Fenlalio.CommonLibrary.ModelBase.ErrorHandlers.Internal;
    using global::Fenlalio.CommonLibrary.ModelBase.MetaContract.External;
    using global::Fenlalio.CommonLibrary.ModelBase.MetaContract.Internal;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using global::Fenlalio.CommonLibrary.MvcBase.Authentication.Models;
    using global::Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.Common.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Grids.Report;
    using global::Fenlalio.CommonLibrary.MvcLib.Grids.Session;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using global::AlneDex.Services.Marketplace.Contracts;
    using global::AlneDex.Mvc.Marketplace;
    using global::AlneDex.Mvc.Marketplace.Tendering.Models;

    using global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields.GraphFields;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using global::Fenlalio.CommonLibrary.MvcLib.Querybuilder.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Querybuilder.Grids.Session;
    using global::Fenlalio.CommonLibrary.MvcLib.Querybuilder.ViewElements;


    #endregion


    public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel>
    {
        #region Controller Methods

        #region Delete actions

        #region Delete Folder

        /// <summary>
        /// Does nothing and shows no message unless both DeleteFolderFolderCode and
        /// DeleteFolderFolderName are non-empty. Name and code are each matched case-insensitively
        /// in the current culture, and SingleOrDefault throws if more than one folder matches both.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                var lFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (lFolder != null && lFolder.HasValue)
                {
                    // The match becomes the selected folder first, so the removal and the Delete
                    // call act on that same instance.
                    Model.SelectedFolder.Value = lFolder.Value;

                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);

                    Model.SelectedFolder.Value.Delete();

                    // Cleared after deletion so ResetManagement no longer sees the deleted folder
                    // as selected.
                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(MessageType.INFO, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // Must come before ResetManagement, which reads FolderFolderName for the
                    // perspective, the default sort order and the folder widget refresh.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();

                    ResetManagement(updatePerspective: true);
                    
                    // The folders box is rendered after the reset so its output no longer lists
                    // the removed folder.
                    using (var lWriter = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(lWriter);
                    }
                }
                else
                {
                    // Also reached when a folder has the right name but a different code.
                    AddMessageToPanel(MessageType.ERROR, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            // Always returns an empty result; what the user sees comes from the message panel and
            // the rendered writer output.
            return new EmptyResult();
        }

        #endregion

        #endregion


        #region Search Filter Methods

        /// <summary>
        /// When model storage is enabled, the criteria are replaced by a fresh instance on every
        /// call, so earlier values are dropped before the folder's arguments are applied. If there
        /// is no selected folder or it has no arguments, the method leaves the criteria in that
        /// reset state. Arguments are matched by name case-insensitively, unknown names are
        /// ignored, and a later argument with the same name overwrites an earlier one.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new SalesContractIntegrationSearchQueryParametersModel();
            }

            if (!Model.SelectedFolder.HasValue)
            {
                return;
            }

            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            foreach (var lArgument in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (lArgument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "true" or "false" in any letter case and throws
                    // FormatException for anything else, such as "1" or an empty value.
                    Model.DisplayAdvancedParams.Value = bool.Parse(lArgument.Value.Value.Value);
                }

                                 if (lArgument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = lArgument.Value.Value.Value;
                }

                                                                if (lArgument.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Reference.Value = lArgument.Value.Value.Value;
                }

                
                                                                if (lArgument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.State.Value = lArgument.Value.Value.Value;
                }

                
                                // Dates are parsed with TryParse under the current culture. A
                                // value that fails to parse, such as "not a date", leaves
                                // CreatedFrom unchanged instead of throwing.
                                if(lArgument.Value.Name.Value.Equals("CreatedFrom", StringComparison.CurrentCultureIgnoreCase)
                    && DateTime.TryParse(lArgument.Value.Value.Value, out DateTime lVariableOutCreatedFrom))
                {
                    Model.SearchCriteria.Value.CreatedFrom.Value = lVariableOutCreatedFrom;
                }
                                                
                                if(lArgument.Value.Name.Value.Equals("CreatedTo", StringComparison.CurrentCultureIgnoreCase)
                    && DateTime.TryParse(lArgument.Value.Value.Value, out DateTime lVariableOutCreatedTo))
                {
                    Model.SearchCriteria.Value.CreatedTo.Value = lVariableOutCreatedTo;
                }
                                }
        }

        #endregion


        #region Manage and Search Methods

        /// <summary>
        /// Returns null when there are no extra folders or none matches. The name comparison uses
        /// string ==, which is case-sensitive, unlike the lookup in DeleteFolderInternal.
        /// SingleOrDefault throws if several folders match.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            var lSelectedFolder = (FolderModel)null;

            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var lFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);

                if (lFolder != null)
                {
                    lSelectedFolder = lFolder.Value;
                }
            }

            return lSelectedFolder;
        }

        /// <summary>
        /// Precondition: Model.SearchCriteria.Value must already be set, because its OrderParam is
        /// assigned unconditionally below.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (this.ModelStorageEnabled)
                {
                    // The advanced parameters panel is hidden only when model storage is enabled;
                    // otherwise its current visibility is kept.
                    Model.DisplayAdvancedParams.Value = false;
                }
                                
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Paging restarts on page 0 covering rows 1 to the configured page size; with
            // DefaultGridPageSize set to 20 the grid shows rows 1 to 20. int.Parse throws if the
            // setting is missing or not a number.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Runs after the paging reset, and without keeping previous values, so the search
            // starts from the first page.
            PerformSearch(mantainPreviousValues: false);

            // Set after the search, so the flag ends false whatever PerformSearch left in it.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            InitializeMainTableRowMiddleCell1Element();

            // The grid title is replaced with the upper-cased folder label only when the selected
            // folder has an owner and the title span exists; otherwise the title is left as it
            // was.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // Only the middle cell is written out, after all model and title changes above are in
            // place.
            using (var lWriter = CreateHtmlTextWriter())
            {
                WriteCell(lWriter, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Always refreshes the perspective and folder widget, with no flag as in ResetManagement.
        /// The custom result is replaced with an empty node before PerformCustomSearch runs.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();

            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();

            // The custom grid is redrawn from index 0, matching the page reset above.
            RefreshCustomSearchGrid(0);

            RefreshFolderWidget(FolderFolderName);

            CleanUpTitleFields();

            // The title is fixed text here, not taken from a folder label as in ResetManagement.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

            WriteFieldsPartial();
        }

        #endregion


        #endregion

    }
}
