/*
 * Handles the POST Print action for the TSA provider bulk-action screen and builds a Delete link
 * that carries the current search state. Print first copies every request argument into _print
 * fields. It then either builds a new model or asks the base class to initialize one, and
 * ProcessPrintBoundArguments moves those fields into the model's search criteria and paging
 * values. Next, PrintInternal runs only if credits are available and a before-action hook passes,
 * and credits are recorded only on success. GetDeleteHyperLink reads the same model values back
 * out to rebuild a query string.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using ReferenceDataContract = Fenlalio.ReferenceData.Contracts;
using ReferenceDataService = Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Client;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
	public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel> {

		#region Action Print

		/// <summary>
		/// Only POST requests reach this action; every parameter is nullable, so a field absent
		/// from the post arrives as null and is stored as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Print(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, System.Int32? pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, String providerName, String serverURL, TimeStampModesDataContract? timeStampMode) {
			// Kept in a field so both initialization branches below can read it or give it a
			// default.
			this._currentPerspective = perspective;

			// The arguments are parked in fields rather than written to the model because the
			// model may not exist yet; ProcessPrintBoundArguments copies them across once it does.
			this._printAllWords2Search = allWords2Search;
			this._printPageNumber = pageNumber;
			this._printStartIdx = startIdx;
			this._printEndIdx = endIdx;
			this._printCurrentPagingStyle = currentPagingStyle;
			this._printDisplayAdvancedParams = displayAdvancedParams;
			this._printOrderParam = orderParam;
			this._printSearchExecuted = searchExecuted;
			this._printProviderName = providerName;
			this._printServerURL = serverURL;
			this._printTimeStampMode = timeStampMode;
			// Initialize the model if storing is enabled only
			if (this.ModelStorageEnabled) {
				this.BeforeModelInstanciation();
				// When storage is enabled a new model is built on every call, replacing any
				// earlier one, and the perspective falls back to Print when none was posted.
				this.Model = new TSAProviderManagementBulkActionModel(TSAProviderManagementBulkActionInitActionEnum.Print,
					_currentPerspective.HasValue ? _currentPerspective.Value :
					TSAProviderManagementBulkActionPerspectiveEnum.Print);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();

				// Bound Request Parameters
				ProcessPrintBoundArguments();

				// Defaults are applied after the bound arguments have been copied, and the context
				// URL is updated last.
				this.SetModelDefaultValues();
				
				this.UpdateCurrentContextUrl();
			}


			// When storage is disabled and a model already exists, neither branch runs and the
			// existing model is used as it is.
			if (!this.ModelStorageEnabled && this.Model == null) {
				if (!(_currentPerspective.HasValue)) {
					_currentPerspective = TSAProviderManagementBulkActionPerspectiveEnum.Print;
				}
				// The init action and perspective are set on the controller here because this path
				// leaves construction to base.InitializeModel, which is given
				// ProcessPrintBoundArguments to copy the posted values.
				this._currentInitAction = TSAProviderManagementBulkActionInitActionEnum.Print;

				// Initialize model, with begin transaction, and default values processing
				base.InitializeModel(true, ProcessPrintBoundArguments);

				// Only this path sets the page name, looked up by screen code and the given label
				// text.
				Model.CurrentPageName = new StringValueWrapper(
					GetScreenLabelSentenceValue(ScreenCode,
					"TSAProvider Bulk Action")
					);


			}

			// EmptyResult remains the answer for Ajax requests that fail the credit or
			// before-action check, since only non-Ajax requests get the view rendered again.
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("TSAProviderManagementBulkAction.Print")) {
				if (this.ExecuteBeforeActionMetaAction("Print")) {
					result = PrintInternal();
					this.ExecuteAfterActionMetaAction("Print");
					// Credits are recorded only when the action reports success; a failed print
					// has still run PrintInternal and the after hook.
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.Print", "TSAProviderManagementBulkAction", "Community");
					}
				} else {

					AddExecuteBeforeActionFailedMessage("Print");

					// Non-Ajax requests redisplay the screen with the failure message, and
					// InitializeElements runs first to prepare the elements for the view.
					if (!Request.IsAjaxRequest()) {
						InitializeElements();

						result = View(ViewName, this.Model);
					}
				}
			} else {

				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest()) {
					InitializeElements();

					result = View(ViewName, this.Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Reads Model.SearchCriteria.Value directly, so it must run only once Model has been
		/// created; Print calls it right after building the model or passes it to
		/// base.InitializeModel.
		/// </summary>
		protected virtual void ProcessPrintBoundArguments() {
			// Bound Request Parameters

			// SearchCriteria
			Model.SearchCriteria.Value.AllWords2Search.Value = this._printAllWords2Search;
			// PageNumber
			Model.PageNumber.Value = this._printPageNumber;
			// StartIdx
			Model.SearchCriteria.Value.StartIdx.Value = this._printStartIdx;
			// EndIdx
			Model.SearchCriteria.Value.EndIdx.Value = this._printEndIdx;
			// CurrentPagingStyle
			Model.CurrentPagingStyle.Value = this._printCurrentPagingStyle;
			// DisplayAdvancedParams
			Model.DisplayAdvancedParams.Value = this._printDisplayAdvancedParams;
			// OrderParam
			Model.SearchCriteria.Value.OrderParam.Value = this._printOrderParam;
			// SearchExecuted
			Model.SearchExecuted.Value = this._printSearchExecuted;
			// ProviderName
			Model.SearchCriteria.Value.ProviderName.Value = this._printProviderName;
			// ServerURL
			Model.SearchCriteria.Value.ServerURL.Value = this._printServerURL;
			// TimeStampMode
			Model.SearchCriteria.Value.TimeStampMode.Value = this._printTimeStampMode;
		}

		#endregion


		/// <summary>
        /// Get the link to Delete
        /// </summary>
        /// <returns>Link to 'Delete'</returns>
		protected virtual String GetDeleteHyperLink() {
			// Builds a relative Delete URL in which Perspective always comes first after '?', and
			// each later pair is added only when its wrapper has a value.
			var url = new System.Text.StringBuilder();
			url.Append(@"Tsaproxy/TSAProviderManagementBulkAction/Delete");
			url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			// firstArgument starts false and is never set true, so every pair after Perspective is
			// joined with '&'.
			bool firstArgument = false;
			// Criteria fields are checked through SearchCriteria.HasValue first, so a missing
			// criteria object skips all of them while page-level values such as PageNumber can
			// still appear.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				// Text values are URL-encoded, so '&', '=' or spaces in search words or a server
				// URL do not change how the query string splits.
				url.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
				firstArgument = false;
			}
			if (this.Model.PageNumber.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				// Non-text values are appended without escaping; for example, if only PageNumber 2
				// is set and the wrapper formats as its value, the URL ends with "&PageNumber=2".
				url.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);
				firstArgument = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				url.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx);
				firstArgument = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				url.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx);
				firstArgument = false;
			}
			if (this.Model.CurrentPagingStyle.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				url.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);
				firstArgument = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				url.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);
				firstArgument = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				url.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam);
				firstArgument = false;
			}
			if (this.Model.SearchExecuted.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				url.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);
				firstArgument = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ProviderName.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				url.AppendFormat("{0}={1}", "ProviderName", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.ProviderName)));
				firstArgument = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ServerURL.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				url.AppendFormat("{0}={1}", "ServerURL", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.ServerURL)));
				firstArgument = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.TimeStampMode.HasValue) {
				url.Append(firstArgument == true ? '?' : '&');
				url.AppendFormat("{0}={1}", "TimeStampMode", this.Model.SearchCriteria.Value.TimeStampMode);
				firstArgument = false;
			}
			// With no optional values set, the result is just the path plus the Perspective pair.
			return url.ToString();
		}
	}
}
