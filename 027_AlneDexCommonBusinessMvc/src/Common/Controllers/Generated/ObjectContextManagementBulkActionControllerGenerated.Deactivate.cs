/*
 * Serves two GET actions that open the object-context bulk-action screen, one in Deactivate mode
 * and one in Delete mode. Each action first stores its query arguments in per-action fields. It
 * then builds the model: fresh on every request when model storage is enabled, otherwise only when
 * none exists yet. A bound-arguments method copies the stored fields into the model during that
 * build. Next, a credit check and a before-action hook decide whether the internal action runs,
 * and a successful run is credited. GetDeactivateHyperLink goes the other way and turns the
 * current model state back into a relative Deactivate URL.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.MenuOptions;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Common.Attributes;

using AlneDex.CommonBusiness.Mvc.Common.Models;

using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.ObjectContextManagementBulkAction;
using AlneDex.CommonBusiness.Services.Contracts.MetaObjectContext;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	///   Controller created for Business Case 'ObjectContextManagementBulkActionModel'. 
	///   This pattern is used for: ObjectContextManagementBulkAction
	/// </summary>
	public abstract partial class ObjectContextManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel>
	{

		/// <summary>
		///   BusinessCase MetaAction: 'Deactivate'
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Deactivate(System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string fieldName, string objectClassName)
		{
			// The arguments go into fields instead of straight into the model because the model
			// may not exist yet. ProcessDeactivateBoundArguments reads these fields later, either
			// when called directly below or as the callback given to InitializeModel.
			_currentPerspective = perspective;
			_deactivateAllWords2Search = allWords2Search;
			_deactivatePageNumber = pageNumber;
			_deactivateStartIdx = startIdx;
			_deactivateEndIdx = endIdx;
			_deactivateCurrentPagingStyle = currentPagingStyle;
			_deactivateDisplayAdvancedParams = displayAdvancedParams;
			_deactivateOrderParam = orderParam;
			_deactivateSearchExecuted = searchExecuted;
			_deactivateName = name;
			_deactivateFieldName = fieldName;
			_deactivateObjectClassName = objectClassName;
			// With storage enabled, a new model is built on every request. It is seeded with the
			// Deactivate init action and the requested perspective, which falls back to the
			// Deactivate perspective when the query gives none.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel((AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum?) AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum.Deactivate, (AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum?) (_currentPerspective.HasValue ? (AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum)_currentPerspective.Value : AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Deactivate));
				
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Bound arguments are applied after the model attributes are initialized and
				// before SetModelDefaultValues runs. UpdateCurrentContextUrl runs last, after all
				// of these steps.
				ProcessDeactivateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			// Without storage, the model is built only when none is present. A missing perspective
			// defaults to Deactivate, and the init action is always forced to Deactivate whatever
			// currentInitAction was passed.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Deactivate;
				}
				
				_currentInitAction = AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum.Deactivate;
				// ProcessDeactivateBoundArguments is passed as a callback so that the query values
				// stored above reach the model during initialization.
				InitializeModel(true, ProcessDeactivateBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
				
			}
			// An EmptyResult is the fallback. An Ajax request that fails the credit check or the
			// before-action hook gets this empty result and only the added message.
			ActionResult result = new EmptyResult();
			// The credit check guards the whole action under the key
			// "ObjectContextManagementBulkAction.Deactivate". Neither hook runs when credits are
			// insufficient.
			if (HasCreditsToPerformAction("ObjectContextManagementBulkAction.Deactivate"))
			{
				if (ExecuteBeforeActionMetaAction("Deactivate"))
				{
					result = DeactivateInternal();
					// The after-action hook runs whenever DeactivateInternal has run, whether or
					// not the action succeeded.
					ExecuteAfterActionMetaAction("Deactivate");
					
					if (IsActionSuccesful())
					{
						// Only a successful action is credited. The key is prefixed with
						// ScreenCode, so a screen code of "SCR" gives
						// "SCR.ObjectContextManagementBulkAction.Deactivate".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ObjectContextManagementBulkAction.Deactivate"), "ObjectContextManagementBulkAction", "CommonBusiness");
					}
				}
				else
				{
					// When the before-action hook refuses, a failure message is added. Non-Ajax
					// requests then re-render ViewName with the current model after
					// InitializeElements prepares the page.
					AddExecuteBeforeActionFailedMessage("Deactivate");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				
			}
			else
			{
				// Insufficient credits are handled the same way as a refused hook: a message is
				// added, and only non-Ajax requests get the re-rendered view.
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
		///   Used in Metaaction: 'Deactivate'
		/// </summary>
		protected virtual void ProcessDeactivateBoundArguments()
		{
			// This requires Model.SearchCriteria to already hold a value, because it is read
			// through Value without a HasValue check. Null arguments are written through as null,
			// so an argument missing from the query clears the matching model field.
			Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
			Model.PageNumber.Value = _deactivatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
			Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
			Model.SearchExecuted.Value = _deactivateSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _deactivateName;
			Model.SearchCriteria.Value.FieldName.Value = _deactivateFieldName;
			Model.SearchCriteria.Value.ObjectClassName.Value = _deactivateObjectClassName;
		}
		
		/// <summary>
		///   Return the corresponding link for for simple execution of the  'Deactivate' MetaAction
		/// </summary>
		protected virtual string GetDeactivateHyperLink()
		{
			// Builds a relative URL that reproduces the current Deactivate screen state.
			// Perspective is always written first and opens the query string with '?'.
			StringBuilder sb = new StringBuilder();
			sb.Append("Common/ObjectContextManagementBulkAction/Deactivate");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// isFirst starts false and is never set to true, so every later parameter is preceded
			// by '&'. That matches the query string already opened by Perspective; for example, a
			// set page number yields the shape "...Deactivate?Perspective=value&PageNumber=value".
			bool isFirst = false;
			// Search-criteria parameters are appended only when both SearchCriteria and the
			// specific field hold a value. Absent values are left out of the link rather than sent
			// as empty parameters.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				// Free-text fields are URL-encoded after conversion with Convert.ToString.
				// Numeric, boolean and order parameters are appended through AppendFormat without
				// encoding.
				sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				isFirst = false;
			}
			
			if (Model.PageNumber.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("PageNumber={0}", Model.PageNumber);
				isFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				isFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				isFirst = false;
			}
			
			if (Model.CurrentPagingStyle.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				isFirst = false;
			}
			
			if (Model.DisplayAdvancedParams.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				isFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				// OrderParam is written in whatever form the wrapper's formatting produces. Its
				// round trip back into the nullable orderParam argument depends on MVC model
				// binding that form.
				sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				isFirst = false;
			}
			
			if (Model.SearchExecuted.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				isFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
				isFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.FieldName.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("FieldName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.FieldName)));
				isFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ObjectClassName.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("ObjectClassName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.ObjectClassName)));
				isFirst = false;
			}
			
			// Any combination of the optional parameters can appear, always in this fixed order
			// after Perspective.
			return sb.ToString();
		}
		
		/// <summary>
		///   ObjectContextManagementBulkActionControllerBase: 'Delete'
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Delete(System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string fieldName, string objectClassName)
		{
			// Delete follows the same flow as Deactivate but keeps its own set of stored fields.
			// Values bound for one action therefore never leak into the other.
			_currentPerspective = perspective;
			_deleteAllWords2Search = allWords2Search;
			_deletePageNumber = pageNumber;
			_deleteStartIdx = startIdx;
			_deleteEndIdx = endIdx;
			_deleteCurrentPagingStyle = currentPagingStyle;
			_deleteDisplayAdvancedParams = displayAdvancedParams;
			_deleteOrderParam = orderParam;
			_deleteSearchExecuted = searchExecuted;
			_deleteName = name;
			_deleteFieldName = fieldName;
			_deleteObjectClassName = objectClassName;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The model is seeded with the Delete init action, and a missing perspective falls
				// back to the Delete perspective.
				Model = new AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel((AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum?) AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum.Delete, (AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum?) (_currentPerspective.HasValue ? (AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum)_currentPerspective.Value : AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Delete));
				
				AfterModelInstanciation();
				InitializeModelAttributes();
				// The call order matches Deactivate: attributes first, then bound arguments, then
				// defaults, then the context URL update.
				ProcessDeleteBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Delete;
				}
				
				_currentInitAction = AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum.Delete;
				// ProcessDeleteBoundArguments is passed as the callback so that the stored Delete
				// query values reach the model during initialization.
				InitializeModel(true, ProcessDeleteBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
				
			}
			ActionResult result = new EmptyResult();
			// The credit key here is "ObjectContextManagementBulkAction.Delete", separate from the
			// Deactivate key, so credits are checked per action.
			if (HasCreditsToPerformAction("ObjectContextManagementBulkAction.Delete"))
			{
				if (ExecuteBeforeActionMetaAction("Delete"))
				{
					result = DeleteInternal();
					ExecuteAfterActionMetaAction("Delete");
					
					if (IsActionSuccesful())
					{
						// The credit key is ScreenCode followed by
						// ".ObjectContextManagementBulkAction.Delete". It is recorded only when
						// IsActionSuccesful reports success after DeleteInternal and the
						// after-action hook.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ObjectContextManagementBulkAction.Delete"), "ObjectContextManagementBulkAction", "CommonBusiness");
					}
				}
				else
				{
					// When the before-action hook refuses Delete, a message is added and non-Ajax
					// requests re-render the current model.
					AddExecuteBeforeActionFailedMessage("Delete");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				
			}
			else
			{
				// When Delete credits are insufficient, a message is added and non-Ajax requests
				// re-render the current model.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
				
			}
			// For Ajax requests that fail either check, the result is still the initial
			// EmptyResult.
			return result;
		}
		
		
	}
}
