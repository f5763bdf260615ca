/*
 * Serves the GET Index action of the terms-of-use management screen and the ChangePagingStyle
 * action, and turns the current model back into a query-string link and a page/package id. Each
 * action first copies its request arguments into controller fields, then builds or reuses the
 * model, and a bound-arguments processor copies those fields into the model's search criteria and
 * paging values. The action then runs behind a credit check and before/after meta actions, and
 * charges view credits only on success. GetHyperLink, GetPageId and GetPackageId read the model
 * that the actions leave behind, so they depend on the perspective and init action set here.
 */
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System;
using System.ServiceModel;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcBase.Proxies;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Services;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Translations;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Exceptions;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts.Users;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Common;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Queries;
using AlneDex.Mvc.Community.Administration.Models;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
    {
        #region Operations
        #region Index
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(TermsOfUseManagementPerspectiveEnum? perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, TermsOfUseSearchOrderParamDataContract? orderParam, Nullable<bool> searchExecuted, string name, TargetTypesDataContract? target, Nullable<int> publishedVersion, string publicationDateFrom)
        {
            #region Index arguments
            // The arguments are kept in fields rather than written to the model directly, because
            // the model may not exist yet; ProcessIndexBoundArguments later copies these fields
            // into whichever model is built below.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;
            _indexTarget = target;
            _indexPublishedVersion = publishedVersion;
            // The date comes in as a raw string and is parsed here so that a bad value does not
            // fail model binding.
            DateTime parsedvalueIndexPublicationDateFrom;
            
            // DateTime.TryParse uses the current culture; a null, empty or unparseable string such
            // as "abc" leaves the filter null instead of throwing, so the search simply runs
            // without a publication-date bound.
            if (DateTime.TryParse(publicationDateFrom, out parsedvalueIndexPublicationDateFrom))
            {
                _indexPublicationDateFrom = parsedvalueIndexPublicationDateFrom;
            }
            else
            {
                _indexPublicationDateFrom = null;
            }
            #endregion Index arguments
            // With model storage enabled, Index always discards any stored model and builds a
            // fresh one, so each GET to Index starts from a clean search state.
            if (ModelStorageEnabled)
            {
                #region Index Instanciation
                BeforeModelInstanciation();
                // The Index init action set here is what GetHyperLink checks later; a missing
                // perspective falls back to LastModified.
                Model = new TermsOfUseManagementModel(TermsOfUseManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : TermsOfUseManagementPerspectiveEnum.LastModified);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are applied before SetModelDefaultValues, so defaults run on a
                // model that already holds the request values.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                // The context URL is refreshed after the model is complete so it reflects the
                // final perspective and criteria.
                UpdateCurrentContextUrl();
                #endregion Index Instanciation
            }
            // Without model storage, a model is built only when none exists yet; an existing Model
            // is reused as is.
            if (!ModelStorageEnabled && (Model == null))
            {
                #region Set default values
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = TermsOfUseManagementPerspectiveEnum.LastModified;
                }
                #endregion Set default values
                // ProcessIndexBoundArguments is passed as a callback so the request fields are
                // copied in while InitializeModel builds the model.
                InitializeModel(true, ProcessIndexBoundArguments);
                // The page title comes from GetScreenLabelSentenceValue, called with ScreenCode
                // and the text "Terms & Conditions".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Terms & Conditions"));
            }
            // An EmptyResult is the default, so an AJAX request that fails either check below gets
            // an empty response instead of a full view.
            ActionResult returnActionResult = new EmptyResult();
            // The credit check runs before any meta action or Index work, so a caller without
            // credits never reaches IndexInternal.
            if (HasCreditsToPerformAction(@"TermsOfUseManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    returnActionResult = IndexInternal();
                    // The after meta action runs whether or not IndexInternal succeeded; only the
                    // credit charge below depends on success.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // View credits are charged under the key ScreenCode +
                        // ".TermsOfUseManagement.Index", and only after a successful action.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TermsOfUseManagement.Index", "TermsOfUseManagement", "Community");
                    }
                }
                else
                {
                    // On a failed before meta action, the message is recorded, and non-AJAX
                    // requests re-render the current view with the model so the message can be
                    // shown.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path mirrors the failed-meta-action path: add a
                // message, and only non-AJAX requests get the view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }
            return returnActionResult;
        }
        /// <summary>
        /// The parameterless overload runs Index with the LastModified perspective and no search
        /// criteria.
        /// </summary>
        public ActionResult Index()
        {
            return Index(TermsOfUseManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        #region Processors
        /// <summary>
        /// Copies the fields captured by Index into the model's search criteria, paging and display
        /// flags; every value is written even when null, so absent request arguments clear any
        /// earlier values.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is read from _givenPerspective, not from _currentPerspective set by
            // Index, and is changed only when _givenPerspective has a value.
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            #region Set Values
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            Model.SearchCriteria.Value.Target.Value = _indexTarget;
            Model.SearchCriteria.Value.PublishedVersion.Value = _indexPublishedVersion;
            Model.SearchCriteria.Value.PublicationDateFrom.Value = _indexPublicationDateFrom;
            #endregion Set Values
        }
        #endregion Processors
        #region Url Formating Methods
        /// <summary>
        /// Rebuilds the Index URL from the current model so the screen can be reached again with
        /// the same perspective, criteria and paging; with only the perspective set to All it
        /// yields "Administration/TermsOfUseManagement/Index?Perspective=All".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder url = new StringBuilder();
            url.Append("Administration/TermsOfUseManagement/Index");
            // Perspective is always written first with '?', so it opens the query string and every
            // later parameter must use '&'.
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and is set back to false in every branch, so each optional
            // parameter below is prefixed with '&'.
            bool isFirstParameterAdded = false;
            // Each criteria value is checked through SearchCriteria.HasValue first, so a model
            // without criteria produces a URL with the perspective only.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                // Free-text values such as AllWords2Search and Name are URL-encoded; the others
                // are written through their default formatting.
                url.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                isFirstParameterAdded = false;
            }
            if (Model.PageNumber.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirstParameterAdded = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirstParameterAdded = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirstParameterAdded = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstParameterAdded = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstParameterAdded = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirstParameterAdded = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirstParameterAdded = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.ToString()));
                isFirstParameterAdded = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Target.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("Target={0}", Model.SearchCriteria.Value.Target);
                isFirstParameterAdded = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublishedVersion.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                url.AppendFormat("PublishedVersion={0}", Model.SearchCriteria.Value.PublishedVersion);
                isFirstParameterAdded = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublicationDateFrom.HasValue)
            {
                url.Append(isFirstParameterAdded ? '?' : '&');
                // PublicationDateFrom is written through its default formatting, which follows the
                // current culture, the same culture Index parses it back with.
                url.AppendFormat("PublicationDateFrom={0}", Model.SearchCriteria.Value.PublicationDateFrom);
                isFirstParameterAdded = false;
            }
            return url.ToString();
        }
        /// <summary>
        /// Only a model created by the Index action yields a link; a null model or any other init
        /// action returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string returnValue = null;
            if ((Model != null) && (Model.InitAction == TermsOfUseManagementInitActionEnum.Index))
            {
                returnValue = GetIndexHyperLink();
            }
            return returnValue;
        }
        #endregion
        /// <summary>
        /// Always true, marking this controller as an MVC management screen for the base class.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }
        /// <summary>
        /// Maps the current perspective to a page id string: Default, LastModified and All each get
        /// their own id.
        /// </summary>
        protected override string GetPageId()
        {
            string returnValue = null;
            if ((Model != null))
            {
                // The perspectives are tested in the order Default, LastModified, All; any other
                // perspective value leaves the result null.
                if ((Model.CurrentPerspective == TermsOfUseManagementPerspectiveEnum.Default))
                {
                    returnValue = "12000270";
                }
                else
                {
                    if ((Model.CurrentPerspective == TermsOfUseManagementPerspectiveEnum.LastModified))
                    {
                        returnValue = "12000289";
                    }
                    else
                    {
                        if ((Model.CurrentPerspective == TermsOfUseManagementPerspectiveEnum.All))
                        {
                            returnValue = "12000298";
                        }
                    }
                }
            }
            else
            {
                // With no model yet, the Default perspective's id is returned.
                returnValue = "12000270";
            }
            return returnValue;
        }
        /// <summary>
        /// Mirrors GetPageId with an "administration." prefix on each id, but returns null when
        /// there is no model, unlike GetPageId.
        /// </summary>
        protected override string GetPackageId()
        {
            string returnValue = null;
            if ((Model != null))
            {
                if ((Model.CurrentPerspective == TermsOfUseManagementPerspectiveEnum.Default))
                {
                    returnValue = "administration.12000270";
                }
                else
                {
                    if ((Model.CurrentPerspective == TermsOfUseManagementPerspectiveEnum.LastModified))
                    {
                        returnValue = "administration.12000289";
                    }
                    else
                    {
                        if ((Model.CurrentPerspective == TermsOfUseManagementPerspectiveEnum.All))
                        {
                            returnValue = "administration.12000298";
                        }
                    }
                }
            }
            return returnValue;
        }
        #endregion Index
        #endregion Operations
        #region ChangePagingStyle
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(TermsOfUseManagementPerspectiveEnum? perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, TermsOfUseSearchOrderParamDataContract? orderParam, Nullable<bool> searchExecuted, string name, TargetTypesDataContract? target, Nullable<int> publishedVersion, string publicationDateFrom)
        {
            #region ChangePagingStyle arguments
            // ChangePagingStyle receives the same argument set as Index but keeps it in its own
            // fields, so the two actions do not overwrite each other's captured values.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleTarget = target;
            _changePagingStylePublishedVersion = publishedVersion;
            DateTime parsedvalueChangePagingStylePublicationDateFrom;

            // Same parsing rule as Index: an unparseable or missing date becomes a null filter.
            if (DateTime.TryParse(publicationDateFrom, out parsedvalueChangePagingStylePublicationDateFrom))
            {
                _changePagingStylePublicationDateFrom = parsedvalueChangePagingStylePublicationDateFrom;
            }
            else
            {
                _changePagingStylePublicationDateFrom = null;
            }
            #endregion ChangePagingStyle arguments
            // Unlike Index, the storage path builds no new model; it writes the arguments into the
            // stored Model, so a stored model must already exist.
            if (ModelStorageEnabled)
            {
                #region ChangePagingStyle Instanciation
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
                #endregion ChangePagingStyle Instanciation
            }
            if (!ModelStorageEnabled && (Model == null))
            {
                #region Set default values
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                #endregion Set default values
                // Here InitializeModel is called with false instead of the true passed by Index,
                // together with the ChangePagingStyle processor.
                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Terms & Conditions"));
            }
            ActionResult returnActionResult = new EmptyResult();
            // The credit check, meta actions and credit charge follow the same order as Index,
            // under the "ChangePagingStyle" action name and key.
            if (HasCreditsToPerformAction(@"TermsOfUseManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    returnActionResult = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        // A successful paging-style change is charged as a view action under
                        // ScreenCode + ".TermsOfUseManagement.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TermsOfUseManagement.ChangePagingStyle", "TermsOfUseManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }
            return returnActionResult;
        }
        /// <summary>
        /// The parameterless overload uses the Default perspective, not LastModified as the Index
        /// overload does.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(TermsOfUseManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        #endregion ChangePagingStyle
    }
}
