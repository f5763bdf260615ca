/*
 * Handles paging and search-reset requests for the recognized-certificate bulk action screen.
 * ResultListGoToPage stores each request argument in its own field. When model storage is enabled,
 * it copies those fields onto the model's paging properties and search criteria, then updates the
 * current context URL. Both actions then pass the same gate: a credit check, the before-action
 * meta action, the internal action, the after-action meta action, and a credit charge only when
 * the action succeeded. ProcessChangePagingStyleBoundArguments does the same copy onto the model
 * as the go-to-page copier, but reads a separate set of fields.
 */
#region Generated code
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Consts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Bundling;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Consts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using RecognizedCertificateManagementBulkActionModel = AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel;
using RecognizedCertificateSearchQueryQueryParametersModel = AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateSearchQueryQueryParametersModel;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        /// <summary>
        /// Copies the _changePagingStyle fields onto the model. Page number, paging style, the
        /// advanced-parameter flag and the search-executed flag go on the model itself; every other
        /// value goes on SearchCriteria.Value. Every target is assigned unconditionally, so a field
        /// that is null overwrites the model value with null instead of keeping the previous one.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            base.Model.PageNumber.Value = _changePagingStylePageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            base.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            base.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            base.Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
            base.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            base.Model.SearchCriteria.Value.CertificateType.Value = _changePagingStyleCertificateType;
            base.Model.SearchCriteria.Value.RegisterCompany.Value = _changePagingStyleRegisterCompany;
            base.Model.SearchCriteria.Value.RegisterUser.Value = _changePagingStyleRegisterUser;
            base.Model.SearchCriteria.Value.AuthenticateUser.Value = _changePagingStyleAuthenticateUser;
            base.Model.SearchCriteria.Value.SignDocuments.Value = _changePagingStyleSignDocuments;
            base.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = _changePagingStyleSignDocumentsWithRepresentation;
            base.Model.SearchCriteria.Value.DataEncryption.Value = _changePagingStyleDataEncryption;
            base.Model.SearchCriteria.Value.LastChangeDateFrom.Value = _changePagingStyleLastChangeDateFrom;
            base.Model.SearchCriteria.Value.LastChangeDateTo.Value = _changePagingStyleLastChangeDateTo;
            base.Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
        }


		/// <summary>
		/// Result List Go To Page action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(RecognizedCertificateManagementBulkActionPerspectiveEnum? perspective, RecognizedCertificateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, CertificateTypeDataContract? certificateType, BooleanTypeDataContract? registerCompany, BooleanTypeDataContract? registerUser, BooleanTypeDataContract? authenticateUser, BooleanTypeDataContract? signDocuments, BooleanTypeDataContract? signDocumentsWithRepresentation, BooleanTypeDataContract? dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, BaseStateDataContract? state)
		{
			// The perspective is stored before the model-storage check, so it is set even when
			// nothing is copied onto the model. currentInitAction is accepted but not read here.
			_currentPerspective = perspective;
		_resultListGoToPageAllWords2Search = allWords2Search;
		_resultListGoToPagePageNumber = pageNumber;
		_resultListGoToPageStartIdx = startIdx;
		_resultListGoToPageEndIdx = endIdx;
		_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
		_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
		_resultListGoToPageOrderParam = orderParam;
		_resultListGoToPageSearchExecuted = searchExecuted;
		_resultListGoToPageReference = reference;
		_resultListGoToPageName = name;
		_resultListGoToPageCertificateType = certificateType;
		_resultListGoToPageRegisterCompany = registerCompany;
		_resultListGoToPageRegisterUser = registerUser;
		_resultListGoToPageAuthenticateUser = authenticateUser;
		_resultListGoToPageSignDocuments = signDocuments;
		_resultListGoToPageSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
		_resultListGoToPageDataEncryption = dataEncryption;
			// The date filters arrive as strings and go through DateTime.TryParse. A null, empty
			// or unparseable value such as "abc" makes the field null, which later clears that
			// date filter on the model instead of raising an error.
			DateTime dateTimeTmpResultListGoToPageLastChangeDateFrom;
			if (DateTime.TryParse(lastChangeDateFrom, out dateTimeTmpResultListGoToPageLastChangeDateFrom))
				_resultListGoToPageLastChangeDateFrom = dateTimeTmpResultListGoToPageLastChangeDateFrom;
			else 
				_resultListGoToPageLastChangeDateFrom = null;
		
			DateTime dateTimeTmpResultListGoToPageLastChangeDateTo;
			if (DateTime.TryParse(lastChangeDateTo, out dateTimeTmpResultListGoToPageLastChangeDateTo))
				_resultListGoToPageLastChangeDateTo = dateTimeTmpResultListGoToPageLastChangeDateTo;
			else 
				_resultListGoToPageLastChangeDateTo = null;
		
		_resultListGoToPageState = state;
		
			// The bound fields reach the model only when ModelStorageEnabled is true. Otherwise
			// they stay in the fields and the model keeps whatever values it already had.
			if (this.ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				// Runs after the copy, so it sees the model already carrying this request's paging
				// and filter values.
				this.UpdateCurrentContextUrl();
			}
		
        	// EmptyResult is what the caller gets when a gate fails on an Ajax request, because
        	// only the non-Ajax branches replace it with a view.
        	ActionResult actionResult = new EmptyResult();
            // The credit check uses the key
            // "RecognizedCertificateManagementBulkAction.ResultListGoToPage" without the screen
            // code, whereas the charge below prefixes ScreenCode to the same text.
            if (this.HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.ResultListGoToPage"))
            {
				// When the before-action meta action returns false, ResultListGoToPageInternal and
				// the after-action meta action are both skipped.
				if(this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					actionResult = ResultListGoToPageInternal();
					// The after-action meta action runs whenever the internal action ran, whether
					// or not it succeeded. Only the credit charge that follows depends on
					// IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if(this.IsActionSuccesful()){
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateManagementBulkAction.ResultListGoToPage", "RecognizedCertificateManagementBulkAction", "Community");
					}
				}
				else
				{
					// Adds the failure message for the user; the response itself is then chosen by
					// the Ajax check below.
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if(!Request.IsAjaxRequest())
					{
					// InitializeElements runs before View, so the re-rendered screen is built from
					// the model as it stands after any argument copy.
					this.InitializeElements();
					actionResult = View(this.ViewName, this.Model);
					}

				}
            }
            else
            {
				// The insufficient-credit path mirrors the failed before-action path: a message is
				// added, a non-Ajax request gets the screen view again, and an Ajax request gets
				// the EmptyResult.
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
				this.InitializeElements();
				actionResult = View(this.ViewName, this.Model);
				}
        	}
			return actionResult;
		}

		/// <summary>
		/// Mirrors ProcessChangePagingStyleBoundArguments but reads the _resultListGoToPage fields,
		/// including the dates already parsed or nulled above. ResultListGoToPage calls it only
		/// when model storage is enabled, and it must run after those fields are assigned.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
		base.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
		base.Model.PageNumber.Value = _resultListGoToPagePageNumber;
		base.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
		base.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
		base.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
		base.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
		base.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
		base.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
		base.Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
		base.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
		base.Model.SearchCriteria.Value.CertificateType.Value = _resultListGoToPageCertificateType;
		base.Model.SearchCriteria.Value.RegisterCompany.Value = _resultListGoToPageRegisterCompany;
		base.Model.SearchCriteria.Value.RegisterUser.Value = _resultListGoToPageRegisterUser;
		base.Model.SearchCriteria.Value.AuthenticateUser.Value = _resultListGoToPageAuthenticateUser;
		base.Model.SearchCriteria.Value.SignDocuments.Value = _resultListGoToPageSignDocuments;
		base.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = _resultListGoToPageSignDocumentsWithRepresentation;
		base.Model.SearchCriteria.Value.DataEncryption.Value = _resultListGoToPageDataEncryption;
		base.Model.SearchCriteria.Value.LastChangeDateFrom.Value = _resultListGoToPageLastChangeDateFrom;
		base.Model.SearchCriteria.Value.LastChangeDateTo.Value = _resultListGoToPageLastChangeDateTo;
		base.Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
		}


		/// <summary>
		/// Reset Search Ajax action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(RecognizedCertificateManagementBulkActionPerspectiveEnum? perspective, RecognizedCertificateManagementBulkActionInitActionEnum? currentInitAction)
		{
			// Takes no search or paging arguments, so unlike ResultListGoToPage it copies nothing
			// onto the model and does not update the context URL. Only the perspective is stored
			// before the gate.
			_currentPerspective = perspective;
		
        	ActionResult actionResult = new EmptyResult();
            // The credit key follows the same pattern as in ResultListGoToPage: action name
            // without the screen code for the check, and with the ScreenCode prefix for the charge
            // after a successful run.
            if (this.HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.ResetSearchAjax"))
            {
				if(this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					actionResult = ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if(this.IsActionSuccesful()){
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateManagementBulkAction.ResetSearchAjax", "RecognizedCertificateManagementBulkAction", "Community");
					}
				}
				else
				{
					// On a rejected before-action step, a non-Ajax request re-renders the screen
					// view, while an Ajax call gets only the EmptyResult, with the message added
					// to the controller.
					this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if(!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					actionResult = View(this.ViewName, this.Model);
					}

				}
            }
            else
            {
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
				this.InitializeElements();
				actionResult = View(this.ViewName, this.Model);
				}
        	}
			return actionResult;
		}

    }
}
#endregion Generated code
