/*
 * Runs two search actions for the opportunity dossier management screen, and copies captured
 * go-to-page arguments back onto the model. Each action first stores its arguments in controller
 * fields, then checks credits, then runs a before-hook that can veto the call, then the matching
 * Internal method and an after-hook. Credits are charged only when IsActionSuccesful reports
 * success. A refusal adds a message, and a full view is rendered only for non-AJAX requests, so
 * AJAX callers receive an EmptyResult. SaveSearchAjax also parses its date arguments and, when
 * ModelStorageEnabled, pushes the arguments into the model before any check runs.
 */
using System;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Config;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.Translator.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.ComponentModel;
using AlneDex.Archive.Domain;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// The controller, which manages the OpportunityDossierManagementModel model.
	/// </summary>
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
	{
		/// <summary>
		/// Writes the stored go-to-page field values onto the model. Paging and display flags go on
		/// Model itself, while the criteria and the StartIdx/EndIdx/OrderParam values go onto
		/// SearchCriteria after a cast to OpportunityDossierSearchQueryParametersModelGenerated,
		/// because those properties are reached through that type. The cast throws
		/// InvalidCastException if SearchCriteria.Value holds an unrelated type. Values are
		/// assigned as they stand, so a null field replaces whatever the model held.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// AllWords2Search needs no cast, so it is reachable through the declared type of
			// SearchCriteria.Value.
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			base.Model.PageNumber.Value = _resultListGoToPagePageNumber;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).StartIdx.Value = _resultListGoToPageStartIdx;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).EndIdx.Value = _resultListGoToPageEndIdx;
			// These flags live on the management model, not on the search criteria, so they
			// survive a change of criteria object.
			base.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			base.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam.Value = _resultListGoToPageOrderParam;
			base.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Reference.Value = _resultListGoToPageReference;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Name.Value = _resultListGoToPageName;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Description.Value = _resultListGoToPageDescription;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).ProcedureProfileLabel.Value = _resultListGoToPageProcedureProfileLabel;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).ManagingAuthorityCompanyName.Value = _resultListGoToPageManagingAuthorityCompanyName;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Location.Value = _resultListGoToPageLocation;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom.Value = _resultListGoToPageReplySubmissionDeadlineFrom;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).ReplySubmissionDeadlineTo.Value = _resultListGoToPageReplySubmissionDeadlineTo;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CreateDateTo.Value = _resultListGoToPageCreateDateTo;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).BaseState.Value = _resultListGoToPageBaseState;
		}

		/// <summary>
		///  Action, provided by the controller to be called using a form post protocol.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum> perspective)
		{
			// The perspective is kept in a field so later steps of this request can read it; the
			// parameterless overload passes Default here.
			_currentPerspective = perspective;
			// This stays the result when a check fails on an AJAX request, because only non-AJAX
			// requests get a view below.
			ActionResult res = new EmptyResult();
			// When this check fails, the hooks, the Internal method and credit charging are all
			// skipped.
			if( HasCreditsToPerformAction( "OpportunityDossierManagement.ResetSearchAjax" ) )
			{
				// A false return vetoes the action: neither ResetSearchAjaxInternal nor the
				// after-hook runs.
				if( ExecuteBeforeActionMetaAction("ResetSearchAjax") )
				{
					res = ResetSearchAjaxInternal();
					// The after-hook runs whatever result the Internal method produced; success is
					// judged separately on the next line.
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if( IsActionSuccesful() )
					{
						// The charged key is prefixed with ScreenCode, unlike the unprefixed key
						// used for the credit check above.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".OpportunityDossierManagement.ResetSearchAjax", "OpportunityDossierManagement", "BusinessLine" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

					// A non-AJAX caller needs a whole page to see the message, so elements are
					// initialized before ViewName is rendered with the current Model.
					if( !Request.IsAjaxRequest() )
					{
						this.InitializeElements();
						res = View( ViewName, Model );
					}
				}
			}
			else
			{
				// Same fallback as a vetoed action: a message is added, and a page is rendered
				// only outside AJAX.
				AddCreditsInsufficientMessage();

				if( !Request.IsAjaxRequest() )
				{
					this.InitializeElements();
					res = View( ViewName, Model );
				}
			}
			return res;
		}
		/// <summary>
		/// Action, provided by the controller to be called using a form post protocol.
		/// </summary>
		public ActionResult ResetSearchAjax()
		{
			// Lets the action be called with no arguments by supplying the Default perspective.
			return this.ResetSearchAjax( new System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum>( AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.Default ) );
		}

		/// <summary>
		///  Action, provided by the controller to be called using a form post protocol.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> baseState)
		{
			// Unlike ResetSearchAjax, every incoming search argument is captured into a field
			// before any check, so later steps work from these values rather than from the raw
			// parameters.
			_currentPerspective = perspective;
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_saveSearchAjaxReference = reference;
			_saveSearchAjaxName = name;
			_saveSearchAjaxDescription = description;
			_saveSearchAjaxProcedureProfileLabel = procedureProfileLabel;
			_saveSearchAjaxManagingAuthorityCompanyName = managingAuthorityCompanyName;
			_saveSearchAjaxLocation = location;
			// Date criteria arrive as strings and are parsed with DateTime.TryParse under the
			// current culture. Null, empty or unparsable text such as "abc" becomes a null date
			// instead of an error, and the same rule applies to all four date arguments.
			System.DateTime replySubmissionDeadlineFromConverted;
			if( System.DateTime.TryParse( replySubmissionDeadlineFrom, out replySubmissionDeadlineFromConverted ) )
			{
				_saveSearchAjaxReplySubmissionDeadlineFrom = replySubmissionDeadlineFromConverted;
			}
			else
			{
				// A default Nullable<DateTime> is null, which clears this date criterion.
				_saveSearchAjaxReplySubmissionDeadlineFrom = new System.Nullable<System.DateTime>();
			}
			System.DateTime replySubmissionDeadlineToConverted;
			if( System.DateTime.TryParse( replySubmissionDeadlineTo, out replySubmissionDeadlineToConverted ) )
			{
				_saveSearchAjaxReplySubmissionDeadlineTo = replySubmissionDeadlineToConverted;
			}
			else
			{
				_saveSearchAjaxReplySubmissionDeadlineTo = new System.Nullable<System.DateTime>();
			}
			System.DateTime createDateFromConverted;
			if( System.DateTime.TryParse( createDateFrom, out createDateFromConverted ) )
			{
				_saveSearchAjaxCreateDateFrom = createDateFromConverted;
			}
			else
			{
				_saveSearchAjaxCreateDateFrom = new System.Nullable<System.DateTime>();
			}
			System.DateTime createDateToConverted;
			if( System.DateTime.TryParse( createDateTo, out createDateToConverted ) )
			{
				_saveSearchAjaxCreateDateTo = createDateToConverted;
			}
			else
			{
				_saveSearchAjaxCreateDateTo = new System.Nullable<System.DateTime>();
			}
			_saveSearchAjaxBaseState = baseState;
			// The bound arguments are pushed into the model and the context URL refreshed before
			// the credit check. The model therefore already holds the new arguments even if the
			// action is refused below. With storage disabled, only the fields are set here.
			if( ModelStorageEnabled )
			{
				ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// From here on the flow matches ResetSearchAjax, keyed by "SaveSearchAjax": credit
			// check, veto-able before-hook, Internal method, after-hook, then charging on success.
			ActionResult res = new EmptyResult();
			if( HasCreditsToPerformAction( "OpportunityDossierManagement.SaveSearchAjax" ) )
			{
				if( ExecuteBeforeActionMetaAction("SaveSearchAjax") )
				{
					res = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if( IsActionSuccesful() )
					{
						// The credit view is recorded only for a successful save, under the
						// ScreenCode-prefixed key.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".OpportunityDossierManagement.SaveSearchAjax", "OpportunityDossierManagement", "BusinessLine" );
					}
				}
				else
				{
					// The veto message is added for AJAX requests too, even though they receive
					// only the EmptyResult.
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

					if( !Request.IsAjaxRequest() )
					{
						this.InitializeElements();
						res = View( ViewName, Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Non-AJAX requests get the page re-rendered so the insufficient-credits message
				// is shown.
				if( !Request.IsAjaxRequest() )
				{
					this.InitializeElements();
					res = View( ViewName, Model );
				}
			}
			return res;
		}
		/// <summary>
		/// Action, provided by the controller to be called using a form post protocol.
		/// </summary>
		public ActionResult SaveSearchAjax()
		{
			// Calls the full overload with the Default perspective and null for every other
			// argument. Every captured field therefore becomes null, and each date is null because
			// TryParse fails on a null string.
			return this.SaveSearchAjax( new System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum>( AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.Default ), null, null, new System.Nullable<System.Int32>(), new System.Nullable<System.Int64>(), new System.Nullable<System.Int64>(), new System.Nullable<System.Int32>(), new System.Nullable<System.Boolean>(), new System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract>(), new System.Nullable<System.Boolean>(), null, null, null, null, null, null, null, null, null, null, null, new System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract>() );
		}
	}
}
