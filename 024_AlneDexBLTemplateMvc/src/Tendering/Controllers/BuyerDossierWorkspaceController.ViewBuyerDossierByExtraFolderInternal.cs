/*
 * Serves the partial-refresh actions of the buyer dossier workspace: opening a folder, choosing
 * the folder a search runs in, running a simple search, and changing the filter, the sort or the
 * alert. The actions share state through fields on Model, which later requests read back. The
 * folder actions look the code up first in the extra-folders tree and otherwise in the system
 * Folders list, then fill the advanced search fields from what they found. Most actions then
 * initialize fragment elements and render them straight to a writer from CreateHtmlTextWriter,
 * returning EmptyResult because the HTML has already been written.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Services.Contracts.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Community;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.Security;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.ReferenceData.MetaModel;

using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

using Fenlalio.CommonLibrary.Messages;

using AlneDex.Archive.Client;

using AlneDex.BLTemplate.Mvc.Common.Controllers;


using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkspaceController : BuyerDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override System.Web.Mvc.ActionResult ViewBuyerDossierByExtraFolderInternal()
        {
            // Computed before SelectedFolder is assigned below, so it is true only when no folder
            // was selected yet; only then is the search wrapper div built and rendered.
            bool firstTime = Model.SelectedFolder.HasValue == false;

            bool found = false;
            FolderModelValueNode folder = null;

            Guid folderGuid;
            // Only the success flag is used; it tells the system-folder fill whether the code
            // parses as a Guid.
            bool isGuid = Guid.TryParse(ViewBuyerDossierByExtraFolderExtraFolderCode, out folderGuid);

            // With no extra folders, or an empty tree, found stays false and the code is resolved
            // against the system folders instead.
            if (Model.ExtraFolders.Value != null && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                NodeBase<FolderModelValueNode> root = Model.ExtraFolders.Value;
                //Pesquisa os folders
                folder = root.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(ViewBuyerDossierByExtraFolderExtraFolderCode));
                if (folder != null)
                {
                    found = true;
                }
            }

            if (found)
            {
                Model.SelectedFolder.Value = folder.Value;

                Model.ShowAdvancedSearch.Value = true;
                // True only when the parameter is present and true; a missing value gives false.
                Model.ShowAdvancedSearchFields.Value = ViewBuyerDossierByExtraFolderShowAdvancedSearchCriteria.HasValue && ViewBuyerDossierByExtraFolderShowAdvancedSearchCriteria.Value;

                // Cleared before filling so criteria left by the previously opened folder do not
                // mix with this folder's arguments.
                ClearAllAdvancedSearchFields();

                // The search-within scope follows the newly opened folder.
                Model.FindingInSelectedFolder.Value = folder.Value;

                FillAdvancedSearchFieldsWithFolderArguments(folder, true);
            }
            else
            {
                // System folders keep advanced search hidden and get their criteria from the code
                // and the Guid flag rather than from a folder node.
                Model.SelectedFolder.Value = Model.Folders.Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(ViewBuyerDossierByExtraFolderExtraFolderCode)).Value;

                Model.ShowAdvancedSearch.Value = false;
                Model.ShowAdvancedSearchFields.Value = false;

                ClearAllAdvancedSearchFields();

                this.FillAdvancedSearchFieldsWithSystemFolderArguments(ViewBuyerDossierByExtraFolderExtraFolderCode, isGuid, true);
            }

            // Refreshed only after the criteria are filled, so the list reflects the new folder.
            this.RefreshBuyerDossierList();

            if (firstTime)
            {
                this.InitializeSearchDivWrapperElement();
            }

            this.InitializeAdvancedSearchDivElement();
            this.InitializeAdvancedSearchActionsDivElement();

            this.InitializeFolderFiltersElement();

            // Fragments are written in this order; the wrapper goes out only on the first call,
            // and the inner parts are written every time.
            using (var response = CreateHtmlTextWriter())
            {
                if (firstTime)
                {
                    _divSearchDivWrapper.Render(response);
                }
                _divAdvancedSearchDiv.Render(response);
                _divAdvancedSearchActionsDiv.Render(response);
                _incFolderFilters.Render(response);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Changes only where the next search looks; SelectedFolder and the dossier list are left
        /// untouched.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SelectFindingInFolderInternal()
        {
            if (string.IsNullOrEmpty(SelectFindingInFolderFolderCode))
            {
                // An empty or null code falls back to the All fixed view, so a match is looked up
                // for that view instead.
                SelectFindingInFolderFolderCode = BuyerDossierWorkspaceFixedViewsDataContract.All.ToString();
            }

            bool found = false;
            FolderModelValueNode folder = null;

            Guid folderGuid;
            bool isGuid = Guid.TryParse(SelectFindingInFolderFolderCode, out folderGuid);

            if (Model.ExtraFolders.Value != null && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                NodeBase<FolderModelValueNode> root = Model.ExtraFolders.Value;
                //Pesquisa os folders
                folder = root.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(SelectFindingInFolderFolderCode));
                if (folder != null)
                {
                    found = true;
                }
            }

            if (found)
            {
                Model.FindingInSelectedFolder.Value = folder.Value;

                // Unlike the view action, ClearAllAdvancedSearchFields is not called first.
                FillAdvancedSearchFieldsWithFolderArguments(folder, true);
            }
            else
            {
                Model.FindingInSelectedFolder.Value = Model.Folders.Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(SelectFindingInFolderFolderCode)).Value;

                FillAdvancedSearchFieldsWithSystemFolderArguments(SelectFindingInFolderFolderCode, isGuid, true);
            }

            // Renders the search div itself, not the wrapper used by the view action.
            this.InitializeSearchDivElement();

            this.InitializeAdvancedSearchDivElement();
            this.InitializeAdvancedSearchActionsDivElement();

            this.InitializeFolderFiltersElement();

            using (var response = CreateHtmlTextWriter())
            {
                _divSearchDiv.Render(response);

                _divAdvancedSearchDiv.Render(response);
                _divAdvancedSearchActionsDiv.Render(response);
                _incFolderFilters.Render(response);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult ExecuteSimpleSearchInternal()
        {
            // Replaced with an empty string so the Length checks in ValidateSearchModel can run on
            // it.
            if (ExecuteSimpleSearchInputText == null)
            {
                ExecuteSimpleSearchInputText = string.Empty;
            }

            Model.GlobalKeyword.Value = ExecuteSimpleSearchInputText;

            // Marks the search as simple; the flag stays on Model for later requests.
            Model.SimpleSearch.Value = true;

            if (!ValidateSearchModel())
            {
                // The warning shows the configured minimum length, and the method returns without
                // refreshing the list.
                AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new System.Web.Mvc.EmptyResult();
            }
            using (var response = CreateHtmlTextWriter())
            {

                // Writes a browser alert, in Spanish, saying the simple search covers the last six
                // months and pointing to advanced search for longer periods.
                response.Write("<script language=\"javascript\">alert('La búsqueda que está haciendo es de los últimos 6 meses. Para un periodo más amplio utilice la búsqueda avanzada.');</script>");

            }
            this.RefreshBuyerDossierList();

            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Both bounds are stored exactly as passed; either may be null.
        /// </summary>
        public void ChangeDatesToSearch(DateTime? DateFrom, DateTime? DateTo)
        {
            Model.CreateDateFromToSearch.Value = DateFrom;
            Model.CreateDateToToSearch.Value = DateTo;
        }
        /// <summary>
        /// Worked example with a minimum of 3: with advanced fields shown, keyword "ab" fails and
        /// no keyword passes; with them hidden, no keyword fails and "abc" passes. A minimum of
        /// zero or less always passes.
        /// </summary>
        protected bool ValidateSearchModel()
        {
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if ((Model.ShowAdvancedSearchFields.Value.GetValueOrDefault() && Model.GlobalKeyword.HasValue && Model.GlobalKeyword.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
                  || (!Model.ShowAdvancedSearchFields.Value.GetValueOrDefault() && (!Model.GlobalKeyword.HasValue || Model.GlobalKeyword.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }

            return true;
        }

        protected override System.Web.Mvc.ActionResult SelectFilteringStateInternal()
        {
            // The code is stored as given, without validation, before the list is rebuilt.
            Model.SelectedFilter.Value = SelectFilteringStateCode;

            RefreshBuyerDossierList();

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult SelectSortingStateInternal()
        {
            // Parsing ignores case, and a code that names no member makes Enum.Parse throw.
            Model.SelectedSort.Value = (BuyerDossierWorkspaceSortingDataContract)Enum.Parse(typeof(BuyerDossierWorkspaceSortingDataContract), SelectSortingStateCode, true);

            // Deadline-first sorting also limits the list to future reply deadlines and passes
            // TRUE to the alert widget; any other sort turns both off.
            if (Model.SelectedSort.Value == BuyerDossierWorkspaceSortingDataContract.DeadlineResponseBeforeOthers && Model.SelectedSort.Value.HasValue)
            {
                Model.OnlyShowReplyDeadlineInFuture.Value = true;

                RefreshAlertWidget(BooleanValueWrapper.TRUE);
            }
            else
            {
                Model.OnlyShowReplyDeadlineInFuture.Value = false;

                RefreshAlertWidget(BooleanValueWrapper.FALSE);
            }

            // The cached flat-tree data is dropped so the refresh rebuilds the list in the new
            // order instead of reusing old data.
            if (Model.HasElementData(BUYER_DOSSIER_FLAT_TREE_DATA))
            {
                Model.RemoveElementData(BUYER_DOSSIER_FLAT_TREE_DATA);
            }

            RefreshBuyerDossierList();

            return new System.Web.Mvc.EmptyResult();
        }
        protected override System.Web.Mvc.ActionResult CloseAlertInternal()
        {
            // Closing the alert only refreshes the widget with FALSE; nothing else on Model
            // changes.
            RefreshAlertWidget(BooleanValueWrapper.FALSE);

            return new System.Web.Mvc.EmptyResult();
        }
    }
}
