/*
 * Handles the Ajax search actions of the relative evaluation scale management screen. Each action
 * saves its request values in its own fields and copies them into the model's search criteria and
 * paging state, then runs the same guarded sequence. With model storage enabled the copy happens
 * at once and the context URL is refreshed. Otherwise, when no model exists yet, the copy step is
 * passed to InitializeModel. The guard checks credits, runs the before-action meta action, calls
 * the matching Internal method and the after-action meta action, and credits the view only on
 * success.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;



using Fenlalio.CommonLibrary.PersistenceBase.Base;
using Fenlalio.CommonLibrary.PersistenceBase;
using Fenlalio.CommonLibrary.Services.Contracts.BusinessObjectService;

using Fenlalio.Translator.MvcLib;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JsonActionResults;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Popup.Crosstable;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.ReferenceData.Services.Contracts.Enums;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using CommonOperations = Fenlalio.CommonLibrary.MvcLib.PerspectiveSettings.CommonOperationsEnum;
using ScreenOperations = Fenlalio.CommonLibrary.MvcLib.PerspectiveSettings.ScreenOperationsEnum;
using Context = Fenlalio.CommonLibrary.DBBase.Helpers.DBSessionContext<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated.RelativeEvaluationScaleManagementControllerGenerated>;
				
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	 public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementModel>
	 {
        #region Protected methods

        #region ProcessBoundArguments method

        /// <summary>
        /// Copies the go-to-page fields into the model one to one, null values included, so a null
        /// field clears the matching model value. The fields must be set before this runs.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            Model.SearchCriteria.Value.InputType.Value = _resultListGoToPageInputType;
        }
				
        #endregion  ProcessBoundArguments method

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(RelativeEvaluationScaleManagementPerspectiveEnum? perspective)
        {
            // Reset takes no search values, so unlike the other actions it has no fields to save
            // and no copy step.
            _currentPerspective = perspective;
            // A model is built here only when storage is disabled and none exists yet. With
            // storage enabled, the current Model is used as it is.
            if (!ModelStorageEnabled && (Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // Called without a copy callback, because there are no request values to apply.
                InitializeModel();
                // Sets the page title from the screen label lookup for ScreenCode, passing the
                // English sentence with it.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
            }
			
            // An Ajax request that fails either guard gets this empty result back, with only the
            // added message.
            ActionResult result = new EmptyResult();

            // The credit check key is the controller name plus the action name. The view credit
            // below adds ScreenCode in front of the same key, so a ScreenCode of S gives
            // S.RelativeEvaluationScaleManagement.ResetSearchAjax.
            if (HasCreditsToPerformAction("RelativeEvaluationScaleManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    // The after-action meta action runs whatever the Internal method's outcome.
                    // Only the credit below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelativeEvaluationScaleManagement.ResetSearchAjax", "RelativeEvaluationScaleManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // A non-Ajax request gets the whole view back, so the screen elements are
                        // initialized before the view is rendered with the current model.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path mirrors the failed before-action path: add a
                // message, then render the full view only for a non-Ajax request.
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
        /// This overload has no parameters and runs the action under the Default perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(RelativeEvaluationScaleManagementPerspectiveEnum.Default);
        }

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(RelativeEvaluationScaleManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RelativeEvaluationScaleSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, ScaleInputTypeDataContract? inputType)
        {
            _currentPerspective = perspective;
            // popupModelKey is kept only in its field. ProcessSaveSearchAjaxBoundArguments does
            // not write it into Model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;

            _saveSearchAjaxName = name;

            _saveSearchAjaxDescription = description;

            _saveSearchAjaxInputType = inputType;

            // With storage enabled, the request values overwrite the stored model before any
            // credit or meta-action check. They therefore stay in the model even when the action
            // is refused.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                // Runs after the copy step, so the model already holds the request values at this
                // point.
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && (Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // The copy step is passed as a delegate rather than called directly, because Model
                // is still null at this point.
                InitializeModel(ProcessSaveSearchAjaxBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
            }
			
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("RelativeEvaluationScaleManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    // Credits are charged only after a successful action, not for a refused or
                    // failed one.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelativeEvaluationScaleManagement.SaveSearchAjax", "RelativeEvaluationScaleManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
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
		
        public ActionResult SaveSearchAjax()
        {
            // Every search value is null here. With storage enabled, the copy step therefore
            // clears the stored search criteria and paging values.
            return SaveSearchAjax(RelativeEvaluationScaleManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }
		
        /// <summary>
        /// Maps each field one to one onto the model. For example, pageNumber 2, startIdx 10 and
        /// endIdx 19 become PageNumber 2, StartIdx 10 and EndIdx 19. Null arguments are written as
        /// null too.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.InputType.Value = _saveSearchAjaxInputType;
        }

        /// <summary>
        /// Quick search binds only the free-text words and the advanced-panel flag. Paging, order
        /// and the name, description and input type filters in the model keep their earlier values.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(RelativeEvaluationScaleManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && (Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // Hands only the two quick-search values to the new model through the callback.
                InitializeModel(ProcessQuickSearchAjaxBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
            }
			
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("RelativeEvaluationScaleManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelativeEvaluationScaleManagement.QuickSearchAjax", "RelativeEvaluationScaleManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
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
		
        public ActionResult QuickSearchAjax()
        {
            // The words and the flag are null here. With storage enabled, both model values are
            // cleared.
            return QuickSearchAjax(RelativeEvaluationScaleManagementPerspectiveEnum.Default, null, null);
        }
		
        /// <summary>
        /// Writes only the two quick-search values and leaves the rest of the criteria as they are.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Takes the same search values as SaveSearchAjax except popupModelKey, and applies them
        /// through ProcessAdvancedSearchAjaxBoundArguments.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(RelativeEvaluationScaleManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RelativeEvaluationScaleSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, ScaleInputTypeDataContract? inputType)
        {
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;

            _advancedSearchAjaxName = name;

            _advancedSearchAjaxDescription = description;

            _advancedSearchAjaxInputType = inputType;

            // As in the other search actions, the values are copied before the guards run.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && (Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // Passes the copy step to InitializeModel because no model exists yet.
                InitializeModel(ProcessAdvancedSearchAjaxBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
            }
			
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("RelativeEvaluationScaleManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // Runs only after both the credit check and the before-action meta action have
                    // passed.
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelativeEvaluationScaleManagement.AdvancedSearchAjax", "RelativeEvaluationScaleManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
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
        /// Uses the Default perspective with every filter, paging and order value null.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(RelativeEvaluationScaleManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }
		
        #endregion Protected methods
	 };
}
