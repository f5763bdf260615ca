/*
 * Builds the query-string link for the awards block and handles the GET action that loads the
 * procurement contracts block. GetAwardsBlockHyperLink reads the current model and writes a
 * relative URL that carries the perspective and every search field that has a value.
 * ProcurementContractsBlock does the reverse for incoming requests. It stores each bound argument
 * in a field, rebuilds the model when model storage is on, and copies those fields into the model
 * through ProcessProcurementContractsBlockBoundArguments. It then renders the view only if the
 * before-action meta action allows it.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.MvcBase.Authorization.Models;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.Organization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts.Customization;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The controller generated for the actions 
    /// whose URL target the controller Buyer dossier workspace specific area grids.
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        #region Browser dependent methods

        /// <summary>
        /// Returns a relative URL, not rooted with a slash, whose query string mirrors the model's
        /// search state. Perspective always comes first, and each later field is appended only when
        /// its HasValue is true. With only NameToSearch set to "a b", the result is
        /// "Tendering/BuyerDossierWorkspaceSpecificAreaGrids/AwardsBlock?Perspective=X&amp;NameToSearch=a%20b",
        /// where X is Model.CurrentPerspective's string form.
        /// </summary>
        protected virtual string GetAwardsBlockHyperLink()
        {
			var urlBuilder = new StringBuilder();
			urlBuilder.Append("Tendering/BuyerDossierWorkspaceSpecificAreaGrids/AwardsBlock");
			// Perspective opens the query string with '?' and is written unencoded whether or not
			// it is set, so every later parameter must be joined with '&'.
			urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The flag starts false and every block sets it back to false, so each conditional
			// parameter below is written with '&'.
			bool isFirstArgHyperlink = false;
	        if (Model.GlobalKeyword.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            // Text-like fields pass through EncodeQueryValue, so characters such as '&', '='
	            // or spaces inside a keyword cannot split or corrupt the query string.
	            urlBuilder.AppendFormat("GlobalKeyword={0}", EncodeQueryValue(Model.GlobalKeyword));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.NameToSearch.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("NameToSearch={0}", EncodeQueryValue(Model.NameToSearch));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.ReferenceToSearch.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("ReferenceToSearch={0}", EncodeQueryValue(Model.ReferenceToSearch));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.DescriptionToSearch.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("DescriptionToSearch={0}", EncodeQueryValue(Model.DescriptionToSearch));
	            isFirstArgHyperlink = false;
	        }
	        // Numeric ids, counts, enums, booleans and dates are formatted by AppendFormat without
	        // escaping, using their plain string form.
	        if (Model.BusinessOperationToSearchId.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("BusinessOperationToSearchId={0}", Model.BusinessOperationToSearchId);
	            isFirstArgHyperlink = false;
	        }
	        if (Model.ProcedureProfileToSearchUniqueName.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("ProcedureProfileToSearchUniqueName={0}", EncodeQueryValue(Model.ProcedureProfileToSearchUniqueName));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.RepliesNumberFromToSearch.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("RepliesNumberFromToSearch={0}", Model.RepliesNumberFromToSearch);
	            isFirstArgHyperlink = false;
	        }
	        if (Model.RepliesNumberToToSearch.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("RepliesNumberToToSearch={0}", Model.RepliesNumberToToSearch);
	            isFirstArgHyperlink = false;
	        }
	        // The date is formatted by AppendFormat with the current culture's default DateTime
	        // format, so the text in the link depends on the server culture.
	        if (Model.CreateDateFromToSearch.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("CreateDateFromToSearch={0}", Model.CreateDateFromToSearch);
	            isFirstArgHyperlink = false;
	        }
	        if (Model.CreateDateToToSearch.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("CreateDateToToSearch={0}", Model.CreateDateToToSearch);
	            isFirstArgHyperlink = false;
	        }
	        if (Model.StateToSearch.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("StateToSearch={0}", Model.StateToSearch);
	            isFirstArgHyperlink = false;
	        }
	        if (Model.CreateByUserListJSON.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("CreateByUserListJSON={0}", EncodeQueryValue(Model.CreateByUserListJSON));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.PublishedByUserListJSON.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("PublishedByUserListJSON={0}", EncodeQueryValue(Model.PublishedByUserListJSON));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.SelectedSort.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("SelectedSort={0}", Model.SelectedSort);
	            isFirstArgHyperlink = false;
	        }
	        if (Model.ShowAdvancedSearch.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("ShowAdvancedSearch={0}", Model.ShowAdvancedSearch);
	            isFirstArgHyperlink = false;
	        }
	        if (Model.ShowAdvancedSearchFields.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("ShowAdvancedSearchFields={0}", Model.ShowAdvancedSearchFields);
	            isFirstArgHyperlink = false;
	        }
	        // Folder values are written through their own string form and not escaped, so whatever
	        // that form contains goes into the URL as is.
	        if (Model.SelectedFolder.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("SelectedFolder={0}", Model.SelectedFolder);
	            isFirstArgHyperlink = false;
	        }
	        if (Model.FindingInSelectedFolder.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("FindingInSelectedFolder={0}", Model.FindingInSelectedFolder);
	            isFirstArgHyperlink = false;
	        }
	        if (Model.SelectedBuyerDossierUniqueIdentifier.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("SelectedBuyerDossierUniqueIdentifier={0}", EncodeQueryValue(Model.SelectedBuyerDossierUniqueIdentifier));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.SelectedBusinessOperationName.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("SelectedBusinessOperationName={0}", EncodeQueryValue(Model.SelectedBusinessOperationName));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.SelectedRequestUniqueIdentifier.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("SelectedRequestUniqueIdentifier={0}", EncodeQueryValue(Model.SelectedRequestUniqueIdentifier));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.TimeZoneCode.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            // The time zone code is escaped like the other string values, so any reserved URL
	            // characters in it are percent-encoded.
	            urlBuilder.AppendFormat("TimeZoneCode={0}", EncodeQueryValue(Model.TimeZoneCode));
	            isFirstArgHyperlink = false;
	        }
	        if (Model.ProcedureCurrency.HasValue)
	        {
	            urlBuilder.Append((isFirstArgHyperlink) ? '?' : '&');
	            urlBuilder.AppendFormat("ProcedureCurrency={0}", EncodeQueryValue(Model.ProcedureCurrency));
	            isFirstArgHyperlink = false;
	        }
	        // If no search field has a value, the result is just the path plus "?Perspective=…".
	        return urlBuilder.ToString();
        }

        /// <summary>
        /// Shared by the link builder to turn any value into a percent-encoded query value.
        /// </summary>
        private static string EncodeQueryValue(object value)
        {
            // Convert.ToString gives the value's string form, and the ?? fallback ensures
            // EscapeDataString never receives null, so a null value yields an empty parameter such
            // as "Name=". EscapeDataString encodes reserved characters, so "a&b" becomes "a%26b".
            return Uri.EscapeDataString(Convert.ToString(value) ?? string.Empty);
        }

        #endregion

        /// <summary>
        /// GET entry point for the procurement contracts block. MVC binds each query-string
        /// parameter by name to these arguments, and any parameter that is absent arrives as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ProcurementContractsBlock(short? totalDecimalPlaces, string requestUniqueIdentifier, string buyerDossierUniqueIdentifier, string pPI, string globalKeyword, string nameToSearch, string referenceToSearch, string descriptionToSearch, long? businessOperationToSearchId, string procedureProfileToSearchUniqueName, int? repliesNumberFromToSearch, int? repliesNumberToToSearch, string createDateFromToSearch, string createDateToToSearch, BuyerDossierStateDataContract? stateToSearch, string createByUserListJSON, string publishedByUserListJSON, BuyerDossierWorkspaceSortingDataContract? selectedSort, bool? showAdvancedSearch, bool? showAdvancedSearchFields, Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel selectedFolder, Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel findingInSelectedFolder, string selectedBuyerDossierUniqueIdentifier, string selectedBusinessOperationName, string selectedRequestUniqueIdentifier, string timeZoneCode, string procedureCurrency)
        {
            // Every argument is kept in a controller field first, because the model may not exist
            // yet and is only created further down.
            _procurementContractsBlockTotalDecimalPlaces = totalDecimalPlaces;
            _procurementContractsBlockRequestUniqueIdentifier = requestUniqueIdentifier;
            _procurementContractsBlockBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            // totalDecimalPlaces, requestUniqueIdentifier, buyerDossierUniqueIdentifier and pPI
            // are stored here but are not copied into the model by
            // ProcessProcurementContractsBlockBoundArguments.
            _procurementContractsBlockPPI = pPI;
            _procurementContractsBlockGlobalKeyword = globalKeyword;
            _procurementContractsBlockNameToSearch = nameToSearch;
            _procurementContractsBlockReferenceToSearch = referenceToSearch;
            _procurementContractsBlockDescriptionToSearch = descriptionToSearch;
            _procurementContractsBlockBusinessOperationToSearchId = businessOperationToSearchId;
            _procurementContractsBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;
            _procurementContractsBlockRepliesNumberFromToSearch = repliesNumberFromToSearch;
            _procurementContractsBlockRepliesNumberToToSearch = repliesNumberToToSearch;
            // Dates arrive as strings and are parsed with the current culture. A null, empty or
            // unparseable value such as "not a date" clears the filter to null instead of raising
            // an error.
            DateTime auxXGTRgMVh;
            if(DateTime.TryParse(createDateFromToSearch, out auxXGTRgMVh))
            {
                _procurementContractsBlockCreateDateFromToSearch = auxXGTRgMVh;
            }
            else
            {
                _procurementContractsBlockCreateDateFromToSearch = null;
            }
            DateTime auxDCLakpbS;
            // Same parsing rule for the upper date bound. The two bounds are parsed independently,
            // so one can be set while the other stays null.
            if(DateTime.TryParse(createDateToToSearch, out auxDCLakpbS))
            {
                _procurementContractsBlockCreateDateToToSearch = auxDCLakpbS;
            }
            else
            {
                _procurementContractsBlockCreateDateToToSearch = null;
            }
            _procurementContractsBlockStateToSearch = stateToSearch;
            _procurementContractsBlockCreateByUserListJSON = createByUserListJSON;
            _procurementContractsBlockPublishedByUserListJSON = publishedByUserListJSON;
            _procurementContractsBlockSelectedSort = selectedSort;
            _procurementContractsBlockShowAdvancedSearch = showAdvancedSearch;
            _procurementContractsBlockShowAdvancedSearchFields = showAdvancedSearchFields;
            _procurementContractsBlockSelectedFolder = selectedFolder;
            _procurementContractsBlockFindingInSelectedFolder = findingInSelectedFolder;
            _procurementContractsBlockSelectedBuyerDossierUniqueIdentifier = selectedBuyerDossierUniqueIdentifier;
            _procurementContractsBlockSelectedBusinessOperationName = selectedBusinessOperationName;
            _procurementContractsBlockSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
            _procurementContractsBlockTimeZoneCode = timeZoneCode;
            _procurementContractsBlockProcedureCurrency = procedureCurrency;
            // The model is only rebuilt and refilled from the arguments when model storage is
            // enabled. Otherwise the stored fields are not pushed into the model here.
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The model is created with the ProcurementContractsBlock init action. The stored
                // perspective value is cast to the perspective enum, or the enum's default is used
                // when no perspective is set.
                this.Model = new BuyerDossierWorkspaceSpecificAreaGridsModel(BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.ProcurementContractsBlock, (_currentPerspective.HasValue ? ((BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum) _currentPerspective.Value) : default(BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum)));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Copying the arguments has to run after the model is constructed and its
                // attributes are initialized, because it writes through Model's field objects.
                // Defaults and the context URL are set afterwards.
                ProcessProcurementContractsBlockBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback when the before-action check fails on an AJAX request.
            ActionResult genMvcInstExecution = new EmptyResult();
            // The action body runs only if the before-action meta action returns true. The
            // after-action meta action then runs only on that successful path.
            if(this.ExecuteBeforeActionMetaAction("ProcurementContractsBlock"))
            {
                genMvcInstExecution = ProcurementContractsBlockInternal();
                this.ExecuteAfterActionMetaAction("ProcurementContractsBlock");
            }
            else
            {
                // On a failed before-action check a failure message is added. A normal request
                // still gets the full view with its elements initialized, while an AJAX request
                // receives the empty result.
                AddExecuteBeforeActionFailedMessage("ProcurementContractsBlock");
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    genMvcInstExecution = View(this.ViewName, this.Model);
                }
            }
            return genMvcInstExecution;
        }
        
        /// <summary>
        /// Default body of the action. Overrides can replace it and are called only after the
        /// before-action check has passed.
        /// </summary>
        protected virtual ActionResult ProcurementContractsBlockInternal()
        {
            // base.InitModel runs before the redirect check, so model initialization may itself
            // put the request into a redirecting state.
            base.InitModel();
            // When a redirect is in progress, no view is rendered and an empty result is returned
            // so the redirect response is not overwritten.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Elements and view actions are initialized together, unless AvoidInitializingElements
            // asks to skip both.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Writes the search and selection arguments stored by ProcurementContractsBlock into the
        /// matching model fields. It expects Model to already exist and each field object to be
        /// initialized; parsed dates and nulls are assigned as they are.
        /// </summary>
        protected virtual void ProcessProcurementContractsBlockBoundArguments()
        {
            // A null stored argument is assigned as the field's value, which replaces whatever
            // value the field held before.
            Model.GlobalKeyword.Value = _procurementContractsBlockGlobalKeyword;
            Model.NameToSearch.Value = _procurementContractsBlockNameToSearch;
            Model.ReferenceToSearch.Value = _procurementContractsBlockReferenceToSearch;
            Model.DescriptionToSearch.Value = _procurementContractsBlockDescriptionToSearch;
            Model.BusinessOperationToSearchId.Value = _procurementContractsBlockBusinessOperationToSearchId;
            Model.ProcedureProfileToSearchUniqueName.Value = _procurementContractsBlockProcedureProfileToSearchUniqueName;
            Model.RepliesNumberFromToSearch.Value = _procurementContractsBlockRepliesNumberFromToSearch;
            Model.RepliesNumberToToSearch.Value = _procurementContractsBlockRepliesNumberToToSearch;
            Model.CreateDateFromToSearch.Value = _procurementContractsBlockCreateDateFromToSearch;
            Model.CreateDateToToSearch.Value = _procurementContractsBlockCreateDateToToSearch;
            Model.StateToSearch.Value = _procurementContractsBlockStateToSearch;
            Model.CreateByUserListJSON.Value = _procurementContractsBlockCreateByUserListJSON;
            Model.PublishedByUserListJSON.Value = _procurementContractsBlockPublishedByUserListJSON;
            Model.SelectedSort.Value = _procurementContractsBlockSelectedSort;
            Model.ShowAdvancedSearch.Value = _procurementContractsBlockShowAdvancedSearch;
            Model.ShowAdvancedSearchFields.Value = _procurementContractsBlockShowAdvancedSearchFields;
            // Folder arguments are model objects built by MVC binding and are assigned to the
            // fields as they are.
            Model.SelectedFolder.Value = _procurementContractsBlockSelectedFolder;
            Model.FindingInSelectedFolder.Value = _procurementContractsBlockFindingInSelectedFolder;
            Model.SelectedBuyerDossierUniqueIdentifier.Value = _procurementContractsBlockSelectedBuyerDossierUniqueIdentifier;
            Model.SelectedBusinessOperationName.Value = _procurementContractsBlockSelectedBusinessOperationName;
            Model.SelectedRequestUniqueIdentifier.Value = _procurementContractsBlockSelectedRequestUniqueIdentifier;
            Model.TimeZoneCode.Value = _procurementContractsBlockTimeZoneCode;
            Model.ProcedureCurrency.Value = _procurementContractsBlockProcedureCurrency;
        }        
    }
}
