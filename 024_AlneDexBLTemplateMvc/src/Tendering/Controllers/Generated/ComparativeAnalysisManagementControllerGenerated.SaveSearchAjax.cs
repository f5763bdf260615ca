/*
 * Three search actions of the comparative analysis management controller run the same request
 * pipeline. Each copies its arguments into per-action fields, writes them into the model through
 * its matching Process...BoundArguments method, checks credits and a before-action hook, runs an
 * Internal implementation, then runs an after-action hook and books credits on success. The
 * binding method either runs at once when model storage is enabled, or is handed to
 * InitializeModel as a callback when there is no model yet. SaveSearchAjax and AdvancedSearchAjax
 * bind the same fourteen values, QuickSearchAjax binds three, and each action has a parameterless
 * overload that forwards defaults.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Common.Tendering.Models;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Models.Community;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.ReferenceData.Models;
    using AlneDex.Mvc.ReferenceData.Models.Generated;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Connection;
    using AlneDex.Services.Community.Contracts.Training;
    using AlneDex.Services.Community.Contracts.Training.DataContracts;
    using AlneDex.Services.DataSheetManager.Models;
    using AlneDex.Services.DataSheetManager.Models.DataObjects;
    using AlneDex.Services.DataSheetManager.Models.TableService;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Utilities;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.BI.MvcLib.Renderer.Layout;
    using Fenlalio.CommonLibrary.ExcelLib;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Infrastructure.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
    using Fenlalio.CommonLibrary.MvcLib.Renderer.Common.DTO;
    using Fenlalio.CommonLibrary.MvcLib.Renderer.DTO;
    using Fenlalio.CommonLibrary.MvcLib.Renderer.Layout;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Models.Generated;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using Fenlalio.RuleBasedValidation.MetaModel;
    using Fenlalio.Translator.Services.Contracts.DataContract;
    
    
    public abstract partial class ComparativeAnalysisManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel>
    {
        /// <summary>
        /// Accepts both GET and POST, so the search state can arrive as query string or form
        /// values; MVC model binding fills each parameter by name, and absent values arrive as
        /// null.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)((System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post))))]
        public System.Web.Mvc.ActionResult SaveSearchAjax(
                    System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum> perspective, 
                    string popupModelKey, 
                    string docUniqueIdentifier, 
                    string allWords2Search, 
                    System.Nullable<int> pageNumber, 
                    System.Nullable<long> startIdx, 
                    System.Nullable<long> endIdx, 
                    System.Nullable<int> currentPagingStyle, 
                    System.Nullable<bool> displayAdvancedParams, 
                    System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchOrderParamDataContract> orderParam, 
                    System.Nullable<bool> searchExecuted, 
                    string uniqueIdentifier, 
                    string name, 
                    string createDateFrom, 
                    string createDateTo, 
                    string pPI)
        {
            // The perspective is recorded on the controller before any model work, so it is
            // already set when InitializeModel runs below.
            this._currentPerspective = perspective;
            // Arguments go into fields rather than straight into the model because the model may
            // not exist yet; ProcessSaveSearchAjaxBoundArguments later copies these fields into
            // it.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._saveSearchAjaxName = name;
            System.DateTime parsedSaveSearchAjaxCreateDateFrom;
            // DateTime.TryParse with no format uses the current culture and returns false for
            // null, blank or unreadable text, so a bad date clears the filter instead of throwing.
            if (System.DateTime.TryParse(createDateFrom, out parsedSaveSearchAjaxCreateDateFrom))
            {
                this._saveSearchAjaxCreateDateFrom = new System.Nullable<System.DateTime>(parsedSaveSearchAjaxCreateDateFrom);
            }
            else
            {
                this._saveSearchAjaxCreateDateFrom = null;
            }
            // The upper bound is parsed on its own, so one bound can be set while the other stays
            // null.
            System.DateTime parsedSaveSearchAjaxCreateDateTo;
            if (System.DateTime.TryParse(createDateTo, out parsedSaveSearchAjaxCreateDateTo))
            {
                this._saveSearchAjaxCreateDateTo = new System.Nullable<System.DateTime>(parsedSaveSearchAjaxCreateDateTo);
            }
            else
            {
                this._saveSearchAjaxCreateDateTo = null;
            }
            this._saveSearchAjaxPPI = pPI;
            // With model storage enabled the values are written straight into Model; the binding
            // method dereferences Model, so Model must already be non-null on this path.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                // The context URL is refreshed only after binding, so it sees the values from this
                // request.
                this.UpdateCurrentContextUrl();
            }
            // If storage is off and no model exists, the model is built and binding is passed
            // along as a callback; if storage is off but a Model already exists, neither branch
            // runs and this request's arguments are not copied into it.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                // The binder is passed as a delegate rather than called here, so when and whether
                // it runs is up to InitializeModel.
                this.InitializeModel(false, new System.Action(this.ProcessSaveSearchAjaxBoundArguments));
                // The page name is set only on this newly initialized path, from the screen label
                // looked up for ScreenCode with "Procedure Analysis Management" as the text given
                // to the lookup.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GetScreenLabelSentenceValue(ScreenCode, "Procedure Analysis Management"));
            }
            // EmptyResult is the default, so an Ajax request that fails the credit or
            // before-action check gets an empty response with only a message added.
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            // The credit check key has no screen prefix, while the booking below prefixes
            // ScreenCode; with a ScreenCode of "S1" the booked key is
            // "S1.ComparativeAnalysisManagement.SaveSearchAjax".
            if (this.HasCreditsToPerformAction("ComparativeAnalysisManagement.SaveSearchAjax"))
            {
                // The before-action hook can veto the action; the Internal implementation runs
                // only when it returns true.
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The actual result comes from SaveSearchAjaxInternal; this method only wraps
                    // it with checks, hooks and credit booking.
                    controllerResult = this.SaveSearchAjaxInternal();
                    // The after-action hook runs whenever the Internal call returns normally,
                    // whether or not it succeeded; an exception from Internal skips both the hook
                    // and the booking.
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    // Credits are booked only when the action reports success, so a failed save is
                    // not charged.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ComparativeAnalysisManagement.SaveSearchAjax"), "ComparativeAnalysisManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A vetoed action adds a failure message; Ajax callers receive the EmptyResult
                    // alongside it, while full-page requests get the view re-rendered.
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        // InitializeElements runs before View(ViewName, Model) on each full-page
                        // fallback, so the page is built from the model state this request
                        // produced.
                        this.InitializeElements();
                        controllerResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip both hooks and the Internal call entirely.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    controllerResult = View(ViewName, Model);
                }
            }
            return controllerResult;
        }
        
        /// <summary>
        /// Forwards the Default perspective and a default value for every other argument; the dates
        /// fail to parse and become null, so each value the binder writes is null.
        /// </summary>
        public System.Web.Mvc.ActionResult SaveSearchAjax()
        {
            return this.SaveSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum.Default, default(string), default(string), default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(string), default(string), default(string), default(string));
        }
        
        /// <summary>
        /// Copies the parked fields into the model: paging and display flags go onto Model, and
        /// filters go onto SearchCriteria.Value. Every value is assigned even when null, so an
        /// argument missing from the request clears what the model held before. Being virtual, a
        /// derived controller can override it.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // SearchCriteria.Value is cast to MVCManSearchQueryParametersModelBase for the word
            // search and to ComparativeAnalysisIndexedSearchQueryParametersModelGenerated for the
            // other filters, so it must convert to both types or an InvalidCastException is
            // thrown.
            this.Model.DocUniqueIdentifier.Value = _saveSearchAjaxDocUniqueIdentifier;
            ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)(this.Model.SearchCriteria.Value)).AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            // PageNumber is on the model itself, whereas StartIdx and EndIdx are set on the search
            // criteria.
            this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx.Value = _saveSearchAjaxStartIdx;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx.Value = _saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value = _saveSearchAjaxOrderParam;
            // SearchExecuted is taken from the request, so the flag shows what the client sent,
            // not whether a search ran in this call.
            this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name.Value = _saveSearchAjaxName;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).PPI.Value = _saveSearchAjaxPPI;
        }
        
        /// <summary>
        /// Quick search takes only the document identifier, the word search and the
        /// advanced-parameters flag; paging, ordering and filters are not parameters here.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)((System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post))))]
        public System.Web.Mvc.ActionResult QuickSearchAjax(
                    System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum> perspective, 
                    string docUniqueIdentifier, 
                    string allWords2Search, 
                    System.Nullable<bool> displayAdvancedParams)
        {
            // These are separate quick-search fields, so the three actions never read each other's
            // parked values.
            this._currentPerspective = perspective;
            this._quickSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // Storage-dependent binding as in SaveSearchAjax, but only three model properties are
            // overwritten, so existing paging and filter values stay in place.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                // Here the quick-search binder is the callback, so a newly built model receives
                // only the three quick-search values.
                this.InitializeModel(false, new System.Action(this.ProcessQuickSearchAjaxBoundArguments));
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GetScreenLabelSentenceValue(ScreenCode, "Procedure Analysis Management"));
            }
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            // The credit and booking keys name QuickSearchAjax, so each search kind is checked and
            // charged on its own.
            if (this.HasCreditsToPerformAction("ComparativeAnalysisManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal supplies the result; the hooks and booking around it
                    // follow the same order as the save action.
                    controllerResult = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ComparativeAnalysisManagement.QuickSearchAjax"), "ComparativeAnalysisManagement", "BusinessLine");
                    }
                }
                else
                {
                    // On a veto, Ajax requests get the EmptyResult with the message, and full-page
                    // requests get the view.
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        controllerResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits, no hook and no Internal call runs.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    controllerResult = View(ViewName, Model);
                }
            }
            return controllerResult;
        }
        
        /// <summary>
        /// Forwards the Default perspective and null for the other three arguments, so binding
        /// clears the document identifier, the word search and the advanced-parameters flag.
        /// </summary>
        public System.Web.Mvc.ActionResult QuickSearchAjax()
        {
            return this.QuickSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum.Default, default(string), default(string), default(System.Nullable<bool>));
        }
        
        /// <summary>
        /// Because DisplayAdvancedParams is always assigned, a quick search sent without that
        /// argument sets it to null.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.DocUniqueIdentifier.Value = _quickSearchAjaxDocUniqueIdentifier;
            ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)(this.Model.SearchCriteria.Value)).AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        
        /// <summary>
        /// Takes the same search values as SaveSearchAjax, except that there is no popup model key.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)((System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post))))]
        public System.Web.Mvc.ActionResult AdvancedSearchAjax(
                    System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum> perspective, 
                    string docUniqueIdentifier, 
                    string allWords2Search, 
                    System.Nullable<int> pageNumber, 
                    System.Nullable<long> startIdx, 
                    System.Nullable<long> endIdx, 
                    System.Nullable<int> currentPagingStyle, 
                    System.Nullable<bool> displayAdvancedParams, 
                    System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchOrderParamDataContract> orderParam, 
                    System.Nullable<bool> searchExecuted, 
                    string uniqueIdentifier, 
                    string name, 
                    string createDateFrom, 
                    string createDateTo, 
                    string pPI)
        {
            // Advanced-search arguments get their own fields, which only
            // ProcessAdvancedSearchAjaxBoundArguments reads.
            this._currentPerspective = perspective;
            this._advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._advancedSearchAjaxName = name;
            System.DateTime parsedAdvancedSearchAjaxCreateDateFrom;
            // Null, blank or unreadable text leaves the lower date bound null instead of failing
            // the request.
            if (System.DateTime.TryParse(createDateFrom, out parsedAdvancedSearchAjaxCreateDateFrom))
            {
                this._advancedSearchAjaxCreateDateFrom = new System.Nullable<System.DateTime>(parsedAdvancedSearchAjaxCreateDateFrom);
            }
            else
            {
                this._advancedSearchAjaxCreateDateFrom = null;
            }
            System.DateTime parsedAdvancedSearchAjaxCreateDateTo;
            // The upper bound is parsed independently of the lower one.
            if (System.DateTime.TryParse(createDateTo, out parsedAdvancedSearchAjaxCreateDateTo))
            {
                this._advancedSearchAjaxCreateDateTo = new System.Nullable<System.DateTime>(parsedAdvancedSearchAjaxCreateDateTo);
            }
            else
            {
                this._advancedSearchAjaxCreateDateTo = null;
            }
            this._advancedSearchAjaxPPI = pPI;
            // With model storage enabled, Model must already exist because the binder dereferences
            // it.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // If storage is off but a Model already exists, these advanced-search arguments are
            // not applied.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                // The advanced binder is handed to InitializeModel as the callback for a newly
                // built model.
                this.InitializeModel(false, new System.Action(this.ProcessAdvancedSearchAjaxBoundArguments));
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GetScreenLabelSentenceValue(ScreenCode, "Procedure Analysis Management"));
            }
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            // Credits are checked against the unprefixed AdvancedSearchAjax key and booked under
            // the ScreenCode-prefixed one.
            if (this.HasCreditsToPerformAction("ComparativeAnalysisManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal is reached only after both the credit check and
                    // the before-action hook pass.
                    controllerResult = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    // Booking happens only on success, after the after-action hook has run.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ComparativeAnalysisManagement.AdvancedSearchAjax"), "ComparativeAnalysisManagement", "BusinessLine");
                    }
                }
                else
                {
                    // On a veto the default EmptyResult stays for Ajax requests, and full-page
                    // requests re-render the view.
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        controllerResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits the same Ajax versus full-page split applies, and no hook
                // runs.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    controllerResult = View(ViewName, Model);
                }
            }
            return controllerResult;
        }
        
        /// <summary>
        /// With no arguments the dates fail to parse and every bound value becomes null, under the
        /// Default perspective.
        /// </summary>
        public System.Web.Mvc.ActionResult AdvancedSearchAjax()
        {
            return this.AdvancedSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum.Default, default(string), default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(string), default(string), default(string), default(string));
        }
        
        /// <summary>
        /// Writes all fourteen advanced values, nulls included, using the same two casts of
        /// SearchCriteria.Value as the save binder, so it has the same InvalidCastException risk.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.DocUniqueIdentifier.Value = _advancedSearchAjaxDocUniqueIdentifier;
            ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)(this.Model.SearchCriteria.Value)).AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            // Paging state is split, with PageNumber on the model and StartIdx and EndIdx on the
            // criteria, so all three must be sent together to keep a page consistent.
            this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx.Value = _advancedSearchAjaxStartIdx;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx.Value = _advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value = _advancedSearchAjaxOrderParam;
            // SearchExecuted is set from the request, so the flag reflects what the client sent
            // rather than whether this call ran a search.
            this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name.Value = _advancedSearchAjaxName;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).PPI.Value = _advancedSearchAjaxPPI;
        }
    }
}
