/*
 * Handles the search actions of the blocking policy management screen (reset, save, quick search
 * and advanced search) and copies go-to-page arguments into the model. Every parameterized action
 * except ResetSearchAjax stores its request arguments in per-action fields, and a matching
 * Process...BoundArguments method later copies those fields into the model's value nodes. Each
 * action then runs the same pipeline: a credit check, the before-action meta action, the Internal
 * worker, the after-action meta action, and a CreditViewAction call only when IsActionSuccesful
 * reports success. When model storage is enabled the arguments are applied at once. Otherwise a
 * missing model is built and the bound-argument method is passed to InitializeModel as a callback.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Popups;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Newtonsoft.Json;


    /// <summary>
    /// Generated base controller class for blocking policy management
    /// </summary>
    public abstract partial class BlockingPolicyManagementControllerGenerated : 
            CommunityManagementControllerBase<
                AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel
            >
    {
        /// <summary>
        /// Writes each _resultListGoToPage field into its model node and replaces whatever the node
        /// held, null included. Each target is cast to ValueNodeBase of its exact value type, so a
        /// node of any other type throws InvalidCastException rather than being skipped. Seven of
        /// the twelve targets hang off SearchCriteria.Value, which must therefore be non-null; the
        /// other five sit directly on the model.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            ((ValueNodeBase<System.String, INode>)this.Model.SearchCriteria.Value.AllWords2Search).Value = _resultListGoToPageAllWords2Search;
            ((ValueNodeBase<System.Int32?, INode>)this.Model.PageNumber).Value = _resultListGoToPagePageNumber;
            ((ValueNodeBase<System.Int64?, INode>)this.Model.SearchCriteria.Value.StartIdx).Value = _resultListGoToPageStartIdx;
            ((ValueNodeBase<System.Int64?, INode>)this.Model.SearchCriteria.Value.EndIdx).Value = _resultListGoToPageEndIdx;
            ((ValueNodeBase<System.Int32?, INode>)this.Model.CurrentPagingStyle).Value = _resultListGoToPageCurrentPagingStyle;
            ((ValueNodeBase<System.Boolean?, INode>)this.Model.DisplayAdvancedParams).Value = _resultListGoToPageDisplayAdvancedParams;
            ((ValueNodeBase<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract?, INode>)this.Model.SearchCriteria.Value.OrderParam).Value = _resultListGoToPageOrderParam;
            ((ValueNodeBase<System.Boolean?, INode>)this.Model.SearchExecuted).Value = _resultListGoToPageSearchExecuted;
            ((ValueNodeBase<System.String, INode>)this.Model.SearchCriteria.Value.PolicyName).Value = _resultListGoToPagePolicyName;
            ((ValueNodeBase<System.Int64?, INode>)this.Model.SearchCriteria.Value.Company).Value = _resultListGoToPageCompany;
            ((ValueNodeBase<System.String, INode>)this.Model.CompanyText).Value = _resultListGoToPageCompanyText;
            ((ValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?, INode>)this.Model.SearchCriteria.Value.State).Value = _resultListGoToPageState;
        }


#region Beginning of the ResetSearchAjax Action
        /// <summary>
        /// Runs ResetSearchAjaxInternal inside the shared pipeline. Unlike the other actions here
        /// it takes no search arguments, so only the perspective is recorded and nothing is copied
        /// into the model before the worker runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum? perspective)
        {
            // The perspective is recorded before any model work, so the rest of the request reads
            // the one this request supplied; a null perspective is stored as null.
            _currentPerspective = perspective;

            // A model is built here only when storage is disabled and no model exists yet; with
            // storage enabled, or with a model already present, this block is skipped.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // No bound-argument callback is passed, because this action has no search values
                // to apply to the new model.
                this.InitializeModel(false);
                // Only a freshly built model gets its page name here, taken from the screen label
                // lookup for ScreenCode with the text "Blocking Policies".
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Blocking Policies"));
            }
            
            // EmptyResult is the fallback for Ajax requests that fail the credit or before-action
            // check, because only non-Ajax requests are given a view in those branches.
            ActionResult result = new EmptyResult();
            // The credit check uses a key without the screen code, while the success call below
            // prefixes it; for a ScreenCode of "X" the check uses
            // "BlockingPolicyManagement.ResetSearchAjax" and CreditViewAction receives
            // "X.BlockingPolicyManagement.ResetSearchAjax".
            if (HasCreditsToPerformAction("BlockingPolicyManagement.ResetSearchAjax"))
            {
                // A false return vetoes the worker, the after-action meta action and the credit
                // view call together, and only a failure message is added.
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();

                    // Runs whatever the worker returned, and before IsActionSuccesful is
                    // consulted.
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        // Reached only on success, so a failed worker run records no credit view
                        // for this action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyManagement.ResetSearchAjax", "BlockingPolicyManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    // An Ajax caller gets just the added message and an EmptyResult. A full-page
                    // request gets the whole view re-rendered with the current model, and
                    // InitializeElements runs first to prepare it.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This is the same fallback as the veto branch, but it carries the
                // insufficient-credits message instead.
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Forwards the Default perspective, so this entry never runs with a null perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(
                AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum.Default
            );
        }
#endregion

#region Beginning of the SaveSearchAjax Action
        /// <summary>
        /// Carries the full search state. popupModelKey is stored in its own field, but
        /// ProcessSaveSearchAjaxBoundArguments does not copy it into the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum? perspective, System.String popupModelKey, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String policyName, System.Int64? company, System.String companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // All arguments are stored in fields first, because the bound-argument method reads
            // fields, not parameters, and may run later as an InitializeModel callback.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxPolicyName = policyName;
            _saveSearchAjaxCompany = company;
            _saveSearchAjaxCompanyText = companyText;
            _saveSearchAjaxState = state;
            // With storage enabled, the values reach the model before the credit and before-action
            // checks, so the model holds them even if either check then fails.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                // The context URL is refreshed only after the model carries the new arguments.
                this.UpdateCurrentContextUrl();
            }

            // If storage is disabled and a model already exists, neither branch applies the
            // arguments, and the model keeps its earlier values.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Passing the bound-argument method as the callback gives the new model this
                // request's values during initialization, before the page name is set.
                this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Blocking Policies"));
            }
            
            ActionResult result = new EmptyResult();
            // Same pipeline and credit-key scheme as ResetSearchAjax, keyed by "SaveSearchAjax".
            if (HasCreditsToPerformAction("BlockingPolicyManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyManagement.SaveSearchAjax", "BlockingPolicyManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// All thirteen arguments after the perspective are null, so applying them sets each target
        /// node to null; for example, PageNumber becomes null instead of keeping its previous page.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(
                AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum.Default,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null
            );
        }

        /// <summary>
        /// Makes the same twelve node assignments as the go-to-page method, fed from the
        /// _saveSearchAjax fields, so the same cast and SearchCriteria.Value rules apply.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            ((ValueNodeBase<System.String, INode>)this.Model.SearchCriteria.Value.AllWords2Search).Value = _saveSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Int32?, INode>)this.Model.PageNumber).Value = _saveSearchAjaxPageNumber;
            ((ValueNodeBase<System.Int64?, INode>)this.Model.SearchCriteria.Value.StartIdx).Value = _saveSearchAjaxStartIdx;
            ((ValueNodeBase<System.Int64?, INode>)this.Model.SearchCriteria.Value.EndIdx).Value = _saveSearchAjaxEndIdx;
            ((ValueNodeBase<System.Int32?, INode>)this.Model.CurrentPagingStyle).Value = _saveSearchAjaxCurrentPagingStyle;
            ((ValueNodeBase<System.Boolean?, INode>)this.Model.DisplayAdvancedParams).Value = _saveSearchAjaxDisplayAdvancedParams;
            ((ValueNodeBase<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract?, INode>)this.Model.SearchCriteria.Value.OrderParam).Value = _saveSearchAjaxOrderParam;
            ((ValueNodeBase<System.Boolean?, INode>)this.Model.SearchExecuted).Value = _saveSearchAjaxSearchExecuted;
            ((ValueNodeBase<System.String, INode>)this.Model.SearchCriteria.Value.PolicyName).Value = _saveSearchAjaxPolicyName;
            ((ValueNodeBase<System.Int64?, INode>)this.Model.SearchCriteria.Value.Company).Value = _saveSearchAjaxCompany;
            ((ValueNodeBase<System.String, INode>)this.Model.CompanyText).Value = _saveSearchAjaxCompanyText;
            ((ValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?, INode>)this.Model.SearchCriteria.Value.State).Value = _saveSearchAjaxState;
        }
#endregion


#region Beginning of the QuickSearchAjax Action
        /// <summary>
        /// The narrowest search entry. Only the free-text words and the advanced-parameters flag
        /// are taken, so paging, ordering and the filter criteria in the model are left untouched.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Boolean? displayAdvancedParams)
        {
            _currentPerspective = perspective;
            // Stored before either application path so the bound-argument method can read them
            // later.
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // As in SaveSearchAjax, the two values are applied immediately under storage and
            // before the credit check.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The callback fills only the two quick-search nodes in the newly built model.
                this.InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Blocking Policies"));
            }
            
            ActionResult result = new EmptyResult();
            // Uses the same pipeline, with the credit key
            // "BlockingPolicyManagement.QuickSearchAjax" and the screen-code-prefixed key on
            // success.
            if (HasCreditsToPerformAction("BlockingPolicyManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyManagement.QuickSearchAjax", "BlockingPolicyManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Forwards Default with null words and a null flag, which clears both nodes when they are
        /// applied.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(
                AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum.Default, 
                null, 
                null
            );
        }

        /// <summary>
        /// Touches only two nodes. AllWords2Search needs SearchCriteria.Value to be non-null, and
        /// DisplayAdvancedParams sits on the model itself.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            ((ValueNodeBase<System.String, INode>)this.Model.SearchCriteria.Value.AllWords2Search).Value = _quickSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Boolean?, INode>)this.Model.DisplayAdvancedParams).Value = _quickSearchAjaxDisplayAdvancedParams;
        }
#endregion


#region Beginning of the AdvancedSearchAjax Action
        /// <summary>
        /// Takes the same twelve search values as SaveSearchAjax, minus popupModelKey, and applies
        /// them through ProcessAdvancedSearchAjaxBoundArguments by the same storage-dependent
        /// route.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String policyName, System.Int64? company, System.String companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            // These fields are separate from the save and go-to-page fields, so one action's
            // arguments never feed another action's bound-argument method.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxPolicyName = policyName;
            _advancedSearchAjaxCompany = company;
            _advancedSearchAjaxCompanyText = companyText;
            _advancedSearchAjaxState = state;
            // Under storage the advanced values reach the model before any check, as in the other
            // search actions.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // When storage is disabled and a model already exists, the advanced arguments are not
            // applied in this method.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The callback gives the new model this request's advanced values during
                // initialization.
                this.InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Blocking Policies"));
            }
            
            ActionResult result = new EmptyResult();
            // Uses the same pipeline, with the credit key
            // "BlockingPolicyManagement.AdvancedSearchAjax".
            if (HasCreditsToPerformAction("BlockingPolicyManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyManagement.AdvancedSearchAjax", "BlockingPolicyManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Forwards Default and twelve nulls, so applying them empties every advanced search node,
        /// including the order parameter and the state filter.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(
                AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum.Default, 
                null, 
                null, 
                null, 
                null, 
                null, 
                null, 
                null, 
                null, 
                null, 
                null, 
                null, 
                null
            );
        }
        #endregion
    }
}
