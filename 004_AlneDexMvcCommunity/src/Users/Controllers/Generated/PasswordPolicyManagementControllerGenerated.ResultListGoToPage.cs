using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// <para>Base Controller that contains the common code for Password Policy Management.</para>
    /// 
    /// <para>Area: Admin - Management - Users - Password Policy Container.</para>
    /// 
    /// <para>Controller: Password Policy Management.</para>
    /// 
    /// </summary>
    /// <remarks>This class is intended to be overriden, not to be updated.</remarks> 
    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {

        #region ResultListGoToPage


        /// <summary>
        /// <para>Method that allows to temporarily store the values for Change Paging Style from Result List Go To Page in order to restore it.</para>
        /// 
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {

            //Bound Widget Processing
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            // Same overwrite rule as the other bound-argument methods: a null stored value clears
            // the model field.
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.PolicyName.Value = _changePagingStylePolicyName;
            Model.SearchCriteria.Value.Portal.Value = _changePagingStylePortal;
            Model.SearchCriteria.Value.Marketplace.Value = _changePagingStyleMarketplace;
            Model.SearchCriteria.Value.Company.Value = _changePagingStyleCompany;
            // The company text is stored on the model itself, next to the company id kept in the
            // search criteria, so the display text survives a round trip.
            Model.CompanyText.Value = _changePagingStyleCompanyText;
            Model.SearchCriteria.Value.State.Value = _changePagingStyleState;



        }



        /// <summary>
        /// <para>Widget: <c>ResultListGoToPage</c></para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(PasswordPolicyManagementPerspectiveEnum? perspective,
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

            ///Persist the position variable.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPagePolicyName = policyName;
            _resultListGoToPagePortal = portal;
            _resultListGoToPageMarketplace = marketplace;
            _resultListGoToPageCompany = company;
            _resultListGoToPageCompanyText = companyText;
            _resultListGoToPageState = state;


            //If ModelStorageEnabled is true, MVC binds automatically the Model to the View.
            //When ModelStorageEnabled is false, we have to retrieve the proper values from the input parameters to set and restore the model.
            if (ModelStorageEnabled)
            {
                //Process here the bound-parameters for Result List Go To Page.
                ProcessResultListGoToPageBoundArguments();
                // Refresh the context URL only after the bound values are in the model, so it
                // reflects the page and criteria just received.
                UpdateCurrentContextUrl();
            }

            //There are no perspective or ajax model changes. So the model does not need to be restored.
            bool needsToRestoreModel = false;

            //We need to prepare the model only if this is a full page request
            if ((!ModelStorageEnabled) && (Model == null))
            {
                //Sometimes we call this action directly, in this case it is necessary to check if the CurrentPerspective is null to assign the value.
                if ((!_currentPerspective.HasValue))
                {
                    // This branch runs only when the perspective is still null, so it assigns the
                    // same null again and the perspective stays unset.
                    _currentPerspective = perspective;
                }
                //We want to avoid starting a new transaction as we may have one already [the information resides in the System.Transactions.Transaction.Current object returned by this call]
                AvoidCallingInitTransaction = true;
                // Passing the bound-argument method lets initialization apply the incoming page
                // and criteria to the freshly built model; without it a full page request would
                // open on default search values.
                InitializeModel(needsToRestoreModel, ProcessResultListGoToPageBoundArguments);
                // The page title is set after initialization because the model does not exist
                // before it; the label comes from the screen's sentence lookup, with "Password
                // Policies" as the key.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(base.ScreenCode, "Password Policies"));
            }

            // Stays an empty result unless the action runs or a full page request needs the view
            // re-rendered; an Ajax call that is refused returns nothing.
            ActionResult Result = new EmptyResult();

            // The credit check comes before the pre-action rules, so a user without credits never
            // triggers them.
            if (HasCreditsToPerformAction("PasswordPolicyManagement.ResultListGoToPage") == true)
            {
                //Before Action MetaAction [ResultListGoToPage] 
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage") == true)
                {
                    // The result is taken before the after-action rules run, so those rules cannot
                    // replace it, only change state.
                    Result = ResultListGoToPageInternal();

                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");

                    // The view is credited only when the action reports success; a failed action
                    // or refused rule costs no credit.
                    if (IsActionSuccesful())
                    {
                        // The credited key joins the screen code with the controller and action
                        // names, so the same action on another screen is counted separately.
                        CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".PasswordPolicyManagement.ResultListGoToPage", "PasswordPolicyManagement", "Community");
                    }
                }
                else
                {
                    // When the pre-action rules refuse, a message is added and the action body is
                    // skipped entirely.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    // Ajax callers receive the empty result and must read the added message; only
                    // a full page request redraws the screen.
                    if (!Request.IsAjaxRequest())
                    {
                        //Preparing screen for processing the actual display
                        InitializeElements();
                        // Elements are initialized before the view so the redisplayed screen has
                        // its widgets populated.
                        Result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a refused rule: message always, redrawn view only for non-Ajax
                // requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //Preparing screen for processing the actual display
                    InitializeElements();
                    Result = View(ViewName, Model);
                }
            }

            // Never null; at minimum an empty result.
            return Result;
        }

        /// <summary>
        /// <para>Default Widget: <c>ResultListGoToPage</c></para>
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            // Parameterless entry point: Default perspective with every search value null, so the
            // bound model fields are all cleared.
            return ResultListGoToPage(PasswordPolicyManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }


        /// <summary>
        /// <para>Method that allows to temporarily store the values for Result List Go To Page from Result List Go To Page in order to restore it.</para>
        /// 
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {

            //Bound Widget Processing
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            // Every field is overwritten, including with null, so a parameter missing from the
            // request clears that model value rather than keeping the old one.
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.PolicyName.Value = _resultListGoToPagePolicyName;
            Model.SearchCriteria.Value.Portal.Value = _resultListGoToPagePortal;
            Model.SearchCriteria.Value.Marketplace.Value = _resultListGoToPageMarketplace;
            Model.SearchCriteria.Value.Company.Value = _resultListGoToPageCompany;
            Model.CompanyText.Value = _resultListGoToPageCompanyText;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;



        }


        /// <summary>
        /// <para>Widget: <c>ResetSearchAjax</c></para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(PasswordPolicyManagementPerspectiveEnum? perspective)
        {

            //Persist the position variable.
            _currentPerspective = perspective;



            //We need to prepare the model only if this is a full page request
            if ((!ModelStorageEnabled) && (Model == null))
            {
                //Sometimes we call this action directly, in this case it is necessary to check if the CurrentPerspective is null to assign the value.
                if ((!_currentPerspective.HasValue))
                {
                    // Only reached when the perspective is null, so it assigns null again.
                    _currentPerspective = perspective;
                }
                // No bound-argument callback is passed, so the model starts from defaults; this is
                // what lets the reset clear the search.
                InitializeModel(false, null);
                // Set after initialization, since the model is only built in the line above.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(base.ScreenCode, "Password Policies"));
            }

            // Remains empty unless the action runs or a non-Ajax request needs the view
            // re-rendered.
            ActionResult Result = new EmptyResult();

            // Credits are checked before the pre-action rules run.
            if (HasCreditsToPerformAction("PasswordPolicyManagement.ResetSearchAjax") == true)
            {
                //Before Action MetaAction [ResetSearchAjax] 
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax") == true)
                {
                    // Taken before the after-action rules, which cannot replace it.
                    Result = ResetSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // Credited only when the reset reports success.
                        CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".PasswordPolicyManagement.ResetSearchAjax", "PasswordPolicyManagement", "Community");
                    }
                }
                else
                {
                    // The reset body is skipped when the pre-action rules refuse.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        //Preparing screen for processing the actual display
                        InitializeElements();
                        // Full page requests redraw the screen after the refusal; Ajax requests
                        // get the empty result.
                        Result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Ajax requests see only the added message.
                if (!Request.IsAjaxRequest())
                {
                    //Preparing screen for processing the actual display
                    InitializeElements();
                    Result = View(ViewName, Model);
                }
            }

            return Result;
        }

        /// <summary>
        /// <para>Default Widget: <c>ResetSearchAjax</c></para>
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            // Runs the reset in the Default perspective.
            return ResetSearchAjax(PasswordPolicyManagementPerspectiveEnum.Default);
        }


        /// <summary>
        /// <para>Widget: <c>SaveSearchAjax</c></para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(PasswordPolicyManagementPerspectiveEnum? perspective,
            string popupModelKey,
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

            ///Persist the position variable.
            _currentPerspective = perspective;
            // The popup model key is kept with the other values but has no model field in the
            // bound-argument processing here.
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
            _saveSearchAjaxPortal = portal;
            _saveSearchAjaxMarketplace = marketplace;
            _saveSearchAjaxCompany = company;
            _saveSearchAjaxCompanyText = companyText;
            _saveSearchAjaxState = state;


            //If ModelStorageEnabled is true, MVC binds automatically the Model to the View.
            //When ModelStorageEnabled is false, we have to retrieve the proper values from the input parameters to set and restore the model.
            if (ModelStorageEnabled)
            {
                //Process here the bound-parameters for Save Search Ajax.
                ProcessSaveSearchAjaxBoundArguments();
                // The URL is refreshed after the bound values are applied, so it carries the
                // criteria being saved.
                UpdateCurrentContextUrl();
            }

            //There are no perspective or ajax model changes. So the model does not need to be restored.
            bool needsToRestoreModel = false;

            //We need to prepare the model only if this is a full page request
            if ((!ModelStorageEnabled) && (Model == null))
            {
                //Sometimes we call this action directly, in this case it is necessary to check if the CurrentPerspective is null to assign the value.
                if ((!_currentPerspective.HasValue))
                {
                    // Reached only when the perspective is null, so the value stays null.
                    _currentPerspective = perspective;
                }
                // Applies the incoming criteria while building the model, so a full page request
                // saves what the user entered, not the defaults.
                InitializeModel(needsToRestoreModel, ProcessSaveSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(base.ScreenCode, "Password Policies"));
            }

            ActionResult Result = new EmptyResult();

            // Credits are checked before the pre-action rules.
            if (HasCreditsToPerformAction("PasswordPolicyManagement.SaveSearchAjax") == true)
            {
                //Before Action MetaAction [SaveSearchAjax] 
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax") == true)
                {
                    // Taken before the after-action rules run.
                    Result = SaveSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // Credited only on success, keyed by screen, controller and action.
                        CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".PasswordPolicyManagement.SaveSearchAjax", "PasswordPolicyManagement", "Community");
                    }
                }
                else
                {
                    // The save is skipped when the pre-action rules refuse.
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        //Preparing screen for processing the actual display
                        InitializeElements();
                        // Only a full page request redraws the screen.
                        Result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The message is added whatever the request type.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //Preparing screen for processing the actual display
                    InitializeElements();
                    Result = View(ViewName, Model);
                }
            }

            return Result;
        }

        /// <summary>
        /// <para>Default Widget: <c>SaveSearchAjax</c></para>
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            // Default perspective; the null popup key and criteria clear every bound field.
            return SaveSearchAjax(PasswordPolicyManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        #endregion

    }
}
