/*
 * Exposes the search actions of the object context management screen (reset, save, quick and
 * advanced search) and copies request arguments into the model's search criteria, paging and
 * display flags. Each search action first stores its arguments in per-action fields. If model
 * storage is enabled, it applies them at once through its Process...BoundArguments method and
 * refreshes the context URL. If storage is off and no model exists, it hands that method to
 * InitializeModel instead. Every action then checks credits, runs the before meta action, calls
 * its Internal method and runs the after meta action, and on success credits the view action.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	/// Provides management controller functionality for the Common Metadata editing view.
	/// </summary>
	public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
	{
		/// <summary>
		/// Processes the bound arguments for the ResultListGoToPage method
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Copies the eleven captured go-to-page values into the model as they are, nulls
			// included, so an argument missing from the request is written over the model's
			// previous value rather than skipped.
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			Model.SearchCriteria.Value.FieldName.Value = _resultListGoToPageFieldName;
			Model.SearchCriteria.Value.ObjectClassName.Value = _resultListGoToPageObjectClassName;
		}
		/// <summary>
		/// Resets the result list search results in the asynchronous way.
		/// </summary>
		/// <returns>View with result.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(ObjectContextManagementPerspectiveEnum? perspective)
		{
			// The perspective is recorded before any model setup, so the rest of this request
			// works with the one just received, even when it is null.
			_currentPerspective = perspective;
			// A fresh model is built only when storage is off and none exists yet. Reset passes no
			// bound-argument method, because it takes no search arguments to apply.
			if (!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				InitializeModel(false, null, null, null);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Object Context Management"));
			}
			// This stays the result for Ajax requests that fail the credit or before-action check,
			// so such callers receive an empty response and only the messages added below.
			ActionResult result = new EmptyResult();
			// The credit check key omits the screen code, while the key credited after success is
			// prefixed with ScreenCode; the two strings differ on purpose of form and must be
			// changed together with the credit configuration.
			if (HasCreditsToPerformAction("ObjectContextManagement.ResetSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					// The after meta action runs whether or not the internal action succeeded;
					// only the crediting below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".ObjectContextManagement.ResetSearchAjax", "ObjectContextManagement", "CommonBusiness" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					// Non-Ajax requests cannot use a partial or empty reply, so the elements are
					// prepared and the full view is rendered with the current model and the added
					// message.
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
		/// Resets the result list search results in the asynchronous way.
		/// </summary>
		/// <returns>View with result.</returns>
		public ActionResult ResetSearchAjax()
		{
			// The parameterless overload always resets under the Default perspective.
			return ResetSearchAjax(ObjectContextManagementPerspectiveEnum.Default);
		}
		/// <summary>
		/// Saves the result list search.
		/// </summary>
		/// <returns>View with result.</returns>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult SaveSearchAjax(ObjectContextManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string fieldName, string objectClassName)
		{
			_currentPerspective = perspective;
			// Arguments are kept in fields because ProcessSaveSearchAjaxBoundArguments takes no
			// parameters; the fields let it be called here directly or be handed to
			// InitializeModel.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxName = name;
			_saveSearchAjaxFieldName = fieldName;
			_saveSearchAjaxObjectClassName = objectClassName;
			// With model storage enabled, the stored model is updated now and the context URL
			// refreshed; the initialization block below is then skipped because its condition
			// requires storage to be off.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				// Unlike the reset action, the bound-argument method is passed to InitializeModel
				// here, so the search values can be applied to the newly built model.
				InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Object Context Management"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ObjectContextManagement.SaveSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
					{
						// The credited key is built from the screen code plus the action path, for
						// example a ScreenCode of X gives
						// "X.ObjectContextManagement.SaveSearchAjax".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".ObjectContextManagement.SaveSearchAjax", "ObjectContextManagement", "CommonBusiness" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits skip the before and after meta actions and the internal
				// action entirely; only the message is added, plus the full view for non-Ajax
				// requests.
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
		/// Saves the result list search.
		/// </summary>
		/// <returns>View with result.</returns>
		public ActionResult SaveSearchAjax()
		{
			// Twelve nulls fill every argument after the perspective, so the bound-argument step
			// later writes null into each mapped model value.
			return SaveSearchAjax(ObjectContextManagementPerspectiveEnum.Default, null, null, null,null, null, null, null, null, null, null, null, null);
		}
		/// <summary>
		/// Processes the bound arguments for the SaveSearchAjax method
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			// Uses the same eleven-value mapping as the go-to-page step, reading from the
			// save-search fields instead.
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			Model.SearchCriteria.Value.FieldName.Value = _saveSearchAjaxFieldName;
			Model.SearchCriteria.Value.ObjectClassName.Value = _saveSearchAjaxObjectClassName;
		}
		/// <summary>
		/// Performs the quick search.
		/// </summary>
		/// <returns>View with result.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(ObjectContextManagementPerspectiveEnum? perspective, string allWords2Search, Nullable<bool> displayAdvancedParams)
		{
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// A quick search carries only the search words and the advanced-panel flag, so only
			// those two fields are applied here.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				// The quick-search bound-argument method is passed so a newly built model can
				// receive the two quick-search values.
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Object Context Management"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ObjectContextManagement.QuickSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = QuickSearchAjaxInternal();
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".ObjectContextManagement.QuickSearchAjax", "ObjectContextManagement", "CommonBusiness" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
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
		/// Performs the quick search.
		/// </summary>
		/// <returns>View with result.</returns>
		public ActionResult QuickSearchAjax()
		{
			// Both quick-search arguments default to null, which clears the search words and the
			// advanced-panel flag when they are applied.
			return QuickSearchAjax(ObjectContextManagementPerspectiveEnum.Default, null, null);
		}
		/// <summary>
		/// Processes the bound arguments for the QuickSearchAjax method
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			// Only these two values are written; paging, ordering and the name, field and class
			// criteria keep whatever the model already holds.
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		/// <summary>
		/// Performs the search.
		/// </summary>
		/// <returns>View with result.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(ObjectContextManagementPerspectiveEnum? perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string fieldName, string objectClassName)
		{
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxFieldName = fieldName;
			_advancedSearchAjaxObjectClassName = objectClassName;
			// Same ordering as the other actions: the arguments are stored first, then applied to
			// the stored model before the credit check, so they reach the model even if the check
			// or the before meta action later fails.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				// The advanced-search bound-argument method is passed so a newly built model can
				// receive the eleven search values.
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Object Context Management"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ObjectContextManagement.AdvancedSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (IsActionSuccesful())
					{
						// Crediting happens only after both meta actions have run and the action
						// reports success.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".ObjectContextManagement.AdvancedSearchAjax", "ObjectContextManagement", "CommonBusiness" );
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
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
		/// Performs the search.
		/// </summary>
		/// <returns>View with result.</returns>
		public ActionResult AdvancedSearchAjax()
		{
			// Eleven nulls match the eleven search arguments that follow the perspective in the
			// full overload.
			return AdvancedSearchAjax(ObjectContextManagementPerspectiveEnum.Default, null, null, null,null, null, null, null, null, null, null, null);
		}
	}
}
