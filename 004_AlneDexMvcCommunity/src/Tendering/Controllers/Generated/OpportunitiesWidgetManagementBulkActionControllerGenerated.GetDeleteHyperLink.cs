/*
 * Builds the relative link to the opportunities-widget Delete screen from the current model state,
 * chooses page and package identifiers from the model's perspective, and handles two paging
 * actions, ChangePagingStyle and ResultListGoToPage. Each action stores its request arguments in
 * its own fields. When model storage is on, it copies them into the model and refreshes the
 * context URL. It then runs the credit check, the before-meta step, the internal action, the
 * after-meta step and the credit charge, in that order. The query names GetDeleteHyperLink writes
 * match the parameter names these actions bind.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated code of: OpportunitiesWidgetManagementBulkActionControllerGenerated.<BR />
    /// Performs all code generation actions such as: <BR />
    /// - input parameter declaration / binding / validation; <BR />
    /// </summary>
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel>
    {
        /// <summary>
        /// Returns a relative path plus query string, not an absolute URL. The Perspective pair is
        /// always written first and opens the query with '?'. Each optional value the model holds
        /// is then appended as name=value, in the same order as the action parameters below. A
        /// SearchCriteria field is written only when both the criteria and that field have a value.
        /// PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted and
        /// CompanyCodeText only need their own value.
        /// </summary>
        protected  virtual string GetDeleteHyperLink()
        {
            // Model is dereferenced here without a null check. GetHyperLink only calls this method
            // after it has confirmed that Model is not null.
            StringBuilder sb = new StringBuilder();
            
            sb.Append("Tendering/OpportunitiesWidgetManagementBulkAction/Delete");
            // The perspective is formatted by ToString, so an enum value appears by its name. For
            // example, the Delete perspective gives
            // 'Tendering/OpportunitiesWidgetManagementBulkAction/Delete?Perspective=Delete'.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Perspective has already opened the query string, and the flag starts false and is
            // never set true. Every following pair is therefore joined with '&'. If it started
            // true, the first optional pair would add a second '?' to the URL.
            bool isFirst = false;
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                // Free text goes through HttpUtility.UrlEncode so that spaces and reserved
                // characters cannot split the query. For example, 'road works & more' is written
                // as 'AllWords2Search=road+works+%26+more'.
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
                isFirst = false;
            }
            if ((Model.PageNumber.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                // Unlike the encoded text fields, this formats the wrapper itself rather than its
                // .Value. The written text therefore comes from the wrapper's own ToString, and
                // the same applies to the other pairs that are not encoded below.
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirst = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirst = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirst = false;
            }
            if ((Model.CurrentPagingStyle.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirst = false;
            }
            if ((Model.DisplayAdvancedParams.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirst = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirst = false;
            }
            if ((Model.SearchExecuted.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirst = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Title.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                // Title is read through .Value and encoded, as AllWords2Search is. A title of 'new
                // bridge' becomes '&Title=new+bridge'.
                sb.AppendFormat("Title={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Title.Value));
                isFirst = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("Description={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Description.Value));
                isFirst = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.WidgetCode.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("WidgetCode={0}", Model.SearchCriteria.Value.WidgetCode);
                isFirst = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CompanyCode.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CompanyCode={0}", Model.SearchCriteria.Value.CompanyCode);
                isFirst = false;
            }
            if ((Model.CompanyCodeText.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                // CompanyCodeText is a field of the model itself, not of SearchCriteria. It is
                // written even when SearchCriteria has no value.
                sb.AppendFormat("CompanyCodeText={0}", HttpUtility.UrlEncode(Model.CompanyCodeText.Value));
                isFirst = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MarketCode.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("MarketCode={0}", Model.SearchCriteria.Value.MarketCode);
                isFirst = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ProcedureProfileName.HasValue))
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("ProcedureProfileName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.ProcedureProfileName.Value));
                isFirst = false;
            }
            
            // With no optional values present, the result is only the Delete path followed by the
            // Perspective pair.
            return sb.ToString();
        }

        /// <summary>
        /// Only the Delete init action (the screen's default) gets a link. Any other init action, or a missing model,
        /// returns null.
        /// </summary>
        protected  override string GetHyperLink()
        {
            string hyperLink = null;
            
            if (Model != null)
            {
                if (Model.InitAction == OpportunitiesWidgetManagementBulkActionInitActionEnum.Delete)
                {
                    hyperLink = GetDeleteHyperLink();
                }
            }
            
            return hyperLink;
        }

        /// <summary>
        /// Maps the perspective to a page identifier, with one value each for Default and Delete. A
        /// null model is treated as Default. Any other perspective on a loaded model leaves the
        /// result null.
        /// </summary>
        protected  override string GetPageId()
        {
            string pageId = null;
            
            if (Model != null)
            {
                if (Model.CurrentPerspective == OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Default)
                {
                    pageId = "12004009";
                }
                else if (Model.CurrentPerspective == OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete)
                {
                    pageId = "12004018";
                }
            }
            else
            {
                // A request without a initiated model allows only to render the Default perspective view (when model is null)
                pageId = "12004009";
            }
            
            return pageId;
        }

        /// <summary>
        /// Uses the same perspective-to-identifier mapping as GetPageId with a 'tendering.' prefix;
        /// for example, Delete gives 'tendering.12004018'. Unlike GetPageId, a null model returns
        /// null here rather than the Default identifier. For a request without a model, the page id
        /// is set but the package id is null.
        /// </summary>
        protected  override string GetPackageId()
        {
            string packageId = null;
            
            if (Model != null)
            {
                if (Model.CurrentPerspective == OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Default)
                {
                    packageId = "tendering.12004009";
                }
                else if (Model.CurrentPerspective == OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete)
                {
                    packageId = "tendering.12004018";
                }
            }
            
            return packageId;
        }

        /// <summary>
        /// ChangePagingStyle Controller method implementation.<BR />
        /// HTTP verb: GET, POST<BR />
        /// </summary>
        /// <param name="perspective">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="allWords2Search">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="pageNumber">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="startIdx">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="endIdx">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="currentPagingStyle">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="displayAdvancedParams">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="orderParam">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="searchExecuted">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="title">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="description">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="widgetCode">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="companyCode">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="companyCodeText">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="marketCode">The ChangePagingStyle Controller input parameter.</param>
        /// <param name="procedureProfileName">The ChangePagingStyle Controller input parameter.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(Nullable<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string title, string description, string widgetCode, string companyCode, string companyCodeText, string marketCode, string procedureProfileName)
        {
            #region First argument serialization handle

            // The perspective and every argument are stored in fields whether or not model storage
            // is enabled. The request values therefore stay available in fields to later steps
            // even when they are not copied into the model.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleTitle = title;
            _changePagingStyleDescription = description;
            _changePagingStyleWidgetCode = widgetCode;
            _changePagingStyleCompanyCode = companyCode;
            _changePagingStyleCompanyCodeText = companyCodeText;
            _changePagingStyleMarketCode = marketCode;
            _changePagingStyleProcedureProfileName = procedureProfileName;

            // Only with model storage enabled are the arguments copied into the model and the
            // context URL refreshed. The copy runs before the refresh.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            #endregion
            
            // EmptyResult is the fallback. An Ajax request receives it when the credit check or
            // the before-meta step fails, because only non-Ajax requests re-render the view.
            ActionResult actionResult = new EmptyResult();

            // The credit check uses the key
            // 'OpportunitiesWidgetManagementBulkAction.ChangePagingStyle' without a prefix. The
            // charge after success below prefixes ScreenCode to the same key.
            if (HasCreditsToPerformAction("OpportunitiesWidgetManagementBulkAction.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // The internal step produces the result. The after-meta step runs next
                    // whatever that result is. Credits are charged only if IsActionSuccesful then
                    // reports success.
                    actionResult = ChangePagingStyleInternal();

                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetManagementBulkAction.ChangePagingStyle", "OpportunitiesWidgetManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // A failed before-meta step skips the internal and after-meta steps and
                    // records a message. A non-Ajax request gets its elements initialized before
                    // the view is rendered with the current model.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip the before-meta, internal and after-meta steps
                // entirely. A non-Ajax request re-renders the current view, and an Ajax request
                // gets the empty result.
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            
            // The result is one of three: the internal action's result, the re-rendered view, or
            // the EmptyResult fallback.
            return actionResult;
        }

        
        /// <summary>
        /// ChangePagingStyle Controller method - input parameters (iEditable) processing method 
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Each stored argument is copied into its model field, overwriting what was there. A
            // parameter absent from the request is null, so it replaces the stored value instead
            // of keeping it. Model.SearchCriteria.Value is read without a HasValue check, so this
            // relies on the model already holding search criteria. The perspective is not copied
            // here; it stays in _currentPerspective.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Title.Value = _changePagingStyleTitle;
            Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            Model.SearchCriteria.Value.WidgetCode.Value = _changePagingStyleWidgetCode;
            Model.SearchCriteria.Value.CompanyCode.Value = _changePagingStyleCompanyCode;
            // CompanyCodeText is set on the model directly, matching where GetDeleteHyperLink
            // reads it from.
            Model.CompanyCodeText.Value = _changePagingStyleCompanyCodeText;
            Model.SearchCriteria.Value.MarketCode.Value = _changePagingStyleMarketCode;
            Model.SearchCriteria.Value.ProcedureProfileName.Value = _changePagingStyleProcedureProfileName;

        }

        /// <summary>
        /// ResultListGoToPage Controller method implementation.<BR />
        /// HTTP verb: GET, POST<BR />
        /// </summary>
        /// <param name="perspective">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="allWords2Search">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="pageNumber">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="startIdx">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="endIdx">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="currentPagingStyle">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="displayAdvancedParams">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="orderParam">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="searchExecuted">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="title">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="description">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="widgetCode">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="companyCode">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="companyCodeText">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="marketCode">The ResultListGoToPage Controller input parameter.</param>
        /// <param name="procedureProfileName">The ResultListGoToPage Controller input parameter.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(Nullable<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string title, string description, string widgetCode, string companyCode, string companyCodeText, string marketCode, string procedureProfileName)
        {
            #region First argument serialization handle

            // Follows the same flow as ChangePagingStyle but uses its own set of fields, so the
            // stored arguments of the two actions do not overwrite each other. Only
            // _currentPerspective is shared between them.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageTitle = title;
            _resultListGoToPageDescription = description;
            _resultListGoToPageWidgetCode = widgetCode;
            _resultListGoToPageCompanyCode = companyCode;
            _resultListGoToPageCompanyCodeText = companyCodeText;
            _resultListGoToPageMarketCode = marketCode;
            _resultListGoToPageProcedureProfileName = procedureProfileName;

            // ProcessResultListGoToPageBoundArguments copies this action's fields into the model
            // before the context URL is refreshed.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            #endregion
            
            ActionResult actionResult = new EmptyResult();

            // Every step here is keyed by the string 'ResultListGoToPage'. Renaming the action
            // means changing the credit key, both meta-action names, the failure message and the
            // charged key together.
            if (HasCreditsToPerformAction("OpportunitiesWidgetManagementBulkAction.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    actionResult = ResultListGoToPageInternal();

                    // The after-meta step runs before the success check, so it runs even when the
                    // internal action does not succeed.
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    
                    if (IsActionSuccesful())
                    {
                        // The charged key prefixes ScreenCode, while the key checked above does
                        // not.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetManagementBulkAction.ResultListGoToPage", "OpportunitiesWidgetManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With too few credits nothing of the action runs. Only non-Ajax requests get the
                // view back.
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            
            // Ajax requests that fail the credit check or the before-meta step receive the initial
            // EmptyResult.
            return actionResult;
        }
    }
}
