/*
 * Builds a query-string link for the Activate bulk action from the current model's search and
 * paging state, and handles the GET Deactivate action, which takes that same state back as
 * arguments. Deactivate first stores every bound argument in _deactivate* fields. It then either
 * builds a fresh model or lets the base class initialize one, and on both paths
 * ProcessDeactivateBoundArguments copies those fields into the model's wrappers. A credit check
 * and a before-action hook then decide whether DeactivateInternal runs; the after-action hook and
 * the credit charge follow it.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.Services.Community.Contracts.Advertising;
	using AlneDex.Mvc.Community.Advertising;
	using AlneDex.Mvc.Community.Advertising.Models;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Validation;
	using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Translator.Services.Contracts;

	public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
	{
		#region Methods

		/// <summary>
		/// Returns a relative URL that carries the perspective plus each filter, paging and
		/// ordering value whose wrapper reports HasValue; unset values are left out rather than
		/// sent empty. Free-text values go through HttpUtility.UrlEncode, so a name such as
		/// "a&amp;b" is sent as "a%26b" and cannot split the query string.
		/// </summary>
		protected virtual string GetActivateHyperLink()
		{
			System.Text.StringBuilder hrefBuilder = new System.Text.StringBuilder();
			hrefBuilder.Append("Advertising/AdInstanceManagementBulkAction/Activate");
			// Perspective is always written first, so it opens the query string with '?' and every
			// later parameter needs '&'. Non-text values here and below are written through the
			// object's own ToString, without URL encoding.
			hrefBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
			// This flag stays false on every path, so each separator appended below is '&'.
			bool needsReplacement = false;
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.CampaignId.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("CampaignId={0}", base.Model.SearchCriteria.Value.CampaignId);
				needsReplacement = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(base.Model.SearchCriteria.Value.AllWords2Search.Value));
				needsReplacement = false;
			}
			if (base.Model.PageNumber.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("PageNumber={0}", base.Model.PageNumber);
				needsReplacement = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("StartIdx={0}", base.Model.SearchCriteria.Value.StartIdx);
				needsReplacement = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("EndIdx={0}", base.Model.SearchCriteria.Value.EndIdx);
				needsReplacement = false;
			}
			if (base.Model.CurrentPagingStyle.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("CurrentPagingStyle={0}", base.Model.CurrentPagingStyle);
				needsReplacement = false;
			}
			if (base.Model.DisplayAdvancedParams.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("DisplayAdvancedParams={0}", base.Model.DisplayAdvancedParams);
				needsReplacement = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("OrderParam={0}", base.Model.SearchCriteria.Value.OrderParam);
				needsReplacement = false;
			}
			if (base.Model.SearchExecuted.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("SearchExecuted={0}", base.Model.SearchExecuted);
				needsReplacement = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Name.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("Name={0}", HttpUtility.UrlEncode(base.Model.SearchCriteria.Value.Name.Value));
				needsReplacement = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Content.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("Content={0}", HttpUtility.UrlEncode(base.Model.SearchCriteria.Value.Content.Value));
				needsReplacement = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.TargetURL.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("TargetURL={0}", HttpUtility.UrlEncode(base.Model.SearchCriteria.Value.TargetURL.Value));
				needsReplacement = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.OwnerCompany.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("OwnerCompany={0}", HttpUtility.UrlEncode(base.Model.SearchCriteria.Value.OwnerCompany.Value));
				needsReplacement = false;
			}
			if (base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.State.HasValue)
			{
				hrefBuilder.Append(needsReplacement ? '?' : '&');
				hrefBuilder.AppendFormat("State={0}", base.Model.SearchCriteria.Value.State);
				needsReplacement = false;
			}
			// For example, with only CampaignId 7 and PageNumber 2 set, and if those wrappers
			// format as their values, the result ends in
			// "/Activate?Perspective=…&CampaignId=7&PageNumber=2".
			return hrefBuilder.ToString();
		}

		/// <summary>
		/// The argument names match the query parameters that GetActivateHyperLink writes, so the
		/// same search state binds here by name.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Deactivate(AdInstanceManagementBulkActionPerspectiveEnum? perspective, AdInstanceManagementBulkActionInitActionEnum? currentInitAction, long? campaignId, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string content, string targetURL, string ownerCompany, BaseStateDataContract? state)
		{
			// The arguments are kept in fields because ProcessDeactivateBoundArguments takes no
			// parameters and is handed to InitializeModel as a callback.
			_currentPerspective = perspective;
			_deactivateCampaignId = campaignId;
			_deactivateAllWords2Search = allWords2Search;
			_deactivatePageNumber = pageNumber;
			_deactivateStartIdx = startIdx;
			_deactivateEndIdx = endIdx;
			_deactivateCurrentPagingStyle = currentPagingStyle;
			_deactivateDisplayAdvancedParams = displayAdvancedParams;
			_deactivateOrderParam = orderParam;
			_deactivateSearchExecuted = searchExecuted;
			_deactivateName = name;
			_deactivateContent = content;
			_deactivateTargetURL = targetURL;
			_deactivateOwnerCompany = ownerCompany;
			_deactivateState = state;
			// With model storage enabled, a new model is always built and replaces any existing
			// one. The bound arguments are applied after the attributes are initialized and before
			// the defaults are set and the context URL is updated.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				base.Model = new AdInstanceManagementBulkActionModel((AdInstanceManagementBulkActionInitActionEnum?)AdInstanceManagementBulkActionInitActionEnum.Deactivate, (AdInstanceManagementBulkActionPerspectiveEnum?)(_currentPerspective.HasValue ? (_currentPerspective.Value) : (AdInstanceManagementBulkActionPerspectiveEnum.All)));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessDeactivateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			else if (!ModelStorageEnabled && base.Model == null)
			{
				// This branch is reached only when storage is disabled and no model exists yet.
				// When storage is disabled and a model already exists, neither branch runs and the
				// arguments stay only in the fields.
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = (AdInstanceManagementBulkActionPerspectiveEnum?)AdInstanceManagementBulkActionPerspectiveEnum.All;
				}
				_currentInitAction = (AdInstanceManagementBulkActionInitActionEnum?)AdInstanceManagementBulkActionInitActionEnum.Deactivate;
				// The base class calls ProcessDeactivateBoundArguments while it builds the model,
				// so the bound values land in that model.
				base.InitializeModel(true, ProcessDeactivateBoundArguments, null, null);
				base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdInstance Bulk Action"));
			}
			// An AJAX request still gets this EmptyResult when the credit check or the
			// before-action hook fails, because only non-AJAX requests re-render the view.
			ActionResult actionResult = new EmptyResult();
			if (base.HasCreditsToPerformAction("AdInstanceManagementBulkAction.Deactivate"))
			{
				if (ExecuteBeforeActionMetaAction("Deactivate"))
				{
					actionResult = DeactivateInternal();
					ExecuteAfterActionMetaAction("Deactivate");
					// The after-action hook has already run regardless of the outcome. Credits are
					// charged for the view only on success, under a key prefixed with ScreenCode.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagementBulkAction.Deactivate", "AdInstanceManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Deactivate");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = base.View(ViewName, (object)base.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = base.View(ViewName, (object)base.Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Copies every stored argument into the model without checking it, so an argument missing
		/// from the request writes null over whatever the model held. It needs base.Model and its
		/// SearchCriteria to exist and the fields to have been filled by Deactivate first. The
		/// perspective is not copied here because it reaches the model through the constructor or
		/// _currentPerspective.
		/// </summary>
		protected virtual void ProcessDeactivateBoundArguments()
		{
			base.Model.SearchCriteria.Value.CampaignId.Value = _deactivateCampaignId;
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
			base.Model.PageNumber.Value = _deactivatePageNumber;
			base.Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
			base.Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
			base.Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
			base.Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
			base.Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
			base.Model.SearchExecuted.Value = _deactivateSearchExecuted;
			base.Model.SearchCriteria.Value.Name.Value = _deactivateName;
			base.Model.SearchCriteria.Value.Content.Value = _deactivateContent;
			base.Model.SearchCriteria.Value.TargetURL.Value = _deactivateTargetURL;
			base.Model.SearchCriteria.Value.OwnerCompany.Value = _deactivateOwnerCompany;
			base.Model.SearchCriteria.Value.State.Value = _deactivateState;
		}
		#endregion
	}
}
