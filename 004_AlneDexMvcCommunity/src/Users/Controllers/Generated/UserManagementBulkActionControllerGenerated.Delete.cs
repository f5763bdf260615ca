/*
 * Handles the POST that deletes users in bulk from the user-management search screen, carrying the
 * current search and paging state along with the request. Each argument is first copied into a
 * per-action "_delete" field, with the two date strings parsed into nullable dates. When model
 * storage is enabled, a fresh Delete-mode model is built and ProcessDeleteBoundArguments copies
 * those fields into it. The action then checks credits and a before-action hook, runs
 * DeleteInternal, and records credit use only when the action reports success.
 */
using System;
using System.Xml.Serialization;
using System.Web.Mvc;
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Parameters;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Users.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel>
    {
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String userCode, System.String completeName, System.String displayName, System.String userName, System.String email, System.String createDateFrom, System.String createDateTo, System.String jobTitle, System.String idNumber, System.String phone, System.String fax, System.String memberIn, System.String memberInText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, AlneDex.Services.Community.Contracts.Users.GendersDataContract? gender, System.String address, System.String zipCode, System.String province, System.String country)
        {
		    // Kept unconverted; a null perspective is replaced by the Default perspective only
		    // when the model is built below.
		    _currentPerspective = perspective;
            
            /* Bind */
			this._deleteAllWords2Search = allWords2Search;
			this._deletePageNumber = pageNumber;
			this._deleteStartIdx = startIdx;
			this._deleteEndIdx = endIdx;
			this._deleteCurrentPagingStyle = currentPagingStyle;
			this._deleteDisplayAdvancedParams = displayAdvancedParams;
			this._deleteOrderParam = orderParam;
			this._deleteSearchExecuted = searchExecuted;
			this._deleteUserCode = userCode;
			this._deleteCompleteName = completeName;
			this._deleteDisplayName = displayName;
			this._deleteUserName = userName;
			this._deleteEmail = email;

			// TryParse follows the current culture, so the accepted date formats depend on the
			// server's culture settings.
			DateTime createDateFromTmp;
			DateTime createDateToTmp;

			// Text that does not parse, including null or empty input, leaves the bound date null
			// instead of failing the request.
			if (DateTime.TryParse(createDateFrom, out createDateFromTmp))
			{
				this._deleteCreateDateFrom = createDateFromTmp;
			} else
			{
				this._deleteCreateDateFrom = null;
			}

			if (DateTime.TryParse(createDateTo, out createDateToTmp))
			{
				this._deleteCreateDateTo = createDateToTmp;
			} else
			{
				this._deleteCreateDateTo = null;
			}
			this._deleteJobTitle = jobTitle;
			this._deleteIdNumber = idNumber;
			this._deletePhone = phone;
			this._deleteFax = fax;
			this._deleteMemberIn = memberIn;
			this._deleteMemberInText = memberInText;
			this._deleteState = state;
			this._deleteGender = gender;
			this._deleteAddress = address;
			this._deleteZipCode = zipCode;
			this._deleteProvince = province;
			// Only country folds an empty string to null: a posted empty country becomes null,
			// while an empty email or phone stays an empty string.
			this._deleteCountry = string.IsNullOrEmpty(country) ? null : country;

			// When storage is disabled, no model is built here and the bound fields are not copied
			// into Model by this action.
			if (ModelStorageEnabled) 
			{
				BeforeModelInstanciation();
				Model = new AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel(AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionInitActionEnum.Delete, _currentPerspective ?? UserManagementBulkActionPerspectiveEnum.Default);
				AfterModelInstanciation();
				
				// Binding runs after attribute initialisation and before defaults, so the posted
				// values are in place when SetModelDefaultValues runs.
				InitializeModelAttributes();  
				ProcessDeleteBoundArguments();
				SetModelDefaultValues();
                UpdateCurrentContextUrl();
			}

            // Stays empty when a check fails on an Ajax request, so such callers get no body and
            // only the added message.
            ActionResult result = new EmptyResult();
            // The credit check comes before the before-action hook, so with too few credits
            // neither the hook nor the delete runs.
            if (HasCreditsToPerformAction("UserManagementBulkAction.Delete"))
            {
                if (ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    // Runs whenever the before-action hook passed, even if the delete itself did
                    // not succeed.
                    ExecuteAfterActionMetaAction("Delete");

                    if (IsActionSuccesful())
                    {
                        // The credit key is the screen code joined to the action key, e.g. a
                        // screen code "S1" gives "S1.UserManagementBulkAction.Delete".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "UserManagementBulkAction.Delete", "UserManagementBulkAction", "Community");
                    } 
                } else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    // Only non-Ajax requests re-render the full view with the current model after
                    // a failed check.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action hook, but with the insufficient-credits
                // message.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
		}

		/// <summary>
		/// Virtual so a derived controller can change how the bound values reach the model; it
		/// relies on Model having been created first.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
            /* Bound default values */
			Model.SearchCriteria.Value.AllWords2Search.Value = this. _deleteAllWords2Search;
			// Paging and display flags go to top-level model properties, while the search terms go
			// under SearchCriteria.
			Model.PageNumber.Value = this. _deletePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = this. _deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = this. _deleteEndIdx;
			Model.CurrentPagingStyle.Value = this. _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = this. _deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = this. _deleteOrderParam;
			Model.SearchExecuted.Value = this. _deleteSearchExecuted;
			Model.SearchCriteria.Value.UserCode.Value = this. _deleteUserCode;
			Model.SearchCriteria.Value.CompleteName.Value = this. _deleteCompleteName;
			Model.SearchCriteria.Value.DisplayName.Value = this. _deleteDisplayName;
			Model.SearchCriteria.Value.UserName.Value = this. _deleteUserName;
			Model.SearchCriteria.Value.Email.Value = this. _deleteEmail;
			Model.SearchCriteria.Value.CreateDateFrom.Value = this. _deleteCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = this. _deleteCreateDateTo;
			Model.SearchCriteria.Value.JobTitle.Value = this. _deleteJobTitle;
			Model.SearchCriteria.Value.IdNumber.Value = this. _deleteIdNumber;
			Model.SearchCriteria.Value.Phone.Value = this. _deletePhone;
			Model.SearchCriteria.Value.Fax.Value = this. _deleteFax;
			Model.SearchCriteria.Value.MemberIn.Value = this. _deleteMemberIn;
			// MemberInText is stored on the model itself rather than in SearchCriteria, beside the
			// MemberIn value set just above.
			Model.MemberInText.Value = this. _deleteMemberInText;
			Model.SearchCriteria.Value.State.Value = this. _deleteState;
			Model.SearchCriteria.Value.Gender.Value = this. _deleteGender;
			Model.SearchCriteria.Value.Address.Value = this. _deleteAddress;
			Model.SearchCriteria.Value.ZipCode.Value = this. _deleteZipCode;
			Model.SearchCriteria.Value.Province.Value = this. _deleteProvince;
			Model.SearchCriteria.Value.Country.Value = this. _deleteCountry;
        }
	}
}
