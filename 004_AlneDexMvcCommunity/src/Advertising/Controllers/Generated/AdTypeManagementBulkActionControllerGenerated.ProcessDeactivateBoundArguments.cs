/*
 * Binds request values into the ad type bulk-action model for the Deactivate and Delete actions,
 * builds a GET link for Deactivate from the model's current values, and handles the POST Delete
 * action. Delete first stores its arguments in fields, then builds the model in one of two ways
 * depending on ModelStorageEnabled; ProcessDeleteBoundArguments copies those stored fields into
 * the model, so the fields must be set before the model is set up. A credit check and a
 * before-action check then gate DeleteInternal. When either check fails, a message is added and
 * only non-Ajax requests get the view rendered again.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// Base auto-generated controller class
	/// WARNING! This class is a code generator managed class manually creating or modyfing this class is prohibited, all changes will be overwritten when the generator is triggered again!
	/// </summary>
	public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
	{

		/// <summary>Process bound action arguments for Deactivate</summary>
		protected virtual void ProcessDeactivateBoundArguments() {
			// Copies the values stored for Deactivate into the model, including nulls, so an
			// argument missing from the request puts null into the matching model value; Model and
			// Model.SearchCriteria.Value must already exist, since every line dereferences them.
			Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
			Model.PageNumber.Value = _deactivatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
			Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
			Model.SearchExecuted.Value = _deactivateSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _deactivateName;
			Model.SearchCriteria.Value.Format.Value = _deactivateFormat;
			Model.SearchCriteria.Value.DisplayTextOnly.Value = _deactivateDisplayTextOnly;
		}

		/// <summary>Create HTTP GET link representing current model values</summary>
		protected virtual string GetDeactivateHyperLink() {
			// Starts with the fixed path and Perspective as the first query parameter after '?',
			// then appends each model value that has a value; with only PageNumber set to 3, the
			// link ends in "&PageNumber=3".
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Advertising/AdTypeManagementBulkAction/Deactivate");
			builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// appendQuestionmark is false here and is only ever set to false again, so every
			// parameter after Perspective is prefixed with '&'.
			bool appendQuestionmark = false;
			// SearchCriteria is checked before its inner fields are read; when it has no value,
			// all criteria parameters are left out and only page and display values can appear.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				// Only the free-text values AllWords2Search and Name go through
				// Uri.EscapeDataString; the other parameters are written as AppendFormat renders
				// the wrapper objects, unescaped.
				builder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				appendQuestionmark = false;
			}
			// PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted belong to
			// the model itself, so they are emitted even when SearchCriteria has no value.
			if(Model.PageNumber.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("PageNumber={0}", Model.PageNumber);
				appendQuestionmark = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				appendQuestionmark = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				appendQuestionmark = false;
			}
			if(Model.CurrentPagingStyle.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				appendQuestionmark = false;
			}
			if(Model.DisplayAdvancedParams.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				appendQuestionmark = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				appendQuestionmark = false;
			}
			if(Model.SearchExecuted.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				appendQuestionmark = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
				appendQuestionmark = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Format.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("Format={0}", Model.SearchCriteria.Value.Format);
				appendQuestionmark = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DisplayTextOnly.HasValue) {
				builder.Append(appendQuestionmark ? '?' : '&');
				builder.AppendFormat("DisplayTextOnly={0}", Model.SearchCriteria.Value.DisplayTextOnly);
				appendQuestionmark = false;
			}
			// Parameter order follows the order of these checks, not the order in which values
			// were set.
			return builder.ToString();
		}

		/// <summary>
		/// Controller Delete entry method
		/// All bound variables available in this action: Perspective, SearchCriteria.AllWords2Search, PageNumber, SearchCriteria.StartIdx, SearchCriteria.EndIdx, CurrentPagingStyle, DisplayAdvancedParams, SearchCriteria.OrderParam, SearchExecuted, SearchCriteria.Name, SearchCriteria.Format, SearchCriteria.DisplayTextOnly
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Delete(Nullable<AdTypeManagementBulkActionPerspectiveEnum> perspective, Nullable<AdTypeManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AdTypeSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, Nullable<AdTypeFormatTypeDataContract> format, Nullable<bool> displayTextOnly)
		{
			// Arguments are kept in fields because the model does not exist yet;
			// ProcessDeleteBoundArguments reads them once the model has been created.
			this._currentPerspective = perspective;
			this._deleteAllWords2Search = allWords2Search;
			this._deletePageNumber = pageNumber;
			this._deleteStartIdx = startIdx;
			this._deleteEndIdx = endIdx;
			this._deleteCurrentPagingStyle = currentPagingStyle;
			this._deleteDisplayAdvancedParams = displayAdvancedParams;
			this._deleteOrderParam = orderParam;
			this._deleteSearchExecuted = searchExecuted;
			this._deleteName = name;
			this._deleteFormat = format;
			this._deleteDisplayTextOnly = displayTextOnly;
			// With model storage on, a new model is built on every request, and bound arguments
			// are applied after InitializeModelAttributes but before SetModelDefaultValues and
			// UpdateCurrentContextUrl run.
			if(ModelStorageEnabled) {
				BeforeModelInstanciation();
				// The init action is Delete in both branches of the conditional; the perspective
				// is the passed one, or Delete when none was given, converted through int.
				Model = new AdTypeManagementBulkActionModel((this._currentPerspective.HasValue)?(AdTypeManagementBulkActionInitActionEnum.Delete):(AdTypeManagementBulkActionInitActionEnum.Delete), (AdTypeManagementBulkActionPerspectiveEnum)((this._currentPerspective.HasValue)?((int)this._currentPerspective.Value):((int)(AdTypeManagementBulkActionPerspectiveEnum.Delete))));
				AfterModelInstanciation();
				InitializeModelAttributes();
				this.ProcessDeleteBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// Without model storage, a model is built only when none exists yet, and binding runs
			// through the beforeBoundModelSetter callback that InitializeModel receives.
			if(!ModelStorageEnabled && Model == null) {
				if(!_currentPerspective.HasValue) {
					this._currentPerspective = AdTypeManagementBulkActionPerspectiveEnum.Delete;
				}
				this._currentInitAction = AdTypeManagementBulkActionInitActionEnum.Delete;
				InitializeModel(initializeElements: true, beforeBoundModelSetter: () => ProcessDeleteBoundArguments());
				// The page name is taken from GetScreenLabelSentenceValue for ScreenCode and the
				// text "AdType Bulk Action".
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdType Bulk Action"));
			}
			// EmptyResult is what is returned when a check fails on an Ajax request, because only
			// non-Ajax requests are given the view.
			ActionResult actionResult = new EmptyResult();
			// DeleteInternal runs only when credits are sufficient and the before-action meta
			// action returns true; CreditViewAction is called only after the after-action meta
			// action and only when IsActionSuccesful reports success.
			if(HasCreditsToPerformAction("AdTypeManagementBulkAction.Delete")) {
				if(ExecuteBeforeActionMetaAction("Delete")) {
					actionResult = DeleteInternal();
					ExecuteAfterActionMetaAction("Delete");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AdTypeManagementBulkAction.Delete"), "AdTypeManagementBulkAction", "Community");
					}
				}
				else{
					// A failed before-action check records a message and leaves DeleteInternal
					// unrun; InitializeElements is called before the view so the re-rendered page
					// has its elements.
					AddExecuteBeforeActionFailedMessage("Delete");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
				
			}
			else {
				// Insufficient credits are handled like a failed before-action check, with a
				// different message.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>Process bound action arguments for Delete</summary>
		protected virtual void ProcessDeleteBoundArguments() {
			// Mirrors the Deactivate binding, but reads the fields that Delete filled; it needs
			// the same non-null Model and SearchCriteria.Value.
			Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			Model.PageNumber.Value = _deletePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _deleteName;
			Model.SearchCriteria.Value.Format.Value = _deleteFormat;
			Model.SearchCriteria.Value.DisplayTextOnly.Value = _deleteDisplayTextOnly;
		}
	}
}
