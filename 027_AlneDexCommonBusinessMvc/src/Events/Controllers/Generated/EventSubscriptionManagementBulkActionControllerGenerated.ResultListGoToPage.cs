/*
 * Handles four search-related actions of the event subscription bulk-action screen: going to a
 * result page, resetting the search, saving the search and running a quick search. Each action
 * first copies its bound request values into per-action fields. When ModelStorageEnabled is true,
 * a Process…BoundArguments method then copies those fields into Model, and the current context URL
 * is updated. Every action then runs the same guarded sequence: a credit check, a before meta
 * action, the matching …Internal method, an after meta action, and a credit charge only when the
 * action succeeded. When a check fails, a message is added, and only non-Ajax requests get the
 * full view re-rendered.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.AdnPrompts;
    using Fenlalio.CommonLibrary.MvcLib.Metrics;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel.ModelState;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel.ModelState.Collections;
    using Fenlalio.CommonLibrary.MvcLib.UserSecurity;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Client;
    
    using Fenlalio.ReferenceData.Services.Contracts.CompanyData;
    
    using Fenlalio.ReferenceData.Services.Contracts.CompanyData;
    
    using Fenlalio.ReferenceData.Mvc.Client.CompanyData;
    
    using Fenlalio.Translator.Services.Contracts.MetaData;
    
    using Fenlalio.Translator.Mvc.MetaData;
    using Fenlalio.Translator.Services.Contracts.Data;
    
    using Fenlalio.ReferenceData.Services.Contracts.Metadata;
    
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts.Querying;
    
    using AlneDex.CategorizationSystem.MetaModel.Metamodel.CategorizationSystem;
    
    using AlneDex.CommonBusiness.Services.Contracts.SPC.DeliveredProducts.ProductFeatureValueDefinition;
    
    using Fenlalio.Translator.Services.Contracts.MetaData;
    
    using Fenlalio.Translator.Services.Contracts.MetaData;
    using Fenlalio.Translator.Services.Contracts.Data;
    
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    
    using AlneDex.ReferenceData.Mvc.Client.CompanyData;
    using AlneDex.CommonBusiness.Mvc.Security;
    
    using AlneDex.CommonBusiness.Services.Contracts.Catalogues;
    
    using AlneDex.CommonBusiness.Services.Contracts.SPC.DeliveredProducts.ProductFeatureValueDefinition;
    using AlneDex.CommonBusiness.Services.Contracts.Catalogues;
    using AlneDex.CategorizationSystem.MetaModel.Metamodel.CategorizationSystem;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Queries.EventSS;
    using AlneDex.ReferenceData.Mvc.Client;
    using System.ComponentModel.DataAnnotations;
    
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using ModelingSystem = AlneDex.CommonBusiness.Mvc.Events.Models;
    
    
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <remarks>
    /// Generated Controller that implements simple actions over the AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionModel
    /// </remarks>            
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionModel> {


        /// <summary>
        /// Accepts both GET and POST and receives the whole search state as separate nullable
        /// parameters, so any value the request leaves out arrives as null. The values are first
        /// kept in the _resultListGoToPage… fields, because ProcessResultListGoToPageBoundArguments
        /// reads them from there rather than from the parameters.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(System.Nullable<EventSubscriptionManagementBulkActionPerspectiveEnum> perspective, System.Nullable<EventSubscriptionManagementBulkActionInitActionEnum> currentInitAction, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, System.String eventName, System.String description, System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract> jobType, System.String beginDate, System.String endDate, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
            
            // The perspective is stored before any other step, so every later step in this request
            // sees the perspective that was requested.
            this._currentPerspective = perspective;

            this._resultListGoToPageAllWords2Search = allWords2Search;

            this._resultListGoToPagePageNumber = pageNumber;

            this._resultListGoToPageStartIdx = startIdx;

            this._resultListGoToPageEndIdx = endIdx;

            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;

            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;

            this._resultListGoToPageOrderParam = orderParam;

            this._resultListGoToPageSearchExecuted = searchExecuted;

            this._resultListGoToPageName = name;

            this._resultListGoToPageEventName = eventName;

            this._resultListGoToPageDescription = description;

            this._resultListGoToPageJobType = jobType;

            // The dates arrive as strings and are parsed here. DateTime.TryParse uses the current
            // culture, and it returns false for null, empty or unreadable text, so a bad date
            // becomes a null criterion instead of throwing a binding error.
            DateTime tmpResultListGoToPageBeginDate;
            
            if(System.DateTime.TryParse(beginDate, out tmpResultListGoToPageBeginDate))
            {                        
                this._resultListGoToPageBeginDate = tmpResultListGoToPageBeginDate;                    
            }
            else
            {                    
                this._resultListGoToPageBeginDate = null;
            }

            // The end date follows the same rule as the begin date, and the two are parsed
            // independently. A valid begin date with an unparseable end date gives a begin value
            // and a null end value; the code does not check their order.
            DateTime tmpResultListGoToPageEndDate;
            
            if(System.DateTime.TryParse(endDate, out tmpResultListGoToPageEndDate))
            {                        
                this._resultListGoToPageEndDate = tmpResultListGoToPageEndDate;                    
            }
            else
            {                    
                this._resultListGoToPageEndDate = null;
            }


            this._resultListGoToPageState = state;


            // When model storage is off, the fields are still set but Model and the context URL
            // are left untouched. The …Internal method then only has the fields to work with.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();

                // The context URL is updated inside the same branch and only after the copy, so it
                // is never updated for a request whose values did not reach the model.
                UpdateCurrentContextUrl();
            }



            // EmptyResult is the default. It is what an Ajax request gets back when the credit
            // check or the before meta action fails, because only non-Ajax requests replace it
            // with a view.
            System.Web.Mvc.ActionResult result = new EmptyResult();


            // The credit check uses the key
            // "EventSubscriptionManagementBulkAction.ResultListGoToPage" without the screen code.
            // The charge further down adds ScreenCode as a prefix, so the two keys differ.
            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.ResultListGoToPage"))
            {
                               
                // A false return from the before meta action skips the internal action, the after
                // meta action and the credit charge.
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();

                    // The after meta action runs whether or not the internal action succeeded, and
                    // it runs before the success check. Anything it does can therefore affect what
                    // IsActionSuccesful reports.
                    ExecuteAfterActionMetaAction("ResultListGoToPage");

                    if (IsActionSuccesful())
                    {
                        // Credits are charged only on success, under ScreenCode +
                        // ".EventSubscriptionManagementBulkAction.ResultListGoToPage"; if
                        // ScreenCode were "S1", the key would be
                        // "S1.EventSubscriptionManagementBulkAction.ResultListGoToPage". The
                        // controller name and "CommonBusiness" are passed alongside it.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagementBulkAction.ResultListGoToPage", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {                    
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    // A non-Ajax request must get a full page, so InitializeElements runs before
                    // the view is built from the current Model. An Ajax request keeps the
                    // EmptyResult after the message has been added.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }               
            }
            else
            {
                // When credits are insufficient, none of the meta actions or the internal action
                // run. The non-Ajax view is rebuilt the same way as in the failure branch above.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }




        /// <summary>
        /// Copies the bound arguments of the action into the model.
        /// </summary>        
    protected virtual void ProcessResultListGoToPageBoundArguments() {

    // Each criterion is assigned even when its field is null, so a parameter left out of the
    // request clears the model value instead of keeping the previous one. This step needs
    // Model.SearchCriteria.Value to be non-null.
    Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;

    // Page number, paging style, the advanced-parameters flag and the search-executed flag are set
    // on Model itself. The remaining values go into SearchCriteria.Value.
    Model.PageNumber.Value = _resultListGoToPagePageNumber;

    Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;

    Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;

    Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;

    Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;

    Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;

    Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;

    Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;

    Model.SearchCriteria.Value.EventName.Value = _resultListGoToPageEventName;

    Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;

    Model.SearchCriteria.Value.JobType.Value = _resultListGoToPageJobType;

    // The dates are already nullable here: a string that did not parse arrives as null and clears
    // the criterion.
    Model.SearchCriteria.Value.BeginDate.Value = _resultListGoToPageBeginDate;

    Model.SearchCriteria.Value.EndDate.Value = _resultListGoToPageEndDate;

    Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;

}

        /// <summary>
        /// ResetSearchAjax binds only the perspective. It copies nothing into the model and does
        /// not update the context URL, and it then runs the same credit and meta-action sequence as
        /// the other actions.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<EventSubscriptionManagementBulkActionPerspectiveEnum> perspective, System.Nullable<EventSubscriptionManagementBulkActionInitActionEnum> currentInitAction) {
            
            this._currentPerspective = perspective;


            System.Web.Mvc.ActionResult result = new EmptyResult();


            // The credit key here uses the ResetSearchAjax suffix, and the charge below prefixes
            // it with ScreenCode, in the same pattern as the other actions.
            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.ResetSearchAjax"))
            {
                               
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagementBulkAction.ResetSearchAjax", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {                    
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }               
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }



        /// <summary>
        /// SaveSearchAjax binds the same search state as ResultListGoToPage, plus popupModelKey,
        /// and keeps all of it in its own _saveSearchAjax… fields. The two actions' stored values
        /// do not overwrite each other's fields.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(System.Nullable<EventSubscriptionManagementBulkActionPerspectiveEnum> perspective, System.Nullable<EventSubscriptionManagementBulkActionInitActionEnum> currentInitAction, System.String popupModelKey, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, System.String eventName, System.String description, System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract> jobType, System.String beginDate, System.String endDate, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
            
            this._currentPerspective = perspective;

            // popupModelKey is kept only in this field. ProcessSaveSearchAjaxBoundArguments does
            // not copy it into Model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;

            this._saveSearchAjaxAllWords2Search = allWords2Search;

            this._saveSearchAjaxPageNumber = pageNumber;

            this._saveSearchAjaxStartIdx = startIdx;

            this._saveSearchAjaxEndIdx = endIdx;

            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;

            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            this._saveSearchAjaxOrderParam = orderParam;

            this._saveSearchAjaxSearchExecuted = searchExecuted;

            this._saveSearchAjaxName = name;

            this._saveSearchAjaxEventName = eventName;

            this._saveSearchAjaxDescription = description;

            this._saveSearchAjaxJobType = jobType;

            // Date parsing works as in ResultListGoToPage: unparseable or missing text gives null.
            DateTime tmpSaveSearchAjaxBeginDate;
            
            if(System.DateTime.TryParse(beginDate, out tmpSaveSearchAjaxBeginDate))
            {                        
                this._saveSearchAjaxBeginDate = tmpSaveSearchAjaxBeginDate;                    
            }
            else
            {                    
                this._saveSearchAjaxBeginDate = null;
            }

            DateTime tmpSaveSearchAjaxEndDate;
            
            if(System.DateTime.TryParse(endDate, out tmpSaveSearchAjaxEndDate))
            {                        
                this._saveSearchAjaxEndDate = tmpSaveSearchAjaxEndDate;                    
            }
            else
            {                    
                this._saveSearchAjaxEndDate = null;
            }


            this._saveSearchAjaxState = state;


            // As with the other actions, the copy into the model and the context URL update happen
            // only when model storage is enabled.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }



            System.Web.Mvc.ActionResult result = new EmptyResult();


            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.SaveSearchAjax"))
            {
                               
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal runs after the optional model copy. It can therefore
                    // see the bound criteria either in Model or in the _saveSearchAjax… fields.
                    result = SaveSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagementBulkAction.SaveSearchAjax", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {                    
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }               
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }




        /// <summary>
        /// Copies the bound arguments of the action into the model.
        /// </summary>        
    protected virtual void ProcessSaveSearchAjaxBoundArguments() {

    // Every search value except popupModelKey is written into the model, null values included, in
    // the same order and to the same targets as ProcessResultListGoToPageBoundArguments.
    Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;

    Model.PageNumber.Value = _saveSearchAjaxPageNumber;

    Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;

    Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;

    Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;

    Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;

    Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;

    Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;

    Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;

    Model.SearchCriteria.Value.EventName.Value = _saveSearchAjaxEventName;

    Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;

    Model.SearchCriteria.Value.JobType.Value = _saveSearchAjaxJobType;

    Model.SearchCriteria.Value.BeginDate.Value = _saveSearchAjaxBeginDate;

    Model.SearchCriteria.Value.EndDate.Value = _saveSearchAjaxEndDate;

    Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;

}

        /// <summary>
        /// QuickSearchAjax binds only the free-text words and the advanced-parameters flag. Paging,
        /// ordering and the field-specific criteria are not parameters of this action.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(System.Nullable<EventSubscriptionManagementBulkActionPerspectiveEnum> perspective, System.Nullable<EventSubscriptionManagementBulkActionInitActionEnum> currentInitAction, System.String allWords2Search, System.Nullable<System.Boolean> displayAdvancedParams) {
            
            this._currentPerspective = perspective;

            this._quickSearchAjaxAllWords2Search = allWords2Search;

            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;


            // The model copy and the context URL update depend on ModelStorageEnabled here too.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }



            System.Web.Mvc.ActionResult result = new EmptyResult();


            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.QuickSearchAjax"))
            {
                               
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal is reached only after the credit check and the
                    // before meta action have both passed.
                    result = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagementBulkAction.QuickSearchAjax", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {                    
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }               
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }




        /// <summary>
        /// Copies the bound arguments of the action into the model.
        /// </summary>        
    protected virtual void ProcessQuickSearchAjaxBoundArguments() {

    // Only these two model values are overwritten. Name, dates, state, paging and the other
    // criteria keep whatever values the model already holds.
    Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;

    Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;

}

}

}
