/*
 * Builds the Index URL for the comparative evaluation management screen from the model's
 * perspective, search criteria and paging state, and picks page and package identifiers from the
 * current perspective. GetHyperLink exposes that URL only when the model was started by the Index
 * init action. The ChangePagingStyle action first stores its bound query arguments in controller
 * fields, then copies them into the model through ProcessChangePagingStyleBoundArguments. That
 * copy runs directly when model storage is enabled, or as the callback given to InitializeModel
 * when a model must be created. The action body runs only when the credit check and the
 * before-action meta action both pass.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	
	
	public abstract partial class ComparativeEvaluationManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel> {
		
		/// <summary>
		/// Gets the index hyper-link
		/// </summary>
		protected virtual string GetIndexHyperLink() {
			// The query string always opens with the Perspective parameter, so every optional
			// parameter added after it is joined with '&'.
			System.Text.StringBuilder url = new System.Text.StringBuilder();
			url.Append("Tendering/ComparativeEvaluationManagement/Index");
			url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			// The flag starts false and is never set true, so each optional parameter below is
			// prefixed with '&'. For example, with only a page number set, the result has the
			// shape Index?Perspective=p&PageNumber=n.
			bool first = false;
			// Each criteria field needs both the criteria wrapper and the field itself to have a
			// value; a missing wrapper skips every criteria parameter.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
				url.Append(first ? '?' : '&');
				// Only AllWords2Search, UniqueIdentifier and Name are passed through UrlEncode;
				// the other values are written with their default text form.
				url.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
				first = false;
			}
			if (this.Model.PageNumber.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("PageNumber={0}", this.Model.PageNumber);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
				first = false;
			}
			if (this.Model.CurrentPagingStyle.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
				first = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
				first = false;
			}
			if (this.Model.SearchExecuted.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.UniqueIdentifier.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("UniqueIdentifier={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(this.Model.SearchCriteria.Value.UniqueIdentifier)));
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(this.Model.SearchCriteria.Value.Name)));
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("CreateDateFrom={0}", this.Model.SearchCriteria.Value.CreateDateFrom);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue) {
				url.Append(first ? '?' : '&');
				url.AppendFormat("CreateDateTo={0}", this.Model.SearchCriteria.Value.CreateDateTo);
				first = false;
			}
			// Parameters appear in the fixed order of the checks above, and parameters without a
			// value are left out entirely.
			return url.ToString();
		}
		

		
		protected override string GetHyperLink() {
			string hyperlink = null;
			// Any other init action, or a missing model, yields null.
			if (this.Model!=null && this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementInitActionEnum.Index) {
				hyperlink = this.GetIndexHyperLink();
			}
			return hyperlink;
		}
		
		protected override bool IsMvcManagement() {
			return true;
		}
		
		protected override string GetPageId() {
			// A perspective that matches none of the three branches leaves the result null.
			string result = null;
			if (this.Model != null) {
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.Default) {
					result = "10005970";
				} else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations) {
					result = "10005989";
				} else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.AllComparativeEvaluations) {
					result = "10005998";
				}
			} else {
				// With no model, the Default perspective's page id is used as the fallback.
				result = "10005970";
			}
			return result;
		}
		
		protected override string GetPackageId() {
			// Unlike GetPageId, a missing model yields null here; each package id is the matching
			// page id prefixed with "tendering.".
			string result = null;
			if (this.Model != null) {
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.Default) {
					result = "tendering.10005970";
				} else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations) {
					result = "tendering.10005989";
				} else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.AllComparativeEvaluations) {
					result = "tendering.10005998";
				}
			}
			return result;
		}
		
		/// <summary>
		/// The ChangePagingStyle generated action
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ChangePagingStyle(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo) {
			// The arguments are parked in fields first because
			// ProcessChangePagingStyleBoundArguments reads them later, possibly from inside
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
			this._changePagingStyleUniqueIdentifier = uniqueIdentifier;
			this._changePagingStyleName = name;
			System.DateTime parsedDate;
			// DateTime.TryParse uses the current culture; a null, empty or unparsable date string
			// becomes null instead of raising an error.
			if (System.DateTime.TryParse(createDateFrom, out parsedDate)) {
				this._changePagingStyleCreateDateFrom = parsedDate;
			}
			else {
				this._changePagingStyleCreateDateFrom = null;
			}
			if (System.DateTime.TryParse(createDateTo, out parsedDate)) {
				this._changePagingStyleCreateDateTo = parsedDate;
			}
			else {
				this._changePagingStyleCreateDateTo = null;
			}
			// With model storage enabled, the stored model takes the new arguments at once and the
			// context URL is refreshed to match them.
			if (this.ModelStorageEnabled) {
				this.ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if ((!this.ModelStorageEnabled && this.Model == null)) {
				if ((!this._currentPerspective.HasValue)) {
					this._currentPerspective = perspective;
				}
				// A new model is built here, and the bound arguments are copied in through the
				// callback during initialization.
				this.InitializeModel(false, new System.Action(this.ProcessChangePagingStyleBoundArguments), null, null);
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Evaluation Management"));
			}
			// EmptyResult is what an Ajax request gets back when the credit check or the
			// before-action step fails.
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ComparativeEvaluationManagement.ChangePagingStyle")) {
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
					result = this.ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					// Credits are charged for the view only after the internal action reports
					// success.
					if (this.IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeEvaluationManagement.ChangePagingStyle", "ComparativeEvaluationManagement", "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// Non-Ajax requests re-render the full view so the failure message added above
					// can be shown.
					if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request)) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else {
				this.AddCreditsInsufficientMessage();
				if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request)) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Parameterless overload that runs the action with the Default perspective and every other
		/// argument null.
		/// </summary>
		public System.Web.Mvc.ActionResult ChangePagingStyle() {
			return this.ChangePagingStyle(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		/// <summary>
		/// Requires a model whose SearchCriteria has a value; every field is overwritten, so an
		/// argument that was not supplied clears the matching model value to null.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments() {
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._changePagingStyleUniqueIdentifier;
			this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
		}
	}
}

#pragma warning restore 1591
