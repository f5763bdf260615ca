/*
 * Moves search and selection arguments for two grid blocks of a buyer dossier workspace between
 * controller fields, the model and a link. For the comparative analysis block, a GET action stores
 * each request argument in its own field, parsing the two date strings first. Then, when model
 * storage is on, it builds a new model and copies those fields into it. After that a before-action
 * hook decides whether the internal action renders the view. For the replies block, one method
 * copies a parallel set of fields into the model, and another rebuilds a relative link to that
 * block from whichever model values are set.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// <para>Controller generated for the business line Tendering.</para>
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated: BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// Writes every _repliesBlock field into the matching wrapped model value, null included,
        /// so each call overwrites what the model held. It reads only fields and writes only Model,
        /// so Model must already exist when it runs. ComparativeAnalysisBlock calls its counterpart
        /// below right after building the model.
        /// </summary>
        protected virtual void ProcessRepliesBlockBoundArguments()
        {
            Model.GlobalKeyword.Value = _repliesBlockGlobalKeyword;
            Model.NameToSearch.Value = _repliesBlockNameToSearch;
            Model.ReferenceToSearch.Value = _repliesBlockReferenceToSearch;
            Model.DescriptionToSearch.Value = _repliesBlockDescriptionToSearch;
            Model.BusinessOperationToSearchId.Value = _repliesBlockBusinessOperationToSearchId;
            Model.ProcedureProfileToSearchUniqueName.Value = _repliesBlockProcedureProfileToSearchUniqueName;
            Model.RepliesNumberFromToSearch.Value = _repliesBlockRepliesNumberFromToSearch;
            Model.RepliesNumberToToSearch.Value = _repliesBlockRepliesNumberToToSearch;
            Model.CreateDateFromToSearch.Value = _repliesBlockCreateDateFromToSearch;
            Model.CreateDateToToSearch.Value = _repliesBlockCreateDateToToSearch;
            Model.StateToSearch.Value = _repliesBlockStateToSearch;
            Model.CreateByUserListJSON.Value = _repliesBlockCreateByUserListJSON;
            Model.PublishedByUserListJSON.Value = _repliesBlockPublishedByUserListJSON;
            Model.SelectedSort.Value = _repliesBlockSelectedSort;
            Model.ShowAdvancedSearch.Value = _repliesBlockShowAdvancedSearch;
            Model.ShowAdvancedSearchFields.Value = _repliesBlockShowAdvancedSearchFields;
            Model.SelectedFolder.Value = _repliesBlockSelectedFolder;
            Model.FindingInSelectedFolder.Value = _repliesBlockFindingInSelectedFolder;
            Model.SelectedBuyerDossierUniqueIdentifier.Value = _repliesBlockSelectedBuyerDossierUniqueIdentifier;
            Model.SelectedBusinessOperationName.Value = _repliesBlockSelectedBusinessOperationName;
            Model.SelectedRequestUniqueIdentifier.Value = _repliesBlockSelectedRequestUniqueIdentifier;
            Model.TimeZoneCode.Value = _repliesBlockTimeZoneCode;
            Model.ProcedureCurrency.Value = _repliesBlockProcedureCurrency;
            // The model property is HideCompanyNamesOnRepliesList, but the field uses
            // HideCompanyName, and so does the query key written in GetRepliesBlockHyperLink.
            // Renaming one of these leaves the others unchanged.
            Model.HideCompanyNamesOnRepliesList.Value = _repliesBlockHideCompanyName;
        }

        /// <summary>
        /// Builds a relative path with no leading slash, followed by a query string. Parameters
        /// appear in the fixed order below, whatever order they were set in. Each one is written
        /// only when its HasValue is true, so an unset filter is left out of the link rather than
        /// sent empty.
        /// </summary>
        protected virtual string GetRepliesBlockHyperLink()
        {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("Tendering/BuyerDossierWorkspaceSpecificAreaGrids/RepliesBlock");
            // Perspective is always written first and opens the query with '?'. This is why every
            // later parameter has to join with '&'.
            stringBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // The flag starts false, and every branch sets it false again, so every branch appends
            // '&'. For example, with only NameToSearch and SelectedSort set, the query reads
            // ?Perspective=…&NameToSearch=…&SelectedSort=…, in that order.
            bool nextParameterIsFirst = false;
            if (Model.GlobalKeyword.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                // Each value goes in through its own ToString via the format string; text values
                // are then URL-encoded, so the link carries them whole.
                stringBuilder.AppendFormat("GlobalKeyword={0}", EncodeLinkValue(Model.GlobalKeyword));
                nextParameterIsFirst = false;
            }
            if (Model.NameToSearch.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("NameToSearch={0}", EncodeLinkValue(Model.NameToSearch));
                nextParameterIsFirst = false;
            }
            if (Model.ReferenceToSearch.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("ReferenceToSearch={0}", EncodeLinkValue(Model.ReferenceToSearch));
                nextParameterIsFirst = false;
            }
            if (Model.DescriptionToSearch.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("DescriptionToSearch={0}", EncodeLinkValue(Model.DescriptionToSearch));
                nextParameterIsFirst = false;
            }
            if (Model.BusinessOperationToSearchId.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                // Numeric, enum and bool values skip EncodeLinkValue. They enter the link through
                // the wrapper's own ToString, formatted by AppendFormat.
                stringBuilder.AppendFormat("BusinessOperationToSearchId={0}", Model.BusinessOperationToSearchId);
                nextParameterIsFirst = false;
            }
            if (Model.ProcedureProfileToSearchUniqueName.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("ProcedureProfileToSearchUniqueName={0}", EncodeLinkValue(Model.ProcedureProfileToSearchUniqueName));
                nextParameterIsFirst = false;
            }
            if (Model.RepliesNumberFromToSearch.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("RepliesNumberFromToSearch={0}", Model.RepliesNumberFromToSearch);
                nextParameterIsFirst = false;
            }
            if (Model.RepliesNumberToToSearch.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("RepliesNumberToToSearch={0}", Model.RepliesNumberToToSearch);
                nextParameterIsFirst = false;
            }
            if (Model.CreateDateFromToSearch.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                // The date filters go through EncodeLinkValue like the text filters, so characters
                // in their ToString form reach the link encoded.
                stringBuilder.AppendFormat("CreateDateFromToSearch={0}", EncodeLinkValue(Model.CreateDateFromToSearch));
                nextParameterIsFirst = false;
            }
            if (Model.CreateDateToToSearch.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("CreateDateToToSearch={0}", EncodeLinkValue(Model.CreateDateToToSearch));
                nextParameterIsFirst = false;
            }
            if (Model.StateToSearch.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("StateToSearch={0}", Model.StateToSearch);
                nextParameterIsFirst = false;
            }
            if (Model.CreateByUserListJSON.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("CreateByUserListJSON={0}", EncodeLinkValue(Model.CreateByUserListJSON));
                nextParameterIsFirst = false;
            }
            if (Model.PublishedByUserListJSON.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("PublishedByUserListJSON={0}", EncodeLinkValue(Model.PublishedByUserListJSON));
                nextParameterIsFirst = false;
            }
            if (Model.SelectedSort.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("SelectedSort={0}", Model.SelectedSort);
                nextParameterIsFirst = false;
            }
            if (Model.ShowAdvancedSearch.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("ShowAdvancedSearch={0}", Model.ShowAdvancedSearch);
                nextParameterIsFirst = false;
            }
            if (Model.ShowAdvancedSearchFields.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("ShowAdvancedSearchFields={0}", Model.ShowAdvancedSearchFields);
                nextParameterIsFirst = false;
            }
            if (Model.SelectedFolder.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                // SelectedFolder and FindingInSelectedFolder hold FolderModel values, and they are
                // written unencoded. Whatever the wrapper's ToString returns lands in the query as
                // it is.
                stringBuilder.AppendFormat("SelectedFolder={0}", Model.SelectedFolder);
                nextParameterIsFirst = false;
            }
            if (Model.FindingInSelectedFolder.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("FindingInSelectedFolder={0}", Model.FindingInSelectedFolder);
                nextParameterIsFirst = false;
            }
            if (Model.SelectedBuyerDossierUniqueIdentifier.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("SelectedBuyerDossierUniqueIdentifier={0}", EncodeLinkValue(Model.SelectedBuyerDossierUniqueIdentifier));
                nextParameterIsFirst = false;
            }
            if (Model.SelectedBusinessOperationName.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("SelectedBusinessOperationName={0}", EncodeLinkValue(Model.SelectedBusinessOperationName));
                nextParameterIsFirst = false;
            }
            if (Model.SelectedRequestUniqueIdentifier.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("SelectedRequestUniqueIdentifier={0}", EncodeLinkValue(Model.SelectedRequestUniqueIdentifier));
                nextParameterIsFirst = false;
            }
            if (Model.TimeZoneCode.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("TimeZoneCode={0}", EncodeLinkValue(Model.TimeZoneCode));
                nextParameterIsFirst = false;
            }
            if (Model.ProcedureCurrency.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                stringBuilder.AppendFormat("ProcedureCurrency={0}", EncodeLinkValue(Model.ProcedureCurrency));
                nextParameterIsFirst = false;
            }
            if (Model.HideCompanyNamesOnRepliesList.HasValue)
            {
                stringBuilder.Append(nextParameterIsFirst ? '?' : '&');
                // The key here is HideCompanyName, not the model property name. A handler reading
                // this link must bind that key.
                stringBuilder.AppendFormat("HideCompanyName={0}", Model.HideCompanyNamesOnRepliesList);
                nextParameterIsFirst = false;
            }
            // If no filter has a value, the result is just the path plus ?Perspective=….
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Accepts GET requests only. MVC binds each parameter from the request by name, and a
        /// missing value arrives as null. Only the two date filters arrive as strings and are
        /// converted here; the other arguments are stored as they were bound.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ComparativeAnalysisBlock(Int16? totalDecimalPlaces, string requestUniqueIdentifier, string pPI, string globalKeyword, string nameToSearch, string referenceToSearch, string descriptionToSearch, long? businessOperationToSearchId, string procedureProfileToSearchUniqueName, int? repliesNumberFromToSearch, int? repliesNumberToToSearch, string createDateFromToSearch, string createDateToToSearch, AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? stateToSearch, string createByUserListJSON, string publishedByUserListJSON, Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? selectedSort, bool? showAdvancedSearch, bool? showAdvancedSearchFields, Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel selectedFolder, Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel findingInSelectedFolder, string selectedBuyerDossierUniqueIdentifier, string selectedBusinessOperationName, string selectedRequestUniqueIdentifier, string timeZoneCode, string procedureCurrency)
        {
            // totalDecimalPlaces, requestUniqueIdentifier and pPI are kept in fields only.
            // ProcessComparativeAnalysisBlockBoundArguments does not copy them into Model.
            _comparativeAnalysisBlockTotalDecimalPlaces = totalDecimalPlaces;
            _comparativeAnalysisBlockRequestUniqueIdentifier = requestUniqueIdentifier;
            _comparativeAnalysisBlockPPI = pPI;
            _comparativeAnalysisBlockGlobalKeyword = globalKeyword;
            _comparativeAnalysisBlockNameToSearch = nameToSearch;
            _comparativeAnalysisBlockReferenceToSearch = referenceToSearch;
            _comparativeAnalysisBlockDescriptionToSearch = descriptionToSearch;
            _comparativeAnalysisBlockBusinessOperationToSearchId = businessOperationToSearchId;
            _comparativeAnalysisBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;
            _comparativeAnalysisBlockRepliesNumberFromToSearch = repliesNumberFromToSearch;
            _comparativeAnalysisBlockRepliesNumberToToSearch = repliesNumberToToSearch;
            // DateTime.TryParse uses the current culture. A null, empty or unreadable string makes
            // it return false, so the field is set to null instead of an exception being thrown.
            // Each date is parsed on its own, with no check that From comes before To.
            DateTime parsedCreateDateFromToSearch;
            if (DateTime.TryParse(createDateFromToSearch, out parsedCreateDateFromToSearch))
            {
                _comparativeAnalysisBlockCreateDateFromToSearch = parsedCreateDateFromToSearch;
            }
            else
            {
                _comparativeAnalysisBlockCreateDateFromToSearch = null;
            }
            DateTime parsedCreateDateToToSearch;
            if (DateTime.TryParse(createDateToToSearch, out parsedCreateDateToToSearch))
            {
                _comparativeAnalysisBlockCreateDateToToSearch = parsedCreateDateToToSearch;
            }
            else
            {
                _comparativeAnalysisBlockCreateDateToToSearch = null;
            }
            _comparativeAnalysisBlockStateToSearch = stateToSearch;
            _comparativeAnalysisBlockCreateByUserListJSON = createByUserListJSON;
            _comparativeAnalysisBlockPublishedByUserListJSON = publishedByUserListJSON;
            _comparativeAnalysisBlockSelectedSort = selectedSort;
            _comparativeAnalysisBlockShowAdvancedSearch = showAdvancedSearch;
            _comparativeAnalysisBlockShowAdvancedSearchFields = showAdvancedSearchFields;
            // The folder arguments are FolderModel objects bound from the request. The fields keep
            // references to them as bound.
            _comparativeAnalysisBlockSelectedFolder = selectedFolder;
            _comparativeAnalysisBlockFindingInSelectedFolder = findingInSelectedFolder;
            _comparativeAnalysisBlockSelectedBuyerDossierUniqueIdentifier = selectedBuyerDossierUniqueIdentifier;
            _comparativeAnalysisBlockSelectedBusinessOperationName = selectedBusinessOperationName;
            _comparativeAnalysisBlockSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
            _comparativeAnalysisBlockTimeZoneCode = timeZoneCode;
            _comparativeAnalysisBlockProcedureCurrency = procedureCurrency;

            // Only when model storage is enabled does this action build a new model and push the
            // bound fields into it. When it is off, the fields are set but nothing here copies
            // them to Model.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action marks the model as built for ComparativeAnalysisBlock. The
                // perspective comes from _currentPerspective, and when that has no value, 0 is
                // cast to the perspective enum.
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel(initAction: AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.ComparativeAnalysisBlock, initPerspective: (AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : 0));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Has to follow model construction and InitializeModelAttributes, because it
                // writes into Model's wrapped values. It runs before SetModelDefaultValues and
                // UpdateCurrentContextUrl, so both of those see the bound arguments already in
                // place.
                ProcessComparativeAnalysisBlockBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // EmptyResult is the default. It is returned when the before-action check fails on an
            // AJAX request, because that path renders no view.
            var controllerResult = new EmptyResult() as ActionResult;
            // The after-action hook runs only when the before-action hook returns true, and only
            // once the internal result has been built. A failed check skips both, adds a failure
            // message, and for a normal request still renders the current view with the model.
            if (ExecuteBeforeActionMetaAction("ComparativeAnalysisBlock"))
            {
                controllerResult = ComparativeAnalysisBlockInternal();
                ExecuteAfterActionMetaAction("ComparativeAnalysisBlock");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("ComparativeAnalysisBlock");

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    controllerResult = View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        /// <summary>
        /// Does the work once the before-action hook has allowed it. It initializes the model,
        /// stops early if that started a redirect, and otherwise prepares the view elements and
        /// returns the configured view.
        /// </summary>
        protected virtual ActionResult ComparativeAnalysisBlockInternal()
        {
            InitModel();
            // InitModel may start a redirect. In that case an empty result is returned, so no view
            // is rendered over the redirect.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            // When AvoidInitializingElements is true, both element and view-action setup are
            // skipped, and the view is rendered with the model alone.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Like the replies-block version, this writes every field into Model with nulls included.
        /// The date values arrive here already parsed to DateTime or null. It has no counterpart
        /// for hiding company names, and the three leading action arguments are not copied.
        /// </summary>
        protected virtual void ProcessComparativeAnalysisBlockBoundArguments()
        {
            Model.GlobalKeyword.Value = _comparativeAnalysisBlockGlobalKeyword;
            Model.NameToSearch.Value = _comparativeAnalysisBlockNameToSearch;
            Model.ReferenceToSearch.Value = _comparativeAnalysisBlockReferenceToSearch;
            Model.DescriptionToSearch.Value = _comparativeAnalysisBlockDescriptionToSearch;
            Model.BusinessOperationToSearchId.Value = _comparativeAnalysisBlockBusinessOperationToSearchId;
            Model.ProcedureProfileToSearchUniqueName.Value = _comparativeAnalysisBlockProcedureProfileToSearchUniqueName;
            Model.RepliesNumberFromToSearch.Value = _comparativeAnalysisBlockRepliesNumberFromToSearch;
            Model.RepliesNumberToToSearch.Value = _comparativeAnalysisBlockRepliesNumberToToSearch;
            Model.CreateDateFromToSearch.Value = _comparativeAnalysisBlockCreateDateFromToSearch;
            Model.CreateDateToToSearch.Value = _comparativeAnalysisBlockCreateDateToToSearch;
            Model.StateToSearch.Value = _comparativeAnalysisBlockStateToSearch;
            Model.CreateByUserListJSON.Value = _comparativeAnalysisBlockCreateByUserListJSON;
            Model.PublishedByUserListJSON.Value = _comparativeAnalysisBlockPublishedByUserListJSON;
            Model.SelectedSort.Value = _comparativeAnalysisBlockSelectedSort;
            Model.ShowAdvancedSearch.Value = _comparativeAnalysisBlockShowAdvancedSearch;
            Model.ShowAdvancedSearchFields.Value = _comparativeAnalysisBlockShowAdvancedSearchFields;
            Model.SelectedFolder.Value = _comparativeAnalysisBlockSelectedFolder;
            Model.FindingInSelectedFolder.Value = _comparativeAnalysisBlockFindingInSelectedFolder;
            Model.SelectedBuyerDossierUniqueIdentifier.Value = _comparativeAnalysisBlockSelectedBuyerDossierUniqueIdentifier;
            Model.SelectedBusinessOperationName.Value = _comparativeAnalysisBlockSelectedBusinessOperationName;
            Model.SelectedRequestUniqueIdentifier.Value = _comparativeAnalysisBlockSelectedRequestUniqueIdentifier;
            Model.TimeZoneCode.Value = _comparativeAnalysisBlockTimeZoneCode;
            Model.ProcedureCurrency.Value = _comparativeAnalysisBlockProcedureCurrency;
        }
    }
}
