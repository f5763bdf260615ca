/*
 * Runs the Deactivate bulk action on buyer catalogs from a POST while keeping the state of the
 * catalog search screen the request came from. Deactivate first copies each bound argument into
 * _deactivate* fields and parses the two creation dates, then builds or initializes the model.
 * ProcessDeactivateBoundArguments copies those fields onto the model's search criteria and paging
 * values. The fields must be filled before the model is built, because both model paths call
 * ProcessDeactivateBoundArguments while setting up the model. DeactivateInternal produces the
 * result only after a credit check and a before-action meta action both pass.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Json;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Filters;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Json;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        
        /// <summary>
        /// Only POST requests reach this action. Every value-typed parameter is nullable, so a form
        /// field that is missing binds to null and does not fail binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Deactivate(Nullable<BuyerCatalogManagementBulkActionPerspectiveEnum> perspective, Nullable<BuyerCatalogManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<BuyerCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string catalogTitle, string catalogReference, string mainCategoryCPV, string mainCategoryCPVText, string mainCategoryCALVALIO, string mainCategoryCALVALIOText, string supplierName, string supplierNameText, string contractingAuthName, string contractingAuthNameText, string createDateFrom, string createDateTo, Nullable<BuyerCatalogTypeDataContract> catalogType, Nullable<BaseStateDataContract> state)
        {
            // The perspective goes into a field shared with the rest of the controller. Each model
            // path replaces a null perspective with the Deactivate perspective.
            this._currentPerspective = perspective;
            this._deactivateAllWords2Search = allWords2Search;
            this._deactivatePageNumber = pageNumber;
            this._deactivateStartIdx = startIdx;
            this._deactivateEndIdx = endIdx;
            this._deactivateCurrentPagingStyle = currentPagingStyle;
            this._deactivateDisplayAdvancedParams = displayAdvancedParams;
            this._deactivateOrderParam = orderParam;
            this._deactivateSearchExecuted = searchExecuted;
            this._deactivateCatalogTitle = catalogTitle;
            this._deactivateCatalogReference = catalogReference;
            this._deactivateMainCategoryCPV = mainCategoryCPV;
            this._deactivateMainCategoryCPVText = mainCategoryCPVText;
            this._deactivateMainCategoryCALVALIO = mainCategoryCALVALIO;
            this._deactivateMainCategoryCALVALIOText = mainCategoryCALVALIOText;
            this._deactivateSupplierName = supplierName;
            this._deactivateSupplierNameText = supplierNameText;
            this._deactivateContractingAuthName = contractingAuthName;
            this._deactivateContractingAuthNameText = contractingAuthNameText;
            // TryParse returns false for null, empty or unreadable text, so a bad date clears that
            // filter instead of raising an error.
            DateTime parsedCreateDateFrom;
            if ((DateTime.TryParse(createDateFrom, out parsedCreateDateFrom) == true))
            {
                this._deactivateCreateDateFrom = parsedCreateDateFrom;
            }
            else
            {
                this._deactivateCreateDateFrom = null;
            }
            // The upper bound is parsed on its own, so a search can keep one end of the date range
            // open.
            DateTime parsedCreateDateTo;
            if ((DateTime.TryParse(createDateTo, out parsedCreateDateTo) == true))
            {
                this._deactivateCreateDateTo = parsedCreateDateTo;
            }
            else
            {
                this._deactivateCreateDateTo = null;
            }
            this._deactivateCatalogType = catalogType;
            this._deactivateState = state;
            // With model storage enabled, a new model with the Deactivate init action always
            // replaces whatever Model held. InitializeModelAttributes runs before
            // ProcessDeactivateBoundArguments so that the criteria objects it writes into already
            // exist.
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                // For example, if no perspective was posted, _currentPerspective has no value and
                // the model opens in the Deactivate perspective.
                this.Model = new BuyerCatalogManagementBulkActionModel(BuyerCatalogManagementBulkActionInitActionEnum.Deactivate, ((Nullable<BuyerCatalogManagementBulkActionPerspectiveEnum>)(((this._currentPerspective.HasValue) 
                                    ? this._currentPerspective.Value 
                                    : BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate) )));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This block runs only when storage is disabled and no model exists yet. If storage is
            // disabled and Model is already set, the posted arguments are not applied anywhere in
            // this method.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate;
                }
                this._currentInitAction = BuyerCatalogManagementBulkActionInitActionEnum.Deactivate;
                // ProcessDeactivateBoundArguments is passed as a callback, so InitializeModel
                // applies the posted search values as part of building the model.
                this.InitializeModel(true, this.ProcessDeactivateBoundArguments, null, null);
                // Only this path sets the page name. It comes from a screen label lookup keyed by
                // the screen code and the given sentence.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Buyer Catalog Bulk Action"));
            }
            // EmptyResult stays the result on failure paths for Ajax requests. Those callers get
            // no view, only the messages added to the controller.
            ActionResult result = new EmptyResult();
            // Credits are checked against the fixed key for this action, and none of the
            // deactivation runs when the check fails.
            if ((this.HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.Deactivate") == true))
            {
                if ((this.ExecuteBeforeActionMetaAction("Deactivate") == true))
                {
                    // The after-action meta action runs whatever DeactivateInternal returned, and
                    // it runs before the success check.
                    result = this.DeactivateInternal();
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if ((this.IsActionSuccesful() == true))
                    {
                        // Credits are recorded only after a successful action, under the screen
                        // code followed by ".BuyerCatalogManagementBulkAction.Deactivate".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".BuyerCatalogManagementBulkAction.Deactivate"), "BuyerCatalogManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // A refused before-action check skips DeactivateInternal and the after-action
                    // hook.
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        // InitializeElements runs before the view is built, so a non-Ajax request
                        // sees the current model again with its elements prepared.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, neither meta action nor DeactivateInternal runs.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Called from both model paths, so Model and SearchCriteria.Value must already exist.
        /// Search inputs go into SearchCriteria, while paging, display and search-executed flags go
        /// onto the model itself. Being protected virtual, a derived controller can replace this
        /// mapping.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deactivateAllWords2Search;
            // Page number and paging style are stored on the model, while the start and end
            // indexes are stored in the search criteria.
            this.Model.PageNumber.Value = this._deactivatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._deactivateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._deactivateEndIdx;
            this.Model.CurrentPagingStyle.Value = this._deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._deactivateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._deactivateOrderParam;
            this.Model.SearchExecuted.Value = this._deactivateSearchExecuted;
            this.Model.SearchCriteria.Value.CatalogTitle.Value = this._deactivateCatalogTitle;
            this.Model.SearchCriteria.Value.CatalogReference.Value = this._deactivateCatalogReference;
            this.Model.SearchCriteria.Value.MainCategoryCPV.Value = this._deactivateMainCategoryCPV;
            // The display text for the CPV category lives on the model, not in the search
            // criteria, so it takes no part in the query and only refills the picker label; the
            // same holds for the CALVALIO, supplier and contracting authority texts.
            this.Model.MainCategoryCPVText.Value = this._deactivateMainCategoryCPVText;
            this.Model.SearchCriteria.Value.MainCategoryCALVALIO.Value = this._deactivateMainCategoryCALVALIO;
            this.Model.MainCategoryCALVALIOText.Value = this._deactivateMainCategoryCALVALIOText;
            this.Model.SearchCriteria.Value.SupplierName.Value = this._deactivateSupplierName;
            this.Model.SupplierNameText.Value = this._deactivateSupplierNameText;
            this.Model.SearchCriteria.Value.ContractingAuthName.Value = this._deactivateContractingAuthName;
            this.Model.ContractingAuthNameText.Value = this._deactivateContractingAuthNameText;
            // Either date is null here when its text did not parse, which removes that bound from
            // the search.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._deactivateCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._deactivateCreateDateTo;
            // Catalog type and state arrive already typed from binding, so no parsing step is
            // needed for them.
            this.Model.SearchCriteria.Value.CatalogType.Value = this._deactivateCatalogType;
            this.Model.SearchCriteria.Value.State.Value = this._deactivateState;
        }
    }
}
