/*
 * Serves the operation-type search screen. Each action stores its request arguments in its own
 * fields and copies them onto the model's search criteria, paging and display values. It then runs
 * a shared sequence: credit check, before-action hook, the action's Internal method, after-action
 * hook and credit booking. When ModelStorageEnabled is true, the values go straight onto the
 * existing Model. When it is false and no Model exists yet, InitializeModel builds one and
 * receives the matching bound-arguments method as a callback. A failed check adds a message and
 * returns the full view for ordinary requests, or an EmptyResult for Ajax requests.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Mvc.Community.Operations.Models;

    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {
        #region Members for ResultListGoToPage

        /// <summary>
        ///  Process bound arguments for ResultListGoToPage. 
        /// Use this method to rebind resolved model arguments coming from the ResultListGoToPage method in the child implementation.
        ///  </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Copies the values held in the _resultListGoToPage fields onto the model, so those
            // fields must be filled before this runs. Each assignment overwrites the model value
            // even when the field is null: a null page number clears Model.PageNumber rather than
            // keeping the earlier page. The method is virtual, so a derived controller can change
            // how the resolved values are rebound.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }
        #endregion Members for ResultListGoToPage

        #region Members for ResetSearchAjax

        /// <summary>
        /// Accepts both GET and POST. Unlike the other actions here, it takes only the perspective
        /// and binds no search values before calling ResetSearchAjaxInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum? perspective)
        {
            // Stored before any other step so the perspective is already in place when the model
            // is initialized below.
            _currentPerspective = perspective;

            #region Initializing the model if ModelStorageEnabled is false
            // With storage on, or when a Model is already present, this block is skipped and the
            // existing Model is used as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                #region Assigning the bound arguments that are provided by user in the View
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                #endregion Assigning the bound arguments that are provided by user in the View

                // Null is passed where the other actions pass their bound-arguments callback,
                // because this action has no argument values to apply to the new model.
                InitializeModel(false, null, null, null);
                // The page title is set only after InitializeModel, because it is written onto the
                // Model that this call creates.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
            }
            #endregion Initializing the model if ModelStorageEnabled is false

            // An Ajax caller receives this EmptyResult whenever a check fails, since only non-Ajax
            // requests replace it with a view.
            ActionResult result = new EmptyResult();

            // The credit check key has no ScreenCode prefix, but the booking call below adds one.
            // With ScreenCode "S1", the check uses "OperationTypeManagement.ResetSearchAjax" and
            // the booking uses "S1.OperationTypeManagement.ResetSearchAjax".
            if (HasCreditsToPerformAction("OperationTypeManagement.ResetSearchAjax"))
            {

                // ResetSearchAjaxInternal runs only if the before-action hook returns true.
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();

                    // The after-action hook runs once the Internal method has returned and before
                    // success is checked, so it also runs for unsuccessful actions.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    // Credit is booked only when IsActionSuccesful reports success, so
                    // unsuccessful actions are not booked.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.ResetSearchAjax", "OperationTypeManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    // Ordinary requests get the full view re-rendered with the failure message;
                    // InitializeElements runs first so the view is prepared before rendering.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                #region Setting live object visibilities and user action visibilities
                // Same fallback as a failed before-action hook, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                #endregion Setting live object visibilities and user action visibilities
            }

            return result;
        }

        /// <summary>
        /// The following action methods can be used for the HTML helper ActionLink, please ensure the request method is post
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            // Passes Default explicitly, so the perspective is never null on this path.
            return ResetSearchAjax(AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Default);
        }

        #endregion // Members for ResetSearchAjax

        #region Members for SaveSearchAjax

        /// <summary>
        /// Takes the complete search state, so a saved search records criteria together with
        /// paging, order and display settings. A value left out of the request reaches the model as
        /// null.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(
            AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum? perspective
, string popupModelKey
, string allWords2Search
, int? pageNumber
, long? startIdx
, long? endIdx
, int? currentPagingStyle
, bool? displayAdvancedParams
, global::AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract? orderParam
, bool? searchExecuted
, string reference
, string name
, global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Every argument is stored in a field before any binding, because
            // ProcessSaveSearchAjaxBoundArguments reads the fields, not the parameters.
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
            _saveSearchAjaxReference = reference;
            _saveSearchAjaxName = name;
            _saveSearchAjaxState = state;

            #region Binding the arguments if ModelStorageEnabled is true
            // With storage on, the values are written onto the Model that is already present, and
            // then the current URL is refreshed from them.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();

                //Updating the CurrentContext.Url using the bound values of the actions
                UpdateCurrentContextUrl();
            }
            #endregion Binding the arguments if ModelStorageEnabled is true

            #region Initializing the model if ModelStorageEnabled is false
            // If storage is off but a Model already exists, neither this block nor the one above
            // runs, so the stored fields are not copied onto that Model in this method.
            if (!ModelStorageEnabled && Model == null)
            {
                #region Assigning the bound arguments that are provided by user in the View
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                #endregion Assigning the bound arguments that are provided by user in the View

                // The bound-arguments method is handed to InitializeModel as a callback so it can
                // apply the stored values to the new model; the fields were filled first for this
                // reason.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
            }
            #endregion Initializing the model if ModelStorageEnabled is false

            ActionResult result = new EmptyResult();

            // Same credit, hook and booking sequence as ResetSearchAjax, keyed on
            // "SaveSearchAjax".
            if (HasCreditsToPerformAction("OperationTypeManagement.SaveSearchAjax"))
            {

                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.SaveSearchAjax", "OperationTypeManagement", "Community");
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
                #region Setting live object visibilities and user action visibilities
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                #endregion Setting live object visibilities and user action visibilities
            }

            return result;
        }

        /// <summary>
        /// The following action methods can be used for the HTML helper ActionLink, please ensure the request method is post
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            // All twelve values after the perspective are passed as default, which is null for
            // these string and nullable types. When these are bound, every search value on the
            // model becomes null: AllWords2Search, PageNumber, OrderParam, State and the rest.
            return SaveSearchAjax(AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Default
, default
, default
, default
, default
, default
, default
, default
, default
, default
, default
, default
, default);
        }
        
        /// <summary>
        ///  Process bound arguments for SaveSearchAjax. 
        /// Use this method to rebind resolved model arguments coming from the SaveSearchAjax method in the child implementation.
        ///  </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Mirrors ProcessResultListGoToPageBoundArguments value for value, writing the same
            // eleven model values from the _saveSearchAjax fields instead.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }
        #endregion // Members for SaveSearchAjax

        #region Members for QuickSearchAjax

        /// <summary>
        /// Takes only the free-text words and the advanced-panel flag, so paging, order and the
        /// other criteria stay as the model already has them.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum? perspective
, string allWords2Search
, bool? displayAdvancedParams)
        {
            _currentPerspective = perspective;
            // Stored before binding, because ProcessQuickSearchAjaxBoundArguments reads these
            // fields.
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            #region Binding the arguments if ModelStorageEnabled is true
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();

                //Updating the CurrentContext.Url using the bound values of the actions
                UpdateCurrentContextUrl();
            }
            #endregion Binding the arguments if ModelStorageEnabled is true

            #region Initializing the model if ModelStorageEnabled is false
            if (!ModelStorageEnabled && Model == null)
            {
                #region Assigning the bound arguments that are provided by user in the View
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                #endregion Assigning the bound arguments that are provided by user in the View

                // Same callback pattern as SaveSearchAjax, but only the two quick-search values
                // are applied to the new model.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
            }
            #endregion Initializing the model if ModelStorageEnabled is false

            ActionResult result = new EmptyResult();

            // Same credit, hook and booking sequence, keyed on "QuickSearchAjax".
            if (HasCreditsToPerformAction("OperationTypeManagement.QuickSearchAjax"))
            {

                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.QuickSearchAjax", "OperationTypeManagement", "Community");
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
                #region Setting live object visibilities and user action visibilities
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                #endregion Setting live object visibilities and user action visibilities
            }

            return result;
        }

        /// <summary>
        /// The following action methods can be used for the HTML helper ActionLink, please ensure the request method is post
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // Both values are null, so when they are bound, a parameterless call clears the search
            // words and the DisplayAdvancedParams flag on the model.
            return QuickSearchAjax(AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Default
, default
, default);
        }
        
        /// <summary>
        ///  Process bound arguments for QuickSearchAjax. 
        /// Use this method to rebind resolved model arguments coming from the QuickSearchAjax method in the child implementation.
        ///  </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only these two values are set. For example, if the model already holds a Reference
            // filter, a quick search for "abc" changes AllWords2Search to "abc" and leaves that
            // Reference filter in place.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion // Members for QuickSearchAjax

        #region Members for AdvancedSearchAjax

        /// <summary>
        /// Uses the same parameter set as SaveSearchAjax without popupModelKey; the values reach
        /// the model through ProcessAdvancedSearchAjaxBoundArguments.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(
            AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum? perspective
, string allWords2Search
, int? pageNumber
, long? startIdx
, long? endIdx
, int? currentPagingStyle
, bool? displayAdvancedParams
, global::AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract? orderParam
, bool? searchExecuted
, string reference
, string name
, global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Fields are filled before binding, because the bound-arguments method reads them
            // rather than these parameters.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxState = state;

            #region Binding the arguments if ModelStorageEnabled is true
            if (ModelStorageEnabled)
            {
                // With storage on, all eleven search values are applied to the existing Model
                // before the URL is refreshed.
                ProcessAdvancedSearchAjaxBoundArguments();

                //Updating the CurrentContext.Url using the bound values of the actions
                UpdateCurrentContextUrl();
            }
            #endregion Binding the arguments if ModelStorageEnabled is true

            #region Initializing the model if ModelStorageEnabled is false
            if (!ModelStorageEnabled && Model == null)
            {
                #region Assigning the bound arguments that are provided by user in the View
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                #endregion Assigning the bound arguments that are provided by user in the View

                // As in the other search actions, the bound-arguments method is passed as the
                // initialization callback so a newly built model receives the request values.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
            }
            #endregion Initializing the model if ModelStorageEnabled is false

            ActionResult result = new EmptyResult();

            // Same credit, hook and booking sequence, keyed on "AdvancedSearchAjax".
            if (HasCreditsToPerformAction("OperationTypeManagement.AdvancedSearchAjax"))
            {

                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    // Booking uses the ScreenCode-prefixed key, unlike the credit check above.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.AdvancedSearchAjax", "OperationTypeManagement", "Community");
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
                #region Setting live object visibilities and user action visibilities
                AddCreditsInsufficientMessage();

                // Ajax requests fall through to the EmptyResult; only ordinary requests get the
                // view again.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                #endregion Setting live object visibilities and user action visibilities
            }

            return result;
        }

        /// <summary>
        /// The following action methods can be used for the HTML helper ActionLink, please ensure the request method is post
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // The perspective is Default and the eleven other values are null, so a bound
            // parameterless call clears every advanced criterion, including paging and order.
            return AdvancedSearchAjax(AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Default
, default
, default
, default
, default
, default
, default
, default
, default
, default
, default
, default);
        }
        #endregion // Members for AdvancedSearchAjax
    }
}
