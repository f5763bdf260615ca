/*
 * Implements three GET/POST actions (changing the paging style, jumping to a result page and
 * resetting the search via Ajax) that share one request pipeline. Each action first stores its
 * arguments in instance fields, then makes sure a model exists, either by copying those fields
 * straight into the stored model or by initializing a new model with a callback that copies them.
 * It then checks credits, runs the before-action hook, calls the matching Internal method, runs
 * the after-action hook and records credit use only on success. When a check fails, a message is
 * added, and non-Ajax requests get the full view re-rendered with the current model.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Definitions;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.MetaModel.Builder;
using Fenlalio.CommonLibrary.MvcBase.Nodes;
using Fenlalio.CommonLibrary.MvcBase.Processors;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.MetaModel.Models.Common;

using AlneDex.BLTemplate.Mvc.DataSheet.ViewModels;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.DataSheet.Processors;

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    /// <content>
    /// Controller class for Action Controller Code.
    /// </content>
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {
 
        #region ChangePagingStyle
        /// <summary>
        /// Binding fills every argument from GET query values or POST form values; nullable
        /// parameters stay null when a value is absent or cannot be converted, so later steps must
        /// accept nulls.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective, DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DataSheetTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, DataSheetTemplateTypeDataContract? type, string createDateFrom, string createDateTo, string divisionName, BaseStateDataContract? state)
        {
            // The perspective is recorded before any model work so that model initialization
            // further down can read it from the field.
            _currentPerspective = perspective;
            // Arguments go into instance fields rather than straight into the model because the
            // model may not exist yet; ProcessChangePagingStyleBoundArguments reads these fields
            // later, whichever path creates or reuses the model.
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleDescription = description;
            _changePagingStyleType = type;
            DateTime tempChangePagingStyleCreateDateFrom;
            // Dates arrive as strings and are parsed with DateTime.TryParse, which uses the
            // current culture; a null, empty or unparseable value such as "not a date" fails the
            // parse and leaves the field null instead of throwing.
            if (DateTime.TryParse(createDateFrom, out tempChangePagingStyleCreateDateFrom))
            {
                this._changePagingStyleCreateDateFrom =  (DateTime?) tempChangePagingStyleCreateDateFrom;
            }
            else
            {
                this._changePagingStyleCreateDateFrom = null;
            }
            // Same rule for the upper bound: a failed parse gives null, and no check is made that
            // this date is after the lower bound.
            DateTime tempChangePagingStyleCreateDateTo;
            if (DateTime.TryParse(createDateTo, out tempChangePagingStyleCreateDateTo))
            {
                this._changePagingStyleCreateDateTo =  (DateTime?) tempChangePagingStyleCreateDateTo;
            }
            else
            {
                this._changePagingStyleCreateDateTo = null;
            }
            _changePagingStyleDivisionName = divisionName;
            _changePagingStyleState = state;

            // With model storage enabled, the bound arguments are written directly into the
            // existing model, which therefore must already be set, because the copy dereferences
            // Model; the context URL is refreshed only on this path.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // Only when storage is off and no model exists does the action build one; if storage
            // is off but a model is already present, neither branch runs and the arguments stay
            // unused in their fields.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The init action is recorded only on this path, just before InitializeModel,
                // which is given ProcessChangePagingStyleBoundArguments as a callback so the new
                // model can receive the bound arguments.
                _currentInitAction = currentInitAction;

                //Model was not initialized, so we have to init in here
                base.InitializeModel(false, ProcessChangePagingStyleBoundArguments);

                // The page title is set after initialization because Model is only guaranteed to
                // be non-null at this point.
                this.Model.CurrentPageName =  new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Data Sheet Template Bulk Action"));
            }

            // EmptyResult is the fallback that an Ajax request receives when the credit check or
            // the before-action hook fails, since the view is rendered only for non-Ajax requests.
            ActionResult result = new EmptyResult();

            // The credit key is the screen-independent action name; the key later passed to
            // CreditViewAction adds the ScreenCode prefix.
            if (HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.ChangePagingStyle"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // The Internal method produces the actual response; this wrapper only adds
                    // checks, hooks and credit accounting around it.
                    result = ChangePagingStyleInternal();

                    // The after-action hook runs whenever the Internal method returned, before
                    // success is checked, so it also runs after a failed action.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");

                    // Credit use is recorded only when IsActionSuccesful reports success, so a
                    // failed action costs nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DataSheetTemplateManagementBulkAction.ChangePagingStyle", "DataSheetTemplateManagementBulkAction","BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added for Ajax and non-Ajax requests alike; only the
                    // non-Ajax branch re-renders the view.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest()) 
                    {
                        // Elements are initialized before View is built so that the re-rendered
                        // page has what the view needs alongside the model.
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits the Internal method is never called and neither hook
                // runs.
                AddCreditsInsufficientMessage();

            
                if (!Request.IsAjaxRequest()) 
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return  result;
        }

        /// <summary>
        /// Copies each stored argument into the model's search criteria and paging properties; the
        /// casts to nullable types on values that are already nullable change nothing, and a null
        /// field overwrites any earlier model value with null.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Every later assignment goes through SearchCriteria.Value or another wrapper's Value,
            // so those wrappers must already exist in the model when this runs.
            this.Model.SearchCriteria.Value.AllWords2Search.Value =  _changePagingStyleAllWords2Search; //sb - tb
            this.Model.PageNumber.Value =  (int?) _changePagingStylePageNumber; //hi-tb - Page
            this.Model.SearchCriteria.Value.StartIdx.Value =  (long?) _changePagingStyleStartIdx; //hi-tb - StartLine
            this.Model.SearchCriteria.Value.EndIdx.Value =  (long?) _changePagingStyleEndIdx; //hi-ddl - EndLine
            this.Model.CurrentPagingStyle.Value =  (int?) _changePagingStyleCurrentPagingStyle; //hi-tb - CurrentPagingStyle
            this.Model.DisplayAdvancedParams.Value =  (bool?) _changePagingStyleDisplayAdvancedParams; //hi-tb - DisplayAdvancedParams
            this.Model.SearchCriteria.Value.OrderParam.Value =  (DataSheetTemplateIndexedSearchOrderParamDataContract?) _changePagingStyleOrderParam; //hi-ddl - OrderParam
            this.Model.SearchExecuted.Value =  (bool?) _changePagingStyleSearchExecuted; //hi-tb - SearchExecuted
            this.Model.SearchCriteria.Value.Name.Value =  _changePagingStyleName; //tb - tb
            this.Model.SearchCriteria.Value.Description.Value =  _changePagingStyleDescription; //sb - tb
            this.Model.SearchCriteria.Value.Type.Value =  (DataSheetTemplateTypeDataContract?) _changePagingStyleType; //mo-ddl - Type
            // The parsed dates are stored as given, so a failed parse clears the corresponding
            // filter in the model.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value =  (DateTime?) _changePagingStyleCreateDateFrom; //of - do
            this.Model.SearchCriteria.Value.CreateDateTo.Value =  (DateTime?) _changePagingStyleCreateDateTo; //of - do
            this.Model.SearchCriteria.Value.DivisionName.Value =  _changePagingStyleDivisionName; //mo-ddl - DivisionName
            this.Model.SearchCriteria.Value.State.Value =  (BaseStateDataContract?) _changePagingStyleState; //mo-ddl - Status
        }
        #endregion
        #region ResultListGoToPage
        /// <summary>
        /// Takes the same argument list as ChangePagingStyle and follows the same pipeline, only
        /// with its own set of fields, its own bound-arguments method and its own action name for
        /// hooks and credits.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective, DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DataSheetTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, DataSheetTemplateTypeDataContract? type, string createDateFrom, string createDateTo, string divisionName, BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            // These fields are separate from the ChangePagingStyle ones, so the two actions do not
            // read each other's values.
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageDescription = description;
            _resultListGoToPageType = type;
            DateTime tempResultListGoToPageCreateDateFrom;
            // As above, a null or unparseable date string yields a null field rather than an
            // exception.
            if (DateTime.TryParse(createDateFrom, out tempResultListGoToPageCreateDateFrom))
            {
                this._resultListGoToPageCreateDateFrom =  (DateTime?) tempResultListGoToPageCreateDateFrom;
            }
            else
            {
                this._resultListGoToPageCreateDateFrom = null;
            }
            DateTime tempResultListGoToPageCreateDateTo;
            if (DateTime.TryParse(createDateTo, out tempResultListGoToPageCreateDateTo))
            {
                this._resultListGoToPageCreateDateTo =  (DateTime?) tempResultListGoToPageCreateDateTo;
            }
            else
            {
                this._resultListGoToPageCreateDateTo = null;
            }
            _resultListGoToPageDivisionName = divisionName;
            _resultListGoToPageState = state;

            // Same storage rule as ChangePagingStyle: with storage on, the arguments are copied
            // into the existing model and the context URL is refreshed.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;

                //Model was not initialized, so we have to init in here
                AvoidCallingInitTransaction = true;
                // Unlike ChangePagingStyle, this path sets AvoidCallingInitTransaction to true
                // immediately before initializing, which is the only difference between the two
                // actions' initialization steps.
                base.InitializeModel(false, ProcessResultListGoToPageBoundArguments);

                this.Model.CurrentPageName =  new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Data Sheet Template Bulk Action"));
            }

            ActionResult result = new EmptyResult();

            // The credit check, hooks and credit recording below differ from ChangePagingStyle
            // only in the action name "ResultListGoToPage".
            if (HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();

                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DataSheetTemplateManagementBulkAction.ResultListGoToPage", "DataSheetTemplateManagementBulkAction","BusinessLine");
                    }
                }
                else
                {
                    // Non-Ajax requests get the full view after the failure message; Ajax requests
                    // receive the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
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
            return  result;
        }

        /// <summary>
        /// Mirrors ProcessChangePagingStyleBoundArguments field for field, reading the
        /// ResultListGoToPage fields instead.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value =  _resultListGoToPageAllWords2Search; //sb - tb
            this.Model.PageNumber.Value =  (int?) _resultListGoToPagePageNumber; //hi-tb - Page
            this.Model.SearchCriteria.Value.StartIdx.Value =  (long?) _resultListGoToPageStartIdx; //hi-tb - StartLine
            this.Model.SearchCriteria.Value.EndIdx.Value =  (long?) _resultListGoToPageEndIdx; //hi-ddl - EndLine
            this.Model.CurrentPagingStyle.Value =  (int?) _resultListGoToPageCurrentPagingStyle; //hi-tb - CurrentPagingStyle
            this.Model.DisplayAdvancedParams.Value =  (bool?) _resultListGoToPageDisplayAdvancedParams; //hi-tb - DisplayAdvancedParams
            this.Model.SearchCriteria.Value.OrderParam.Value =  (DataSheetTemplateIndexedSearchOrderParamDataContract?) _resultListGoToPageOrderParam; //hi-ddl - OrderParam
            this.Model.SearchExecuted.Value =  (bool?) _resultListGoToPageSearchExecuted; //hi-tb - SearchExecuted
            this.Model.SearchCriteria.Value.Name.Value =  _resultListGoToPageName; //tb - tb
            this.Model.SearchCriteria.Value.Description.Value =  _resultListGoToPageDescription; //sb - tb
            this.Model.SearchCriteria.Value.Type.Value =  (DataSheetTemplateTypeDataContract?) _resultListGoToPageType; //mo-ddl - Type
            // A null date field here also overwrites any earlier date filter in the model.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value =  (DateTime?) _resultListGoToPageCreateDateFrom; //of - do
            this.Model.SearchCriteria.Value.CreateDateTo.Value =  (DateTime?) _resultListGoToPageCreateDateTo; //of - do
            this.Model.SearchCriteria.Value.DivisionName.Value =  _resultListGoToPageDivisionName; //mo-ddl - DivisionName
            this.Model.SearchCriteria.Value.State.Value =  (BaseStateDataContract?) _resultListGoToPageState; //mo-ddl - Status
        }
        #endregion
        #region ResetSearchAjax
        /// <summary>
        /// Takes only perspective and init action, so no search fields are bound; with storage
        /// enabled the model is used as stored, and the context URL is never refreshed by this
        /// action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective, DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction)
        {
            _currentPerspective = perspective;
            // The model is built here without a bound-arguments callback, since this action
            // carries no search values to copy into it.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;

                //Model was not initialized, so we have to init in here
                base.InitializeModel(false);

                this.Model.CurrentPageName =  new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Data Sheet Template Bulk Action"));
            }

            ActionResult result = new EmptyResult();

            // The credit and hook sequence matches the other two actions under the name
            // "ResetSearchAjax", including view rendering for non-Ajax requests on failure.
            if (HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // As in the other actions, credit use is recorded with the
                        // ScreenCode-prefixed key only after a successful Internal call.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DataSheetTemplateManagementBulkAction.ResetSearchAjax", "DataSheetTemplateManagementBulkAction","BusinessLine");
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
                // With insufficient credits, an Ajax request receives only the EmptyResult, while
                // a non-Ajax request gets the view with the message.
                AddCreditsInsufficientMessage();

            
                if (!Request.IsAjaxRequest()) 
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return  result;
        }
        #endregion
    }
}
