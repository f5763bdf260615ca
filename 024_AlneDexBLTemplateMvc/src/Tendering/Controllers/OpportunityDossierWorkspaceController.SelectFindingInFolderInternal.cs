/*
 * Handles four workspace actions. Each one updates fields on this.Model, rebuilds the page
 * elements it affects and writes their HTML straight to the response through an HTML text writer,
 * then returns an empty result. Folder selection takes the "finding in" folder from the user's
 * extra folders or from the regular folder list and pushes that folder's arguments into the
 * advanced search fields. Folder deletion removes an extra folder from both folder lists and falls
 * back to the MyOpportunityDossier fixed view when a selection pointed at it. Dossier selection
 * and simple search update the model, then re-render the detail form or refresh the list.
 */
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Security;
using AlneDex.DataSheetManager.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceController : OpportunityDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region WidgetActions
        /// <summary>
        /// Selects folder and searches finding
        /// </summary>
        /// <returns>Empty result</returns>
        protected override ActionResult SelectFindingInFolderInternal()
        {
            var isExtraFolder = false;
            FolderModelValueNode extraFolder = null;
            Guid systemFolderGuid;

            // A null or empty folder code defaults to the name of the MyOpportunityDossier fixed
            // view, so the lookups below always compare against a real code.
            if (string.IsNullOrEmpty(SelectFindingInFolderFolderCode))
            {
                SelectFindingInFolderFolderCode = Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract.MyOpportunityDossier.ToString();
            }

            // If ExtraFolders or its value is missing, the null-conditional chain yields null, and
            // null > 0 is false, so the extra-folder lookup is skipped.
            if (this.Model.ExtraFolders?.Value?.ChildNodesCount > 0)
            {
                var tmpExtraFolders = this.Model.ExtraFolders?.Value;
                // This match is ordinal and case-sensitive, and the first matching extra folder
                // wins.
                extraFolder = tmpExtraFolders?.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(SelectFindingInFolderFolderCode));
                if (extraFolder is not null)
                {
                    isExtraFolder = true;
                }
            }

            // Extra folders take precedence. When a code matches both an extra folder and a
            // regular one, only the extra folder is used.
            if (isExtraFolder)
            {
                this.Model.FindingInSelectedFolder.Value = extraFolder.Value;
                FillAdvancedSearchFieldsWithFolderArguments(extraFolder, true);
            }
            else
            {
                // The current selection is replaced only when it already carries a folder code. If
                // no entry in FindingInSelectFolders matches, the current selection is kept.
                if (this.Model.FindingInSelectedFolder.Value.FolderCode != null && this.Model.FindingInSelectedFolder.Value.FolderCode.HasValue)
                {
                    var matchingFolder = this.Model.FindingInSelectFolders.Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(SelectFindingInFolderFolderCode));
                    if (matchingFolder != null)
                    {
                        this.Model.FindingInSelectedFolder.Value = matchingFolder.Value;
                    }
                }
                // The Guid.TryParse result tells the filler whether the code is a GUID or a fixed
                // view name. For example, "MyOpportunityDossier" gives false and a GUID string
                // gives true. systemFolderGuid is only the out target and is not read afterwards.
                FillAdvancedSearchFieldsWithSystemFolderArguments(SelectFindingInFolderFolderCode, extraFolderIsGuid: Guid.TryParse(SelectFindingInFolderFolderCode, out systemFolderGuid), true);
            }


            // The elements are built from the model updated above and are rendered in the same
            // order. The client therefore receives the search, advanced search, actions and folder
            // filter HTML in that sequence.
            InitializeSearchDivElement();
            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();
            InitializeFolderFiltersElement();

            using (var textWriter = this.CreateHtmlTextWriter())
            {
                _divSearchDiv.Render(textWriter);
                _divAdvancedSearchDiv.Render(textWriter);
                _divAdvancedSearchActionsDiv.Render(textWriter);
                _incFolderFilters.Render(textWriter);
            }

            // The content has already been written by the text writer, so no view result is
            // needed.
            return new EmptyResult();
        }

        /// <summary>
        /// Deletes an extra folder added by the user
        /// </summary>
        /// <returns>Empty result</returns>
        protected override ActionResult DeleteExtraFolderInternal()
        {
            // A null or empty code skips the deletion and its messages, but the selection checks
            // further down still run with that code.
            if (!string.IsNullOrEmpty(DeleteExtraFolderExtraFolderCode))
            {
                // The match ignores case under the current culture. SingleOrDefault throws if two
                // extra folders share the code under that comparison.
                var curExtraFolder = this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.FolderCode.Value.Equals(DeleteExtraFolderExtraFolderCode, StringComparison.CurrentCultureIgnoreCase));
                // The same code is looked up in AllFolders so that the folder can be removed from
                // both lists.
                var curFolder = this.Model.AllFolders.Value.SingleOrDefault(folder => folder.Value.FolderCode.Value.Equals(DeleteExtraFolderExtraFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (curExtraFolder != null && curExtraFolder.HasValue)
                {
                    // The name is read before removal so that the success message can still show
                    // it.
                    var extraFolderPath = curExtraFolder.Value.Name.Value;

                    this.Model.ExtraFolders.Remove(curExtraFolder.Value);
                    if (curFolder != null && curFolder.HasValue)
                    {
                        this.Model.AllFolders.Remove(curFolder.Value);
                    }

                    // Delete runs on the node only after it has been taken out of both
                    // collections.
                    curExtraFolder.Value.Delete();

                    this.AddMessageToPanel(MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), extraFolderPath));
                }
                else
                {
                    // When no folder matched, no name is available, so the warning shows the
                    // requested code instead.
                    this.AddMessageToPanel(MessageType.Warning, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteExtraFolderExtraFolderCode));
                }
            }
            var deleteSelectedFolder = false;
            // This comparison, unlike the lookups above, is ordinal and case-sensitive.
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderCode.Value.Equals(DeleteExtraFolderExtraFolderCode))
            {
                deleteSelectedFolder = true;
                this.Model.ShowAdvancedSearch.Value = false;
                this.Model.ShowAdvancedSearchFields.Value = false;
                // The advanced search is hidden and the selection falls back to the
                // MyOpportunityDossier entry of Folders. The list is then refreshed so it shows
                // that folder's dossiers.
                this.Model.SelectedFolder.Value = this.Model.Folders.Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract.MyOpportunityDossier.ToString())).Value;
                this.RefreshOpportunityDossierList();
            }
            if (this.Model.FindingInSelectedFolder.HasValue && this.Model.FindingInSelectedFolder.Value.FolderCode.Value.Equals(DeleteExtraFolderExtraFolderCode))
            {
                // The finding-in selection gets the same fallback, taken from
                // FindingInSelectFolders, so it never keeps the code of a folder that has just
                // been removed.
                this.Model.FindingInSelectedFolder.Value = this.Model.FindingInSelectFolders.Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract.MyOpportunityDossier.ToString())).Value;
            }

            //Needed to re-initiate these elements because the search refreshed itself when setting a default folder and it hides some elements
            if (deleteSelectedFolder)
            {
                this.InitializeSearchDivWrapperElement();
                this.InitializeAdvancedSearchDivElement();
                this.InitializeAdvancedSearchActionsDivElement();
            }
            else if (this.Model.ShowAdvancedSearchFields.HasValue && this.Model.ShowAdvancedSearchFields.Value == true)
            {
                this.InitializeFindingInSelectElement();
            }

            // The dossier filter and the folder filters are rebuilt and rendered on every call,
            // because both can list the removed folder.
            this.InitializeFolderFiltersElement();
            this.InitializeFilterDossierDivElement();
            using (var textWriter = this.CreateHtmlTextWriter())
            {
                _divFilterDossierDiv.Render(textWriter);
                _incFolderFilters.Render(textWriter);
                // The rendering follows the same branches as the initialization above, so only
                // elements that were rebuilt get written.
                if (deleteSelectedFolder)
                {
                    _divSearchDivWrapper.Render(textWriter);
                    _divAdvancedSearchDiv.Render(textWriter);
                    _divAdvancedSearchActionsDiv.Render(textWriter);
                }
                else if (this.Model.ShowAdvancedSearchFields.HasValue && this.Model.ShowAdvancedSearchFields.Value == true)
                {
                    _selFindingInSelect.Render(textWriter);
                }
            }

            return new EmptyResult();
        }
        #endregion

        #region ActionAbstracts
        /// <summary>
        /// Selects an opportunity dossier from the list
        /// </summary>
        /// <returns>Empty result</returns>
        protected override ActionResult SelectOpportunityDossierInternal()
        {
            // The new unique identifier is stored and the detail model key is cleared before the
            // form is built, so the form is initialized without the key that the previous dossier
            // left.
            this.Model.SelectedOpportunityDossierUniqueIdentifier.Value = SelectOpportunityDossierOpportunityDossierUId;
            this.Model.OpportunityDossierDetailModelKey.Value = null;
            InitializeOpportunityDossierDetailFormElement();
            using (var textWriter = this.CreateHtmlTextWriter())
            {
                _frmOpportunityDossierDetailForm.Render(textWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Executes the simple search
        /// </summary>
        /// <returns>Empty result</returns>
        protected override ActionResult ExecuteSimpleSearchInternal()
        {
            // Null input is normalised to an empty string, so GlobalKeyword is never set to null
            // before validation.
            if (ExecuteSimpleSearchInputText == null)
            {
                ExecuteSimpleSearchInputText = string.Empty;
            }

            this.Model.GlobalKeyword.Value = ExecuteSimpleSearchInputText;

            // Check if simple search passes validation rules
            if (!ValidateSearchModel())
            {
                // The warning includes the configured minimum character count. The list is not
                // refreshed, so the previous results stay on screen.
                this.AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The list is refreshed only after the keyword has passed validation.
            this.RefreshOpportunityDossierList();
            return new EmptyResult();
        }
        #endregion
    }
}
