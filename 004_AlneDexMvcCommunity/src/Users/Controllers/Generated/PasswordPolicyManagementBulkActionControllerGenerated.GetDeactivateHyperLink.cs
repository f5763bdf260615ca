/*
 * Builds links and sets up state for the password policy bulk action screen.
 * GetDeactivateHyperLink turns the model's current search, paging and display state into a
 * relative Deactivate URL with a query string. The SetDefault GET action first stores its bound
 * arguments in controller fields. It then builds or initializes the model, checks credits and the
 * before-action hook, and runs SetDefaultInternal. ProcessSetDefaultBoundArguments copies the
 * stored fields into the model, so those fields must be set before it runs.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Properties;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.General;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// <para>Class PasswordPolicyManagementBulkActionControllerGenerated</para>
    /// </summary>
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Returns a relative URL, without a leading slash, that carries the screen state to the
        /// Deactivate action. For example, with PolicyName "a b" as the only other value set, the
        /// result is
        /// "Users/PasswordPolicyManagementBulkAction/Deactivate?Perspective=&lt;perspective&gt;&amp;PolicyName=a%20b".
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("Users/PasswordPolicyManagementBulkAction/Deactivate");
            // Perspective is always written, and it opens the query string; its value goes in
            // without escaping.
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The query already starts with Perspective and nothing sets this flag to true, so
            // every later parameter is joined with '&'.
            bool isFirstArgument = false;

            // begin methods

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Each optional parameter is appended only when its wrapper has a value;
                // parameters read from the search criteria also need the criteria wrapper itself
                // to have a value.
                builder.Append(isFirstArgument ? '?' : '&');
                // Text parameters go through Uri.EscapeDataString so spaces, '&' and '=' in user
                // input can't break the query string; numeric, enum and bool parameters are
                // formatted directly.
                builder.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search.Value)));
                isFirstArgument = false;
            }

            if (Model.PageNumber.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                // The wrapper object itself is formatted here, not its Value, so the output
                // depends on how that wrapper converts to a string.
                builder.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                isFirstArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "StartIdx", (Model.SearchCriteria.Value.StartIdx));
                isFirstArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "EndIdx", (Model.SearchCriteria.Value.EndIdx));
                isFirstArgument = false;
            }

            if (Model.CurrentPagingStyle.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                isFirstArgument = false;
            }

            if (Model.DisplayAdvancedParams.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                isFirstArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "OrderParam", (Model.SearchCriteria.Value.OrderParam));
                isFirstArgument = false;
            }

            if (Model.SearchExecuted.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                isFirstArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PolicyName.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "PolicyName", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.PolicyName.Value)));
                isFirstArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Portal.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "Portal", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Portal.Value)));
                isFirstArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Marketplace.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "Marketplace", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Marketplace.Value)));
                isFirstArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Company.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                // Company holds the id and is written unescaped, while the matching display text
                // goes separately as CompanyText below.
                builder.AppendFormat("{0}={1}", "Company", (Model.SearchCriteria.Value.Company));
                isFirstArgument = false;
            }

            if (Model.CompanyText.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "CompanyText", Uri.EscapeDataString(Convert.ToString(Model.CompanyText.Value)));
                isFirstArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                builder.Append(isFirstArgument ? '?' : '&');
                builder.AppendFormat("{0}={1}", "State", (Model.SearchCriteria.Value.State));
                isFirstArgument = false;
            }

            // end methods

            return builder.ToString();
        }

        // begin set default action method

        /// <summary>
        /// <para> Action SetDefault that takes </para>
        /// </summary>
        /// <returns>ActionResult full filled and ready to send it to client.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SetDefault(
            PasswordPolicyManagementBulkActionPerspectiveEnum? perspective,
            PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            PasswordPolicySearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string policyName,
            string portal,
            string marketplace,
            long? company,
            string companyText,
            BaseStateDataContract? state)
        {
            #region EssenceBinding

            // get args current values
            _currentPerspective = perspective;

            _setDefaultAllWords2Search = allWords2Search;

            _setDefaultPageNumber = pageNumber;

            _setDefaultStartIdx = startIdx;

            _setDefaultEndIdx = endIdx;

            _setDefaultCurrentPagingStyle = currentPagingStyle;

            _setDefaultDisplayAdvancedParams = displayAdvancedParams;

            _setDefaultOrderParam = orderParam;

            _setDefaultSearchExecuted = searchExecuted;

            _setDefaultPolicyName = policyName;

            _setDefaultPortal = portal;

            _setDefaultMarketplace = marketplace;

            _setDefaultCompany = company;

            _setDefaultCompanyText = companyText;

            _setDefaultState = state;

            // The bound arguments were stored in fields above because
            // ProcessSetDefaultBoundArguments reads them from there, whether it is called directly
            // in this branch or passed as a callback to base.InitializeModel.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // A fresh model is built on every call when storage is enabled; a missing
                // perspective falls back to SetDefault.
                Model = new PasswordPolicyManagementBulkActionModel(
                    initAction: PasswordPolicyManagementBulkActionInitActionEnum.SetDefault,
                    initPerspective: _currentPerspective.HasValue ? _currentPerspective.Value : PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault);

                AfterModelInstanciation();

                // obtain model container and initialize model attributes, based on configuration from view of derived partial view model
                InitializeModelAttributes();

                // set default model values
                ProcessSetDefaultBoundArguments();
                // Bound arguments are applied before SetModelDefaultValues runs, and the context
                // URL is updated last, once the model holds its final values.
                SetModelDefaultValues();
                // update navigation parameter
                UpdateCurrentContextUrl();
            }

            // When storage is disabled and a model already exists, neither branch runs, so the
            // arguments of this request are not copied into the model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault;
                }

                // The init action is forced to SetDefault, whatever value came in through the
                // parameter.
                _currentInitAction = PasswordPolicyManagementBulkActionInitActionEnum.SetDefault;
                // create static instance controller model
                base.InitializeModel(true, ProcessSetDefaultBoundArguments);
                // The page title comes from the screen label lookup for ScreenCode, with
                // "PasswordPolicy Bulk Action" passed as the label text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PasswordPolicy Bulk Action"));
            }
            #endregion EssenceBinding

            // Stays an EmptyResult when the action is blocked during an AJAX request, because then
            // no view is returned.
            ActionResult result = new EmptyResult();
            // The credit check comes first, so the before-action hook never runs when credits are
            // short.
            if (HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.SetDefault"))
            {
                if (ExecuteBeforeActionMetaAction("SetDefault"))
                {
                    // Main Logic
                    result = SetDefaultInternal();

                    // The after-action hook runs whether or not the action succeeded; only the
                    // credit charge below depends on success.
                    ExecuteAfterActionMetaAction("SetDefault");
                    if (IsActionSuccesful())
                    {
                        // Credit is charged under a key that prefixes ScreenCode to the action
                        // name, for example
                        // "<ScreenCode>.PasswordPolicyManagementBulkAction.SetDefault".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordPolicyManagementBulkAction.SetDefault", "PasswordPolicyManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // When the before-action hook rejects the call, a message is recorded and
                    // SetDefaultInternal is skipped.
                    AddExecuteBeforeActionFailedMessage("SetDefault");
                    // A normal request gets the full view again with the current model, so the
                    // message can be shown; an AJAX request falls through and receives the
                    // EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits case follows the same path: it records a message,
                // returns the view for a normal request and returns the EmptyResult for AJAX.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(this.ViewName, Model);
                }
            }

            return result;
        }

        // end SetDefault action method


        // begin process set default bound arguments method
        /// <summary>
        /// <para> Process SetDefault action bound parameters </para>
        /// </summary>
        protected virtual void ProcessSetDefaultBoundArguments()
        {
            // begin arguments processing

            Model.SearchCriteria.Value.AllWords2Search.Value = _setDefaultAllWords2Search;
            // Every stored field is assigned, including nulls, so a parameter missing from the
            // request clears that model value instead of keeping the old one. The model and its
            // SearchCriteria value must already exist, since both are dereferenced without checks.
            Model.PageNumber.Value = _setDefaultPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _setDefaultStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _setDefaultEndIdx;
            Model.CurrentPagingStyle.Value = _setDefaultCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _setDefaultDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _setDefaultOrderParam;
            Model.SearchExecuted.Value = _setDefaultSearchExecuted;
            Model.SearchCriteria.Value.PolicyName.Value = _setDefaultPolicyName;
            Model.SearchCriteria.Value.Portal.Value = _setDefaultPortal;
            Model.SearchCriteria.Value.Marketplace.Value = _setDefaultMarketplace;
            Model.SearchCriteria.Value.Company.Value = _setDefaultCompany;
            Model.CompanyText.Value = _setDefaultCompanyText;
            Model.SearchCriteria.Value.State.Value = _setDefaultState;
            // end arguments processing
        }

        // end process SetDefault action bound arguments
    }
}
