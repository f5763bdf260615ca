/*
 * Implements the paging actions of the recognized-certificate search screen. Each action takes the
 * page position, paging style, ordering and every search filter as loose request values and holds
 * them in per-action fields. When model storage is enabled, it copies those values into the screen
 * model's search criteria before any work runs. ResultListGoToPage then runs a fixed pipeline:
 * credit check, before-meta action, internal action, after-meta action, and a credit charge on
 * success. A failed credit or before-meta check adds a message and re-renders the view, except on
 * AJAX requests.
 */
using AlneDex.Mvc.Community.Certificatekb.Models;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.CommonBusiness.Services.Contracts.Organization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
    {
    /// <summary>
    /// NOTE: Generated code. This class is not intended to be modified! 
    /// </summary>
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
        {
        #region Controller Actions

		#region Alias: ResultListGoToPage

		/// <summary>
		/// Forwards to the full ChangePagingStyle overload with the Default perspective and null
		/// for all twenty remaining arguments.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
			// resolve arguments
			return this.ChangePagingStyle(RecognizedCertificateManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies each _changePagingStyle field onto the model property of the same meaning,
		/// overwriting the model even when the field is null, so a null field clears that
		/// criterion; the two dates arrive already parsed or null.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// resolve arguments
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.Reference.Value = this._changePagingStyleReference;
			this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
			this.Model.SearchCriteria.Value.CertificateType.Value = this._changePagingStyleCertificateType;
			this.Model.SearchCriteria.Value.RegisterCompany.Value = this._changePagingStyleRegisterCompany;
			this.Model.SearchCriteria.Value.RegisterUser.Value = this._changePagingStyleRegisterUser;
			this.Model.SearchCriteria.Value.AuthenticateUser.Value = this._changePagingStyleAuthenticateUser;
			this.Model.SearchCriteria.Value.SignDocuments.Value = this._changePagingStyleSignDocuments;
			this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = this._changePagingStyleSignDocumentsWithRepresentation;
			this.Model.SearchCriteria.Value.DataEncryption.Value = this._changePagingStyleDataEncryption;
			this.Model.SearchCriteria.Value.LastChangeDateFrom.Value = this._changePagingStyleLastChangeDateFrom;
			this.Model.SearchCriteria.Value.LastChangeDateTo.Value = this._changePagingStyleLastChangeDateTo;
			this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
		}

		/// <summary>
		/// Accepts both GET and POST so a page link and a posted form reach the same action; every
		/// argument is nullable, and a missing value stays null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(RecognizedCertificateManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String name, CertificateTypeDataContract? certificateType, BooleanTypeDataContract? registerCompany, BooleanTypeDataContract? registerUser, BooleanTypeDataContract? authenticateUser, BooleanTypeDataContract? signDocuments, BooleanTypeDataContract? signDocumentsWithRepresentation, BooleanTypeDataContract? dataEncryption, String lastChangeDateFrom, String lastChangeDateTo, BaseStateDataContract? state)
		{
			// resolve arguments
			this._currentPerspective = perspective;
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPageReference = reference;
			this._resultListGoToPageName = name;
			this._resultListGoToPageCertificateType = certificateType;
			this._resultListGoToPageRegisterCompany = registerCompany;
			this._resultListGoToPageRegisterUser = registerUser;
			this._resultListGoToPageAuthenticateUser = authenticateUser;
			this._resultListGoToPageSignDocuments = signDocuments;
			this._resultListGoToPageSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
			this._resultListGoToPageDataEncryption = dataEncryption;
			{
				DateTime parsedValue;
				// TryParse uses the current culture; a null or unparseable value such as "abc"
				// returns false, so the lower date bound becomes null instead of the request
				// failing.
				if (DateTime.TryParse(lastChangeDateFrom, out parsedValue))
				{	
					this._resultListGoToPageLastChangeDateFrom = parsedValue;
				}
				else
				{
					this._resultListGoToPageLastChangeDateFrom = null;
				}
			}
			{
				DateTime parsedValue;
				// The upper bound follows the same rule: unparseable text drops this filter rather
				// than raising an error.
				if (DateTime.TryParse(lastChangeDateTo, out parsedValue))
				{	
					this._resultListGoToPageLastChangeDateTo = parsedValue;
				}
				else
				{
					this._resultListGoToPageLastChangeDateTo = null;
				}
			}
			this._resultListGoToPageState = state;
			// The held values reach the model only when storage is enabled; otherwise the model
			// keeps its current state and only the fields change.
			if (this.ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();
                // Runs after binding, so it works from the model as just updated.
                this.UpdateCurrentContextUrl();
			}

			// EmptyResult is what an AJAX request gets when either check fails, since neither
			// failure branch replaces it then.
			ActionResult result = new EmptyResult();

			// With insufficient credits the before-meta, internal and after-meta steps never run.
			if (HasCreditsToPerformAction("RecognizedCertificateManagement.ResultListGoToPage"))
			{
				// execute before meta action
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage") == true)
				{
					// The after-meta action runs whatever the internal result is; the credit is
					// charged only afterwards, and only when IsActionSuccesful returns true.
					result = this.ResultListGoToPageInternal();
					// execute after meta action
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");

					if (this.IsActionSuccesful())
					{
						// The charged key is prefixed with ScreenCode, unlike the key used by the
						// credit check above.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateManagement.ResultListGoToPage", "RecognizedCertificateManagement", "Community");
					}
				}
				else
				{
					// if execute before failed add message
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

					// redisplay the form with the same data for non AJAX request
					if (Request.IsAjaxRequest() == false)
					{
						// Elements are rebuilt before the view is re-rendered with the model as
						// bound from this request.
						this.InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// if action has not crdeits add message
				this.AddCreditsInsufficientMessage();

				// redisplay the form with the same data for non AJAX request
				if (Request.IsAjaxRequest() == false)
				{
					// Same redisplay as the before-meta failure path, so a non-AJAX user sees the
					// form with their submitted data plus the credits message.
					this.InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// With storage enabled, this defaulting makes the base binding step set every criterion,
		/// the page number and the paging settings in the model to null.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			// resolve arguments
			return this.ResultListGoToPage(RecognizedCertificateManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Mirrors the ChangePagingStyle binding for the _resultListGoToPage fields; being virtual,
		/// a subclass can change how these arguments land in the model.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// resolve arguments
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
			this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.Reference.Value = this._resultListGoToPageReference;
			this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
			this.Model.SearchCriteria.Value.CertificateType.Value = this._resultListGoToPageCertificateType;
			this.Model.SearchCriteria.Value.RegisterCompany.Value = this._resultListGoToPageRegisterCompany;
			this.Model.SearchCriteria.Value.RegisterUser.Value = this._resultListGoToPageRegisterUser;
			this.Model.SearchCriteria.Value.AuthenticateUser.Value = this._resultListGoToPageAuthenticateUser;
			this.Model.SearchCriteria.Value.SignDocuments.Value = this._resultListGoToPageSignDocuments;
			this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = this._resultListGoToPageSignDocumentsWithRepresentation;
			this.Model.SearchCriteria.Value.DataEncryption.Value = this._resultListGoToPageDataEncryption;
			// These two dates are the parsed DateTime values or null, never the raw request text.
			this.Model.SearchCriteria.Value.LastChangeDateFrom.Value = this._resultListGoToPageLastChangeDateFrom;
			this.Model.SearchCriteria.Value.LastChangeDateTo.Value = this._resultListGoToPageLastChangeDateTo;
			this.Model.SearchCriteria.Value.State.Value = this._resultListGoToPageState;
		}
        #endregion

        #endregion
        }
    }
