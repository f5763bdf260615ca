/*
 * Handles three actions of the ad-type bulk-action screen: PrintPDF, which takes posted form data,
 * and the GET actions Activate and Deactivate, which take search and paging state as query
 * arguments. Activate and Deactivate first store their arguments in per-action fields. With model
 * storage enabled they then build a new model directly. With it disabled and no model yet, they
 * let InitializeModel build one and copy the fields in through a bound-arguments callback. Every
 * action then runs the same pipeline: credit check, before-action meta action, the overridable
 * Internal method, after-action meta action and, on success, a credited view.
 */
using System;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Security.Metadata;
using System.Linq;
using System.ServiceModel;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Services.Community.Contracts.Common;
#region Usings form Web.Mvc.CRUD.UserDefinedAndPartialCode
#endregion
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
    {
        #region AdTypeManagementBulkAction.PrintPDF
        #region AdTypeManagementBulkActionControllerBase.PrintPDF UserDefinedCode
        #endregion AdTypeManagementBulkActionControllerBase.PrintPDF UserDefinedCode
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage there may be no model yet when the form is posted; one is then
            // initialized with false and no callbacks, so UpdateValueNodes has a model to work on.
            if (!ModelStorageEnabled && Model == null) InitializeModel(false, null, null, null);
            UpdateValueNodes(frmData);
            // The method called here is empty in this class, so this step has no effect.
            MainFormUpdateReferenceDataVersionNorm();
            // This stays the result when a check below fails on an AJAX request, so such requests
            // get an empty response while normal requests re-render the screen view.
            ActionResult result = new EmptyResult();
            #region AdTypeManagementBulkAction.PrintPDF CreditsDecorator
            // The credit key is the full action name; when credits are short, the else branch
            // below adds a message instead of running the action.
            if (HasCreditsToPerformAction("AdTypeManagementBulkAction.PrintPDF"))
            {
            #endregion
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // Runs only when the before-action meta action returns true. The after-action
                    // meta action follows it, and credit is recorded only if IsActionSuccesful
                    // then reports success, under ScreenCode plus
                    // ".AdTypeManagementBulkAction.PrintPDF".
                    result = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    #region AdTypeManagementBulkAction.PrintPDF CreditViewAction - if action successful
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeManagementBulkAction.PrintPDF", "AdTypeManagementBulkAction", "Community");
                    #endregion
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            #region AdTypeManagementBulkAction.PrintPDF HandleInsufficientCredits
            }
            else
            {
                // With insufficient credits neither meta action nor PrintPDFInternal runs; only
                // the message is added and, for non-AJAX requests, the view is rendered.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            #endregion
            return result;
        }
        /// <summary>
        /// Default action body: initializes the screen elements and renders the screen view with
        /// the current model. Being virtual, a derived controller can replace it and still keep the
        /// credit and meta-action checks that PrintPDF wraps around it.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty here; being virtual, a derived controller can supply the body.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        /// <summary>
        /// Builds the model from _currentInitAction and _currentPerspective, so those fields have
        /// to be assigned before this runs; Activate and Deactivate assign both right before
        /// calling InitializeModel.
        /// </summary>
        protected override AdTypeManagementBulkActionModel CreateModel()
        {
            return new AdTypeManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }
        #region AdTypeManagementBulkAction.Activate
        /// <summary>
        /// GET only, so every argument comes from the query string or route; the nullable types let
        /// any missing one bind as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region AdTypeManagementBulkActionControllerBase.Activate UserDefinedCode
        #endregion AdTypeManagementBulkActionControllerBase.Activate UserDefinedCode
        public ActionResult Activate(AdTypeManagementBulkActionPerspectiveEnum? perspective
            , AdTypeManagementBulkActionInitActionEnum? currentInitAction
            , string allWords2Search
            , int? pageNumber
            , long? startIdx
            , long? endIdx
            , int? currentPagingStyle
            , bool? displayAdvancedParams
            , AdTypeSearchOrderParamDataContract? orderParam
            , bool? searchExecuted
            , string name
            , AdTypeFormatTypeDataContract? format
            , bool? displayTextOnly
            )
        {
            // The arguments are kept in fields rather than used directly because
            // ProcessActivateBoundArguments takes no parameters and is handed to InitializeModel
            // as a callback.
            _currentPerspective = perspective;
            _activateAllWords2Search = allWords2Search;
            _activatePageNumber = pageNumber;
            _activateStartIdx = startIdx;
            _activateEndIdx = endIdx;
            _activateCurrentPagingStyle = currentPagingStyle;
            _activateDisplayAdvancedParams = displayAdvancedParams;
            _activateOrderParam = orderParam;
            _activateSearchExecuted = searchExecuted;
            _activateName = name;
            _activateFormat = format;
            _activateDisplayTextOnly = displayTextOnly;
            // With model storage enabled a new model always replaces the current one, with init
            // action Activate. A null perspective falls back to Activate, so a request without one
            // gets Activate for both. Bound arguments are applied before SetModelDefaultValues
            // runs.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new AdTypeManagementBulkActionModel(AdTypeManagementBulkActionInitActionEnum.Activate, (AdTypeManagementBulkActionPerspectiveEnum)(perspective.HasValue ? perspective.Value : AdTypeManagementBulkActionPerspectiveEnum.Activate));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessActivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // If storage is disabled and a model already exists, neither branch runs, and the
            // query arguments stay in the fields without being copied into the model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = AdTypeManagementBulkActionPerspectiveEnum.Activate;
                }
                // Set before InitializeModel; CreateModel in this class builds its model from this
                // field and _currentPerspective.
                _currentInitAction = AdTypeManagementBulkActionInitActionEnum.Activate;
                InitializeModel(true, ProcessActivateBoundArguments, null, null);
                // Only this branch sets the page name, from the screen label lookup for "AdType
                // Bulk Action"; the storage-enabled branch leaves the page name as the new model
                // has it.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdType Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            #region AdTypeManagementBulkAction.Activate CreditsDecorator
            // Same credit, meta-action and fallback pipeline as PrintPDF, keyed on Activate and
            // credited under ScreenCode plus ".AdTypeManagementBulkAction.Activate".
            if (HasCreditsToPerformAction("AdTypeManagementBulkAction.Activate"))
            {
            #endregion
                if (ExecuteBeforeActionMetaAction("Activate"))
                {
                    result = ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");
                    #region AdTypeManagementBulkAction.Activate CreditViewAction - if action successful
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeManagementBulkAction.Activate", "AdTypeManagementBulkAction", "Community");
                    #endregion
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Activate");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            #region AdTypeManagementBulkAction.Activate HandleInsufficientCredits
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
            #endregion
            return result;
        }
        /// <summary>
        /// Copies every stored Activate argument into the model, nulls included, so a missing query
        /// argument clears the matching model value rather than keeping the old one. It reads
        /// SearchCriteria.Value without a HasValue check, so the criteria object must be present
        /// when it runs.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
            Model.PageNumber.Value = _activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
            Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
            Model.SearchExecuted.Value = _activateSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _activateName;
            Model.SearchCriteria.Value.Format.Value = _activateFormat;
            Model.SearchCriteria.Value.DisplayTextOnly.Value = _activateDisplayTextOnly;
        }
        /// <summary>
        /// Builds a relative Activate link that reproduces the current screen state, always
        /// starting with the Perspective pair; each parameter name matches an Activate argument,
        /// which MVC binds case-insensitively.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Advertising/AdTypeManagementBulkAction/Activate");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // isFirst starts false and nothing sets it true, so every pair after Perspective is
            // joined with '&', which the '?' already written requires.
            bool isFirst = false;
            // A parameter is appended only when it has a value, so an absent filter stays out of
            // the link and binds as null on the next Activate request. The search texts are
            // URL-encoded.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                // For example, a search text that renders as "red car" is written as
                // AllWords2Search=red%20car.
                sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirst = false;
            }
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the
            // model itself and need only their own HasValue check; the criteria fields also need
            // SearchCriteria.HasValue first.
            if (Model.PageNumber.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirst = false;
            }
            // StartIdx and EndIdx are checked separately, so a link can carry only one of the two
            // bounds.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirst = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirst = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                // OrderParam and Format are appended through AppendFormat as they format, without
                // escaping.
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirst = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                // Name is escaped like the search text because free text may contain '&' or '=',
                // which would otherwise split the query.
                sb.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Format.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("Format={0}", Model.SearchCriteria.Value.Format);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DisplayTextOnly.HasValue)
            {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("DisplayTextOnly={0}", Model.SearchCriteria.Value.DisplayTextOnly);
                isFirst = false;
            }
            // The result is relative, with no leading slash or host; with only PageNumber set it
            // reads Advertising/AdTypeManagementBulkAction/Activate?Perspective=… followed by
            // &PageNumber=….
            return sb.ToString();
        }
        #endregion AdTypeManagementBulkAction.Activate
        #region AdTypeManagementBulkAction.Deactivate
        /// <summary>
        /// Deactivate mirrors Activate step by step, but it stores its arguments in the _deactivate
        /// fields, uses Deactivate as both init action and default perspective, and copies them in
        /// through ProcessDeactivateBoundArguments; the separate fields keep the two actions from
        /// sharing captured arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region AdTypeManagementBulkActionControllerBase.Deactivate UserDefinedCode
        #endregion AdTypeManagementBulkActionControllerBase.Deactivate UserDefinedCode
        public ActionResult Deactivate(AdTypeManagementBulkActionPerspectiveEnum? perspective
            , AdTypeManagementBulkActionInitActionEnum? currentInitAction
            , string allWords2Search
            , int? pageNumber
            , long? startIdx
            , long? endIdx
            , int? currentPagingStyle
            , bool? displayAdvancedParams
            , AdTypeSearchOrderParamDataContract? orderParam
            , bool? searchExecuted
            , string name
            , AdTypeFormatTypeDataContract? format
            , bool? displayTextOnly
            )
        {
            _currentPerspective = perspective;
            _deactivateAllWords2Search = allWords2Search;
            _deactivatePageNumber = pageNumber;
            _deactivateStartIdx = startIdx;
            _deactivateEndIdx = endIdx;
            _deactivateCurrentPagingStyle = currentPagingStyle;
            _deactivateDisplayAdvancedParams = displayAdvancedParams;
            _deactivateOrderParam = orderParam;
            _deactivateSearchExecuted = searchExecuted;
            _deactivateName = name;
            _deactivateFormat = format;
            _deactivateDisplayTextOnly = displayTextOnly;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective falls back to Deactivate here, so the model is created with
                // Deactivate as both init action and perspective.
                Model = new AdTypeManagementBulkActionModel(AdTypeManagementBulkActionInitActionEnum.Deactivate, (AdTypeManagementBulkActionPerspectiveEnum)(perspective.HasValue ? perspective.Value : AdTypeManagementBulkActionPerspectiveEnum.Deactivate));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeactivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = AdTypeManagementBulkActionPerspectiveEnum.Deactivate;
                }
                _currentInitAction = AdTypeManagementBulkActionInitActionEnum.Deactivate;
                InitializeModel(true, ProcessDeactivateBoundArguments, null, null);
                // The page name uses the same "AdType Bulk Action" label as Activate.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdType Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            #region AdTypeManagementBulkAction.Deactivate CreditsDecorator
            // Credits are checked under the Deactivate key and, on success, recorded under
            // ScreenCode plus ".AdTypeManagementBulkAction.Deactivate".
            if (HasCreditsToPerformAction("AdTypeManagementBulkAction.Deactivate"))
            {
            #endregion
                if (ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    result = DeactivateInternal();
                    ExecuteAfterActionMetaAction("Deactivate");
                    #region AdTypeManagementBulkAction.Deactivate CreditViewAction - if action successful
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeManagementBulkAction.Deactivate", "AdTypeManagementBulkAction", "Community");
                    #endregion
                }
                else
                {
                    // When the before-action meta action refuses, DeactivateInternal and the
                    // after-action step are skipped, no credit is recorded, and only non-AJAX
                    // requests get the view.
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            #region AdTypeManagementBulkAction.Deactivate HandleInsufficientCredits
            }
            else
            {
                // With insufficient credits the action is skipped entirely; the message is added
                // and only non-AJAX requests get the view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            #endregion
            // After an AJAX request that failed either check, this is still the EmptyResult set
            // above.
            return result;
        }
        #endregion AdTypeManagementBulkAction.Deactivate
    }
}
