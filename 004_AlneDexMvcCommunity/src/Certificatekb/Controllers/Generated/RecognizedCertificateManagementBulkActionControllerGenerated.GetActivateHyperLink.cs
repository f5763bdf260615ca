/*
 * Builds links into, and handles requests for, the bulk-action screen for recognized certificates.
 * GetActivateHyperLink turns the current Model's perspective, paging and search-criteria values
 * into a relative Activate URL with a query string. Deactivate is a GET action that stores each
 * bound query argument in a matching _deactivate* field. When ModelStorageEnabled is true it then
 * builds a fresh Model in a fixed order of setup calls. It runs DeactivateInternal only if both a
 * credit check and a before-action meta action pass; otherwise it adds a message and, on non-AJAX
 * requests, re-renders the view.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Resources;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// RecognizedCertificateManagementBulkAction controller, containing all methods and parameters generated from the flow.
	/// </summary>
	public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
	{
		
		
		
		
		
		/// <summary>
		/// Gets url to drive current flow into Activate action (with targetErrorActionName if exists).    
		/// </summary>
		/// <returns>Url to drive current flow into Activate action.</returns>
		protected virtual string GetActivateHyperLink()
		{
			// The link is relative, with no leading slash. Perspective always opens the query
			// string with '?', even when CurrentPerspective is null; String.Format writes a null
			// as empty text, giving "Perspective=".
			StringBuilder strLink = new StringBuilder();
			strLink.Append("Certificatekb/RecognizedCertificateManagementBulkAction/Activate");
			strLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// hasAppliedParams stays false throughout, so every later pair is joined with '&'
			// after the '?' already written. For example, CurrentPerspective X with PageNumber 2
			// and nothing else set gives
			// "Certificatekb/RecognizedCertificateManagementBulkAction/Activate?Perspective=X&PageNumber=2".
			var hasAppliedParams = false;
			// Each criteria pair needs both SearchCriteria and the individual member to have a
			// value; an absent member leaves its key out of the URL entirely rather than writing
			// it empty.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				// Free-text values (AllWords2Search, Reference, Name) go through
				// Uri.EscapeDataString, so spaces, '&' and '=' in them cannot split the query
				// string. The other values are appended unescaped.
				strLink.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				hasAppliedParams = false;
			}
			if (Model.PageNumber.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				// Formatting a nullable with a value writes the underlying value, so 2 becomes
				// "PageNumber=2".
				strLink.AppendFormat("PageNumber={0}", Model.PageNumber);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				hasAppliedParams = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				hasAppliedParams = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				hasAppliedParams = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("Reference={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Reference)));
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CertificateType.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("CertificateType={0}", Model.SearchCriteria.Value.CertificateType);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RegisterCompany.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("RegisterCompany={0}", Model.SearchCriteria.Value.RegisterCompany);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RegisterUser.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("RegisterUser={0}", Model.SearchCriteria.Value.RegisterUser);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AuthenticateUser.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("AuthenticateUser={0}", Model.SearchCriteria.Value.AuthenticateUser);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SignDocuments.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("SignDocuments={0}", Model.SearchCriteria.Value.SignDocuments);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SignDocumentsWithRepresentation.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("SignDocumentsWithRepresentation={0}", Model.SearchCriteria.Value.SignDocumentsWithRepresentation);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DataEncryption.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("DataEncryption={0}", Model.SearchCriteria.Value.DataEncryption);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LastChangeDateFrom.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				// Dates are written with DateTime's default formatting for the current culture.
				// Deactivate reads them back with DateTime.TryParse, which also uses the current
				// culture.
				strLink.AppendFormat("LastChangeDateFrom={0}", Model.SearchCriteria.Value.LastChangeDateFrom);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LastChangeDateTo.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("LastChangeDateTo={0}", Model.SearchCriteria.Value.LastChangeDateTo);
				hasAppliedParams = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				strLink.Append(hasAppliedParams ? '?' : '&');
				strLink.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				hasAppliedParams = false;
			}
			// The parameter order written here matches the Deactivate argument list, apart from
			// currentInitAction.
			return strLink.ToString();
		}
		
		/// <summary>
		/// Method for executing controller action, specified in UI accessing it, during parameter available in request, name
		/// of the executing method depends on UI method and form name.
		/// </summary>
		/// <returns>Instance of ActionResult for driving flow of execution depending on circumstances.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Deactivate(RecognizedCertificateManagementBulkActionPerspectiveEnum? perspective, RecognizedCertificateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, CertificateTypeDataContract? certificateType, BooleanTypeDataContract? registerCompany, BooleanTypeDataContract? registerUser, BooleanTypeDataContract? authenticateUser, BooleanTypeDataContract? signDocuments, BooleanTypeDataContract? signDocumentsWithRepresentation, BooleanTypeDataContract? dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			// Every bound argument is copied into a _deactivate* field before the model is built,
			// so that later steps can read what the request supplied. Any argument missing from
			// the query arrives as null.
			_currentPerspective = perspective;
			_deactivateAllWords2Search = allWords2Search;
			_deactivatePageNumber = pageNumber;
			_deactivateStartIdx = startIdx;
			_deactivateEndIdx = endIdx;
			_deactivateCurrentPagingStyle = currentPagingStyle;
			_deactivateDisplayAdvancedParams = displayAdvancedParams;
			_deactivateOrderParam = orderParam;
			_deactivateSearchExecuted = searchExecuted;
			_deactivateReference = reference;
			_deactivateName = name;
			_deactivateCertificateType = certificateType;
			_deactivateRegisterCompany = registerCompany;
			_deactivateRegisterUser = registerUser;
			_deactivateAuthenticateUser = authenticateUser;
			_deactivateSignDocuments = signDocuments;
			_deactivateSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
			_deactivateDataEncryption = dataEncryption;
			// The two date bounds are taken as strings and parsed here instead of by model
			// binding. A null, empty or unparseable string sets the field to null rather than
			// failing the request.
			DateTime deactivateLastChangeDateFrom;
			if(DateTime.TryParse(lastChangeDateFrom, out deactivateLastChangeDateFrom)) {
				_deactivateLastChangeDateFrom = deactivateLastChangeDateFrom;
			}
			else {
				_deactivateLastChangeDateFrom = null;
			}
			DateTime deactivateLastChangeDateTo;
			if(DateTime.TryParse(lastChangeDateTo, out deactivateLastChangeDateTo)) {
				_deactivateLastChangeDateTo = deactivateLastChangeDateTo;
			}
			else {
				_deactivateLastChangeDateTo = null;
			}
			_deactivateState = state;
			
			// The Model is rebuilt only when ModelStorageEnabled is true; otherwise the action
			// continues with whatever Model the controller already holds.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The model is created with the Deactivate init action. A missing perspective
				// falls back to RecognizedCertificateManagementBulkActionPerspectiveEnum.Default.
				Model = new RecognizedCertificateManagementBulkActionModel(RecognizedCertificateManagementBulkActionInitActionEnum.Deactivate, _currentPerspective != null ? _currentPerspective.Value : RecognizedCertificateManagementBulkActionPerspectiveEnum.Default);
				AfterModelInstanciation();
				InitializeModelAttributes();
				
												
				// This runs after InitializeModelAttributes and before SetModelDefaultValues.
				// Reordering the calls changes which of these steps sets the model's state last.
				ProcessDeactivateBoundArguments();
				
				SetModelDefaultValues();
				// The current-context URL is refreshed only after defaults are applied, so it
				// reflects the final model state.
				UpdateCurrentContextUrl();
			}
				
			// EmptyResult is what gets returned whenever no branch below assigns a view, which
			// includes failures on AJAX requests.
			ActionResult viewResult = new EmptyResult();
			// The credit check uses the key
			// "RecognizedCertificateManagementBulkAction.Deactivate", with no ScreenCode prefix;
			// contrast this with the CreditViewAction call below.
			if (HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.Deactivate"))
			{
				// A false result from the before-action meta action skips DeactivateInternal and
				// the after-action meta action together.
				if (ExecuteBeforeActionMetaAction("Deactivate"))
				{
					viewResult = DeactivateInternal();
					ExecuteAfterActionMetaAction("Deactivate");
					// Credits are recorded only when the action reports success, under ScreenCode
					// plus ".RecognizedCertificateManagementBulkAction.Deactivate". A failed
					// DeactivateInternal still returns its own result.
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".RecognizedCertificateManagementBulkAction.Deactivate", "RecognizedCertificateManagementBulkAction", "Community");				
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Deactivate");
					// AJAX callers receive an empty result with only the added message. Full-page
					// requests get the view rebuilt instead.
					if (!Request.IsAjaxRequest())
					{
						// in case that no model duing preview was initialized to comply with view rendering
						InitializeElements();
						// InitializeElements runs first so the view has its elements even though
						// DeactivateInternal was skipped.
						viewResult = View(ViewName, Model); 
					}
				}
			}
			else
			{
				// The insufficient-credits path mirrors the failed-meta-action path, differing
				// only in which message is added.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					// in case that no model duing preview was initialized to comply with view rendering
					InitializeElements();
					viewResult = View(ViewName, Model); 
				}
			}
			return viewResult;
		}
	}
}
