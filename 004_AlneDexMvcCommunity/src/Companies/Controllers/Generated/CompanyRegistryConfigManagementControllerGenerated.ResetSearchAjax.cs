/*
 * Four search actions of a partial management controller (reset, save, quick and advanced search)
 * that all run one pipeline. Each action stores its perspective and request arguments in instance
 * fields, then copies them onto the model: directly when model storage is enabled, or through a
 * callback given to InitializeModel when storage is off and no model exists yet. Next it checks
 * credits, runs the before meta-action, calls its matching Internal method, runs the after
 * meta-action and charges credits only if the action succeeded. A failed check records a message
 * and, for non-AJAX requests, re-renders the full view. Each parameterless overload passes the
 * Default perspective and null for every other argument.
 */
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Business.Security;
using AlneDex.Services.Community.Contracts.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Folders;
using Fenlalio.CommonLibrary.MvcLib.CrossAttributes;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.Models.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewLoadEngine;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcBase.Models.Chart.Base;
using Fenlalio.CommonLibrary.MvcBase.Bindings;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.CrossAttributes.Base;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
    {
        /// <summary>
        /// Resets the search state. It takes no search arguments, so only the perspective is stored
        /// and the Internal method does the actual reset.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<CompanyRegistryConfigManagementPerspectiveEnum> perspective)
        {
            // The perspective goes into the shared field before any model work, so every later
            // step in this request sees the requested value, including null.
            this._currentPerspective = perspective;
            // A model is built here only when storage is off and no model exists; with storage on,
            // the action works on whatever Model already holds.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // No bound-arguments callback is passed, because a reset has no request values to
                // copy onto the new model.
                InitializeModel(false, null, null, null);
                // The page title comes from the screen label lookup for ScreenCode, with the
                // literal sentence passed along to that lookup.
                Model.CurrentPageName = new StringValueWrapper((this.GetScreenLabelSentenceValue(ScreenCode, @"Company Registry Config Management")));
            }
            // This empty result is what an AJAX caller receives when a credit or meta-action check
            // fails, since only non-AJAX requests get a view in those branches.
            ActionResult result = new EmptyResult();
            // Credits are checked with the key "CompanyRegistryConfigManagement.ResetSearchAjax",
            // without the ScreenCode prefix that the charge below uses.
            if (this.HasCreditsToPerformAction(@"CompanyRegistryConfigManagement.ResetSearchAjax"))
            {
                // The before meta-action can veto the action; returning false skips the Internal
                // call and the after meta-action entirely.
                if (this.ExecuteBeforeActionMetaAction(@"ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    // The after meta-action runs whenever the Internal method returned, before
                    // success is known, so it also runs for actions that end up unsuccessful.
                    this.ExecuteAfterActionMetaAction(@"ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are charged only on success, under a key built as ScreenCode
                        // plus ".CompanyRegistryConfigManagement.ResetSearchAjax", with the
                        // controller and area names passed separately.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagement.ResetSearchAjax", "CompanyRegistryConfigManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"ResetSearchAjax");
                    // Ordinary requests need a full page, so the elements are initialized before
                    // the view is rendered with the current model and any recorded message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // A request without enough credits records a message and leaves the result empty
                // for AJAX callers.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Parameterless entry point that forwards to the main overload with the Default
        /// perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(new System.Nullable<CompanyRegistryConfigManagementPerspectiveEnum>(CompanyRegistryConfigManagementPerspectiveEnum.Default));
        }

        /// <summary>
        /// Saves the search described by the request. The arguments mirror the search form: text,
        /// paging, ordering, display flags, identifier, portal, state and two date ranges. Every
        /// value is parked in a field, so the bound-arguments method can apply it later, either
        /// immediately or during model initialization.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(System.Nullable<CompanyRegistryConfigManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<CompanyRegistryConfigSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, System.Nullable<long> id, string portalCode, string portalCodeText, System.Nullable<BaseStateDataContract> state, string createDateFrom, string createDateTo, string versionDateFrom, string versionDateTo)
        {
            this._currentPerspective = perspective;
            // The popup model key is kept in its own field; the bound-arguments method below does
            // not copy it onto the model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxId = id;
            this._saveSearchAjaxPortalCode = portalCode;
            this._saveSearchAjaxPortalCodeText = portalCodeText;
            this._saveSearchAjaxState = state;
            {
                // Dates arrive as strings and are parsed with DateTime.TryParse under the current
                // culture. A null, empty or unparseable string such as "abc" stores null, which
                // clears that date bound instead of failing the request.
                System.DateTime tryParserResult;
                if (System.DateTime.TryParse(createDateFrom, out tryParserResult))
                {
                    this._saveSearchAjaxCreateDateFrom = tryParserResult;
                }
                else
                {
                    this._saveSearchAjaxCreateDateFrom = null;
                }
            }
            {
                System.DateTime tryParserResult;
                if (System.DateTime.TryParse(createDateTo, out tryParserResult))
                {
                    this._saveSearchAjaxCreateDateTo = tryParserResult;
                }
                else
                {
                    this._saveSearchAjaxCreateDateTo = null;
                }
            }
            {
                System.DateTime tryParserResult;
                if (System.DateTime.TryParse(versionDateFrom, out tryParserResult))
                {
                    this._saveSearchAjaxVersionDateFrom = tryParserResult;
                }
                else
                {
                    this._saveSearchAjaxVersionDateFrom = null;
                }
            }
            {
                System.DateTime tryParserResult;
                if (System.DateTime.TryParse(versionDateTo, out tryParserResult))
                {
                    this._saveSearchAjaxVersionDateTo = tryParserResult;
                }
                else
                {
                    this._saveSearchAjaxVersionDateTo = null;
                }
            }
            // With storage on, the stored model receives the request values at once, and only then
            // is the current context URL updated. This path assumes Model and its search criteria
            // are already present.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // When storage is off and no model exists, the same values are applied through the
            // callback while the model is being initialized.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // Passing the method group lets InitializeModel decide when to copy the arguments
                // onto the newly built model.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper((this.GetScreenLabelSentenceValue(ScreenCode, @"Company Registry Config Management")));
            }
            ActionResult result = new EmptyResult();
            // The checks, meta-actions and credit charge follow the reset action exactly, with
            // "SaveSearchAjax" in every key.
            if (this.HasCreditsToPerformAction(@"CompanyRegistryConfigManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction(@"SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagement.SaveSearchAjax", "CompanyRegistryConfigManagement", "Community");
                    }
                }
                else
                {
                    // A vetoed save records the before-action failure message, and non-AJAX
                    // callers get the full view back.
                    AddExecuteBeforeActionFailedMessage(@"SaveSearchAjax");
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
            return result;
        }

        /// <summary>
        /// Forwards with the Default perspective and seventeen nulls, one for each remaining
        /// parameter, so every parsed date becomes null and every criterion is cleared when the
        /// bound-arguments method runs.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(new System.Nullable<CompanyRegistryConfigManagementPerspectiveEnum>(CompanyRegistryConfigManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Copies every saved field onto the model, overwriting existing values even when the field
        /// is null. Search filters live under SearchCriteria.Value; page number, paging style,
        /// display flags and the portal text sit directly on the model. Both Model and
        /// SearchCriteria.Value must be non-null when this runs.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Free-text search words go into the search criteria.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            // The page number is a model-level value, separate from the start and end indexes held
            // in the criteria.
            Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Id.Value = this._saveSearchAjaxId;
            Model.SearchCriteria.Value.PortalCode.Value = this._saveSearchAjaxPortalCode;
            // The portal code is a criterion, while its display text is kept on the model itself.
            Model.PortalCodeText.Value = this._saveSearchAjaxPortalCodeText;
            Model.SearchCriteria.Value.State.Value = this._saveSearchAjaxState;
            // The date bounds were already parsed into nullable values by the action, so no
            // parsing happens here.
            Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
            Model.SearchCriteria.Value.VersionDateFrom.Value = this._saveSearchAjaxVersionDateFrom;
            Model.SearchCriteria.Value.VersionDateTo.Value = this._saveSearchAjaxVersionDateTo;
        }

        /// <summary>
        /// Runs a text-only search. Only the words and the advanced-parameters toggle are taken
        /// from the request, so paging, ordering and the other filters keep whatever the model
        /// already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(System.Nullable<CompanyRegistryConfigManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // As in the save action, storage mode applies the two values to the existing model
            // before the context URL is updated.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // Without storage, the new model receives the two values through the quick-search
                // callback during initialization.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper((this.GetScreenLabelSentenceValue(ScreenCode, @"Company Registry Config Management")));
            }
            ActionResult result = new EmptyResult();
            // Credits, meta-actions and charging use "QuickSearchAjax" keys, with the same failure
            // handling as the other actions.
            if (this.HasCreditsToPerformAction(@"CompanyRegistryConfigManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction(@"QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagement.QuickSearchAjax", "CompanyRegistryConfigManagement", "Community");
                    }
                }
                else
                {
                    // On a vetoed quick search, AJAX callers receive only the empty result, while
                    // other requests get the view re-rendered.
                    AddExecuteBeforeActionFailedMessage(@"QuickSearchAjax");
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
            return result;
        }

        /// <summary>
        /// Forwards with the Default perspective and nulls, which clears the search words and the
        /// advanced-parameters flag.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(new System.Nullable<CompanyRegistryConfigManagementPerspectiveEnum>(CompanyRegistryConfigManagementPerspectiveEnum.Default), null, null);
        }

        /// <summary>
        /// Only two assignments happen here, so a quick search never resets paging or the date
        /// filters.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Runs a search with the full set of criteria. The parameters match the save action except
        /// for the popup model key, and the values are kept in a separate set of fields, so the two
        /// actions do not read each other's values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(System.Nullable<CompanyRegistryConfigManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<CompanyRegistryConfigSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, System.Nullable<long> id, string portalCode, string portalCodeText, System.Nullable<BaseStateDataContract> state, string createDateFrom, string createDateTo, string versionDateFrom, string versionDateTo)
        {
            this._currentPerspective = perspective;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxId = id;
            this._advancedSearchAjaxPortalCode = portalCode;
            this._advancedSearchAjaxPortalCodeText = portalCodeText;
            this._advancedSearchAjaxState = state;
            {
                // Dates use the same rule as in the save action: an unparseable or missing string
                // becomes null and clears that bound.
                System.DateTime tryParserResult;
                if (System.DateTime.TryParse(createDateFrom, out tryParserResult))
                {
                    this._advancedSearchAjaxCreateDateFrom = tryParserResult;
                }
                else
                {
                    this._advancedSearchAjaxCreateDateFrom = null;
                }
            }
            {
                System.DateTime tryParserResult;
                if (System.DateTime.TryParse(createDateTo, out tryParserResult))
                {
                    this._advancedSearchAjaxCreateDateTo = tryParserResult;
                }
                else
                {
                    this._advancedSearchAjaxCreateDateTo = null;
                }
            }
            {
                System.DateTime tryParserResult;
                if (System.DateTime.TryParse(versionDateFrom, out tryParserResult))
                {
                    this._advancedSearchAjaxVersionDateFrom = tryParserResult;
                }
                else
                {
                    this._advancedSearchAjaxVersionDateFrom = null;
                }
            }
            {
                System.DateTime tryParserResult;
                if (System.DateTime.TryParse(versionDateTo, out tryParserResult))
                {
                    this._advancedSearchAjaxVersionDateTo = tryParserResult;
                }
                else
                {
                    this._advancedSearchAjaxVersionDateTo = null;
                }
            }
            // With storage on, the criteria are applied to the stored model first and the context
            // URL is updated afterwards.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // Without a model, the advanced-search callback applies all sixteen values while
                // the model is initialized.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper((this.GetScreenLabelSentenceValue(ScreenCode, @"Company Registry Config Management")));
            }
            ActionResult result = new EmptyResult();
            // Credit and meta-action handling is the same as in the other actions, keyed by
            // "AdvancedSearchAjax".
            if (this.HasCreditsToPerformAction(@"CompanyRegistryConfigManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction(@"AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagement.AdvancedSearchAjax", "CompanyRegistryConfigManagement", "Community");
                    }
                }
                else
                {
                    // A failed before meta-action records its message and falls back to the full
                    // view for non-AJAX requests.
                    AddExecuteBeforeActionFailedMessage(@"AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits are handled the same way: a message is recorded, and only
                // non-AJAX requests get the view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Forwards with the Default perspective and sixteen nulls, so every criterion, including
        /// each date bound, is cleared when the values are applied.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(new System.Nullable<CompanyRegistryConfigManagementPerspectiveEnum>(CompanyRegistryConfigManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
