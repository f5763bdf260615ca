/*
 * Handles two paging requests on the buyer catalog search screen: changing the paging style, and
 * going to a page of the result list. Each has a full form and a parameterless form that supplies
 * the Default perspective and null for everything else. The full form stores its request values in
 * per-action fields, parsing the two creation-date strings, then copies those fields into Model,
 * either directly when model storage is on or through InitializeModel when no model exists yet. It
 * then runs the action only when both the credit check and the before-action meta action pass, and
 * records a credit view action after a successful run.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common.Auth;
using Fenlalio.CommonLibrary.Common.ServiceProvider;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Reference;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    {
        /// <summary>
        /// Every argument is nullable or a string, so a value missing from the request binds as
        /// null. When the arguments are copied into Model, that null overwrites the matching model
        /// value, because the copy is unconditional.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(BuyerCatalogManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, BuyerCatalogIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String catalogTitle, String catalogReference, String mainCategoryCPV, String mainCategoryCPVText, String mainCategoryCALVALIO, String mainCategoryCALVALIOText, String supplierName, String supplierNameText, String contractingAuthName, String contractingAuthNameText, String createDateFrom, String createDateTo, BuyerCatalogTypeDataContract? catalogType, BaseStateDataContract? state)
        {
            // The arguments go into fields rather than straight into Model because
            // ProcessChangePagingStyleBoundArguments reads them later, either in the storage
            // branch or as the callback handed to InitializeModel. These fields must therefore be
            // filled before either branch below runs.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleCatalogTitle = catalogTitle;
            _changePagingStyleCatalogReference = catalogReference;
            _changePagingStyleMainCategoryCPV = mainCategoryCPV;
            _changePagingStyleMainCategoryCPVText = mainCategoryCPVText;
            _changePagingStyleMainCategoryCALVALIO = mainCategoryCALVALIO;
            _changePagingStyleMainCategoryCALVALIOText = mainCategoryCALVALIOText;
            _changePagingStyleSupplierName = supplierName;
            _changePagingStyleSupplierNameText = supplierNameText;
            _changePagingStyleContractingAuthName = contractingAuthName;
            _changePagingStyleContractingAuthNameText = contractingAuthNameText;
            DateTime changePagingStyleCreateDateFromTryParseDate;
            // DateTime.TryParse returns false for null, empty or unreadable text such as "abc", so
            // a bad date filter becomes null instead of throwing. Parsing follows the current
            // culture.
            if (DateTime.TryParse(createDateFrom, out changePagingStyleCreateDateFromTryParseDate))
                _changePagingStyleCreateDateFrom = changePagingStyleCreateDateFromTryParseDate;
            else
                _changePagingStyleCreateDateFrom = null;
            DateTime changePagingStyleCreateDateToTryParseDate;
            if (DateTime.TryParse(createDateTo, out changePagingStyleCreateDateToTryParseDate))
                _changePagingStyleCreateDateTo = changePagingStyleCreateDateToTryParseDate;
            else
                _changePagingStyleCreateDateTo = null;
            _changePagingStyleCatalogType = catalogType;
            _changePagingStyleState = state;
            // This branch requires Model to be set already, since the bound-argument copy
            // dereferences Model without a null check. UpdateCurrentContextUrl runs only after the
            // copy.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // A fresh model is built only when storage is off and Model is null. When storage is
            // off and Model is already set, neither branch runs and the request values are not
            // copied into Model at all.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // The bound-argument method is passed as a callback alongside false and two nulls,
                // so the stored fields above are what InitializeModel receives through it.
                InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
                // The page title is looked up for ScreenCode with "Buyer Contract Management"
                // passed alongside it, then wrapped for the model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract Management"));
            }
            // EmptyResult stays the result when a check fails on an Ajax request, so an Ajax
            // caller gets an empty response rather than a rendered page.
            ActionResult result = new EmptyResult();
            // The credit check uses the bare action key, while the credit recorded below is
            // prefixed with ScreenCode; with ScreenCode "S" it becomes
            // "S.BuyerCatalogManagement.ChangePagingStyle".
            if (HasCreditsToPerformAction("BuyerCatalogManagement.ChangePagingStyle"))
            {
                // A false result here skips both ChangePagingStyleInternal and the after-action
                // meta action.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // The credit view action is recorded only after the after-action meta action
                    // has run and IsActionSuccesful reports success, so a failed run records
                    // nothing here.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagement.ChangePagingStyle", "BuyerCatalogManagement", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // For a non-Ajax request, the elements are initialized before ViewName is
                    // rendered with the current Model, so the same screen is returned with the
                    // message added above.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same recovery as the meta-action failure, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        public ActionResult ChangePagingStyle()
        {
            // Passes Default as the perspective and null for the other twenty-two arguments.
            // Whenever they are copied into Model, every bound value becomes null, and both date
            // filters end up null.
            return ChangePagingStyle(BuyerCatalogManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Splits the stored arguments between two places. The search criteria object gets the
        /// query filters, start and end indexes and order; Model itself gets the page number,
        /// paging style, advanced-parameters flag, search-executed flag and the four Text values.
        /// Each criteria write casts Model.SearchCriteria.Value, which throws InvalidCastException
        /// if it holds another type. The method is virtual, so a derived controller can change or
        /// extend the copy.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.Value = _changePagingStyleStartIdx;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogTitle.Value = _changePagingStyleCatalogTitle;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogReference.Value = _changePagingStyleCatalogReference;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).MainCategoryCPV.Value = _changePagingStyleMainCategoryCPV;
            Model.MainCategoryCPVText.Value = _changePagingStyleMainCategoryCPVText;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).MainCategoryCALVALIO.Value = _changePagingStyleMainCategoryCALVALIO;
            Model.MainCategoryCALVALIOText.Value = _changePagingStyleMainCategoryCALVALIOText;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).SupplierName.Value = _changePagingStyleSupplierName;
            Model.SupplierNameText.Value = _changePagingStyleSupplierNameText;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ContractingAuthName.Value = _changePagingStyleContractingAuthName;
            Model.ContractingAuthNameText.Value = _changePagingStyleContractingAuthNameText;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.Value = _changePagingStyleCreateDateTo;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogType.Value = _changePagingStyleCatalogType;
            ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).State.Value = _changePagingStyleState;
        }

        /// <summary>
        /// Follows the same flow as ChangePagingStyle, with its own fields, bound-argument method
        /// and credit key. The one difference is that AvoidCallingInitTransaction is set before a
        /// new model is built.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(BuyerCatalogManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, BuyerCatalogIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String catalogTitle, String catalogReference, String mainCategoryCPV, String mainCategoryCPVText, String mainCategoryCALVALIO, String mainCategoryCALVALIOText, String supplierName, String supplierNameText, String contractingAuthName, String contractingAuthNameText, String createDateFrom, String createDateTo, BuyerCatalogTypeDataContract? catalogType, BaseStateDataContract? state)
        {
            // Keeps its values in _resultListGoToPage fields, so they never mix with values stored
            // by a ChangePagingStyle call on the same controller.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageCatalogTitle = catalogTitle;
            _resultListGoToPageCatalogReference = catalogReference;
            _resultListGoToPageMainCategoryCPV = mainCategoryCPV;
            _resultListGoToPageMainCategoryCPVText = mainCategoryCPVText;
            _resultListGoToPageMainCategoryCALVALIO = mainCategoryCALVALIO;
            _resultListGoToPageMainCategoryCALVALIOText = mainCategoryCALVALIOText;
            _resultListGoToPageSupplierName = supplierName;
            _resultListGoToPageSupplierNameText = supplierNameText;
            _resultListGoToPageContractingAuthName = contractingAuthName;
            _resultListGoToPageContractingAuthNameText = contractingAuthNameText;
            DateTime resultListGoToPageCreateDateFromTryParseDate;
            // Same date handling as above: null or unreadable text gives a null filter rather than
            // an exception.
            if (DateTime.TryParse(createDateFrom, out resultListGoToPageCreateDateFromTryParseDate))
                _resultListGoToPageCreateDateFrom = resultListGoToPageCreateDateFromTryParseDate;
            else
                _resultListGoToPageCreateDateFrom = null;
            DateTime resultListGoToPageCreateDateToTryParseDate;
            if (DateTime.TryParse(createDateTo, out resultListGoToPageCreateDateToTryParseDate))
                _resultListGoToPageCreateDateTo = resultListGoToPageCreateDateToTryParseDate;
            else
                _resultListGoToPageCreateDateTo = null;
            _resultListGoToPageCatalogType = catalogType;
            _resultListGoToPageState = state;
            // As above, this branch needs an existing Model; UpdateCurrentContextUrl runs after
            // the copy.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // Set only on this path, immediately before InitializeModel, and only when a new
                // model is built. When Model already exists or storage is on, the flag is left as
                // it was.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract Management"));
            }
            ActionResult result = new EmptyResult();
            // The credit check uses the bare key, while the credit recorded after success is
            // prefixed with ScreenCode.
            if (HasCreditsToPerformAction("BuyerCatalogManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    // Recorded only when the after-action meta action has run and
                    // IsActionSuccesful reports success.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagement.ResultListGoToPage", "BuyerCatalogManagement", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // On a failed check, an Ajax request gets the EmptyResult and any other
                    // request gets the full view rebuilt with the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // Returns either the internal action's result, a re-rendered view, or the empty
            // fallback for Ajax requests.
            return result;
        }

        public ActionResult ResultListGoToPage()
        {
            // Like the ChangePagingStyle overload: Default perspective and twenty-two nulls, so
            // both date filters parse to null.
            return ResultListGoToPage(BuyerCatalogManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
