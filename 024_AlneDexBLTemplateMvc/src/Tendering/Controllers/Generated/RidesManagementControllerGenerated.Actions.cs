/*
 * Binds the rides management screen's search requests to its model through three actions,
 * SaveSearchAjax, QuickSearchAjax and AdvancedSearchAjax, which share one pipeline. Each action
 * first copies its request arguments into its own set of fields, and a matching
 * Process…BoundArguments method then writes those fields into Model. That happens at once when
 * model storage is enabled, or as the callback handed to InitializeModel when there is no model
 * yet. The work itself runs only after a credits check and a before-action meta action pass; it is
 * followed by the after-action meta action and, on success, by credit recording. The parameterless
 * overloads call the full ones with the Default perspective and null for every argument.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        #region Actions

        /// <summary>
        /// Reachable by both GET and POST; every search argument is nullable, so any of them may be
        /// left out of the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(RidesManagementPerspectiveEnum? perspective, 
                string popupModelKey,
                string allWords2Search,
				int? pageNumber,
				long? startIdx,
				long? endIdx,
				int? currentPagingStyle,
				bool? displayAdvancedParams,
				AlneDex.Services.Community.Contracts.Rides.RidesSearchOrderParamDataContract? orderParam,
				bool? searchExecuted,
				string name,
				string description,
				string categoryCode,
				string publishDateFrom,
				string publishDateTo,
				int? totalBuyersWaitingFrom,
				int? totalBuyersWaitingTo,
				int? totalBuyersWithRideFrom,
				int? totalBuyersWithRideTo
            )
        {
            // The fields must be filled before any Process call, because
            // ProcessSaveSearchAjaxBoundArguments reads only these fields and never the
            // parameters, and it may run later as the InitializeModel callback.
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
			_saveSearchAjaxName = name;
			_saveSearchAjaxDescription = description;
			// An empty category string becomes null, so an empty form field and a missing one
			// reach the model the same way.
			_saveSearchAjaxCategoryCode = String.IsNullOrEmpty(categoryCode) ? null : categoryCode;
			
			// TryParse uses the current culture and does not throw: a null, blank or malformed
			// value such as "abc" leaves the filter date null instead of failing the request.
			DateTime tmpPublishDateFrom;
			if (DateTime.TryParse(publishDateFrom, out tmpPublishDateFrom))
			{
				_saveSearchAjaxPublishDateFrom = tmpPublishDateFrom;
			}
			else
			{
				_saveSearchAjaxPublishDateFrom = null;
			}
			DateTime tmpPublishDateTo;
			if (DateTime.TryParse(publishDateTo, out tmpPublishDateTo))
			{
				_saveSearchAjaxPublishDateTo = tmpPublishDateTo;
			}
			else
			{
				_saveSearchAjaxPublishDateTo = null;
			}
			_saveSearchAjaxTotalBuyersWaitingFrom = totalBuyersWaitingFrom;
			_saveSearchAjaxTotalBuyersWaitingTo = totalBuyersWaitingTo;
			_saveSearchAjaxTotalBuyersWithRideFrom = totalBuyersWithRideFrom;
			_saveSearchAjaxTotalBuyersWithRideTo = totalBuyersWithRideTo;

            // ProcessSaveSearchAjaxBoundArguments dereferences Model.SearchCriteria.Value, so in
            // this branch Model has to exist already; afterwards UpdateCurrentContextUrl is called
            // with the new values in place.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // With no storage and no model, the model is built by InitializeModel, with the
            // Process method passed as a delegate rather than called here, because Model is still
            // null at this point.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                // The page name is set only on this path, after InitializeModel has produced
                // Model, from the screen label looked up by ScreenCode and "Rides Management".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Rides Management"));
            }

            // EmptyResult stays the answer for AJAX requests that fail the credits or
            // before-action checks, so those callers get an empty body while the failure message
            // is still added.
            ActionResult result = new EmptyResult();

            // The credits check uses the key "RidesManagement.SaveSearchAjax", while the credit
            // recorded below prefixes ScreenCode, as in ScreenCode +
            // ".RidesManagement.SaveSearchAjax".
            if (HasCreditsToPerformAction("RidesManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
	                // Once the before-action step has passed, the after-action meta action runs
	                // whatever SaveSearchAjaxInternal did, but credit is recorded only when
	                // IsActionSuccesful returns true.
	                result = SaveSearchAjaxInternal();
	                
	                
	                ExecuteAfterActionMetaAction("SaveSearchAjax");
	                
	                if(IsActionSuccesful())
	                {
	                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RidesManagement.SaveSearchAjax", "RidesManagement", "BusinessLine");
	                }
                }
                else
                {
                    // A failed before-action step re-renders the full view only for normal
                    // requests, with InitializeElements called before View(ViewName, Model); for
                    // AJAX requests the EmptyResult stands.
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
                // Without enough credits the internal action never runs; the response follows the
                // same AJAX and non-AJAX split as a failed before-action step.
                AddCreditsInsufficientMessage();

                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Calls the full overload with the Default perspective and null for every criterion, so
        /// each field that ProcessSaveSearchAjaxBoundArguments reads is null and the matching model
        /// value is set to null.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(RidesManagementPerspectiveEnum.Default, 
                null /* popupModelKey */,
                null /* allWords2Search */,
                null /* pageNumber */,
                null /* startIdx */,
                null /* endIdx */,
                null /* currentPagingStyle */,
                null /* displayAdvancedParams */,
                null /* orderParam */,
                null /* searchExecuted */,
                null /* name */,
                null /* description */,
                null /* categoryCode */,
                null /* publishDateFrom */,
                null /* publishDateTo */,
                null /* totalBuyersWaitingFrom */,
                null /* totalBuyersWaitingTo */,
                null /* totalBuyersWithRideFrom */,
                null /* totalBuyersWithRideTo */
                );
        }

        /// <summary>
        /// Every copied value overwrites the model, null included, so an argument missing from the
        /// request clears what the model held for it rather than keeping it. This method is
        /// virtual, and whatever overrides it is also what InitializeModel receives as its
        /// callback.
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
			Model.SearchCriteria.Value.CategoryCode.Value = _saveSearchAjaxCategoryCode;
			Model.SearchCriteria.Value.PublishDateFrom.Value = _saveSearchAjaxPublishDateFrom;
			Model.SearchCriteria.Value.PublishDateTo.Value = _saveSearchAjaxPublishDateTo;
			Model.SearchCriteria.Value.TotalBuyersWaitingFrom.Value = _saveSearchAjaxTotalBuyersWaitingFrom;
			Model.SearchCriteria.Value.TotalBuyersWaitingTo.Value = _saveSearchAjaxTotalBuyersWaitingTo;
			Model.SearchCriteria.Value.TotalBuyersWithRideFrom.Value = _saveSearchAjaxTotalBuyersWithRideFrom;
			Model.SearchCriteria.Value.TotalBuyersWithRideTo.Value = _saveSearchAjaxTotalBuyersWithRideTo;

        }
        
        /// <summary>
        /// Accepts only the free-text words and the advanced-parameters flag; paging, ordering and
        /// the other criteria are not among its arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(RidesManagementPerspectiveEnum? perspective, 
                string allWords2Search,
				bool? displayAdvancedParams
            )
        {
            // The fields are filled before ProcessQuickSearchAjaxBoundArguments can read them,
            // whether it runs directly below or through InitializeModel.
            _currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Same rule as the other actions: with no storage and no model, InitializeModel builds
            // the model and applies the two quick-search values through the passed delegate.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Rides Management"));
            }

            ActionResult result = new EmptyResult();

            // The credits key and the credit recorded below name QuickSearchAjax, so this action
            // is checked and counted apart from the other two.
            if (HasCreditsToPerformAction("RidesManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
	                // As in SaveSearchAjax, the after-action meta action follows the internal call
	                // whatever its outcome, and only a successful action is credited.
	                result = QuickSearchAjaxInternal();
	                
	                
	                ExecuteAfterActionMetaAction("QuickSearchAjax");
	                
	                if(IsActionSuccesful())
	                {
	                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RidesManagement.QuickSearchAjax", "RidesManagement", "BusinessLine");
	                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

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

                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Passes the Default perspective and nulls, so the free-text words and the
        /// advanced-parameters flag in the model are set to null.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(RidesManagementPerspectiveEnum.Default, 
                null /* allWords2Search */,
                null /* displayAdvancedParams */
                );
        }

        /// <summary>
        /// Only these two model values are written; any other search criteria or paging already in
        /// the model stay as they were.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;

        }
        
        /// <summary>
        /// Takes the same search arguments as SaveSearchAjax except popupModelKey, and stores them
        /// in its own _advancedSearchAjax fields so that the two actions never share state.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(RidesManagementPerspectiveEnum? perspective, 
                string allWords2Search,
				int? pageNumber,
				long? startIdx,
				long? endIdx,
				int? currentPagingStyle,
				bool? displayAdvancedParams,
				AlneDex.Services.Community.Contracts.Rides.RidesSearchOrderParamDataContract? orderParam,
				bool? searchExecuted,
				string name,
				string description,
				string categoryCode,
				string publishDateFrom,
				string publishDateTo,
				int? totalBuyersWaitingFrom,
				int? totalBuyersWaitingTo,
				int? totalBuyersWithRideFrom,
				int? totalBuyersWithRideTo
            )
        {
            // These fields have to be set first; ProcessAdvancedSearchAjaxBoundArguments, which
            // InitializeModel receives further down, reads the criteria only from them.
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
			// An empty category string is stored as null, as in SaveSearchAjax.
			_advancedSearchAjaxCategoryCode = String.IsNullOrEmpty(categoryCode) ? null : categoryCode;
			
			// Each date that fails to parse under the current culture, null included, becomes a
			// null bound, so the search runs without that limit and raises no error.
			DateTime tmpPublishDateFrom;
			if (DateTime.TryParse(publishDateFrom, out tmpPublishDateFrom))
			{
				_advancedSearchAjaxPublishDateFrom = tmpPublishDateFrom;
			}
			else
			{
				_advancedSearchAjaxPublishDateFrom = null;
			}
			DateTime tmpPublishDateTo;
			if (DateTime.TryParse(publishDateTo, out tmpPublishDateTo))
			{
				_advancedSearchAjaxPublishDateTo = tmpPublishDateTo;
			}
			else
			{
				_advancedSearchAjaxPublishDateTo = null;
			}
			_advancedSearchAjaxTotalBuyersWaitingFrom = totalBuyersWaitingFrom;
			_advancedSearchAjaxTotalBuyersWaitingTo = totalBuyersWaitingTo;
			_advancedSearchAjaxTotalBuyersWithRideFrom = totalBuyersWithRideFrom;
			_advancedSearchAjaxTotalBuyersWithRideTo = totalBuyersWithRideTo;

            // The call to ProcessAdvancedSearchAjaxBoundArguments here needs an existing Model,
            // because it is not a null check but a direct write into Model.SearchCriteria.Value.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // The bound values reach the new model only through this delegate, since nothing
                // else in this action writes them when storage is off.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Rides Management"));
            }

            ActionResult result = new EmptyResult();

            // Failing the credits check skips AdvancedSearchAjaxInternal and both meta actions;
            // only the insufficient-credits message and, for normal requests, the re-rendered view
            // follow.
            if (HasCreditsToPerformAction("RidesManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
	                // The after-action meta action runs even when the internal action did not
	                // succeed, so IsActionSuccesful is what keeps a failed search from being
	                // credited.
	                result = AdvancedSearchAjaxInternal();
	                
	                
	                ExecuteAfterActionMetaAction("AdvancedSearchAjax");
	                
	                if(IsActionSuccesful())
	                {
	                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RidesManagement.AdvancedSearchAjax", "RidesManagement", "BusinessLine");
	                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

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

                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Every criterion passed here is null, so the full overload writes null over each
        /// advanced-search model value and the perspective is Default.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(RidesManagementPerspectiveEnum.Default, 
                null /* allWords2Search */,
                null /* pageNumber */,
                null /* startIdx */,
                null /* endIdx */,
                null /* currentPagingStyle */,
                null /* displayAdvancedParams */,
                null /* orderParam */,
                null /* searchExecuted */,
                null /* name */,
                null /* description */,
                null /* categoryCode */,
                null /* publishDateFrom */,
                null /* publishDateTo */,
                null /* totalBuyersWaitingFrom */,
                null /* totalBuyersWaitingTo */,
                null /* totalBuyersWithRideFrom */,
                null /* totalBuyersWithRideTo */
                );
        }

        #endregion Actions
    }


}
