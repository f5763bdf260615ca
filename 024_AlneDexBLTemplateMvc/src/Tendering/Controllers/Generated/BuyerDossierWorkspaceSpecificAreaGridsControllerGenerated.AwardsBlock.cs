/*
 * Handles the GET request that renders the awards block of the buyer dossier workspace grids, as
 * one part of a partial abstract controller. The action first copies each request argument into a
 * private field, turning the two date strings into nullable dates. When model storage is enabled,
 * it builds a fresh model and ProcessAwardsBlockBoundArguments copies those fields into the
 * model's properties. It then asks the before-action meta-action for permission, renders through
 * AwardsBlockInternal and runs the after-action meta-action. GetEAuctionRequestsBlockHyperLink
 * turns the same model search state back into a relative query-string link to the e-auction
 * requests block.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Text;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// MVC binds these from the request, and any argument left out arrives as null. Every field
        /// written below can therefore be null. The fields are filled before any model exists, and
        /// ProcessAwardsBlockBoundArguments reads them later in this same request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AwardsBlock(Int16?  totalDecimalPlaces, string requestUniqueIdentifier, string pPI, string globalKeyword, string nameToSearch, string referenceToSearch, string descriptionToSearch, long?  businessOperationToSearchId, string procedureProfileToSearchUniqueName, int?  repliesNumberFromToSearch, int?  repliesNumberToToSearch, string createDateFromToSearch, string createDateToToSearch, BuyerDossierStateDataContract?  stateToSearch, string createByUserListJSON, string publishedByUserListJSON, BuyerDossierWorkspaceSortingDataContract?  selectedSort, bool?  showAdvancedSearch, bool?  showAdvancedSearchFields, FolderModel selectedFolder, FolderModel findingInSelectedFolder, string selectedBuyerDossierUniqueIdentifier, string selectedBusinessOperationName, string selectedRequestUniqueIdentifier, string timeZoneCode, string procedureCurrency)
        {
            this._awardsBlockTotalDecimalPlaces = totalDecimalPlaces;
            this._awardsBlockRequestUniqueIdentifier = requestUniqueIdentifier;
            this._awardsBlockPPI = pPI;
            this._awardsBlockGlobalKeyword = globalKeyword;
            this._awardsBlockNameToSearch = nameToSearch;
            this._awardsBlockReferenceToSearch = referenceToSearch;
            this._awardsBlockDescriptionToSearch = descriptionToSearch;
            this._awardsBlockBusinessOperationToSearchId = businessOperationToSearchId;
            this._awardsBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;
            this._awardsBlockRepliesNumberFromToSearch = repliesNumberFromToSearch;
            this._awardsBlockRepliesNumberToToSearch = repliesNumberToToSearch;
            // DateTime.TryParse reads the text using the current culture's formats. A null, empty
            // or unparsable string makes it return false, and the field then holds null instead of
            // the request failing.
            DateTime _createDateFromToSearchParser;
            if (DateTime.TryParse(createDateFromToSearch, out _createDateFromToSearchParser))
            {
                this._awardsBlockCreateDateFromToSearch = _createDateFromToSearchParser;
            }
            else
            {
                this._awardsBlockCreateDateFromToSearch = default(DateTime?);
            }
            DateTime _createDateToToSearchParser;
            // The upper bound of the creation-date range follows the same rule. The two bounds are
            // parsed separately, so one can be set while the other is null, and nothing here
            // checks that the lower bound comes first.
            if (DateTime.TryParse(createDateToToSearch, out _createDateToToSearchParser))
            {
                this._awardsBlockCreateDateToToSearch = _createDateToToSearchParser;
            }
            else
            {
                this._awardsBlockCreateDateToToSearch = default(DateTime?);
            }
            this._awardsBlockStateToSearch = stateToSearch;
            this._awardsBlockCreateByUserListJSON = createByUserListJSON;
            this._awardsBlockPublishedByUserListJSON = publishedByUserListJSON;
            this._awardsBlockSelectedSort = selectedSort;
            this._awardsBlockShowAdvancedSearch = showAdvancedSearch;
            this._awardsBlockShowAdvancedSearchFields = showAdvancedSearchFields;
            this._awardsBlockSelectedFolder = selectedFolder;
            this._awardsBlockFindingInSelectedFolder = findingInSelectedFolder;
            this._awardsBlockSelectedBuyerDossierUniqueIdentifier = selectedBuyerDossierUniqueIdentifier;
            this._awardsBlockSelectedBusinessOperationName = selectedBusinessOperationName;
            this._awardsBlockSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
            this._awardsBlockTimeZoneCode = timeZoneCode;
            this._awardsBlockProcedureCurrency = procedureCurrency;
            // When model storage is off, no model is built here and the stored fields are not
            // copied into any model by this action. The rest of the method then works with
            // whatever Model already holds.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                
                // The model is tagged with the AwardsBlock init action. With no current
                // perspective, the cast uses the enum value 0, so a request without a perspective
                // gets that one.
                Model = new BuyerDossierWorkspaceSpecificAreaGridsModel(BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.AwardsBlock, (BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : 0));
                
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Request values are copied after InitializeModelAttributes and before
                // SetModelDefaultValues. InitializeModelAttributes therefore cannot overwrite
                // them, and SetModelDefaultValues runs with them already in place. Moving this
                // call changes which values the model ends up holding.
                ProcessAwardsBlockBoundArguments();
                SetModelDefaultValues();
                
                // This runs last in the block, after the model already holds the request values.
                UpdateCurrentContextUrl();
            }
            // EmptyResult is what the caller receives when the before-action meta-action refuses
            // and the request is AJAX.
            ActionResult action = new EmptyResult();
            //Execute before action meta-action
            if (ExecuteBeforeActionMetaAction("AwardsBlock"))
            {
                // Execute action
                action = AwardsBlockInternal();
                // Execute after action meta-action
                ExecuteAfterActionMetaAction("AwardsBlock");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("AwardsBlock");
                // For a normal page request, elements are initialized and the full view is still
                // rendered with the failure message added. An AJAX caller gets the empty result
                // instead.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    action = View(ViewName, Model);
                }
            }
            return action;
        }

        protected virtual string GetEAuctionRequestsBlockHyperLink() {
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append("Tendering/BuyerDossierWorkspaceSpecificAreaGrids/EAuctionRequestsBlock");
            // Perspective always comes first and carries the only '?', so every later parameter is
            // joined with '&'. For example, with only NameToSearch set to abc, the link ends in
            // ?Perspective=X&NameToSearch=abc, where X is the string form of the current
            // perspective.
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and is reset to false after each parameter, so the ternary
            // below always appends '&'.
            bool questionMarkAdded = false;
            // A parameter is written only when its model property reports a value. Absent ones are
            // left out entirely rather than sent as empty values.
            if(Model.GlobalKeyword.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				// Values are written through AppendFormat with the value's own string form, escaped
				// for the query string. Example: GlobalKeyword "abc" gives "&GlobalKeyword=abc".
				urlBuilder.AppendFormat("GlobalKeyword={0}", EncodeLinkValue(Model.GlobalKeyword));
				questionMarkAdded = false;
            }
            if(Model.NameToSearch.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("NameToSearch={0}", EncodeLinkValue(Model.NameToSearch));
				questionMarkAdded = false;
            }
            if(Model.ReferenceToSearch.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("ReferenceToSearch={0}", EncodeLinkValue(Model.ReferenceToSearch));
				questionMarkAdded = false;
            }
            if(Model.DescriptionToSearch.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("DescriptionToSearch={0}", EncodeLinkValue(Model.DescriptionToSearch));
				questionMarkAdded = false;
            }
            if(Model.BusinessOperationToSearchId.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				// Ids, counts, states, sort choices and flags are written without EncodeLinkValue,
				// so they go in using their plain string form.
				urlBuilder.AppendFormat("BusinessOperationToSearchId={0}", Model.BusinessOperationToSearchId);
				questionMarkAdded = false;
            }
            if(Model.ProcedureProfileToSearchUniqueName.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("ProcedureProfileToSearchUniqueName={0}", EncodeLinkValue(Model.ProcedureProfileToSearchUniqueName));
				questionMarkAdded = false;
            }
            if(Model.RepliesNumberFromToSearch.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("RepliesNumberFromToSearch={0}", Model.RepliesNumberFromToSearch);
				questionMarkAdded = false;
            }
            if(Model.RepliesNumberToToSearch.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("RepliesNumberToToSearch={0}", Model.RepliesNumberToToSearch);
				questionMarkAdded = false;
            }
            if(Model.CreateDateFromToSearch.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("CreateDateFromToSearch={0}", EncodeLinkValue(Model.CreateDateFromToSearch));
				questionMarkAdded = false;
            }
            if(Model.CreateDateToToSearch.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("CreateDateToToSearch={0}", EncodeLinkValue(Model.CreateDateToToSearch));
				questionMarkAdded = false;
            }
            if(Model.StateToSearch.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("StateToSearch={0}", Model.StateToSearch);
				questionMarkAdded = false;
            }
            if(Model.CreateByUserListJSON.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("CreateByUserListJSON={0}", EncodeLinkValue(Model.CreateByUserListJSON));
				questionMarkAdded = false;
            }
            if(Model.PublishedByUserListJSON.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("PublishedByUserListJSON={0}", EncodeLinkValue(Model.PublishedByUserListJSON));
				questionMarkAdded = false;
            }
            if(Model.SelectedSort.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("SelectedSort={0}", Model.SelectedSort);
				questionMarkAdded = false;
            }
            if(Model.ShowAdvancedSearch.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("ShowAdvancedSearch={0}", Model.ShowAdvancedSearch);
				questionMarkAdded = false;
            }
            if(Model.ShowAdvancedSearchFields.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("ShowAdvancedSearchFields={0}", Model.ShowAdvancedSearchFields);
				questionMarkAdded = false;
            }
            // Folder models also pass through EncodeLinkValue, so their query-string form depends
            // on how that helper renders a FolderModel.
            if(Model.SelectedFolder.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("SelectedFolder={0}", EncodeLinkValue(Model.SelectedFolder));
				questionMarkAdded = false;
            }
            if(Model.FindingInSelectedFolder.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("FindingInSelectedFolder={0}", EncodeLinkValue(Model.FindingInSelectedFolder));
				questionMarkAdded = false;
            }
            if(Model.SelectedBuyerDossierUniqueIdentifier.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("SelectedBuyerDossierUniqueIdentifier={0}", EncodeLinkValue(Model.SelectedBuyerDossierUniqueIdentifier));
				questionMarkAdded = false;
            }
            if(Model.SelectedBusinessOperationName.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("SelectedBusinessOperationName={0}", EncodeLinkValue(Model.SelectedBusinessOperationName));
				questionMarkAdded = false;
            }
            if(Model.SelectedRequestUniqueIdentifier.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("SelectedRequestUniqueIdentifier={0}", EncodeLinkValue(Model.SelectedRequestUniqueIdentifier));
				questionMarkAdded = false;
            }
            // Parameters always appear in this fixed order, from GlobalKeyword through
            // TimeZoneCode, regardless of the order in which they were set.
            if(Model.TimeZoneCode.HasValue) {
                urlBuilder.Append(questionMarkAdded ? '?' : '&');
				urlBuilder.AppendFormat("TimeZoneCode={0}", EncodeLinkValue(Model.TimeZoneCode));
				questionMarkAdded = false;
            }
            // The result is relative, with no leading slash or host.
            return urlBuilder.ToString();
        }

        /// <summary>
        /// This is virtual so a derived controller can replace the rendering step. The public
        /// action reaches it only after the before-action meta-action has agreed.
        /// </summary>
        protected virtual ActionResult AwardsBlockInternal()
        { 
            // InitModel runs even when model storage is disabled and AwardsBlock built no model.
            InitModel();

            // If initialization started a redirect, an empty result is returned so that no view is
            // rendered over the redirect response.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, both element and view-action setup are
            // skipped, but the view is still rendered with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies each stored request field into the Value of the matching model property. It reads
        /// Model, so it must run after the model is created, which is how AwardsBlock calls it.
        /// </summary>
        protected virtual void ProcessAwardsBlockBoundArguments()
        {
            Model.GlobalKeyword.Value = _awardsBlockGlobalKeyword;
            Model.NameToSearch.Value = _awardsBlockNameToSearch;
            Model.ReferenceToSearch.Value = _awardsBlockReferenceToSearch;
            Model.DescriptionToSearch.Value = _awardsBlockDescriptionToSearch;
            Model.BusinessOperationToSearchId.Value = _awardsBlockBusinessOperationToSearchId;
            Model.ProcedureProfileToSearchUniqueName.Value = _awardsBlockProcedureProfileToSearchUniqueName;
            Model.RepliesNumberFromToSearch.Value = _awardsBlockRepliesNumberFromToSearch;
            Model.RepliesNumberToToSearch.Value = _awardsBlockRepliesNumberToToSearch;
            // The dates arrive here already parsed, so an unreadable date string shows up in the
            // model as null, the same as a missing one.
            Model.CreateDateFromToSearch.Value = _awardsBlockCreateDateFromToSearch;
            Model.CreateDateToToSearch.Value = _awardsBlockCreateDateToToSearch;
            Model.StateToSearch.Value = _awardsBlockStateToSearch;
            Model.CreateByUserListJSON.Value = _awardsBlockCreateByUserListJSON;
            Model.PublishedByUserListJSON.Value = _awardsBlockPublishedByUserListJSON;
            Model.SelectedSort.Value = _awardsBlockSelectedSort;
            Model.ShowAdvancedSearch.Value = _awardsBlockShowAdvancedSearch;
            Model.ShowAdvancedSearchFields.Value = _awardsBlockShowAdvancedSearchFields;
            Model.SelectedFolder.Value = _awardsBlockSelectedFolder;
            Model.FindingInSelectedFolder.Value = _awardsBlockFindingInSelectedFolder;
            Model.SelectedBuyerDossierUniqueIdentifier.Value = _awardsBlockSelectedBuyerDossierUniqueIdentifier;
            Model.SelectedBusinessOperationName.Value = _awardsBlockSelectedBusinessOperationName;
            Model.SelectedRequestUniqueIdentifier.Value = _awardsBlockSelectedRequestUniqueIdentifier;
            Model.TimeZoneCode.Value = _awardsBlockTimeZoneCode;
            Model.ProcedureCurrency.Value = _awardsBlockProcedureCurrency;
        }
    }
}
