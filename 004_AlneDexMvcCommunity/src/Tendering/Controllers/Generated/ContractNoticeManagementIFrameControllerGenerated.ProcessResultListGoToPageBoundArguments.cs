/*
 * Handles three steps of a contract notice search screen hosted in an iframe: it copies stored
 * go-to-page values into the model, and it has actions that reset or save a search. Each action
 * first stores its request values in controller fields and, when model storage is enabled, copies
 * them onto the model and refreshes the current context URL. It then checks that the caller has
 * credits, runs a before-action hook, calls the matching Internal method, runs an after-action
 * hook and charges the credit only when the action succeeded. When either check fails it adds a
 * message and returns an empty result for Ajax calls, or re-renders the full view for other calls.
 */
using System.Web.UI;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Security.Principal;
using System.Net.Mail;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides the needed methods/properties for functionalities described for the component.
    /// </summary>
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {

        /// <summary>
        /// Copies every value held in the _resultListGoToPage fields onto the model, so the model
        /// shows the page the user moved to together with the search that produced it; values that
        /// sit inside the search criteria go to Model.SearchCriteria.Value, which must therefore
        /// already be non-null when this runs.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.ExternalId.Value = _resultListGoToPageExternalId;
            Model.LogicalId.Value = _resultListGoToPageLogicalId;
            Model.CompanyCode.Value = _resultListGoToPageCompanyCode;
            Model.LanguageCode.Value = _resultListGoToPageLanguageCode;
            Model.AuthorityVatNumbers.Value = _resultListGoToPageAuthorityVat;
            // From here on the search criteria fields are overwritten one by one, so a null held
            // in a field clears the matching criterion instead of keeping its old value.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            // The page number and the start and end indexes are written together, so the model and
            // the criteria describe the same slice of the result list.
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.AuthorityName.Value = _resultListGoToPageAuthorityName;
            Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            Model.SearchCriteria.Value.MainCategory.Value = _resultListGoToPageMainCategory;
            Model.MainCategoryText.Value = _resultListGoToPageMainCategoryText;
            Model.SearchCriteria.Value.CategorizationSystemCode.Value = _resultListGoToPageCategorizationSystemCode;
            Model.SearchCriteria.Value.Country.Value = _resultListGoToPageCountry;
            Model.SearchCriteria.Value.Region.Value = _resultListGoToPageRegion;
            Model.SearchCriteria.Value.Regulation.Value = _resultListGoToPageRegulation;
            Model.SearchCriteria.Value.RequestType.Value = _resultListGoToPageRequestType;
            Model.SearchCriteria.Value.RequestStatus.Value = _resultListGoToPageRequestStatus;
            Model.SearchCriteria.Value.ProcedureType.Value = _resultListGoToPageProcedureType;
            Model.SearchCriteria.Value.PublishDateFrom.Value = _resultListGoToPagePublishDateFrom;
            Model.SearchCriteria.Value.PublishDateTo.Value = _resultListGoToPagePublishDateTo;
            Model.SearchCriteria.Value.TendersDeadlineFrom.Value = _resultListGoToPageTendersDeadlineFrom;
            Model.SearchCriteria.Value.TendersDeadlineTo.Value = _resultListGoToPageTendersDeadlineTo;
            Model.SearchCriteria.Value.OpenDateFrom.Value = _resultListGoToPageOpenDateFrom;
            Model.SearchCriteria.Value.OpenDateTo.Value = _resultListGoToPageOpenDateTo; 
        }

        /// <summary>
        /// Resets the search for the given perspective and identity values, and accepts both GET
        /// and POST.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(ContractNoticeManagementIFramePerspectiveEnum? perspective, string externalId, string logicalId, string companyCode, string languageCode, string authorityVat)
        {
            // The arguments are stored in fields before any other step, because
            // ProcessResetSearchAjaxBoundArguments and ResetSearchAjaxInternal read them from
            // there instead of taking parameters.
            _currentPerspective = perspective;
            _resetSearchAjaxExternalId = externalId;
            _resetSearchAjaxLogicalId = logicalId;
            _resetSearchAjaxCompanyCode = companyCode;
            _resetSearchAjaxLanguageCode = languageCode;
            _resetSearchAjaxAuthorityVat = authorityVat;
            // Without model storage the values stay only in the fields and the context URL is not
            // updated.
            if (ModelStorageEnabled)
            {
                ProcessResetSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // The empty result stays in place for Ajax calls whose checks fail, so the client gets
            // no markup back and only the added message.
            ActionResult result = new EmptyResult();
            // The credit key is the screen name plus the action name; ScreenCode is not part of
            // this check, though it is added to the key used for charging below.
            if(HasCreditsToPerformAction("ContractNoticeManagementIFrame.ResetSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    // The after-action hook runs whenever the Internal method returns, whether or
                    // not the action succeeded.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // With a ScreenCode of "X" the charged key is
                        // "X.ContractNoticeManagementIFrame.ResetSearchAjax", so the key checked
                        // and the key charged are not the same string.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagementIFrame.ResetSearchAjax", "ContractNoticeManagementIFrame", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Requests that are not Ajax get the full view, with elements initialized
                    // first, so the failure message has a page to appear on.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The same fallback applies when credits are lacking: a message, then the full
                // view only for requests that are not Ajax.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Calls the full overload with the Default perspective and all identity values null, which
        /// clears them on the model when model storage is enabled.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(ContractNoticeManagementIFramePerspectiveEnum.Default, null, null, null, null, null);
        }
        
        /// <summary>
        /// Writes only the five identity values; the search criteria are left as they are on the
        /// model.
        /// </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments()
        {
            Model.ExternalId.Value = _resetSearchAjaxExternalId;
            Model.LogicalId.Value = _resetSearchAjaxLogicalId;
            Model.CompanyCode.Value = _resetSearchAjaxCompanyCode;
            Model.LanguageCode.Value = _resetSearchAjaxLanguageCode;
            Model.AuthorityVatNumbers.Value = _resetSearchAjaxAuthorityVat;
        }

        /// <summary>
        /// Saves the current search; besides the identity values it takes the full criteria, paging
        /// state and a popup model key, with date ranges arriving as text.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(ContractNoticeManagementIFramePerspectiveEnum? perspective, string popupModelKey, string externalId, string logicalId, string companyCode, string languageCode, string authorityVat, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContractNoticePublicSearchOrderParamDataContract? orderParam, bool? searchExecuted, string authorityName, string reference, string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string country, string region, string regulation, string requestType, ContractNoticeStateDataContract? requestStatus, string procedureType, string publishDateFrom, string publishDateTo, string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
        {
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxExternalId = externalId;
            _saveSearchAjaxLogicalId = logicalId;
            _saveSearchAjaxCompanyCode = companyCode;
            _saveSearchAjaxLanguageCode = languageCode;
            _saveSearchAjaxAuthorityVat = authorityVat;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxAuthorityName = authorityName;
            _saveSearchAjaxReference = reference;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxMainCategory = mainCategory;
            _saveSearchAjaxMainCategoryText = mainCategoryText;
            _saveSearchAjaxCategorizationSystemCode = categorizationSystemCode;
            // An empty country is turned into null, so "" and a missing value are stored alike;
            // the other text values are stored exactly as received.
            _saveSearchAjaxCountry = string.IsNullOrEmpty(country) ? null : country;
            _saveSearchAjaxRegion = region;
            _saveSearchAjaxRegulation = regulation;
            _saveSearchAjaxRequestType = requestType;
            _saveSearchAjaxRequestStatus = requestStatus;
            _saveSearchAjaxProcedureType = procedureType;
            // Each date text goes through DateTime.TryParse with the current culture; null, empty
            // or unreadable text such as "abc" makes the field null rather than throwing.
            DateTime parsedSaveSearchAjaxPublishDateFrom;
            if(DateTime.TryParse(publishDateFrom, out parsedSaveSearchAjaxPublishDateFrom))
            {
                _saveSearchAjaxPublishDateFrom = parsedSaveSearchAjaxPublishDateFrom;
            }
            else
            {
                _saveSearchAjaxPublishDateFrom = null;
            }
            DateTime parsedSaveSearchAjaxPublishDateTo;
            if(DateTime.TryParse(publishDateTo, out parsedSaveSearchAjaxPublishDateTo))
            {
                _saveSearchAjaxPublishDateTo = parsedSaveSearchAjaxPublishDateTo;
            }
            else
            {
                _saveSearchAjaxPublishDateTo = null;
            }
            DateTime parsedSaveSearchAjaxTendersDeadlineFrom;
            if(DateTime.TryParse(tendersDeadlineFrom, out parsedSaveSearchAjaxTendersDeadlineFrom))
            {
                _saveSearchAjaxTendersDeadlineFrom = parsedSaveSearchAjaxTendersDeadlineFrom;
            }
            else
            {
                _saveSearchAjaxTendersDeadlineFrom = null;
            }
            DateTime parsedSaveSearchAjaxTendersDeadlineTo;
            if(DateTime.TryParse(tendersDeadlineTo, out parsedSaveSearchAjaxTendersDeadlineTo))
            {
                _saveSearchAjaxTendersDeadlineTo = parsedSaveSearchAjaxTendersDeadlineTo;
            }
            else
            {
                _saveSearchAjaxTendersDeadlineTo = null;
            }
            DateTime parsedSaveSearchAjaxOpenDateFrom;
            if(DateTime.TryParse(openDateFrom, out parsedSaveSearchAjaxOpenDateFrom))
            {
                _saveSearchAjaxOpenDateFrom = parsedSaveSearchAjaxOpenDateFrom;
            }
            else
            {
                _saveSearchAjaxOpenDateFrom = null;
            }
            DateTime parsedSaveSearchAjaxOpenDateTo;
            if(DateTime.TryParse(openDateTo, out parsedSaveSearchAjaxOpenDateTo))
            {
                _saveSearchAjaxOpenDateTo = parsedSaveSearchAjaxOpenDateTo;
            }
            else
            {
                _saveSearchAjaxOpenDateTo = null;
            }
            // The parsed and normalized values, not the raw strings, are what reach the model at
            // this point.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit check, hooks, charging and fallback here follow the same order as in
            // ResetSearchAjax, with SaveSearchAjax as the action name.
            if(HasCreditsToPerformAction("ContractNoticeManagementIFrame.SaveSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal reads the _saveSearchAjax fields set above, so the
                    // parsing must finish before it runs.
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagementIFrame.SaveSearchAjax", "ContractNoticeManagementIFrame", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Passes the Default perspective and null for all thirty-two remaining parameters; the
        /// null date texts fail TryParse and so become null dates as well.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(ContractNoticeManagementIFramePerspectiveEnum.Default,
                null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null);
        }

    }
}
