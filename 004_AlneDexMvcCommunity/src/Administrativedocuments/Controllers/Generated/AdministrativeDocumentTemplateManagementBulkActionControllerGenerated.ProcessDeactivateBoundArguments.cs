/*
 * Generated half of the bulk-action controller for administrative document templates, covering the
 * deactivate link, page identification and the ChangePagingStyle action. Action arguments are
 * first stored in per-action fields, and a Process…BoundArguments method later copies those fields
 * onto the model. That copy runs directly when model storage is enabled, or as a callback while
 * the model is built. GetDeactivateHyperLink goes the other way: it turns the model's search and
 * paging state into query parameters named like the fields that ProcessDeactivateBoundArguments
 * reads. GetPageId and GetPackageId map the current perspective to fixed identifiers, and
 * GetHyperLink picks the activate or deactivate link from the model's InitAction.
 */
using System;
using System.Xml.XPath;
using System.Text;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	#region AdministrativeDocumentTemplate Management Bulk Action

	public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
	{		
		/// <summary>
		/// Copies the fourteen stored deactivate arguments onto the model, overwriting each
		/// property even when the stored value is null. Model and SearchCriteria.Value are
		/// dereferenced without checks, so both must already exist. The same fourteen values are
		/// the query parameters that GetDeactivateHyperLink emits.
		/// </summary>
		protected virtual void ProcessDeactivateBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
			this.Model.PageNumber.Value = _deactivatePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
			this.Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
			this.Model.SearchExecuted.Value = _deactivateSearchExecuted;
			this.Model.SearchCriteria.Value.DocumentTemplateName.Value = _deactivateDocumentTemplateName;
			this.Model.SearchCriteria.Value.DossierTemplateName.Value = _deactivateDossierTemplateName;
			this.Model.SearchCriteria.Value.ValidationTime.Value = _deactivateValidationTime;
			this.Model.SearchCriteria.Value.Periodicity.Value = _deactivatePeriodicity;
			this.Model.SearchCriteria.Value.SpecificLanguage.Value = _deactivateSpecificLanguage;
			this.Model.SearchCriteria.Value.State.Value = _deactivateState;
		}
		
		protected virtual string GetDeactivateHyperLink()
		{
			// Builds a relative URL that starts with ?Perspective=..., then appends one name=value
			// pair for each value that is present, in a fixed order. Absent values are left out,
			// and so are all SearchCriteria values when SearchCriteria itself is absent.
			StringBuilder _deactivateHyperLink = new StringBuilder();
			_deactivateHyperLink.Append("Administrativedocuments/AdministrativeDocumentTemplateManagementBulkAction/Deactivate");
			_deactivateHyperLink.AppendFormat("?{0}={1}", "Perspective",this.Model.CurrentPerspective);
			// insertIntoSession starts false and is only ever reset to false, so every separator
			// written below is '&'. That works because the Perspective parameter has already
			// supplied the '?'.
			bool insertIntoSession = false;
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				// Text values are URL encoded, so search words containing '&', '=' or spaces
				// stay within their own parameter.
				_deactivateHyperLink.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
				insertIntoSession = false;
			}
			if(this.Model.PageNumber.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				// Example: with perspective Search and only PageNumber set, the result is the
				// Deactivate path followed by ?Perspective=Search&PageNumber= and the page
				// number's text form.
				_deactivateHyperLink.AppendFormat("PageNumber={0}", this.Model.PageNumber);
				insertIntoSession = false;
			}
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
				insertIntoSession = false;
			}
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
				insertIntoSession = false;
			}
			if(this.Model.CurrentPagingStyle.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
				insertIntoSession = false;
			}
			if(this.Model.DisplayAdvancedParams.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
				insertIntoSession = false;
			}
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
				insertIntoSession = false;
			}
			if(this.Model.SearchExecuted.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
				insertIntoSession = false;
			}
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DocumentTemplateName.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				// Template names are escaped the same way as the search words, while the other
				// values are appended without escaping.
				_deactivateHyperLink.AppendFormat("DocumentTemplateName={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.DocumentTemplateName)));
				insertIntoSession = false;
			}
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DossierTemplateName.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("DossierTemplateName={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.DossierTemplateName)));
				insertIntoSession = false;
			}
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ValidationTime.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("ValidationTime={0}", this.Model.SearchCriteria.Value.ValidationTime);
				insertIntoSession = false;
			}
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Periodicity.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("Periodicity={0}", this.Model.SearchCriteria.Value.Periodicity);
				insertIntoSession = false;
			}
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SpecificLanguage.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("SpecificLanguage={0}", this.Model.SearchCriteria.Value.SpecificLanguage);
				insertIntoSession = false;
			}
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
			{
				_deactivateHyperLink.Append(insertIntoSession ? '?' : '&');
				_deactivateHyperLink.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
				insertIntoSession = false;
			}
			// A URL is returned even when no optional value is present; in that case only the path
			// and the Perspective parameter remain.
			return _deactivateHyperLink.ToString();
		}
		
		/// <summary>
		/// Returns null when there is no model or when InitAction is neither Activate nor
		/// Deactivate; otherwise it delegates to the matching link builder.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if(this.Model != null)
			{
				if (this.Model.InitAction == AdministrativeDocumentTemplateManagementBulkActionInitActionEnum.Activate)
				{
					hyperLink = GetActivateHyperLink();
				}
				else if (this.Model.InitAction == AdministrativeDocumentTemplateManagementBulkActionInitActionEnum.Deactivate)
				{
					hyperLink = GetDeactivateHyperLink();
				}
			}
			return hyperLink;
		}

        /// <summary>
        /// Maps the perspective to a page id. A missing model falls back to the Search
        /// perspective's id, while a model whose perspective matches none of the three cases yields
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
				if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Search)
				{
					pageId = "12000395";
				}
				else if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate)
				{
					pageId = "12000401";
				}
				else if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate)
				{
					pageId = "12000410";
				}
            }
            else
            {
                pageId = "12000395";
            }
            return pageId;
        }
		/// <summary>
		/// Returns the same number as GetPageId, prefixed with administrativedocuments., for the
		/// same three perspectives. Unlike GetPageId, a missing model gives null rather than the
		/// Search value.
		/// </summary>
		protected override string GetPackageId()
		{
		    string packageId = null;
			 if (this.Model != null)
			 {
				if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Search)
				{
				    packageId = "administrativedocuments.12000395";
				}
				else if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate)
				{
				    packageId = "administrativedocuments.12000401";
				}
				else if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate)
				{
				    packageId = "administrativedocuments.12000410";
				}
			 }
		    return packageId;
		}

	
		/// <summary>
		/// ChangePagingStyle AdministrativeDocumentTemplateManagementBulkAction.ChangePagingStyle action for AcceptVerbs GET and POST  
		/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string documentTemplateName, string dossierTemplateName, bool? validationTime, bool? periodicity, bool? specificLanguage, BaseStateDataContract? state)
		{
			// Arguments are only stored in fields here; the model is not touched until one of the
			// two branches below runs ProcessChangePagingStyleBoundArguments.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleDocumentTemplateName = documentTemplateName;
			_changePagingStyleDossierTemplateName = dossierTemplateName;
			_changePagingStyleValidationTime = validationTime;
			_changePagingStylePeriodicity = periodicity;
			_changePagingStyleSpecificLanguage = specificLanguage;
			_changePagingStyleState = state;
			// With model storage enabled, the bound-argument step runs against the current model
			// and then the current context URL is refreshed.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			// Without model storage, a fresh model is built only if none exists yet, with the
			// bound-argument step passed in as a callback, and its page name is set from the
			// screen label. If a model already exists here, neither branch runs and the stored
			// arguments are not processed in this method.
			if (!ModelStorageEnabled && Model == null)
			{
					if(!_currentPerspective.HasValue) _currentPerspective = perspective;
					_currentInitAction = currentInitAction;
				InitializeModel(false, ProcessChangePagingStyleBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));
			}
			// EmptyResult stays the response for Ajax requests when the credit check or the
			// before-action step fails.
			ActionResult response = new EmptyResult();
			// The action runs only if the credit check passes and the before-action meta action
			// returns true. Otherwise a message is added and, for non-Ajax requests, the view is
			// re-rendered with the current model.
			if (HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					response = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					
					// Credits are recorded only when the action succeeded, after the after-action
					// meta action has run.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.ChangePagingStyle", "AdministrativeDocumentTemplateManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						response = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					response = View(ViewName, this.Model);
				}
			}
			return response;
		}

	}
	#endregion

}
