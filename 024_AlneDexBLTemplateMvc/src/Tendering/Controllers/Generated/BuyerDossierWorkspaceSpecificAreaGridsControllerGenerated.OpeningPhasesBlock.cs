/*
 * Serves two GET actions, OpeningPhasesBlock and RepliesBlock, and builds a link back to the
 * first. Each action copies its query arguments into fields reserved for that action, turning the
 * two date strings into nullable DateTime values. When model storage is enabled, it builds a fresh
 * model tagged with its init action and the current perspective, then runs the model setup hooks
 * in a fixed order. It then runs the before-action meta step: on success the matching Internal
 * method renders the view, otherwise a failure message is recorded and only non-AJAX requests get
 * a view. GetOpeningPhasesBlockHyperLink reads the model back into a query string that
 * OpeningPhasesBlock can bind again.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;


using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// Handles GET only. Nullable value types and strings arrive as null when the query string
        /// omits them, so the stored fields, and later the model members, hold null rather than a
        /// default.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpeningPhasesBlock(
            short? totalDecimalPlaces,
            string pPI,
            string requestUniqueIdentifier,
            string globalKeyword,
            string nameToSearch,
            string referenceToSearch,
            string descriptionToSearch,
            long? businessOperationToSearchId,
            string procedureProfileToSearchUniqueName,
            int? repliesNumberFromToSearch,
            int? repliesNumberToToSearch,
            string createDateFromToSearch,
            string createDateToToSearch,
            BuyerDossierStateDataContract? stateToSearch,
            string createByUserListJSON,
            string publishedByUserListJSON,
            BuyerDossierWorkspaceSortingDataContract? selectedSort,
            bool? showAdvancedSearch,
            bool? showAdvancedSearchFields,
            FolderModel selectedFolder,
            FolderModel findingInSelectedFolder,
            string selectedBuyerDossierUniqueIdentifier,
            string selectedBusinessOperationName,
            string selectedRequestUniqueIdentifier,
            string timeZoneCode)
        {
            // Arguments are stored first in fields reserved for this action, so the setup hooks
            // below, which take no parameters, can reach them. RepliesBlock keeps its own separate
            // set of fields.
            _openingPhasesBlockTotalDecimalPlaces = totalDecimalPlaces;
            _openingPhasesBlockPPI = pPI;
            _openingPhasesBlockRequestUniqueIdentifier = requestUniqueIdentifier;
            _openingPhasesBlockGlobalKeyword = globalKeyword;
            _openingPhasesBlockNameToSearch = nameToSearch;
            _openingPhasesBlockReferenceToSearch = referenceToSearch;
            _openingPhasesBlockDescriptionToSearch = descriptionToSearch;
            _openingPhasesBlockBusinessOperationToSearchId = businessOperationToSearchId;
            _openingPhasesBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;
            _openingPhasesBlockRepliesNumberFromToSearch = repliesNumberFromToSearch;
            _openingPhasesBlockRepliesNumberToToSearch = repliesNumberToToSearch;
            DateTime createDateFromToSearchParsedValue;
            // TryParse reads the text with the current culture. A null, empty or unparseable value
            // makes it return false, and the bound is stored as null instead of the request
            // failing.
            if (DateTime.TryParse(createDateFromToSearch, out createDateFromToSearchParsedValue))
                _openingPhasesBlockCreateDateFromToSearch = createDateFromToSearchParsedValue;
            else
                _openingPhasesBlockCreateDateFromToSearch = null;
            // The upper bound follows the same rule on its own, so one bound can be set while the
            // other stays null.
            DateTime createDateToToSearchParsedValue;
            if (DateTime.TryParse(createDateToToSearch, out createDateToToSearchParsedValue))
                _openingPhasesBlockCreateDateToToSearch = createDateToToSearchParsedValue;
            else
                _openingPhasesBlockCreateDateToToSearch = null;
            _openingPhasesBlockStateToSearch = stateToSearch;
            _openingPhasesBlockCreateByUserListJSON = createByUserListJSON;
            _openingPhasesBlockPublishedByUserListJSON = publishedByUserListJSON;
            _openingPhasesBlockSelectedSort = selectedSort;
            _openingPhasesBlockShowAdvancedSearch = showAdvancedSearch;
            _openingPhasesBlockShowAdvancedSearchFields = showAdvancedSearchFields;
            _openingPhasesBlockSelectedFolder = selectedFolder;
            _openingPhasesBlockFindingInSelectedFolder = findingInSelectedFolder;
            _openingPhasesBlockSelectedBuyerDossierUniqueIdentifier = selectedBuyerDossierUniqueIdentifier;
            _openingPhasesBlockSelectedBusinessOperationName = selectedBusinessOperationName;
            _openingPhasesBlockSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
            _openingPhasesBlockTimeZoneCode = timeZoneCode;
            // When model storage is disabled, this block is skipped: the fields are still set, but
            // this action builds no new model, and the rest of the method works on whatever Model
            // already holds.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The model records which action created it. When no current perspective is set,
                // default(...) gives the perspective enum's zero value; otherwise the stored value
                // is cast to that enum.
                this.Model = new BuyerDossierWorkspaceSpecificAreaGridsModel(initAction: BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.OpeningPhasesBlock, initPerspective: (_currentPerspective.HasValue) ? ((BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum)_currentPerspective.Value) : default(BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum));
                this.AfterModelInstanciation();
                // Order is kept here: attributes are initialized before the bound values are
                // written into the model's members, and SetModelDefaultValues and the context URL
                // update run only after the request values are in place.
                this.InitializeModelAttributes();
                this.ProcessOpeningPhasesBlockBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult is the fallback value. It is what comes back when the before-action step
            // fails on an AJAX request, so such a caller gets no view body.
            ActionResult result = new EmptyResult();
            // The before-action meta step gates the action. The after-action step runs only when
            // the action body ran, after its result object is produced but before it is returned
            // to MVC.
            if (ExecuteBeforeActionMetaAction("OpeningPhasesBlock"))
            {
                result = this.OpeningPhasesBlockInternal();
                ExecuteAfterActionMetaAction("OpeningPhasesBlock");
            }
            else
            {
                // On refusal, a failure message is added. For a normal page request, the elements
                // are initialized and the view is rendered with the current model so the page
                // still shows; InitModel and InitializeViewActions are not called on this path.
                AddExecuteBeforeActionFailedMessage("OpeningPhasesBlock");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the action body once the before-action step has succeeded. InitModel comes first,
        /// and if the request is then flagged as being redirected, an EmptyResult is returned so no
        /// view is rendered over the redirect. Otherwise, elements and view actions are initialized
        /// unless AvoidInitializingElements is set, and the view is rendered with the model.
        /// </summary>
        protected virtual ActionResult OpeningPhasesBlockInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {

                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Writes the stored argument fields into the Value of the matching model members. It reads
        /// only the fields that OpeningPhasesBlock sets, and the date members receive the already
        /// parsed nullable DateTime, not the raw text.
        /// </summary>
        protected virtual void ProcessOpeningPhasesBlockBoundArguments()
        {
            this.Model.GlobalKeyword.Value = _openingPhasesBlockGlobalKeyword;
            this.Model.NameToSearch.Value = _openingPhasesBlockNameToSearch;
            this.Model.ReferenceToSearch.Value = _openingPhasesBlockReferenceToSearch;
            this.Model.DescriptionToSearch.Value = _openingPhasesBlockDescriptionToSearch;
            this.Model.BusinessOperationToSearchId.Value = _openingPhasesBlockBusinessOperationToSearchId;
            this.Model.ProcedureProfileToSearchUniqueName.Value = _openingPhasesBlockProcedureProfileToSearchUniqueName;
            this.Model.RepliesNumberFromToSearch.Value = _openingPhasesBlockRepliesNumberFromToSearch;
            this.Model.RepliesNumberToToSearch.Value = _openingPhasesBlockRepliesNumberToToSearch;
            this.Model.CreateDateFromToSearch.Value = _openingPhasesBlockCreateDateFromToSearch;
            this.Model.CreateDateToToSearch.Value = _openingPhasesBlockCreateDateToToSearch;
            this.Model.StateToSearch.Value = _openingPhasesBlockStateToSearch;
            this.Model.CreateByUserListJSON.Value = _openingPhasesBlockCreateByUserListJSON;
            this.Model.PublishedByUserListJSON.Value = _openingPhasesBlockPublishedByUserListJSON;
            this.Model.SelectedSort.Value = _openingPhasesBlockSelectedSort;
            this.Model.ShowAdvancedSearch.Value = _openingPhasesBlockShowAdvancedSearch;
            this.Model.ShowAdvancedSearchFields.Value = _openingPhasesBlockShowAdvancedSearchFields;
            this.Model.SelectedFolder.Value = _openingPhasesBlockSelectedFolder;
            this.Model.FindingInSelectedFolder.Value = _openingPhasesBlockFindingInSelectedFolder;
            this.Model.SelectedBuyerDossierUniqueIdentifier.Value = _openingPhasesBlockSelectedBuyerDossierUniqueIdentifier;
            this.Model.SelectedBusinessOperationName.Value = _openingPhasesBlockSelectedBusinessOperationName;
            this.Model.SelectedRequestUniqueIdentifier.Value = _openingPhasesBlockSelectedRequestUniqueIdentifier;
            this.Model.TimeZoneCode.Value = _openingPhasesBlockTimeZoneCode;
        }

        /// <summary>
        /// Gets the link to 'OpeningPhasesBlock'.
        /// </summary>
        /// <returns>Returns the link to the 'OpeningPhasesBlock' action.</returns>
        protected virtual string GetOpeningPhasesBlockHyperLink()
        {
            // Perspective is always written as the first query parameter, formatted without URL
            // encoding, so the link has a query string even when no other member has a value.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Tendering/BuyerDossierWorkspaceSpecificAreaGrids/OpeningPhasesBlock");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // Because Perspective has already opened the query, isFirstArgument starts false and
            // is only ever set to false, so every later parameter is joined with '&'. Only members
            // whose HasValue is true are written. For example, with only GlobalKeyword set, the
            // result is the path, then "?Perspective=", its value, then "&GlobalKeyword=" and the
            // encoded text.
            bool isFirstArgument = false;

            // Each value is written through AppendFormat. Text values are URL-encoded from their
            // formatted string form before they go into the link.
            if (this.Model.GlobalKeyword.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("GlobalKeyword={0}", EncodeLinkValue(this.Model.GlobalKeyword));
                isFirstArgument = false;
            }
            if (this.Model.NameToSearch.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("NameToSearch={0}", EncodeLinkValue(this.Model.NameToSearch));
                isFirstArgument = false;
            }
            if (this.Model.ReferenceToSearch.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("ReferenceToSearch={0}", EncodeLinkValue(this.Model.ReferenceToSearch));
                isFirstArgument = false;
            }
            if (this.Model.DescriptionToSearch.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("DescriptionToSearch={0}", EncodeLinkValue(this.Model.DescriptionToSearch));
                isFirstArgument = false;
            }
            if (this.Model.BusinessOperationToSearchId.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                // Numeric ids and counts are written in their formatted form without going through
                // EncodeLinkValue.
                sb.AppendFormat("BusinessOperationToSearchId={0}", this.Model.BusinessOperationToSearchId);
                isFirstArgument = false;
            }
            if (this.Model.ProcedureProfileToSearchUniqueName.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("ProcedureProfileToSearchUniqueName={0}", EncodeLinkValue(this.Model.ProcedureProfileToSearchUniqueName));
                isFirstArgument = false;
            }
            if (this.Model.RepliesNumberFromToSearch.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("RepliesNumberFromToSearch={0}", this.Model.RepliesNumberFromToSearch);
                isFirstArgument = false;
            }
            if (this.Model.RepliesNumberToToSearch.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("RepliesNumberToToSearch={0}", this.Model.RepliesNumberToToSearch);
                isFirstArgument = false;
            }
            // The date bounds are written URL-encoded in their formatted DateTime form. When the
            // link is followed, they pass through the same TryParse step in the action.
            if (this.Model.CreateDateFromToSearch.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("CreateDateFromToSearch={0}", EncodeLinkValue(this.Model.CreateDateFromToSearch));
                isFirstArgument = false;
            }
            if (this.Model.CreateDateToToSearch.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("CreateDateToToSearch={0}", EncodeLinkValue(this.Model.CreateDateToToSearch));
                isFirstArgument = false;
            }
            if (this.Model.StateToSearch.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                // StateToSearch, SelectedSort and the two show flags are also written unencoded,
                // so when the link is followed, the action binds that text back to the nullable
                // enum or bool arguments by name.
                sb.AppendFormat("StateToSearch={0}", this.Model.StateToSearch);
                isFirstArgument = false;
            }
            if (this.Model.CreateByUserListJSON.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("CreateByUserListJSON={0}", EncodeLinkValue(this.Model.CreateByUserListJSON));
                isFirstArgument = false;
            }
            if (this.Model.PublishedByUserListJSON.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("PublishedByUserListJSON={0}", EncodeLinkValue(this.Model.PublishedByUserListJSON));
                isFirstArgument = false;
            }
            if (this.Model.SelectedSort.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("SelectedSort={0}", this.Model.SelectedSort);
                isFirstArgument = false;
            }
            if (this.Model.ShowAdvancedSearch.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("ShowAdvancedSearch={0}", this.Model.ShowAdvancedSearch);
                isFirstArgument = false;
            }
            if (this.Model.ShowAdvancedSearchFields.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("ShowAdvancedSearchFields={0}", this.Model.ShowAdvancedSearchFields);
                isFirstArgument = false;
            }
            if (this.Model.SelectedFolder.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                // Both folder values go through AppendFormat directly, unlike the text members
                // around them, which pass through EncodeLinkValue.
                sb.AppendFormat("SelectedFolder={0}", this.Model.SelectedFolder);
                isFirstArgument = false;
            }
            if (this.Model.FindingInSelectedFolder.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("FindingInSelectedFolder={0}", this.Model.FindingInSelectedFolder);
                isFirstArgument = false;
            }
            if (this.Model.SelectedBuyerDossierUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("SelectedBuyerDossierUniqueIdentifier={0}", EncodeLinkValue(this.Model.SelectedBuyerDossierUniqueIdentifier));
                isFirstArgument = false;
            }
            if (this.Model.SelectedBusinessOperationName.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("SelectedBusinessOperationName={0}", EncodeLinkValue(this.Model.SelectedBusinessOperationName));
                isFirstArgument = false;
            }
            if (this.Model.SelectedRequestUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                sb.AppendFormat("SelectedRequestUniqueIdentifier={0}", EncodeLinkValue(this.Model.SelectedRequestUniqueIdentifier));
                isFirstArgument = false;
            }
            if (this.Model.TimeZoneCode.HasValue)
            {
                sb.Append(isFirstArgument ? '?' : '&');
                // TimeZoneCode is the last parameter written. The link carries no
                // totalDecimalPlaces, pPI or requestUniqueIdentifier, so those arguments arrive as
                // null when it is followed; the other names match the action's parameters, and
                // binding is by name, so order does not matter.
                sb.AppendFormat("TimeZoneCode={0}", EncodeLinkValue(this.Model.TimeZoneCode));
                isFirstArgument = false;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Formats any value with string.Format, which turns a null into an empty string, then
        /// URL-encodes it with HttpUtility. Spaces become '+', and characters such as '&amp;' or
        /// '=' become percent escapes, so a value cannot split the query into extra parameters.
        /// </summary>
        private static string EncodeLinkValue(object value)
        {
            return System.Web.HttpUtility.UrlEncode(string.Format("{0}", value));
        }
        /// <summary>
        /// Same flow as OpeningPhasesBlock, with its own field set, the RepliesBlock init action,
        /// and two extra arguments, procedureCurrency and hideCompanyName. requestUniqueIdentifier
        /// comes before pPI here, which does not affect query-string binding because it goes by
        /// name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RepliesBlock(
            short? totalDecimalPlaces,
            string requestUniqueIdentifier,
            string pPI,
            string globalKeyword,
            string nameToSearch,
            string referenceToSearch,
            string descriptionToSearch,
            long? businessOperationToSearchId,
            string procedureProfileToSearchUniqueName,
            int? repliesNumberFromToSearch,
            int? repliesNumberToToSearch,
            string createDateFromToSearch,
            string createDateToToSearch,
            BuyerDossierStateDataContract? stateToSearch,
            string createByUserListJSON,
            string publishedByUserListJSON,
            BuyerDossierWorkspaceSortingDataContract? selectedSort,
            bool? showAdvancedSearch,
            bool? showAdvancedSearchFields,
            FolderModel selectedFolder,
            FolderModel findingInSelectedFolder,
            string selectedBuyerDossierUniqueIdentifier,
            string selectedBusinessOperationName,
            string selectedRequestUniqueIdentifier,
            string timeZoneCode,
            string procedureCurrency,
            bool? hideCompanyName)
        {
            _repliesBlockTotalDecimalPlaces = totalDecimalPlaces;
            _repliesBlockRequestUniqueIdentifier = requestUniqueIdentifier;
            _repliesBlockPPI = pPI;
            _repliesBlockGlobalKeyword = globalKeyword;
            _repliesBlockNameToSearch = nameToSearch;
            _repliesBlockReferenceToSearch = referenceToSearch;
            _repliesBlockDescriptionToSearch = descriptionToSearch;
            _repliesBlockBusinessOperationToSearchId = businessOperationToSearchId;
            _repliesBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;
            _repliesBlockRepliesNumberFromToSearch = repliesNumberFromToSearch;
            _repliesBlockRepliesNumberToToSearch = repliesNumberToToSearch;
            DateTime createDateFromToSearchParsedValue;
            // Same parsing rule as in OpeningPhasesBlock: current culture, and null on empty or
            // unparseable text.
            if (DateTime.TryParse(createDateFromToSearch, out createDateFromToSearchParsedValue))
                _repliesBlockCreateDateFromToSearch = createDateFromToSearchParsedValue;
            else
                _repliesBlockCreateDateFromToSearch = null;
            DateTime createDateToToSearchParsedValue;
            // The upper bound is parsed on its own, so either bound can be missing while the other
            // is kept.
            if (DateTime.TryParse(createDateToToSearch, out createDateToToSearchParsedValue))
                _repliesBlockCreateDateToToSearch = createDateToToSearchParsedValue;
            else
                _repliesBlockCreateDateToToSearch = null;
            _repliesBlockStateToSearch = stateToSearch;
            _repliesBlockCreateByUserListJSON = createByUserListJSON;
            _repliesBlockPublishedByUserListJSON = publishedByUserListJSON;
            _repliesBlockSelectedSort = selectedSort;
            _repliesBlockShowAdvancedSearch = showAdvancedSearch;
            _repliesBlockShowAdvancedSearchFields = showAdvancedSearchFields;
            _repliesBlockSelectedFolder = selectedFolder;
            _repliesBlockFindingInSelectedFolder = findingInSelectedFolder;
            _repliesBlockSelectedBuyerDossierUniqueIdentifier = selectedBuyerDossierUniqueIdentifier;
            _repliesBlockSelectedBusinessOperationName = selectedBusinessOperationName;
            _repliesBlockSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
            _repliesBlockTimeZoneCode = timeZoneCode;
            // These two values are taken only by this action and are kept in fields next to the
            // search arguments.
            _repliesBlockProcedureCurrency = procedureCurrency;
            _repliesBlockHideCompanyName = hideCompanyName;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Tagged with the RepliesBlock init action; the perspective falls back to the
                // enum's zero value, as in the other action.
                this.Model = new BuyerDossierWorkspaceSpecificAreaGridsModel(initAction: BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.RepliesBlock, initPerspective: (_currentPerspective.HasValue) ? ((BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum)_currentPerspective.Value) : default(BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Calls the RepliesBlock variant of argument processing, at the same point in the
                // setup order as in OpeningPhasesBlock: after attribute initialization and before
                // default values.
                this.ProcessRepliesBlockBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // The name passed to the meta steps and to the failure message is the string
            // "RepliesBlock", matching this action.
            if (ExecuteBeforeActionMetaAction("RepliesBlock"))
            {
                result = this.RepliesBlockInternal();
                ExecuteAfterActionMetaAction("RepliesBlock");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RepliesBlock");
                // As in the other action, an AJAX request whose before-action step fails gets the
                // empty result instead of a view.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same steps as OpeningPhasesBlockInternal. A redirect flagged after InitModel ends in an
        /// EmptyResult, and element initialization can be suppressed through
        /// AvoidInitializingElements.
        /// </summary>
        protected virtual ActionResult RepliesBlockInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {

                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }
    }
}
