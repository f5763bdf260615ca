/*
 * Serves three GET/POST actions of the campaign management screen: changing the paging style,
 * going to a result page, and resetting the search over AJAX. The two paging actions copy their
 * request arguments into per-action fields and parse the four date strings into nullable dates. A
 * Process…BoundArguments method then pushes those fields onto the model's search criteria and
 * paging values, either at once when model storage is enabled or as the callback handed to
 * InitializeModel when no model exists yet. Every action then passes the same gate: a credit
 * check, a before-action hook, the matching …Internal method, an after-action hook, and credit
 * recording only on success. If the credit check or the before hook fails, a message is added and
 * non-AJAX requests get the screen view again, while AJAX requests get an empty result.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Security.Principal;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Advertising;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {
        #region ChangePagingStyleArguments
            /// <summary>
            /// Binds every search, paging and display value of the screen from the query string or
            /// form, so one call carries the full search state; the four date bounds arrive as raw
            /// strings and are parsed below instead of by the model binder.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult ChangePagingStyle(AdCampaignManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string ownerName, AdCampaignTargetTypeDataContract? target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, BaseStateDataContract? state)
            {
                //Set all argument parameters
                    _currentPerspective = perspective;
                    // Values are only stored in fields here and not yet written to the model,
                    // because the model may not exist until InitializeModel runs further down.
                    _changePagingStyleAllWords2Search = (allWords2Search);
                    _changePagingStylePageNumber = (pageNumber);
                    _changePagingStyleStartIdx = (startIdx);
                    _changePagingStyleEndIdx = (endIdx);
                    _changePagingStyleCurrentPagingStyle = (currentPagingStyle);
                    _changePagingStyleDisplayAdvancedParams = (displayAdvancedParams);
                    _changePagingStyleOrderParam = (orderParam);
                    _changePagingStyleSearchExecuted = (searchExecuted);
                    _changePagingStyleName = (name);
                    _changePagingStyleOwnerName = (ownerName);
                    _changePagingStyleTarget = (target);
                    // DateTime.TryParse uses the current culture and returns false for a null,
                    // empty or malformed string, so a bad date filter becomes null rather than
                    // throwing; each of the four bounds is handled the same way and independently.
                    DateTime startDateFromTemp;
					if (DateTime.TryParse(startDateFrom, out startDateFromTemp))
					{
						_changePagingStyleStartDateFrom = new DateTime?(startDateFromTemp);
					}
					else
					{
						// Setting null explicitly matters because the field may still hold a value
						// from earlier in the controller's life, and null here later clears the
						// matching criterion on the model.
						_changePagingStyleStartDateFrom = null;
					}
					DateTime startDateToTemp;
					if (DateTime.TryParse(startDateTo, out startDateToTemp))
					{
						_changePagingStyleStartDateTo = new DateTime?(startDateToTemp);
					}
					else
					{
						_changePagingStyleStartDateTo = null;
					}
					DateTime endDateFromTemp;
					if (DateTime.TryParse(endDateFrom, out endDateFromTemp))
					{
						_changePagingStyleEndDateFrom = new DateTime?(endDateFromTemp);
					}
					else
					{
						_changePagingStyleEndDateFrom = null;
					}
					DateTime endDateToTemp;
					if (DateTime.TryParse(endDateTo, out endDateToTemp))
					{
						_changePagingStyleEndDateTo = new DateTime?(endDateToTemp);
					}
					else
					{
						_changePagingStyleEndDateTo = null;
					}
                    // After this line all sixteen non-perspective arguments have been captured,
                    // which is the full set ProcessChangePagingStyleBoundArguments reads.
                    _changePagingStyleState = (state);
				
                //When a screen is an embedded screen with activation, the storage of context and model is disabled.
                //The activation must always recognize the most recent context and model.
                //If a screen has elements or action methods which hold the context and model and it is not Obs or embedded screen;
                //the code below will handle the logic to call the process method for screen bound arguments.
                if (ModelStorageEnabled)
                {
                    // With storage enabled the model is expected to exist already, so the captured
                    // arguments overwrite its current values directly, including with nulls for
                    // any argument the request left out.
                    ProcessChangePagingStyleBoundArguments();
                    // Runs after the model update so the stored context URL reflects the newly
                    // applied arguments.
                    UpdateCurrentContextUrl();
                }
                if (!ModelStorageEnabled)
                {
                    // When storage is disabled and a model already exists, neither branch applies
                    // the captured arguments, so the existing model values stay as they are.
                    if (Model == null)
                    {
                        if (!_currentPerspective.HasValue)
                        {
                            _currentPerspective = perspective;
                        }
                        // The bound-argument method is passed as a delegate instead of being
                        // called here, because Model is null at this point and the fields can only
                        // be written once InitializeModel has built it.
                        InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                        // The page name is set only on this fresh-model path; the label comes from
                        // GetScreenLabelSentenceValue with the screen code and the text "Campaign
                        // Management".
                        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Campaign Management"));
                    }
                }
            
            // EmptyResult is the fallback an AJAX caller receives whenever the credit check or the
            // before-action hook blocks the action.
            ActionResult result = new EmptyResult();

            // The credit key is the screen name plus the action name; if the check fails, nothing
            // below the else branch runs, including the Internal method.
            if (this.HasCreditsToPerformAction("AdCampaignManagement.ChangePagingStyle"))
            {
                // A false return from the before-action hook skips the real work and the after
                // hook, and leads to the failure message in the else branch.
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // The actual paging-style change is done by ChangePagingStyleInternal; its
                    // result replaces the EmptyResult default.
                    result = this.ChangePagingStyleInternal();
                    // The after hook runs whatever the Internal method returned, but only on the
                    // path where the before hook succeeded.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful())
                    {
                        // Credit is recorded only when IsActionSuccesful reports success after
                        // both hooks; the key is the screen code joined with the action path, so a
                        // screen code X yields "X.AdCampaignManagement.ChangePagingStyle".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignManagement.ChangePagingStyle", "AdCampaignManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Only full page requests get the view rendered again with the message; an
                    // AJAX request keeps the EmptyResult, so the message must be read by other
                    // means.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        // InitializeElements is called before View so the re-rendered page has its
                        // elements set up for the current Model.
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before-hook failure, but with the insufficient-credits
                // message instead.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
                return result;
            
            }

            /// <summary>
            /// An overload that does not require parameters. Simply redirects to the normal process
            /// </summary>
            /// <returns></returns>
            public ActionResult ChangePagingStyle()
            {
                // Forwards the Default perspective and sixteen nulls, one per remaining parameter;
                // with storage enabled this writes null into every bound model value, and the null
                // date strings fail TryParse and also become null.
                return this.ChangePagingStyle(AdCampaignManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            /// <summary>
            /// Copies each captured field onto Model and Model.SearchCriteria.Value, so both must
            /// be non-null when it runs; it is called directly with storage enabled or by
            /// InitializeModel otherwise, and being virtual lets a derived controller change how
            /// the arguments are applied.
            /// </summary>
            protected virtual void ProcessChangePagingStyleBoundArguments()
            {
                                                // Text filters such as this are assigned without
                                                // conversion, so null or empty strings pass through
                                                // unchanged.
                                                Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
                                                Model.PageNumber.Value = (_changePagingStylePageNumber);
                                                Model.SearchCriteria.Value.StartIdx.Value = (_changePagingStyleStartIdx);
                                                Model.SearchCriteria.Value.EndIdx.Value = (_changePagingStyleEndIdx);
                                                Model.CurrentPagingStyle.Value = (_changePagingStyleCurrentPagingStyle);
                                                Model.DisplayAdvancedParams.Value = (_changePagingStyleDisplayAdvancedParams);
                                                Model.SearchCriteria.Value.OrderParam.Value = (_changePagingStyleOrderParam);
                                                Model.SearchExecuted.Value = (_changePagingStyleSearchExecuted);
                                                Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
                                                Model.SearchCriteria.Value.OwnerName.Value = _changePagingStyleOwnerName;
                                                Model.SearchCriteria.Value.Target.Value = (_changePagingStyleTarget);
                                                // These four date fields hold the already parsed
                                                // values, so any string that failed to parse clears
                                                // the matching range bound on the model.
                                                Model.SearchCriteria.Value.StartDateFrom.Value = (_changePagingStyleStartDateFrom);
                                                Model.SearchCriteria.Value.StartDateTo.Value = (_changePagingStyleStartDateTo);
                                                Model.SearchCriteria.Value.EndDateFrom.Value = (_changePagingStyleEndDateFrom);
                                                Model.SearchCriteria.Value.EndDateTo.Value = (_changePagingStyleEndDateTo);
                                                Model.SearchCriteria.Value.State.Value = (_changePagingStyleState);
                        }

            #endregion
        #region ResultListGoToPageArguments
            /// <summary>
            /// Takes the same argument set as ChangePagingStyle but stores it in its own
            /// _resultListGoToPage fields, so the two actions never read each other's captured
            /// values.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult ResultListGoToPage(AdCampaignManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string ownerName, AdCampaignTargetTypeDataContract? target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, BaseStateDataContract? state)
            {
                //Set all argument parameters
                    _currentPerspective = perspective;
                    // As in ChangePagingStyle, values wait in fields until the model is known to
                    // exist.
                    _resultListGoToPageAllWords2Search = (allWords2Search);
                    _resultListGoToPagePageNumber = (pageNumber);
                    _resultListGoToPageStartIdx = (startIdx);
                    _resultListGoToPageEndIdx = (endIdx);
                    _resultListGoToPageCurrentPagingStyle = (currentPagingStyle);
                    _resultListGoToPageDisplayAdvancedParams = (displayAdvancedParams);
                    _resultListGoToPageOrderParam = (orderParam);
                    _resultListGoToPageSearchExecuted = (searchExecuted);
                    _resultListGoToPageName = (name);
                    _resultListGoToPageOwnerName = (ownerName);
                    _resultListGoToPageTarget = (target);
                    DateTime startDateFromTemp;
					// Same culture-dependent parsing as above: any unparsable or missing date
					// string yields null.
					if (DateTime.TryParse(startDateFrom, out startDateFromTemp))
					{
						_resultListGoToPageStartDateFrom = new DateTime?(startDateFromTemp);
					}
					else
					{
						_resultListGoToPageStartDateFrom = null;
					}
					DateTime startDateToTemp;
					if (DateTime.TryParse(startDateTo, out startDateToTemp))
					{
						_resultListGoToPageStartDateTo = new DateTime?(startDateToTemp);
					}
					else
					{
						_resultListGoToPageStartDateTo = null;
					}
					DateTime endDateFromTemp;
					if (DateTime.TryParse(endDateFrom, out endDateFromTemp))
					{
						_resultListGoToPageEndDateFrom = new DateTime?(endDateFromTemp);
					}
					else
					{
						_resultListGoToPageEndDateFrom = null;
					}
					DateTime endDateToTemp;
					if (DateTime.TryParse(endDateTo, out endDateToTemp))
					{
						_resultListGoToPageEndDateTo = new DateTime?(endDateToTemp);
					}
					else
					{
						_resultListGoToPageEndDateTo = null;
					}
                    _resultListGoToPageState = (state);
				
                //When a screen is an embedded screen with activation, the storage of context and model is disabled.
                //The activation must always recognize the most recent context and model.
                //If a screen has elements or action methods which hold the context and model and it is not Obs or embedded screen;
                //the code below will handle the logic to call the process method for screen bound arguments.
                if (ModelStorageEnabled)
                {
                    // Overwrites the existing model with this request's arguments before the
                    // context URL is updated, in the same order as ChangePagingStyle.
                    ProcessResultListGoToPageBoundArguments();
                    UpdateCurrentContextUrl();
                }
                if (!ModelStorageEnabled)
                {
                    // If storage is disabled and Model already exists, the captured arguments are
                    // not applied on this path either.
                    if (Model == null)
                    {
                        if (!_currentPerspective.HasValue)
                        {
                            _currentPerspective = perspective;
                        }
                        // This flag is set only in ResultListGoToPage, and it is set before
                        // InitializeModel runs; ChangePagingStyle and ResetSearchAjax initialize
                        // the model without setting it.
                        AvoidCallingInitTransaction = true;
                        // As in ChangePagingStyle, the bound-argument method is handed over as a
                        // callback because Model does not exist yet.
                        InitializeModel(false, ProcessResultListGoToPageBoundArguments);
                        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Campaign Management"));
                    }
                }
            
            ActionResult result = new EmptyResult();

            // The credit key names this action, so it is checked and recorded separately from
            // ChangePagingStyle.
            if (this.HasCreditsToPerformAction("AdCampaignManagement.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The page change itself is done by ResultListGoToPageInternal; the
                    // surrounding hooks and credit handling match the other actions.
                    result = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // Recorded only when the action reports success, under the key ScreenCode
                        // + ".AdCampaignManagement.ResultListGoToPage".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignManagement.ResultListGoToPage", "AdCampaignManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Non-AJAX requests get the view rendered again with the failure message; AJAX
                    // requests get the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
                return result;
            
            }

            /// <summary>
            /// An overload that does not require parameters. Simply redirects to the normal process
            /// </summary>
            /// <returns></returns>
            public ActionResult ResultListGoToPage()
            {
                // Forwards the Default perspective and a null for each of the sixteen other
                // parameters, exactly as the ChangePagingStyle overload does.
                return this.ResultListGoToPage(AdCampaignManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            /// <summary>
            /// Mirror of ProcessChangePagingStyleBoundArguments over the _resultListGoToPage
            /// fields; it needs a non-null Model and SearchCriteria.Value, and null fields
            /// overwrite existing model values.
            /// </summary>
            protected virtual void ProcessResultListGoToPageBoundArguments()
            {
                                                Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
                                                Model.PageNumber.Value = (_resultListGoToPagePageNumber);
                                                Model.SearchCriteria.Value.StartIdx.Value = (_resultListGoToPageStartIdx);
                                                Model.SearchCriteria.Value.EndIdx.Value = (_resultListGoToPageEndIdx);
                                                Model.CurrentPagingStyle.Value = (_resultListGoToPageCurrentPagingStyle);
                                                Model.DisplayAdvancedParams.Value = (_resultListGoToPageDisplayAdvancedParams);
                                                Model.SearchCriteria.Value.OrderParam.Value = (_resultListGoToPageOrderParam);
                                                Model.SearchExecuted.Value = (_resultListGoToPageSearchExecuted);
                                                Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
                                                Model.SearchCriteria.Value.OwnerName.Value = _resultListGoToPageOwnerName;
                                                Model.SearchCriteria.Value.Target.Value = (_resultListGoToPageTarget);
                                                Model.SearchCriteria.Value.StartDateFrom.Value = (_resultListGoToPageStartDateFrom);
                                                Model.SearchCriteria.Value.StartDateTo.Value = (_resultListGoToPageStartDateTo);
                                                Model.SearchCriteria.Value.EndDateFrom.Value = (_resultListGoToPageEndDateFrom);
                                                Model.SearchCriteria.Value.EndDateTo.Value = (_resultListGoToPageEndDateTo);
                                                Model.SearchCriteria.Value.State.Value = (_resultListGoToPageState);
                        }

            #endregion
        #region ResetSearchAjaxArguments
            /// <summary>
            /// Only the perspective is bound, so there are no captured fields to push onto the
            /// model and no bound-argument method exists for this action.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult ResetSearchAjax(AdCampaignManagementPerspectiveEnum? perspective)
            {
                //Set all argument parameters
                    _currentPerspective = perspective;
				
                //When a screen is an embedded screen with activation, the storage of context and model is disabled.
                //The activation must always recognize the most recent context and model.
                //If a screen has elements or action methods which hold the context and model and it is not Obs or embedded screen;
                //the code below will handle the logic to call the process method for screen bound arguments.
                if (!ModelStorageEnabled)
                {
                    // Unlike the paging actions, nothing runs when storage is enabled, so neither
                    // bound arguments nor UpdateCurrentContextUrl are applied on that path.
                    if (Model == null)
                    {
                        if (!_currentPerspective.HasValue)
                        {
                            _currentPerspective = perspective;
                        }
                        // Null is passed as the callback because this action has no bound
                        // arguments to apply after the model is built.
                        InitializeModel(false, null);
                        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Campaign Management"));
                    }
                }
            
            // Same gate as the other actions; AJAX callers get this empty result when a check
            // fails.
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("AdCampaignManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The reset itself is done by ResetSearchAjaxInternal; credit follows only if
                    // IsActionSuccesful reports success afterwards.
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignManagement.ResetSearchAjax", "AdCampaignManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                // Despite the action's name, a non-AJAX request that fails the credit check still
                // gets the full view rendered.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
                return result;
            
            }

            /// <summary>
            /// An overload that does not require parameters. Simply redirects to the normal process
            /// </summary>
            /// <returns></returns>
            public ActionResult ResetSearchAjax()
            {
                // Forwards only the Default perspective, since this action has no other
                // parameters.
                return this.ResetSearchAjax(AdCampaignManagementPerspectiveEnum.Default);
            }

            #endregion
    }
}
