/*
 * Two request actions, ChangePagingStyle and ResultListGoToPage, take the same set of search,
 * paging and filter arguments and run the same pipeline. Each copies its arguments into its own
 * set of instance fields, turning the two date strings into nullable dates and an empty country
 * into null. When model storage is enabled, those fields are written into the model and the
 * context URL is refreshed. Each action then checks for credits, runs the before-action meta
 * action, the internal action and the after-action meta action in that order, and records credit
 * use only when the action reports success.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.WorkflowSupport;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Proxy;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserManagementBulkActionControllerGenerated
		: CommunityManagementControllerBase<UserManagementBulkActionModel>
	{

		/// <summary>
		/// Controller will process a request for executing action ChangePagingStyle
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, UserSearchAllUsersOrderParamDataContract? orderParam, Boolean? searchExecuted, String userCode, String completeName, String displayName, String userName, String email, String createDateFrom, String createDateTo, String jobTitle, String idNumber, String phone, String fax, String memberIn, String memberInText, BaseStateDataContract? state, GendersDataContract? gender, String address, String zipCode, String province, String country)
		{
			// The perspective goes into a field shared by both actions, unlike the action-specific
			// fields below, so the last action to run sets it.
			this._currentPerspective = perspective;
			// These fields hold the raw arguments until ProcessChangePagingStyleBoundArguments
			// reads them, so every assignment here must come before that call.
			this._changePagingStyleAllWords2Search = allWords2Search;
			this._changePagingStylePageNumber = pageNumber;
			this._changePagingStyleStartIdx = startIdx;
			this._changePagingStyleEndIdx = endIdx;
			this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
			this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			this._changePagingStyleOrderParam = orderParam;
			this._changePagingStyleSearchExecuted = searchExecuted;
			this._changePagingStyleUserCode = userCode;
			this._changePagingStyleCompleteName = completeName;
			this._changePagingStyleDisplayName = displayName;
			this._changePagingStyleUserName = userName;
			this._changePagingStyleEmail = email;
			// DateTime.TryParse uses the current culture and returns false for null, empty or
			// unreadable text, so a bad date such as "abc" becomes null instead of raising a
			// binding error.
			DateTime createDateFromParsed;
			if (DateTime.TryParse(createDateFrom, out createDateFromParsed)) _changePagingStyleCreateDateFrom = createDateFromParsed;
			else _changePagingStyleCreateDateFrom = null;
			DateTime createDateToParsed;
			if (DateTime.TryParse(createDateTo, out createDateToParsed)) _changePagingStyleCreateDateTo = createDateToParsed;
			else _changePagingStyleCreateDateTo = null;
			this._changePagingStyleJobTitle = jobTitle;
			this._changePagingStyleIdNumber = idNumber;
			this._changePagingStylePhone = phone;
			this._changePagingStyleFax = fax;
			this._changePagingStyleMemberIn = memberIn;
			this._changePagingStyleMemberInText = memberInText;
			this._changePagingStyleState = state;
			this._changePagingStyleGender = gender;
			this._changePagingStyleAddress = address;
			this._changePagingStyleZipCode = zipCode;
			this._changePagingStyleProvince = province;
			// Only country has an empty string turned into null, so "" and an absent value reach
			// the model the same way; the other string arguments keep "" as given.
			this._changePagingStyleCountry = String.IsNullOrEmpty(country) ? null : country;
			// When model storage is off, the staged fields are still set, but the model and
			// context URL are left as they were.
			if (this.ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				// The URL is refreshed after the model has been updated, so it reflects the newly
				// bound values.
				UpdateCurrentContextUrl();
			}

			// EmptyResult is what an Ajax request gets back when the credit check or the
			// before-action meta action fails.
			ActionResult actionResult = new EmptyResult();

			// The credit check runs before the meta actions, so a caller without credits never
			// reaches the before-action hook or the internal action.
			if (HasCreditsToPerformAction("UserManagementBulkAction.ChangePagingStyle"))
			{
			// If this returns false, neither ChangePagingStyleInternal nor the after-action meta
			// action runs.
			if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
			{
				actionResult = ChangePagingStyleInternal();

				// The after-action meta action runs only after a successful before-action step,
				// whatever result the internal action produced.
				this.ExecuteAfterActionMetaAction("ChangePagingStyle");

				// Credit use is recorded only on success, under a key prefixed with ScreenCode,
				// e.g. ScreenCode + ".UserManagementBulkAction.ChangePagingStyle".
				if (IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagementBulkAction.ChangePagingStyle", "UserManagementBulkAction", "Community");
				}
			}
			else
			{
				// On a non-Ajax request the page is rebuilt and shown again with the failure
				// message; an Ajax request gets only the empty result.
				AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			}
			else
			{
				// The same rerender-or-empty handling as above, but with the insufficient-credits
				// message.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}


		/// <summary>
		/// This function processes bound arguments of action ChangePagingStyle into its model
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Every model value is overwritten, null included, so an argument missing from the
			// request clears whatever the model held before. Most values go into SearchCriteria,
			// while paging style, page number, advanced-parameter display, search-executed and the
			// member text are set on the model itself.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.UserCode.Value = this._changePagingStyleUserCode;
			this.Model.SearchCriteria.Value.CompleteName.Value = this._changePagingStyleCompleteName;
			this.Model.SearchCriteria.Value.DisplayName.Value = this._changePagingStyleDisplayName;
			this.Model.SearchCriteria.Value.UserName.Value = this._changePagingStyleUserName;
			this.Model.SearchCriteria.Value.Email.Value = this._changePagingStyleEmail;
			// The dates arrive already parsed, or null when parsing failed.
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
			this.Model.SearchCriteria.Value.JobTitle.Value = this._changePagingStyleJobTitle;
			this.Model.SearchCriteria.Value.IdNumber.Value = this._changePagingStyleIdNumber;
			this.Model.SearchCriteria.Value.Phone.Value = this._changePagingStylePhone;
			this.Model.SearchCriteria.Value.Fax.Value = this._changePagingStyleFax;
			this.Model.SearchCriteria.Value.MemberIn.Value = this._changePagingStyleMemberIn;
			this.Model.MemberInText.Value = this._changePagingStyleMemberInText;
			this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
			this.Model.SearchCriteria.Value.Gender.Value = this._changePagingStyleGender;
			this.Model.SearchCriteria.Value.Address.Value = this._changePagingStyleAddress;
			this.Model.SearchCriteria.Value.ZipCode.Value = this._changePagingStyleZipCode;
			this.Model.SearchCriteria.Value.Province.Value = this._changePagingStyleProvince;
			this.Model.SearchCriteria.Value.Country.Value = this._changePagingStyleCountry;
		} 


		/// <summary>
		/// Controller will process a request for executing action ResultListGoToPage
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, UserSearchAllUsersOrderParamDataContract? orderParam, Boolean? searchExecuted, String userCode, String completeName, String displayName, String userName, String email, String createDateFrom, String createDateTo, String jobTitle, String idNumber, String phone, String fax, String memberIn, String memberInText, BaseStateDataContract? state, GendersDataContract? gender, String address, String zipCode, String province, String country)
		{
			// ResultListGoToPage follows the same pipeline as ChangePagingStyle but stages into
			// its own _resultListGoToPage fields, which ProcessResultListGoToPageBoundArguments
			// reads.
			this._currentPerspective = perspective;
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPageUserCode = userCode;
			this._resultListGoToPageCompleteName = completeName;
			this._resultListGoToPageDisplayName = displayName;
			this._resultListGoToPageUserName = userName;
			this._resultListGoToPageEmail = email;
			// An unreadable or missing date string becomes null here too, instead of causing an
			// error.
			DateTime createDateFromParsed;
			if (DateTime.TryParse(createDateFrom, out createDateFromParsed)) _resultListGoToPageCreateDateFrom = createDateFromParsed;
			else _resultListGoToPageCreateDateFrom = null;
			DateTime createDateToParsed;
			if (DateTime.TryParse(createDateTo, out createDateToParsed)) _resultListGoToPageCreateDateTo = createDateToParsed;
			else _resultListGoToPageCreateDateTo = null;
			this._resultListGoToPageJobTitle = jobTitle;
			this._resultListGoToPageIdNumber = idNumber;
			this._resultListGoToPagePhone = phone;
			this._resultListGoToPageFax = fax;
			this._resultListGoToPageMemberIn = memberIn;
			this._resultListGoToPageMemberInText = memberInText;
			this._resultListGoToPageState = state;
			this._resultListGoToPageGender = gender;
			this._resultListGoToPageAddress = address;
			this._resultListGoToPageZipCode = zipCode;
			this._resultListGoToPageProvince = province;
			// As in ChangePagingStyle, only an empty country is turned into null.
			this._resultListGoToPageCountry = String.IsNullOrEmpty(country) ? null : country;
			// Binding and the URL refresh depend on model storage being enabled, just as in
			// ChangePagingStyle.
			if (this.ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			// The credit key names this action, so its credit check is separate from
			// ChangePagingStyle's.
			if (HasCreditsToPerformAction("UserManagementBulkAction.ResultListGoToPage"))
			{
			if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
			{
				// The internal action runs only after both the credit check and the before-action
				// meta action pass.
				actionResult = ResultListGoToPageInternal();

				this.ExecuteAfterActionMetaAction("ResultListGoToPage");

				// Credit is recorded under ScreenCode +
				// ".UserManagementBulkAction.ResultListGoToPage", and only when the action
				// succeeded.
				if (IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagementBulkAction.ResultListGoToPage", "UserManagementBulkAction", "Community");
				}
			}
			else
			{
				// A non-Ajax request gets the rebuilt view with the message; an Ajax request gets
				// the EmptyResult set above.
				AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			}
			else
			{
				// This branch covers insufficient credits; the meta actions and the internal
				// action are skipped.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			// The result is EmptyResult unless the internal action ran or a view was rendered.
			return actionResult;
		}


	}
}
