/*
 * Four Ajax search actions for the team management screen (reset, save, quick and advanced search)
 * all run the same pipeline. Each copies its request arguments into per-action fields, then writes
 * them into the model's search criteria through its ProcessXxxBoundArguments method. That method
 * is called directly when model storage is enabled, or is handed to InitializeModel as a callback
 * when no model exists yet. Next the action checks credits, runs the before meta-action, delegates
 * to its XxxInternal method, runs the after meta-action and charges credits on success. On either
 * failure path a message is added, and only non-Ajax requests get the full view re-rendered. Each
 * parameterless overload forwards to the full overload with the Default perspective and null for
 * every other argument.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common; // For MetaAction..
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel; // For NodeDataContract..
using Fenlalio.CommonLibrary.MvcLib.Expressions; // For Node Value..
using Fenlalio.CommonLibrary.Common.ExtensionMethods; // For Clone method..
using Fenlalio.CommonLibrary.MvcLib.Helpers; // For CssStyleHelper
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

    /// <summary>
    /// Automatically generated Controller to handle the procedure profile catalog team management screen.
    /// <para>Should not be customized!!!</para>
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        // Action methods
        // Controller - Model acion execution mapping is based on convention
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective
            , string catalogName
            , int? catalogVersion)
        {
            // The arguments are stored in fields before anything else because
            // ProcessResetSearchAjaxBoundArguments takes no parameters and reads these fields.
            // That lets it be passed as a plain callback to InitializeModel below, so both binding
            // paths read the same values.
            this._currentPerspective = perspective;
            this._resetSearchAjaxCatalogName = catalogName;
            this._resetSearchAjaxCatalogVersion = catalogVersion;

            // With model storage enabled, the arguments are written straight into the current
            // Model and the context URL is refreshed. The binding step dereferences Model and
            // SearchCriteria.Value, so this path relies on a model already being present at this
            // point.
            if (ModelStorageEnabled)
            {
                ProcessResetSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage and with no model yet, a model is built and InitializeModel
            // receives the binding method to apply the arguments. CurrentPageName is then filled
            // from the screen label lookup, passing ScreenCode and the text "Team Management".
            if (!ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                InitializeModel(false, ProcessResetSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(
                    GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }

            // EmptyResult is the default, so an Ajax request that fails the credit check or the
            // before meta-action gets an empty response carrying only the added message.
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the key
            // "ProcedureProfileCatalogTeamManagement.ResetSearchAjax" without the screen prefix.
            // When it fails, the outer else branch adds the insufficient-credits message instead.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // ResetSearchAjaxInternal supplies the result and the after meta-action always
                    // follows it. Credits are charged only when IsActionSuccesful reports success,
                    // and the charged key is prefixed with ScreenCode, unlike the key checked
                    // above. For example, ScreenCode "S" gives
                    // "S.ProcedureProfileCatalogTeamManagement.ResetSearchAjax".
                    actionResult = ResetSearchAjaxInternal(); // Business logic execution
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagement.ResetSearchAjax", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
                }
                else
                {
                    // For a normal (non-Ajax) request, the elements are initialized and the full
                    // view is rendered with the current Model so the failure message appears on
                    // the page. An Ajax request keeps the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before-action failure, but with the insufficient-credits
                // message. The Internal method and both meta-actions are skipped entirely.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Action method to display <see cref="ProcedureProfileCatalogTeamManagementModel">
        /// ProcedureProfileCatalogTeamManagementModel</see>.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            // The parameterless reset forwards the Default perspective with a null catalog name
            // and version. Tracing the binding step, both CatalogName and CatalogVersion end up
            // null in the search criteria.
            return ResetSearchAjax(ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default
                , default(string)
                , default(int?));
        }
		
        /// <summary>
        /// Only the catalog name and version are assigned, and each is copied as received, nulls
        /// included, overwriting whatever the model held. Every other criterion is left as it was.
        /// </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments()
        {
                this.Model.SearchCriteria.Value.CatalogName.Value = _resetSearchAjaxCatalogName;
                this.Model.SearchCriteria.Value.CatalogVersion.Value = _resetSearchAjaxCatalogVersion;
        }
        
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective
            , string popupModelKey
            , string catalogName
            , int? catalogVersion
            , string allWords2Search
            , int? pageNumber
            , long? startIdx
            , long? endIdx
            , int? currentPagingStyle
            , bool? displayAdvancedParams
            , AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract? orderParam
            , bool? searchExecuted
            , string name
            , string description
            , Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state
            , AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? originSide
            , bool? teamDefault)
        {
            // Each of the seventeen arguments goes into its matching _saveSearchAjax field, to be
            // read later by the binding step. The order of the steps after this matches
            // ResetSearchAjax.
            this._currentPerspective = perspective;
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxCatalogName = catalogName;
            this._saveSearchAjaxCatalogVersion = catalogVersion;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxName = name;
            this._saveSearchAjaxDescription = description;
            this._saveSearchAjaxState = state;
            this._saveSearchAjaxOriginSide = originSide;
            this._saveSearchAjaxTeamDefault = teamDefault;

            // The storage-enabled path binds immediately into the existing Model and refreshes the
            // context URL, exactly as in ResetSearchAjax.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // When no stored model exists, the model is created with
            // ProcessSaveSearchAjaxBoundArguments as the binding callback, and the page name is
            // then set from the screen label.
            if (!ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(
                    GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }

            ActionResult actionResult = new EmptyResult();
            // The check uses the unprefixed key for SaveSearchAjax, while the charge after success
            // adds the ScreenCode prefix.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal produces the result, the after meta-action runs next,
                    // and credits are charged only on success.
                    actionResult = SaveSearchAjaxInternal(); // Business logic execution
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagement.SaveSearchAjax", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
                }
                else
                {
                    // For a non-Ajax request the full view is re-rendered with the failure
                    // message; an Ajax request gets the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits nothing runs except the message and, for a non-Ajax
                // request, the view re-render.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Action method to display <see cref="ProcedureProfileCatalogTeamManagementModel">
        /// ProcedureProfileCatalogTeamManagementModel</see>.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            // Every argument after the Default perspective is null, so the binding step clears all
            // fifteen values it assigns in the model and search criteria.
            return SaveSearchAjax(ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default
                , default(string)
                , default(string)
                , default(int?)
                , default(string)
                , default(int?)
                , default(long?)
                , default(long?)
                , default(int?)
                , default(bool?)
                , default(AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract?)
                , default(bool?)
                , default(string)
                , default(string)
                , default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)
                , default(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract?)
                , default(bool?));
        }
		
        /// <summary>
        /// PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted are set on the
        /// Model itself. The filters, the order parameter and StartIdx/EndIdx are set under
        /// SearchCriteria.Value. Each assignment copies the received value, so a null argument
        /// overwrites any earlier value.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
                this.Model.SearchCriteria.Value.CatalogName.Value = _saveSearchAjaxCatalogName;
                this.Model.SearchCriteria.Value.CatalogVersion.Value = _saveSearchAjaxCatalogVersion;
                this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
                this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
                this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
                this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
                this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
                this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
                this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
                this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
                this.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
                this.Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
                this.Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
                this.Model.SearchCriteria.Value.OriginSide.Value = _saveSearchAjaxOriginSide;
                this.Model.SearchCriteria.Value.TeamDefault.Value = _saveSearchAjaxTeamDefault;
        }
        
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective
            , string catalogName
            , int? catalogVersion
            , string allWords2Search
            , bool? displayAdvancedParams)
        {
            // Quick search carries only the catalog, the free-text words and the
            // advanced-parameters flag, and each is stored in its _quickSearchAjax field for the
            // binding step.
            this._currentPerspective = perspective;
            this._quickSearchAjaxCatalogName = catalogName;
            this._quickSearchAjaxCatalogVersion = catalogVersion;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // With model storage enabled, the four quick-search values are bound straight into the
            // existing Model and the context URL is updated.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Otherwise a missing model is created with ProcessQuickSearchAjaxBoundArguments as
            // its binding callback, followed by the page-name label.
            if (!ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(
                    GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }

            ActionResult actionResult = new EmptyResult();
            // The credit check, meta-actions and failure handling follow the same order as the
            // other actions, keyed on "QuickSearchAjax".
            if (HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal runs only after the before meta-action succeeds, and
                    // credits are charged with the ScreenCode-prefixed key only on success.
                    actionResult = QuickSearchAjaxInternal(); // Business logic execution
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagement.QuickSearchAjax", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
                }
                else
                {
                    // The failure message is added, and only a non-Ajax request gets the view
                    // re-rendered.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits branch skips the Internal method and both meta-actions.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Action method to display <see cref="ProcedureProfileCatalogTeamManagementModel">
        /// ProcedureProfileCatalogTeamManagementModel</see>.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // Forwards the Default perspective with null catalog, words and flag, which null out
            // those four values in the model.
            return QuickSearchAjax(ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default
                , default(string)
                , default(int?)
                , default(string)
                , default(bool?));
        }
		
        /// <summary>
        /// Paging, order, index range and the detailed filters (name, description, state, origin
        /// side, team default) are not touched here. A quick search therefore leaves their current
        /// model values in place.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
                this.Model.SearchCriteria.Value.CatalogName.Value = _quickSearchAjaxCatalogName;
                this.Model.SearchCriteria.Value.CatalogVersion.Value = _quickSearchAjaxCatalogVersion;
                this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
                this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective
            , string catalogName
            , int? catalogVersion
            , string allWords2Search
            , int? pageNumber
            , long? startIdx
            , long? endIdx
            , int? currentPagingStyle
            , bool? displayAdvancedParams
            , AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract? orderParam
            , bool? searchExecuted
            , string name
            , string description
            , Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state
            , AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? originSide
            , bool? teamDefault)
        {
            // Takes the same parameters as SaveSearchAjax except popupModelKey, and stores each
            // one in a matching _advancedSearchAjax field before binding.
            this._currentPerspective = perspective;
            this._advancedSearchAjaxCatalogName = catalogName;
            this._advancedSearchAjaxCatalogVersion = catalogVersion;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxState = state;
            this._advancedSearchAjaxOriginSide = originSide;
            this._advancedSearchAjaxTeamDefault = teamDefault;

            // With model storage enabled, ProcessAdvancedSearchAjaxBoundArguments is called
            // directly and the context URL is refreshed.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // With no stored model, the model is created with the advanced binding method as its
            // callback, and then the page name is set.
            if (!ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(
                    GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }

            ActionResult actionResult = new EmptyResult();
            // The credit check uses the unprefixed key
            // "ProcedureProfileCatalogTeamManagement.AdvancedSearchAjax".
            if (HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal produces the result, the after meta-action
                    // follows, and credits are charged only when IsActionSuccesful is true.
                    actionResult = AdvancedSearchAjaxInternal(); // Business logic execution
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagement.AdvancedSearchAjax", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
                }
                else
                {
                    // On a before-action failure, a non-Ajax request re-renders the view, while an
                    // Ajax request returns the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits only the message is added and, for a non-Ajax request,
                // the view is re-rendered.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Action method to display <see cref="ProcedureProfileCatalogTeamManagementModel">
        /// ProcedureProfileCatalogTeamManagementModel</see>.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // Forwards the Default perspective and null for all fifteen remaining parameters, in
            // the same order as the full overload's signature.
            return AdvancedSearchAjax(ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default
                , default(string)
                , default(int?)
                , default(string)
                , default(int?)
                , default(long?)
                , default(long?)
                , default(int?)
                , default(bool?)
                , default(AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract?)
                , default(bool?)
                , default(string)
                , default(string)
                , default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)
                , default(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract?)
                , default(bool?));
        }
    } // End of partial abstract class controller
} // End of generated namespace
