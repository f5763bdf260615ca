/*
 * Handles partial-page requests for the buyer dossier workspace search panel: resetting the
 * search, showing or hiding advanced search and its fields, and deleting an extra folder. Each
 * handler first changes state on Model, then calls the Initialize methods for the view elements it
 * affects, renders those elements in turn into one writer and returns an empty result.
 * Initialization must come before rendering, because rendering reads the element fields those
 * calls set. Opening advanced search moves the folder from SelectedFolder to
 * FindingInSelectedFolder, and deleting a folder resets whichever of the two points at it to the
 * MyWorkspace fixed view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Utils.Common;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.UI.HtmlControls;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class BuyerDossierWorkspaceController : BuyerDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent {
        #region Constants

        private const string BUYER_DOSSIER_FLAT_TREE_DATA = "BDosWrkSpcFTData";
        public const int BUYER_DOSSIERS_LIST_CHUNK_SIZE = 20;
        private const string ADV_SEARCH_CSS = "ws_advSearch";
        private const string ADV_SEARCH_ACTIVE_CSS = "selected";

        #endregion

        #region Method Implementations

        /// <summary>
        /// The markup comes only from rendering the three search divs into the writer from
        /// CreateHtmlTextWriter; the returned EmptyResult carries no content. Fields are cleared
        /// first so the advanced search div is rebuilt from empty values.
        /// </summary>
        protected override ActionResult ResetSearchInternal() {
            ClearAllAdvancedSearchFields();

            InitializeSearchDivElement();
            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                _divSearchDiv.Render(writer);
                _divAdvancedSearchDiv.Render(writer);
                _divAdvancedSearchActionsDiv.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult ChangeAdvancedSearchVisibilityInternal() {
            // With no selected folder there is nothing to search in, so nothing is rendered. Since
            // the method later clears SelectedFolder, a repeated call returns here until a folder
            // is selected again.
            if (!Model.SelectedFolder.HasValue) {
                return new EmptyResult();
            }

            // Both flags take the requested value, so opening advanced search also opens its
            // fields.
            Model.ShowAdvancedSearch.Value = ChangeAdvancedSearchVisibilityShowAdvancedSearch;
            Model.ShowAdvancedSearchFields.Value = ChangeAdvancedSearchVisibilityShowAdvancedSearch;
            Model.FindingInSelectedFolder.Value = Model.SelectedFolder.Value;
            Model.SelectedFolder.Value = null;

            bool clearFields = false;
            FolderModelValueNode folder = null;
            Guid selectedGuid;
            // validGuid is passed on when the folder is treated as a system folder. The parse
            // result decides how those arguments are filled; the code does not check it anywhere
            // else.
            bool validGuid = Guid.TryParse(Model.FindingInSelectedFolder.Value.FolderCode.Value, out selectedGuid);

            // Extra folders are searched by exact folder code. A match means the advanced search
            // is filled from that folder's stored arguments, with the elements locked. Otherwise
            // the code is handled as a system folder.
            if (Model.ExtraFolders.Value != null && Model.ExtraFolders.Value.ChildNodesCount > 0) {
                NodeBase<FolderModelValueNode> extraFolder = Model.ExtraFolders.Value;
                folder = extraFolder.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(Model.FindingInSelectedFolder.Value.FolderCode.Value));
                if (folder != null) {
                    clearFields = true;
                }
            }

            if (clearFields) {
                FillAdvancedSearchFieldsWithFolderArguments(folder, lockElements: true);
            } else {
                FillAdvancedSearchFieldsWithSystemFolderArguments(Model.FindingInSelectedFolder.Value.FolderCode.Value, validGuid, true);
            }

            // The wrapper and folder filters are rebuilt here because SelectedFolder changed
            // above. The plain search div alone, as re-rendered in the other handlers, would not
            // show that change.
            InitializeSearchDivWrapperElement();
            InitializeFolderFiltersElement();

            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                _divSearchDivWrapper.Render(writer);
                _incFolderFilters.Render(writer);

                _divAdvancedSearchDiv.Render(writer);
                _divAdvancedSearchActionsDiv.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult ChangeAdvancedSearchFieldsVisibilityInternal() {
            Model.ShowAdvancedSearchFields.Value = ChangeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields;
            // When the request flag is set and the last filtering is known to have returned no
            // results, the fields are forced open. Example: a request to hide the fields (false)
            // with FilteringCritiriaReturnsResults false leaves ShowAdvancedSearchFields true.
            if (ChangeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults == true && Model.FilteringCritiriaReturnsResults.HasValue) {
                if (!Model.FilteringCritiriaReturnsResults.Value.Value) {
                    Model.ShowAdvancedSearchFields.Value = true;
                }
            }
            InitializeSearchDivElement();
            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                _divSearchDiv.Render(writer);
                _divAdvancedSearchDiv.Render(writer);
                _divAdvancedSearchActionsDiv.Render(writer);
            }
            return new EmptyResult();
        }

        protected override ActionResult DeleteExtraFolderInternal() {
            if (!string.IsNullOrEmpty(DeleteExtraFolderExtraFolderCode)) {
                // The folder is matched case-insensitively in both lists. SingleOrDefault throws
                // if more than one folder in a list has that code.
                FolderModelValueNode deletedFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.FolderCode.Value.Equals(DeleteExtraFolderExtraFolderCode, StringComparison.CurrentCultureIgnoreCase));
                FolderModelValueNode deletedFolderFromAllFolders = Model.AllFolders.Value.SingleOrDefault(folder => folder.Value.FolderCode.Value.Equals(DeleteExtraFolderExtraFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (deletedFolder != null && deletedFolder.HasValue) {
                    // The name is read before removal so the info message can still show it after
                    // Delete.
                    var deletedFolderName = (string)deletedFolder.Value.Name;

                    Model.ExtraFolders.Remove(deletedFolder.Value);
                    if (deletedFolderFromAllFolders != null && deletedFolderFromAllFolders.HasValue) {
                        Model.AllFolders.Remove(deletedFolderFromAllFolders.Value);
                    }

                    deletedFolder.Value.Delete();
                    AddMessageToPanel(MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), deletedFolderName));
                }
                else {
                    AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteExtraFolderExtraFolderCode));
                }
            }

            // This part runs whether or not the deletion above succeeded. If the deleted folder
            // was the one being viewed, the view falls back to MyWorkspace with advanced search
            // closed, and the dossier list is refreshed.
            bool isDeletedFolder = false;

            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderCode.Value.Equals(DeleteExtraFolderExtraFolderCode)) {
                isDeletedFolder = true;

                Model.ShowAdvancedSearch.Value = false;
                Model.ShowAdvancedSearchFields.Value = false;

                Model.SelectedFolder.Value = Model.Folders.Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(BuyerDossierWorkspaceFixedViewsDataContract.MyWorkspace.ToString())).Value;
                RefreshBuyerDossierList();
            }

            // A search scoped to the deleted folder is moved to MyWorkspace, so the finding-in
            // select no longer points at a folder that is gone.
            if (Model.FindingInSelectedFolder.HasValue && Model.FindingInSelectedFolder.Value.FolderCode.Value.Equals(DeleteExtraFolderExtraFolderCode)) {
                Model.FindingInSelectedFolder.Value = Model.Folders.Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(BuyerDossierWorkspaceFixedViewsDataContract.MyWorkspace.ToString())).Value;
            }

            // When the viewed folder was deleted, the whole search area is rebuilt. Otherwise only
            // the finding-in select is rebuilt, and only while the advanced fields are visible,
            // because its options include the removed folder.
            if (isDeletedFolder) {
                InitializeSearchDivWrapperElement();
                InitializeAdvancedSearchDivElement();
                InitializeAdvancedSearchActionsDivElement();
            }
            else if (Model.ShowAdvancedSearchFields.HasValue && Model.ShowAdvancedSearchFields.Value == true) {
                InitializeFindingInSelectElement();
            }

            InitializeFolderFiltersElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                // Folder filters are always rendered, since the folder list changed. The other
                // elements are rendered under the same conditions that chose which ones to
                // initialize above.
                _incFolderFilters.Render(writer);

                if (isDeletedFolder) {
                    _divSearchDivWrapper.Render(writer);

                    _divAdvancedSearchDiv.Render(writer);
                    _divAdvancedSearchActionsDiv.Render(writer);
                }
                else if (Model.ShowAdvancedSearchFields.HasValue && Model.ShowAdvancedSearchFields.Value == true) {
                    _selFindingInSelect.Render(writer);
                }
            }

            return new EmptyResult();
        }


        #endregion
    }
}
