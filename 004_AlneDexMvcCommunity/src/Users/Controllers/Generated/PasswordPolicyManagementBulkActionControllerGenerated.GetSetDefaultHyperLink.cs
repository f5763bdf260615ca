/*
 * Builds a query-string link that reopens the SetDefault bulk action with the current search and
 * paging state, and a dispatcher that picks which action link to build from the model's
 * InitAction. Page and package identifiers are chosen from the current perspective. Two actions,
 * reachable by GET or POST, change the paging style or jump to a result page. Each action first
 * copies its bound arguments into private fields, then writes them into the model: at once when
 * model storage is enabled, or through InitializeModel's callback when no model exists yet. Both
 * then share one pipeline: credit check, before-action hook, internal handler, after-action hook,
 * and a credited view only on success.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Security.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Xml.Serialization;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
	{
		/// <summary>
		/// Builds a relative link, with no leading slash, from the fixed SetDefault route plus one
		/// name=value pair for each model or search-criteria value that is present. Absent values
		/// are omitted rather than sent empty. Parameter names match the arguments of the
		/// ChangePagingStyle and ResultListGoToPage actions below, so the link carries the same
		/// search state.
		/// </summary>
		protected virtual string GetSetDefaultHyperLink()
		{
			var builderForSetDefaultHyperLink = new StringBuilder();
			builderForSetDefaultHyperLink.Append("Users/PasswordPolicyManagementBulkAction/SetDefault");
			// Perspective is always written first and is the only parameter that opens the query
			// with '?'. Every later parameter therefore has to be joined with '&'.
			builderForSetDefaultHyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			// Nothing in this method sets the flag to true, so each ternary below appends '&'.
			// Without Perspective, the first optional parameter would still be joined with '&'.
			var doneCompleteChangePagingStyleLink = false;
			// Each search field is guarded by SearchCriteria.HasValue as well as by the field's
			// own HasValue, so a missing criteria object leaves those parameters out instead of
			// throwing. Free-text values are URL-encoded; the other values are formatted as they are.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.PageNumber.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				// Only the free-text fields read .Value and pass it through UrlEncode. PageNumber
				// and the other non-text fields format the wrapper object itself, so their text in
				// the link comes from that wrapper's ToString.
				builderForSetDefaultHyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PolicyName.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("PolicyName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.PolicyName.Value));
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Portal.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("Portal={0}", Model.SearchCriteria.Value.Portal);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Marketplace.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("Marketplace={0}", Model.SearchCriteria.Value.Marketplace);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Company.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("Company={0}", Model.SearchCriteria.Value.Company);
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.CompanyText.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("CompanyText={0}", HttpUtility.UrlEncode(Model.CompanyText.Value));
				doneCompleteChangePagingStyleLink = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				builderForSetDefaultHyperLink.Append(doneCompleteChangePagingStyleLink ? '?' : '&');
				builderForSetDefaultHyperLink.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				doneCompleteChangePagingStyleLink = false;
			}
			// With only Perspective set, the result is the route followed by just "?Perspective="
			// and the perspective's formatted value. Each present field adds one "&Name=value"
			// segment, in the order written above.
			return builderForSetDefaultHyperLink.ToString();
		}

		/// <summary>
		/// Returns null when there is no model, or when InitAction matches none of Activate,
		/// Deactivate or SetDefault. Callers must handle a null link. Only the SetDefault builder
		/// is defined here.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if (Model != null)
			{
				if (Model.InitAction == PasswordPolicyManagementBulkActionInitActionEnum.Activate)
				{
					result = GetActivateHyperLink();
				}
				else if (Model.InitAction == PasswordPolicyManagementBulkActionInitActionEnum.Deactivate)
				{
					result = GetDeactivateHyperLink();
				}
				else if (Model.InitAction == PasswordPolicyManagementBulkActionInitActionEnum.SetDefault)
				{
					result = GetSetDefaultHyperLink();
				}
			}
			return result;
		}	
		
		/// <summary>
		/// Maps each perspective to a fixed page identifier. A null model falls back to the Initial
		/// perspective's identifier. An existing model whose perspective matches none of the four
		/// cases yields null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Initial)
				{
					result = "12005327";
				}
				else if (Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Activate)
				{
					result = "12005336";
				}
				else if (Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate)
				{
					result = "12005345";
				}
				else if (Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault)
				{
					result = "12005354";
				}
			}
			else
			{
				result = "12005327";
			}
			return result;
		}
		
		/// <summary>
		/// Uses the same identifiers as GetPageId, prefixed with "users.". Unlike GetPageId, a null
		/// model returns null here rather than the Initial package. Keep the two methods'
		/// identifiers in step when adding a perspective.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Initial)
				{
					result = "users.12005327";
				}
				else if (Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Activate)
				{
					result = "users.12005336";
				}
				else if (Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate)
				{
					result = "users.12005345";
				}
				else if (Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault)
				{
					result = "users.12005354";
				}
			}
			return result;
		}

		/// <summary>
		/// Every argument is optional and bound by name from the query string or form, matching the
		/// names GetSetDefaultHyperLink emits. currentInitAction is used only when a fresh model
		/// has to be built.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, BaseStateDataContract? state)
		{
			// The arguments are parked in fields because ProcessChangePagingStyleBoundArguments
			// takes no parameters. It may also run later, as a callback from inside
			// InitializeModel.
			this._currentPerspective = perspective;
			this._changePagingStyleAllWords2Search = allWords2Search;
			this._changePagingStylePageNumber = pageNumber;
			this._changePagingStyleStartIdx = startIdx;
			this._changePagingStyleEndIdx = endIdx;
			this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
			this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			this._changePagingStyleOrderParam = orderParam;
			this._changePagingStyleSearchExecuted = searchExecuted;
			this._changePagingStylePolicyName = policyName;
			this._changePagingStylePortal = portal;
			this._changePagingStyleMarketplace = marketplace;
			this._changePagingStyleCompany = company;
			this._changePagingStyleCompanyText = companyText;
			this._changePagingStyleState = state;
			// With model storage enabled, the stored model gets the new values straight away. The
			// current context URL is then refreshed so it reflects them.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Without model storage and with no model yet, one is built here. The bound arguments
			// are applied through the callback rather than afterwards, so the model already holds
			// them when InitializeModel finishes.
			if (!ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				this.InitializeModel(false, new Action(ProcessChangePagingStyleBoundArguments), null, null);
				// The page name is set after initialization, from the screen-label lookup with the
				// given default text.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "PasswordPolicy Bulk Action"));
			}
			// An EmptyResult is what an Ajax request gets back when the credit check or the
			// before-action hook fails. Only non-Ajax requests get the view re-rendered below.
			var result = (ActionResult)new EmptyResult();
			// The credit key is the controller and action name. The key credited on success
			// further down is also prefixed with ScreenCode.
			if (this.HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.ChangePagingStyle"))
			{
				// A false return from the before-action hook skips both the internal handler and
				// the after-action hook. A failure message is added instead.
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = this.ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					// The view is credited only when the action is reported successful. A failed
					// action has still run both hooks and returns the internal handler's result.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.ChangePagingStyle", "PasswordPolicyManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!this.Request.IsAjaxRequest())
					{
						// The elements are initialized before the view is rendered, so the error
						// message shows on a complete page for full-page requests.
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}	
		
		/// <summary>
		/// Assigns each parked argument to its model field as given, null included, with no
		/// HasValue check. This differs from the link builder, which skips absent values. It writes
		/// through Model.SearchCriteria.Value, so a model and its search criteria must already
		/// exist when it is called.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.PolicyName.Value = this._changePagingStylePolicyName;
			this.Model.SearchCriteria.Value.Portal.Value = this._changePagingStylePortal;
			this.Model.SearchCriteria.Value.Marketplace.Value = this._changePagingStyleMarketplace;
			this.Model.SearchCriteria.Value.Company.Value = this._changePagingStyleCompany;
			this.Model.CompanyText.Value = this._changePagingStyleCompanyText;
			this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
		}

		/// <summary>
		/// Mirrors ChangePagingStyle with its own set of parked fields. The only difference is that
		/// AvoidCallingInitTransaction is set before the model is built.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, BaseStateDataContract? state)
		{
			this._currentPerspective = perspective;
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPagePolicyName = policyName;
			this._resultListGoToPagePortal = portal;
			this._resultListGoToPageMarketplace = marketplace;
			this._resultListGoToPageCompany = company;
			this._resultListGoToPageCompanyText = companyText;
			this._resultListGoToPageState = state;
			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				// The flag is set only on the path that builds a new model. The model-storage path
				// does not set it.
				AvoidCallingInitTransaction = true;
				this.InitializeModel(false, new Action(ProcessResultListGoToPageBoundArguments), null, null);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "PasswordPolicy Bulk Action"));
			}
			var result = (ActionResult)new EmptyResult();
			if (this.HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = this.ResultListGoToPageInternal();
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.ResultListGoToPage", "PasswordPolicyManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}	
	}
}
