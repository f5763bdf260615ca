/*
 * Handles the GET request for the bulk 'Deactivate' action on users. Deactivate first stores every
 * query argument in an instance field. It may then rebuild the model and copy those fields into
 * it, and finally runs the action only after a credit check and a before-action meta action both
 * pass. The stored fields are the state shared between Deactivate and
 * ProcessDeactivateBoundArguments, so they must be filled before the model step runs. When either
 * check fails, a normal request gets the view again with a message, while an AJAX request gets an
 * empty result.
 */
using System;
using System.Resources;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.Contracts.Applications;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Common;
using Fenlalio.CommonLibrary.Common.Lib;
using Fenlalio.CommonLibrary.Common.Diagnostics;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using System.Xml.Serialization;
using System.IO.Compression;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common.Resources;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{	
	/// <summary>
	/// This partial class is used by the MVC framework to bind controllers with actions requested by the user.
	/// Each MVC (MetaOriented Computing) pair {metamodel+instance} has specific a controller with the CRUD operations. 
	/// </summary>
	public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
	{
        #region UserManagementBulkAction.Deactivate
		/// <summary>
        /// Gets the UI for the 'Deactivate' action
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, UserSearchAllUsersOrderParamDataContract? orderParam, bool? searchExecuted, string userCode, string completeName, string displayName, string userName, string email, string createDateFrom, string createDateTo, string jobTitle, string idNumber, string phone, string fax, string memberIn, string memberInText, BaseStateDataContract? state, GendersDataContract? gender, string address, string zipCode, string province, string country)
		{
			// Arguments are held in fields rather than written straight to the model, because the
			// model is only rebuilt when ModelStorageEnabled is true, and
			// ProcessDeactivateBoundArguments, which subclasses can override, reads them later.
			_currentPerspective = perspective;

			_deactivateAllWords2Search = allWords2Search;
			_deactivatePageNumber = pageNumber;
			_deactivateStartIdx = startIdx;
			_deactivateEndIdx = endIdx;
			_deactivateCurrentPagingStyle = currentPagingStyle;
			_deactivateDisplayAdvancedParams = displayAdvancedParams;
			_deactivateOrderParam = orderParam;
			_deactivateSearchExecuted = searchExecuted;
			_deactivateUserCode = userCode;
			_deactivateCompleteName = completeName;
			_deactivateDisplayName = displayName;
			_deactivateUserName = userName;
			_deactivateEmail = email;
			// Date bounds arrive as text and are parsed with the current culture's formats. A
			// null, empty or unparsable value such as "abc" makes TryParse return false, so the
			// bound becomes null instead of throwing, and that filter is dropped.
			DateTime _createDateFromDateTimeTemp;
			if (DateTime.TryParse(createDateFrom, out _createDateFromDateTimeTemp))
			{
				_deactivateCreateDateFrom = _createDateFromDateTimeTemp;
			}
			else
			{
				_deactivateCreateDateFrom = null;
			}
			DateTime _createDateToDateTimeTemp;
			if (DateTime.TryParse(createDateTo, out _createDateToDateTimeTemp))
			{
				_deactivateCreateDateTo = _createDateToDateTimeTemp;
			}
			else
			{
				_deactivateCreateDateTo = null;
			}
			_deactivateJobTitle = jobTitle;
			_deactivateIdNumber = idNumber;
			_deactivatePhone = phone;
			_deactivateFax = fax;
			_deactivateMemberIn = memberIn;
			_deactivateMemberInText = memberInText;
			_deactivateState = state;
			_deactivateGender = gender;
			_deactivateAddress = address;
			_deactivateZipCode = zipCode;
			_deactivateProvince = province;
			// Only the country turns an empty string into null; an empty jobTitle, for example, is
			// stored as an empty string.
			_deactivateCountry = string.IsNullOrEmpty(country) ? null : country;
            if (ModelStorageEnabled)
            {
				BeforeModelInstanciation();
                // A missing perspective falls back to a fixed member of the perspective enum, so
                // the constructor always receives a value.
                Model = new UserManagementBulkActionModel(UserManagementBulkActionInitActionEnum.Deactivate, _currentPerspective.HasValue ? _currentPerspective.Value : UserManagementBulkActionPerspectiveEnum._09135217100440149631335219536);
                AfterModelInstanciation();
                InitializeModelAttributes();
			    // Bound arguments are copied only after the model exists and its attributes are
			    // initialized, because ProcessDeactivateBoundArguments reads Model.SearchCriteria.
			    // SetModelDefaultValues runs only after that copy is done.
			    ProcessDeactivateBoundArguments();
				SetModelDefaultValues();
                UpdateCurrentContextUrl();
			}

            // EmptyResult is the fallback: it is returned unchanged for AJAX requests when the
            // credit check or the before-action check fails.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("UserManagementBulkAction.Deactivate"))
            {
                if (ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    result = DeactivateInternal();
                    // The after-action meta action runs whenever DeactivateInternal returns,
                    // whether or not the action succeeded.
                    ExecuteAfterActionMetaAction("Deactivate");

                    // Credits are recorded only for a successful action, keyed by the screen code
                    // joined with ".UserManagementBulkAction.Deactivate".
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagementBulkAction.Deactivate", "UserManagementBulkAction", "Community");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    // A normal request needs a page, so the elements are initialized and the view
                    // is rendered with the current Model and the message just added.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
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

			return result;
        }

		/// <summary>
		/// Bound parameters are processed
		/// </summary>
		protected virtual void ProcessDeactivateBoundArguments()
		{
			// Paging and display flags and MemberInText are set on the model itself; every other
			// argument goes into SearchCriteria. A null field is assigned as null, not skipped.
			Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
			Model.PageNumber.Value = _deactivatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
			Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
			Model.SearchExecuted.Value = _deactivateSearchExecuted;
			Model.SearchCriteria.Value.UserCode.Value = _deactivateUserCode;
			Model.SearchCriteria.Value.CompleteName.Value = _deactivateCompleteName;
			Model.SearchCriteria.Value.DisplayName.Value = _deactivateDisplayName;
			Model.SearchCriteria.Value.UserName.Value = _deactivateUserName;
			Model.SearchCriteria.Value.Email.Value = _deactivateEmail;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _deactivateCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _deactivateCreateDateTo;
			Model.SearchCriteria.Value.JobTitle.Value = _deactivateJobTitle;
			Model.SearchCriteria.Value.IdNumber.Value = _deactivateIdNumber;
			Model.SearchCriteria.Value.Phone.Value = _deactivatePhone;
			Model.SearchCriteria.Value.Fax.Value = _deactivateFax;
			Model.SearchCriteria.Value.MemberIn.Value = _deactivateMemberIn;
			Model.MemberInText.Value = _deactivateMemberInText;
			Model.SearchCriteria.Value.State.Value = _deactivateState;
			Model.SearchCriteria.Value.Gender.Value = _deactivateGender;
			Model.SearchCriteria.Value.Address.Value = _deactivateAddress;
			Model.SearchCriteria.Value.ZipCode.Value = _deactivateZipCode;
			Model.SearchCriteria.Value.Province.Value = _deactivateProvince;
			Model.SearchCriteria.Value.Country.Value = _deactivateCountry;
		}
        #endregion
	}
}
