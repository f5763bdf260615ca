/*
 * Builds the relative links and page identifiers for the administrative dossier template bulk
 * action screen, and handles two GET/POST actions that change its paging style or move to another
 * result page. GetHyperLink chooses between the activate and deactivate links from the model's
 * init action, and the deactivate link carries the current perspective and every search, paging
 * and display value that is set. ChangePagingStyle and ResultListGoToPage first copy their
 * arguments into controller fields and then write them onto the model, either at once when model
 * storage is enabled or through the callback given to InitializeModel when a new model is built.
 * Both actions then run the same pipeline: a credit check, a before meta action, the internal
 * action, an after meta action and a credit record on success.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
	{
		#region Overrides

		protected virtual string GetDeactivateHyperLink()
		{
			// Builds a relative path with no leading slash, so the caller decides what it is
			// resolved against.
			StringBuilder url = new StringBuilder();
			url.Append("Administrativedocuments/AdministrativeDossierTemplateManagementBulkAction/Deactivate");
			// Perspective always opens the query string with '?', so each later parameter is
			// joined with '&'; Model must not be null here, which GetHyperLink checks before
			// calling this method.
			url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The flag starts false and every block sets it back to false, so the ternary always
			// yields '&'. With only the perspective and a page number set, the result has the
			// shape path?Perspective=…&PageNumber=….
			bool containsQParameter = false;
			// Each SearchCriteria field is tested only after SearchCriteria itself, so an absent
			// criteria object adds no search parameters at all.
			if((Model.SearchCriteria.HasValue) && (Model.SearchCriteria.Value.AllWords2Search.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				// Free-text values are turned into strings and URL-encoded, because user input can
				// hold '&', '=' or spaces that would otherwise break the query string.
				url.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				containsQParameter = false;
			}
			if((Model.PageNumber.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				// Paging, display, order and state values are formatted directly without URL
				// encoding, unlike the text fields.
				url.AppendFormat("PageNumber={0}", Model.PageNumber);
				containsQParameter = false;
			}
			if((Model.SearchCriteria.HasValue) && (Model.SearchCriteria.Value.StartIdx.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				containsQParameter = false;
			}
			if((Model.SearchCriteria.HasValue) && (Model.SearchCriteria.Value.EndIdx.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				containsQParameter = false;
			}
			if((Model.CurrentPagingStyle.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				containsQParameter = false;
			}
			if((Model.DisplayAdvancedParams.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				containsQParameter = false;
			}
			if((Model.SearchCriteria.HasValue) && (Model.SearchCriteria.Value.OrderParam.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				containsQParameter = false;
			}
			if((Model.SearchExecuted.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				containsQParameter = false;
			}
			if((Model.SearchCriteria.HasValue) && (Model.SearchCriteria.Value.Name.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
				containsQParameter = false;
			}
			if((Model.SearchCriteria.HasValue) && (Model.SearchCriteria.Value.Description.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
				containsQParameter = false;
			}
			if((Model.SearchCriteria.HasValue) && (Model.SearchCriteria.Value.Country.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("Country={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Country)));
				containsQParameter = false;
			}
			if((Model.SearchCriteria.HasValue) && (Model.SearchCriteria.Value.State.HasValue))
			{
				url.Append(containsQParameter ? '?' : '&');
				url.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				containsQParameter = false;
			}
			return url.ToString();
		}

		/// <summary>
		/// Returns null when there is no model, or when the init action is neither Activate nor
		/// Deactivate.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			// This if has no braces, so it governs the whole if/else-if chain that follows;
			// GetActivateHyperLink and GetDeactivateHyperLink are therefore reached only with a
			// non-null model.
			if(Model != null)
			if (Model.InitAction == AdministrativeDossierTemplateManagementBulkActionInitActionEnum.Activate) 
			{
				result = GetActivateHyperLink();
			}
			else if (Model.InitAction == AdministrativeDossierTemplateManagementBulkActionInitActionEnum.Deactivate)
			{
				result = GetDeactivateHyperLink();
			}
			return result;
		}

		/// <summary>
		/// Maps each of the three known perspectives to its own page id. A missing model falls back
		/// to the Default perspective's id, while a model whose perspective is null or another
		/// value yields null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			if(Model != null)
			{
			    if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Default)
			        result = "12000456";
			    else if(Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate)
			        result = "12000465";
			    else if(Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate)
			        result = "12000474";
			}
			else
			    result = "12000456";
			return result;
		}

		/// <summary>
		/// Returns the page id of GetPageId with an "administrativedocuments." prefix for the three
		/// known perspectives. Unlike GetPageId, a missing model gives null here rather than the
		/// Default id.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if(Model != null)
			    if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Default)
			        result = "administrativedocuments.12000456";
			    else if(Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate)
			        result = "administrativedocuments.12000465";
			    else if(Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate)
			        result = "administrativedocuments.12000474";
			return result;
		}

		/// <summary>Performs custom action.</summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		
		public ActionResult ChangePagingStyle(AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string country, BaseStateDataContract? state)
		{
			// The arguments are kept in fields so that ProcessChangePagingStyleBoundArguments can
			// read them later, including when InitializeModel invokes it as a callback.
			_currentPerspective = perspective;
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
			_changePagingStyleCountry = country;
			_changePagingStyleState = state;

			// With model storage enabled, the model is expected to exist already, so the bound
			// values are written at once and the context URL is refreshed to match them.
			if(ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Without storage and with no model yet, a model is built from scratch and the bound
			// values are applied through the callback during initialization.
			if(!ModelStorageEnabled && Model == null) 
			{ 
				if(!_currentPerspective.HasValue)
				{				
					_currentPerspective = perspective;
				}
				// The init action must be stored before InitializeModel runs, because GetHyperLink
				// later picks the link from the model's init action.
				_currentInitAction = currentInitAction;

				InitializeModel(false, new Action(ProcessChangePagingStyleBoundArguments));
				// Sets the page name from the screen label, with the given sentence as the lookup
				// key.
				base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
			}

			// EmptyResult stays the result for AJAX requests whose credit or before-action check
			// fails; only non-AJAX requests get the view rendered again with a message.
			ActionResult result   = new EmptyResult();
            if(HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.ChangePagingStyle"))
            {
                // The internal action runs only if the before meta action returns true; the after
                // meta action runs only once the internal action has produced its result.
                if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Use is recorded for the screen only when the action succeeded, using the key
                    // ScreenCode plus
                    // ".AdministrativeDossierTemplateManagementBulkAction.ChangePagingStyle".
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.ChangePagingStyle", "AdministrativeDossierTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if(!(Request.IsAjaxRequest()))
                    {
                        // The view elements are set up again before the view is rendered, so the
                        // page can be redrawn with the failure message.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
			return result;
		}
		/// <summary>
		/// Copies every stored argument onto the model with no null checks on the values. A null
		/// argument therefore clears the earlier value instead of keeping it, and Model,
		/// SearchCriteria and each wrapper must already exist.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
			Model.SearchCriteria.Value.Country.Value = _changePagingStyleCountry;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		}

		/// <summary>Go to a result page.</summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		
		public ActionResult ResultListGoToPage(AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string country, BaseStateDataContract? state)
		{
			// Uses its own set of fields, separate from those of ChangePagingStyle, so each
			// action's callback reads only the arguments given to that action.
			_currentPerspective = perspective;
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
			_resultListGoToPageCountry = country;
			_resultListGoToPageState = state;

			// Follows the same two branches as ChangePagingStyle: with storage enabled the values
			// go onto the existing model at once, otherwise a new model is built and filled
			// through the callback.
			if(ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}
			if(!ModelStorageEnabled && Model == null) 
			{ 
				if(!_currentPerspective.HasValue)
				{				
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;

				// Unlike ChangePagingStyle, AvoidCallingInitTransaction is set before the model is
				// initialized, so the flag is already in effect while InitializeModel runs for
				// this page move.
				AvoidCallingInitTransaction = true;
				InitializeModel(false, new Action(ProcessResultListGoToPageBoundArguments));
				base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
			}

			ActionResult result   = new EmptyResult();
            // The credit key, before/after meta action name and failure handling match
            // ChangePagingStyle, with "ResultListGoToPage" in place of "ChangePagingStyle".
            if(HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.ResultListGoToPage"))
            {
                if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if(IsActionSuccesful())
                    {
                        // Success is recorded under ScreenCode plus
                        // ".AdministrativeDossierTemplateManagementBulkAction.ResultListGoToPage",
                        // which keeps page moves apart from paging style changes in the credit
                        // records.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.ResultListGoToPage", "AdministrativeDossierTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if(!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
			return result;
		}
		#endregion
	}
}
