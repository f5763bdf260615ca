using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Helpers;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcModels;
using Fenlalio.CommonLibrary.ServicesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceController : OpportunityDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Change the visibility of advanced search fields and buttons.
        /// </summary>
        protected override ActionResult ChangeAdvancedSearchFieldsVisibilityInternal()
        {
            // The requested visibility is applied first so that the no-results rule below can only
            // force the panel open, never closed.
            Model.ShowAdvancedSearchFields.Value = ChangeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields;
            // The panel reopens only when the setting asks for it and the last search is known to
            // have found nothing; a null result state leaves the requested visibility unchanged.
            if (ChangeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults.Value && Model.FilteringCritiriaReturnsResults.HasValue)
            {
                if (Model.FilteringCritiriaReturnsResults.Value == false)
                {
                    Model.ShowAdvancedSearchFields.Value = true;
                }
            }
            // The elements are rebuilt after the visibility change so the rendered markup reflects
            // the new state.
            InitializeSearchDivElement();
            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();

            // The markup is written straight to the response in this order, so the action returns
            // an empty result instead of a view.
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _divSearchDiv.Render(htmlWriter);
                _divAdvancedSearchDiv.Render(htmlWriter);
                _divAdvancedSearchActionsDiv.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Reset the filters of the page content - the opportunitites.
        /// </summary>
        protected override ActionResult ResetSearchInternal()
        {
            // Fields are cleared before the elements are rebuilt; otherwise the old values would
            // be rendered again.
            ClearAllAdvancedSearchFields();

            InitializeSearchDivElement();
            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _divSearchDiv.Render(htmlWriter);
                _divAdvancedSearchDiv.Render(htmlWriter);
                _divAdvancedSearchActionsDiv.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// View elements of page for filter search.
        /// </summary>
        protected override ActionResult FilterOpportunityDossierBySearchInternal(FormCollection frmData)
        {
            // Because this is true during validation, only the advanced-search rule in
            // ValidateSearchModel applies here, so a missing keyword passes and only a present but
            // too short one fails.
            Model.ShowAdvancedSearchFields.Value = true;

            // Validate the search model.
            if (!ValidateSearchModel())
            {
                // The placeholder receives the configured minimum, e.g. 3, so the user sees the
                // required length.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                    CommonSettings.SimpleSearchMinCharacters));
                // The panel stays open on failure because the flag set above is not reset.
                return new EmptyResult();
            }

            // The panel is collapsed before refreshing and reopened below only if the search found
            // nothing.
            Model.ShowAdvancedSearchFields.Value = false;

            RefreshOpportunityDossierList();

            // A null result state means the outcome is unknown, so the panel stays collapsed.
            if (Model.FilteringCritiriaReturnsResults.HasValue)
            {
                if (Model.FilteringCritiriaReturnsResults.Value == false)
                {
                    Model.ShowAdvancedSearchFields.Value = true;
                }
            }

            InitializeSearchDivElement();
            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();
            // Only this action rebuilds and renders the folder filters, since the dossier list was
            // refreshed.
            InitializeFolderFiltersElement();


            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                // Folder filters are written first, ahead of the search elements.
                _incFolderFilters.Render(htmlWriter);
                _divSearchDiv.Render(htmlWriter);
                _divAdvancedSearchDiv.Render(htmlWriter);
                _divAdvancedSearchActionsDiv.Render(htmlWriter);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Method for validate search keyword according to its length.
        /// </summary>
        /// <returns><see cref="bool"/> value indicating whether the simple or advanced search is initiated and if is, is meets the requirements for activation.</returns>
        protected bool ValidateSearchModel()
        {
            //If the minimun characters count for the simple search is set to 0 - the search fields are always valid and no validation will be performed.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                //If the user is initiating advanced search and the keyword entered is shorter than the minimum - the search is not valid.
                if (Model.ShowAdvancedSearchFields.Value == true && Model.GlobalKeyword.HasValue && Model.GlobalKeyword.Value.Length < CommonSettings.SimpleSearchMinCharacters
                    //Otherwise if the simple search keyword is missing or shorter than the minimum - the search is not valid.
                    || (Model.ShowAdvancedSearchFields.Value != true && (!Model.GlobalKeyword.HasValue || Model.GlobalKeyword.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    // With a minimum of 3, the keyword "ab" (length 2) fails in both modes, and a
                    // missing keyword fails only when the advanced panel is closed.
                    return false;
                }
            }
            // A minimum of 0 or less skips validation entirely, so any input, including no
            // keyword, is accepted.
            return true;
        }
    }
}
