using System;
using System.Web;
using System.Web.Mvc;
using System.Text;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Permissions;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Workspaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.Mvc.Marketplace.Menu;
using AlneDex.Mvc.Marketplace.Common.Helpers;

using AlneDex.BLTemplate.Common;
using Fenlalio.CommonLibrary.MvcLib.Results;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// MVC controller that controls the BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated form page.
    /// 
    /// This form has the following responsabilities
    /// 
    ///  1) Controls the BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated form
    /// 
    ///  This instance was automatically generated. You should _not_ create this file.
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        #region Action helper methods

        #region EvaluationsBlock action helper methods

        /// <summary>
        /// Method that retrieves the hyperlink for calling the EvaluationsBlock action method
        /// IMPORTANT! Notice that if the action method is required to handle a POST HTTP method in
        /// order to properly process the UI request, this method needs to be updated to return null.
        /// </summary>
        protected virtual string GetEvaluationsBlockHyperLink()
        {
            // Builds a relative GET link to the EvaluationsBlock action that carries the current
            // perspective and every search filter that holds a value. The result never starts with
            // a slash and never includes the application root.
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Tendering/BuyerDossierWorkspaceSpecificAreaGrids/EvaluationsBlock");

            // The Perspective pair is always written first and opens the query string with '?', so
            // every later parameter is joined with '&'. Example:
            // "...EvaluationsBlock?Perspective=X&GlobalKeyword=abc".
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // firstParameter starts false and is only ever set to false, so the ternary below
            // always yields '&'. A parameter added before Perspective would need its own separator
            // handling.
            bool firstParameter = false;
            // HasValue gates each parameter, so a filter without a value is left out of the link
            // entirely rather than sent as "Name=".
            if (Model.GlobalKeyword.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                // Values are written with their default string form and are URL-encoded before
                // being appended to the link.
                hyperLink.AppendFormat("GlobalKeyword={0}", HttpUtility.UrlEncode(Convert.ToString(Model.GlobalKeyword)));
                firstParameter = false;
            }

            if (Model.NameToSearch.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("NameToSearch={0}", HttpUtility.UrlEncode(Convert.ToString(Model.NameToSearch)));
                firstParameter = false;
            }

            if (Model.ReferenceToSearch.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("ReferenceToSearch={0}", HttpUtility.UrlEncode(Convert.ToString(Model.ReferenceToSearch)));
                firstParameter = false;
            }

            if (Model.DescriptionToSearch.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("DescriptionToSearch={0}", HttpUtility.UrlEncode(Convert.ToString(Model.DescriptionToSearch)));
                firstParameter = false;
            }

            if (Model.BusinessOperationToSearchId.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("BusinessOperationToSearchId={0}", Model.BusinessOperationToSearchId);
                firstParameter = false;
            }

            if (Model.ProcedureProfileToSearchUniqueName.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("ProcedureProfileToSearchUniqueName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.ProcedureProfileToSearchUniqueName)));
                firstParameter = false;
            }

            if (Model.RepliesNumberFromToSearch.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("RepliesNumberFromToSearch={0}", Model.RepliesNumberFromToSearch);
                firstParameter = false;
            }

            if (Model.RepliesNumberToToSearch.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("RepliesNumberToToSearch={0}", Model.RepliesNumberToToSearch);
                firstParameter = false;
            }

            // Dates are written in their default string form. The receiving action reads them back
            // with DateTime.TryParse, so a form that fails to parse there turns into no filter.
            if (Model.CreateDateFromToSearch.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("CreateDateFromToSearch={0}", HttpUtility.UrlEncode(Convert.ToString(Model.CreateDateFromToSearch)));
                firstParameter = false;
            }

            if (Model.CreateDateToToSearch.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("CreateDateToToSearch={0}", HttpUtility.UrlEncode(Convert.ToString(Model.CreateDateToToSearch)));
                firstParameter = false;
            }

            if (Model.StateToSearch.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("StateToSearch={0}", Model.StateToSearch);
                firstParameter = false;
            }

            // The user lists travel as JSON text inside the query string.
            if (Model.CreateByUserListJSON.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("CreateByUserListJSON={0}", HttpUtility.UrlEncode(Convert.ToString(Model.CreateByUserListJSON)));
                firstParameter = false;
            }

            if (Model.PublishedByUserListJSON.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("PublishedByUserListJSON={0}", HttpUtility.UrlEncode(Convert.ToString(Model.PublishedByUserListJSON)));
                firstParameter = false;
            }

            if (Model.SelectedSort.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("SelectedSort={0}", Model.SelectedSort);
                firstParameter = false;
            }

            if (Model.ShowAdvancedSearch.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("ShowAdvancedSearch={0}", Model.ShowAdvancedSearch);
                firstParameter = false;
            }

            if (Model.ShowAdvancedSearchFields.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("ShowAdvancedSearchFields={0}", Model.ShowAdvancedSearchFields);
                firstParameter = false;
            }

            // The folder parameters are written with whatever string form the model value
            // produces.
            if (Model.SelectedFolder.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("SelectedFolder={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SelectedFolder)));
                firstParameter = false;
            }

            if (Model.FindingInSelectedFolder.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("FindingInSelectedFolder={0}", HttpUtility.UrlEncode(Convert.ToString(Model.FindingInSelectedFolder)));
                firstParameter = false;
            }

            if (Model.SelectedBuyerDossierUniqueIdentifier.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("SelectedBuyerDossierUniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SelectedBuyerDossierUniqueIdentifier)));
                firstParameter = false;
            }

            if (Model.SelectedBusinessOperationName.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("SelectedBusinessOperationName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SelectedBusinessOperationName)));
                firstParameter = false;
            }

            if (Model.SelectedRequestUniqueIdentifier.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("SelectedRequestUniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SelectedRequestUniqueIdentifier)));
                firstParameter = false;
            }

            if (Model.TimeZoneCode.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("TimeZoneCode={0}", HttpUtility.UrlEncode(Convert.ToString(Model.TimeZoneCode)));
                firstParameter = false;
            }

            if (Model.ProcedureCurrency.HasValue)
            {
                hyperLink.Append(firstParameter ? '?' : '&');
                hyperLink.AppendFormat("ProcedureCurrency={0}", HttpUtility.UrlEncode(Convert.ToString(Model.ProcedureCurrency)));
                firstParameter = false;
            }

            // Parameters follow the fixed order of the if-blocks above, and each name appears at
            // most once.
            return hyperLink.ToString();
        }

        #endregion EvaluationsBlock action helper methods

        #endregion Action helper methods

        #region Action Methods
        #region EAuctionRequestsBlock action method

        /// <summary>
        /// Grid e-Auction Requests method which updates/refreshes the underlying model.
        /// </summary>
        /// <param name="requestUniqueIdentifier">Request Unique Identifier Selected</param>
        /// <param name="globalKeyword">Global Keyword to search</param>
        /// <param name="nameToSearch">Name to search</param>
        /// <param name="referenceToSearch">Reference to search</param>
        /// <param name="descriptionToSearch">Description to search</param>
        /// <param name="businessOperationToSearchId">Business to Operation to Search Id</param>
        /// <param name="procedureProfileToSearchUniqueName">Procedure Profile to Search Unique Name</param>
        /// <param name="repliesNumberFromToSearch">Number of Replies to search from</param>
        /// <param name="repliesNumberToToSearch">Number of Replies to search to</param>
        /// <param name="createDateFromToSearch">Create Date From to Search</param>
        /// <param name="createDateToToSearch">Create Date To to Search</param>
        /// <param name="stateToSearch">State to Search</param>
        /// <param name="createByUserListJSON">Results to search filtered by the selected Created by users in JSON format</param>
        /// <param name="publishedByUserListJSON">Results to search filtered by the selected Published by users in JSON format</param>
        /// <param name="selectedSort">Selected sort action</param>
        /// <param name="showAdvancedSearch">Show advanced search filters fields</param>
        /// <param name="showAdvancedSearchFields">Show advanced search filters</param>
        /// <param name="selectedFolder">The selected folder to use to search</param>
        /// <param name="findingInSelectedFolder">The selected folder to search into</param>
        /// <param name="selectedBuyerDossierUniqueIdentifier">Unique identifier of the e-proc selected</param>
        /// <param name="selectedBusinessOperationName">Name of the business operation to which the contract was issued</param>
        /// <param name="selectedRequestUniqueIdentifier">The unique identifier of the selected request</param>
        /// <param name="timeZoneCode">The code of the time zone that the user has selected</param>
        /// <returns>Controller result</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EAuctionRequestsBlock(System.String requestUniqueIdentifier, System.String globalKeyword, System.String nameToSearch, System.String referenceToSearch, System.String descriptionToSearch, System.Nullable<System.Int64> businessOperationToSearchId, System.String procedureProfileToSearchUniqueName, System.Nullable<System.Int32> repliesNumberFromToSearch, System.Nullable<System.Int32> repliesNumberToToSearch, System.String createDateFromToSearch, System.String createDateToToSearch, System.Nullable<BuyerDossierStateDataContract> stateToSearch, System.String createByUserListJSON, System.String publishedByUserListJSON, System.Nullable<BuyerDossierWorkspaceSortingDataContract> selectedSort, System.Nullable<System.Boolean> showAdvancedSearch, System.Nullable<System.Boolean> showAdvancedSearchFields, FolderModel selectedFolder, FolderModel findingInSelectedFolder, System.String selectedBuyerDossierUniqueIdentifier, System.String selectedBusinessOperationName, System.String selectedRequestUniqueIdentifier, System.String timeZoneCode)
        {

            // Arguments are held in fields first because the model does not exist yet. They are
            // copied into it later by ProcessEAuctionRequestsBlockBoundArguments, after the model
            // is created and its attributes are initialized.
            _eAuctionRequestsBlockRequestUniqueIdentifier = requestUniqueIdentifier;
            _eAuctionRequestsBlockGlobalKeyword = globalKeyword;
            _eAuctionRequestsBlockNameToSearch = nameToSearch;
            _eAuctionRequestsBlockReferenceToSearch = referenceToSearch;
            _eAuctionRequestsBlockDescriptionToSearch = descriptionToSearch;
            _eAuctionRequestsBlockBusinessOperationToSearchId = businessOperationToSearchId;
            _eAuctionRequestsBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;
            _eAuctionRequestsBlockRepliesNumberFromToSearch = repliesNumberFromToSearch;
            _eAuctionRequestsBlockRepliesNumberToToSearch = repliesNumberToToSearch;
            // An empty, null or unparseable "from" date becomes null, so it is treated as no lower
            // bound and raises no error. TryParse uses the current thread culture, so the same
            // text can parse differently under another culture.
            DateTime createDateFromToSearchAux;
            if (DateTime.TryParse(createDateFromToSearch, out createDateFromToSearchAux))
                _eAuctionRequestsBlockCreateDateFromToSearch = createDateFromToSearchAux;
            else
                _eAuctionRequestsBlockCreateDateFromToSearch = null;
            // The same rule applies to the "to" date. A date without a time parses as midnight, so
            // "2020-03-05" becomes 2020-03-05 00:00.
            DateTime createDateToToSearchAux;
            if (DateTime.TryParse(createDateToToSearch, out createDateToToSearchAux))
                _eAuctionRequestsBlockCreateDateToToSearch = createDateToToSearchAux;
            else
                _eAuctionRequestsBlockCreateDateToToSearch = null;
            // The enum and boolean filters are already nullable, so a missing query value simply
            // stays null.
            _eAuctionRequestsBlockStateToSearch = stateToSearch;
            _eAuctionRequestsBlockCreateByUserListJSON = createByUserListJSON;
            _eAuctionRequestsBlockPublishedByUserListJSON = publishedByUserListJSON;
            _eAuctionRequestsBlockSelectedSort = selectedSort;
            _eAuctionRequestsBlockShowAdvancedSearch = showAdvancedSearch;
            _eAuctionRequestsBlockShowAdvancedSearchFields = showAdvancedSearchFields;
            _eAuctionRequestsBlockSelectedFolder = selectedFolder;
            _eAuctionRequestsBlockFindingInSelectedFolder = findingInSelectedFolder;
            _eAuctionRequestsBlockSelectedBuyerDossierUniqueIdentifier = selectedBuyerDossierUniqueIdentifier;
            _eAuctionRequestsBlockSelectedBusinessOperationName = selectedBusinessOperationName;
            _eAuctionRequestsBlockSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
            _eAuctionRequestsBlockTimeZoneCode = timeZoneCode;

            // When model storage is disabled, the model is not rebuilt here and none of the bound
            // arguments reach it, so the action runs against the existing Model.
            if (ModelStorageEnabled)
            {
                // if the child class defined code that needs to be called before the model is
                // instantiated (i.e., an handler of a registered hook point called during the
                // initialization of the model instance), we now invoke that code
                BeforeModelInstanciation();

                // Initializes the model
                Model = new BuyerDossierWorkspaceSpecificAreaGridsModel(BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.EAuctionRequestsBlock, _currentPerspective.HasValue ? _currentPerspective.Value : default(BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum));

                // if the child class defined code that needs to be called after the model was
                // instantiated (i.e., an handler of a registered hook point called after the
                // initialization of the model instance), we now invoke that code
                AfterModelInstanciation();

                // Initialization of the forms elements and actions belonging to the current controller action
                InitializeModelAttributes();

                // Processes the bound arguments of the current controller action
                ProcessEAuctionRequestsBlockBoundArguments();

                // Sets the model defaults that are cannot be specified in the BLI model section
                SetModelDefaultValues();
                // The steps above run in a fixed order. Hooks run around construction, then
                // attributes are initialized before the bound arguments overwrite their values,
                // then defaults are applied last. Moving SetModelDefaultValues earlier would let
                // request values be replaced by defaults, or the reverse. The context URL is
                // refreshed only after the model holds the request's filters.
                UpdateCurrentContextUrl();
            }

            // If the before meta action fails on an Ajax request, this EmptyResult is what gets
            // returned.
            ActionResult result = new EmptyResult();

            // The action's own logic and the after meta action run only when the before meta
            // action succeeds. A failure skips both.
            if (ExecuteBeforeActionMetaAction("EAuctionRequestsBlock"))
            {
                // The after meta action runs only when EAuctionRequestsBlockInternal returns
                // normally.
                result = EAuctionRequestsBlockInternal();

                ExecuteAfterActionMetaAction("EAuctionRequestsBlock");
            }
            else
            {
                // Adds a message to model context saying that the meta action was not fulfilled, which will be displayed in the
                // UI view using the regular messages framework
                AddExecuteBeforeActionFailedMessage("EAuctionRequestsBlock");

                // Only initializes the UI elements (which will include the messages) if the page was not called through Ajax. Otherwise, the
                // huge portal Javascript object that handles all the Ajax operations will get broken since the code that supports the calls
                // to the forms Javascript object will get broken
                if (!Request.IsAjaxRequest())
                {
                    // Elements are initialized here so the failure message added above can be
                    // rendered in the full view.
                    InitializeElements();

                    // On an Ajax request nothing is rendered, so the caller receives an empty
                    // body.
                    result = View(ViewName, Model);
                }
            }

            // The result is either the internal action's result, a full view with the failure
            // message, or an empty result.
            return result;
        }

        /// <summary>
        /// Method that performs all the logic of the action method so that it can be invoked from inside the controller
        /// (e.g., within the logic of another action method - or after parameter validation - that needs to delegates its logic to the action method).
        /// </summary>
        /// <returns>Controller action result if some result has to be calculated - allows for continuation of the controller action method execution</returns>
        protected virtual ActionResult EAuctionRequestsBlockInternal()
        {
            // InitModel may request a redirect, which the check below detects.
            InitModel();

            // a redirect request must be specified after doing some operation (typically in a POST command)
            // so, while creating the workspace nodes, it is necessary to validate if it is necessary to redirect
            // the request, if so the web request is over...
            if (IsRequestBeingRedirected)
            {
                // After a redirect has been issued, the response must not also render a view.
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, the view gets the model without its UI
            // elements and view actions being built.
            if (!AvoidInitializingElements)
            {
                // Elements are built before the view actions.
                InitializeElements();
                InitializeViewActions();
            }

            // The same view and model are used for both full and Ajax requests.
            return View(ViewName, Model);
        }

        /// <summary>
        /// Method that processes the raw submitted values from EAuctionRequestsBlock action into model attributes.
        /// </summary>
        protected virtual void ProcessEAuctionRequestsBlockBoundArguments()
        {
            // Each model attribute's value is overwritten with the held argument, including null.
            // A parameter absent from the request therefore clears any value that initialization
            // had set.
            Model.GlobalKeyword.Value = _eAuctionRequestsBlockGlobalKeyword;
            Model.NameToSearch.Value = _eAuctionRequestsBlockNameToSearch;
            Model.ReferenceToSearch.Value = _eAuctionRequestsBlockReferenceToSearch;
            Model.DescriptionToSearch.Value = _eAuctionRequestsBlockDescriptionToSearch;
            Model.BusinessOperationToSearchId.Value = _eAuctionRequestsBlockBusinessOperationToSearchId;
            Model.ProcedureProfileToSearchUniqueName.Value = _eAuctionRequestsBlockProcedureProfileToSearchUniqueName;
            Model.RepliesNumberFromToSearch.Value = _eAuctionRequestsBlockRepliesNumberFromToSearch;
            Model.RepliesNumberToToSearch.Value = _eAuctionRequestsBlockRepliesNumberToToSearch;
            // These receive the parsed dates, or null when parsing failed, and never the raw text.
            Model.CreateDateFromToSearch.Value = _eAuctionRequestsBlockCreateDateFromToSearch;
            Model.CreateDateToToSearch.Value = _eAuctionRequestsBlockCreateDateToToSearch;
            Model.StateToSearch.Value = _eAuctionRequestsBlockStateToSearch;
            Model.CreateByUserListJSON.Value = _eAuctionRequestsBlockCreateByUserListJSON;
            Model.PublishedByUserListJSON.Value = _eAuctionRequestsBlockPublishedByUserListJSON;
            Model.SelectedSort.Value = _eAuctionRequestsBlockSelectedSort;
            Model.ShowAdvancedSearch.Value = _eAuctionRequestsBlockShowAdvancedSearch;
            Model.ShowAdvancedSearchFields.Value = _eAuctionRequestsBlockShowAdvancedSearchFields;
            // The folder models are assigned as bound by MVC. A missing folder arrives as whatever
            // the model binder produced.
            Model.SelectedFolder.Value = _eAuctionRequestsBlockSelectedFolder;
            Model.FindingInSelectedFolder.Value = _eAuctionRequestsBlockFindingInSelectedFolder;
            Model.SelectedBuyerDossierUniqueIdentifier.Value = _eAuctionRequestsBlockSelectedBuyerDossierUniqueIdentifier;
            Model.SelectedBusinessOperationName.Value = _eAuctionRequestsBlockSelectedBusinessOperationName;
            Model.SelectedRequestUniqueIdentifier.Value = _eAuctionRequestsBlockSelectedRequestUniqueIdentifier;
            // This attribute is among those the evaluations link forwards when it has a value.
            Model.TimeZoneCode.Value = _eAuctionRequestsBlockTimeZoneCode;
        }

        #endregion EAuctionRequestsBlock action method

        #endregion Action Methods
    }
}
