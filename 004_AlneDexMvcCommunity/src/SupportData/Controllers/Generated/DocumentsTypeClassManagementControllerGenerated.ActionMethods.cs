/*
 * Handles folder and result-list actions for a management page over documents type class records,
 * working on the shared Model and on render fields of the page layout. Deleting a saved extra
 * folder removes it from the model, resets the page and redraws the folder box. The reset sets
 * perspective, sort order and paging before it searches, then clears SearchExecuted and rewrites
 * the middle cell. A selected folder's stored arguments are copied into fresh search criteria.
 * Paging calls query again only when the requested range goes past the rows already loaded, and
 * ordering is passed to an internal method.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Csv.Document;
using Fenlalio.CommonLibrary.Csv.Parse;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.Metadata.Translatables.ModuleData;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Metadata.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes.Http;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Renderer;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Validation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI.Crud;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builder;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Features;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Features.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.Querybuilder;
using Fenlalio.CommonLibrary.Querybuilder.ConnectionProviders;
using Fenlalio.CommonLibrary.Querybuilder.DataProviders;
using Fenlalio.CommonLibrary.Querybuilder.Documents;
using Fenlalio.CommonLibrary.Querybuilder.Operators.Criterias.Expressions;
using Fenlalio.CommonLibrary.Querybuilder.QueryResults.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Logger;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.ServicesProxy.Querybuilder;
using Fenlalio.CommonLibrary.Parameters.Querybuilder.DataProviders;
using Fenlalio.CommonLibrary.DataProvider.Adapters;
using Fenlalio.CommonLibrary.DataProvider.QueryBuilder2.Expressions.Adapters;
using Fenlalio.CommonLibrary.DataProvider;
using Fenlalio.CommonLibrary.Querybuilder.Criterias.Generated.Collections;
using Fenlalio.CommonLibrary.Documents.Providers;
using Fenlalio.CommonLibrary.Documents.Stores.Infrastructure;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Search.Validators;
using Fenlalio.CommonLibrary.DataProvider.MappingRules;
using Fenlalio.CommonLibrary.DataProvider.Invokers.MappingRules.Unsynchronized;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Documents.Invokers;
using Fenlalio.CommonLibrary.DataProvider.Invokers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Messages.UI;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary.Dates.Timezones;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	/// <summary>
	/// Class that implements the Management Controller.
	/// 
	/// <p>Entity: DocumentsTypeClassEntity | class | documentstypeclass
	/// </p>
	/// </summary>
    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
    {
        #region Action Methods

        /// <summary>
        /// Acts only when both DeleteFolderFolderCode and DeleteFolderFolderName are non-empty; if
        /// either is missing it returns EmptyResult with no message in the panel.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Name and code are both matched case-insensitively in the current culture.
                // SingleOrDefault throws if more than one folder matches both.
                FolderModelValueNode folder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && f.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (folder != null && folder.HasValue)
                {
                    // The match goes through SelectedFolder so that Remove and Delete act on the
                    // same instance.
                    Model.SelectedFolder.Value = folder.Value;

                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);

                    Model.SelectedFolder.Value.Delete();

                    // Cleared before ResetManagement runs, because that method reads
                    // SelectedFolder when it sets the grid title.
                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // The folder name falls back to the default perspective for an empty name, as
                    // text. ResetManagement then uses it for the perspective, the default order
                    // and the folder widget refresh.
                    FolderFolderName = GetCurrentPerspective(String.Empty).ToString();

                    // Reset the component
                    ResetManagement(true);

                    // The folders box is rendered after the reset so the removed folder is no
                    // longer listed. The action's own result carries no content.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // Reached when no folder matches both values, or when the match holds no
                    // value.
                    AddMessageToPanel(MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The criteria are replaced when missing, or always when model storage is enabled, so
        /// earlier values don't carry over. Folders with no arguments leave those fresh criteria
        /// unchanged.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new DocumentsTypeClassSearchQueryParametersModel();
            }

            if (!Model.SelectedFolder.HasValue)
            {
                return;
            }

            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Only two argument names are read and all others are ignored. If a name repeats, the
            // last one wins. For example, DisplayAdvancedParams "true" sets true, and a value such
            // as "yes" makes bool.Parse throw FormatException.
            foreach (FolderArgumentModelValueNode argument in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                }
                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }
            }
        }

        /// <summary>
        /// Unlike the match in DeleteFolderInternal, this compares name and code exactly, so the
        /// case must agree. It returns null when there are no extra folders or no match, and it
        /// throws if two folders match.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;

            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                FolderModelValueNode selectedFolderValueNode = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (selectedFolderValueNode != null)
                {
                    selectedFolder = selectedFolderValueNode.Value;
                }
            }

            return selectedFolder;
        }

        /// <summary>
        /// The order matters: perspective, default order, then paging, then search. With
        /// DefaultGridPageSize "20" the search covers rows 1 to 20 from page 0. A missing setting
        /// makes int.Parse throw ArgumentNullException.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            // Resume management variables initialization
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }

                this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            // SearchCriteria.Value must already be set, otherwise this throws
            // NullReferenceException.
            this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Perform the search in order to display some results
            PerformSearch(false);

            // Set after PerformSearch, so the reset's own search is flagged as not executed.
            this.Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                // Update the folders widget
                RefreshFolderWidget(this.FolderFolderName);
            }

            // Resume main cell rendering
            InitializeMainTableRowMiddleCell1Element();
            // The title changes only when the selected folder has an owner and the title span
            // exists. A label such as "My docs" shows as "MY DOCS".
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Written last so the cell shows the new results and title.
                this.WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Use this method to perform a custom reset.
        /// Use this method to initialize model data, Call InitializeFieldsPartial(),
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            // Initialize management variables
            this.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            // Uses the same paging reset as ResetManagement, but fills CustomQueryResult through
            // PerformCustomSearch instead of the matching results.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Emptied before the custom search, so rows from an earlier custom query are not kept.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();

            this.Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(this.FolderFolderName);

            CleanUpTitleFields();
            // The title is cleaned up first and then set to a fixed text. Unlike ResetManagement,
            // it does not check whether the span exists.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

            // Called after every field has been updated, so the partial output reflects the new
            // state.
            WriteFieldsPartial();
        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // EndIndex in the model serves as the page size here, with the config setting as the
            // fallback when it has no value.
            long? endIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            int pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new query runs only when no results are loaded, or when the requested end goes
            // past both the loaded row count and the page size. Example: 50 rows loaded, page size
            // 20 and EndIdx 60 gives 60 > 50 and 60 > 20, so it searches. With EndIdx 40 it only
            // redraws from the loaded rows.
            if (this.Model.MatchingResult.Value == null || (endIndex > this.Model.MatchingResult.Value.ChildNodesCount && endIndex > pageSize))
            {
                // Adds one to the criteria indexes to get the model's indexes, so StartIdx 40
                // becomes StartIndex 41 and EndIdx 60 becomes EndIndex 61.
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)endIndex + 1;

                PerformSearch(ModelStorageEnabled);
            }

            // Redraws the grid at the current page number whether or not a new search ran.
            RefreshMatchingResultsGrid((int)this.Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Accepts GET requests only. Every filter and paging value is nullable and is passed
        /// unchanged to ResultListOrderByInternal, which does the work.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, DocumentsTypeClassManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract? orderParam, bool? searchExecuted)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted);
        }
        #endregion Action Methods
    }
}
