using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Resources;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Metamodel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TableModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Consts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ModelBinders;

using Fenlalio.CommonLibrary.MvcBase.Resources;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Mvc.ReferenceData.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Exceptions;



// Business layer references

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Auto-generated base class for the AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController that wraps all class methods independently from any custom annotations. 
	/// Do not modify this class since any changes will be overwritten during the code generation process. Instead, modify the derived class where custom annotations are allowed. 
	/// Last generation time 7/23/2025 4:15:19 PM
	///</summary>
	public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HolidayManagementBulkActionModel>
	{

		#region Action methods

		#region ResultListGoToPage

		#region Boundary methods

		/// <summary>
		/// Extracts necessary action boundary arguments from the _boundArguments and assigns it to target actions parameters.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Copies the stored go-to-page arguments into the search model so the paged query sees
			// the same criteria, ordering and paging window as the page that was requested. Each
			// value is assigned as it stands, so a null argument clears the matching model field
			// instead of keeping the earlier value.
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			
			Model.SearchCriteria.Value.PublicHolidayId.Value = _resultListGoToPagePublicHolidayId;
			
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			
			Model.SearchCriteria.Value.CountryCode.Value = _resultListGoToPageCountryCode;
			
			Model.SearchCriteria.Value.PublisDateTo.Value = _resultListGoToPagePublisDateTo;
			
			Model.SearchCriteria.Value.ModificationDateFrom.Value = _resultListGoToPageModificationDateFrom;
			
		}

		#endregion

		#endregion
		
		#region ResetSearchAjax

		#region Reset action methods

		/// <summary>
		/// Annotated version of ResetSearchAjax action that checks, processes the arguments and redirections.
		/// 
		/// Annotations makes this action as a ajax redirection for executing a action named <see cref="AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.ResetSearchAjaxInternal"/>
		/// Resets search params.
		/// 
		/// 
		/// </summary>
		/// <returns>
		/// ActionResult result containing model from action <see cref="AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.ResetSearchAjaxInternal"/> and view named ResetSearchAjax.cshtml
		///</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(HolidayManagementBulkActionPerspectiveEnum? perspective)
		{
			// Unlike the search actions, this reset takes no search arguments and does not call
			// UpdateCurrentContextUrl, so only ResetSearchAjaxInternal changes the model. The
			// perspective is still recorded first so the rest of the pipeline can use it.
			_currentPerspective = perspective;

			ActionResult result = new EmptyResult();

			// The usage-credit key is the controller and action name without ScreenCode, whereas
			// the usage recorded on success does prefix it.
			if (HasCreditsToPerformAction("HolidayManagementBulkAction.ResetSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");
				
					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagementBulkAction.ResetSearchAjax", "HolidayManagementBulkAction", "Community");
					}
				}
				else 
				{
					// When the before meta action fails, ajax callers get an EmptyResult and
					// browser requests get the full view with the failure message.
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				// Insufficient credits never reach the action. The message is added, and only
				// non-ajax requests get a rendered view.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			
			return result;
		}

	

		#endregion
		#endregion

		#region SaveSearchAjax

		#region Boundary methods

		/// <summary>
		/// Boundary method for the action method SaveSearchAjax that intercepts all boundary (/SaveSearchAjax) requests, processes the arguments and then delegates the execution to the given action.
		///
		/// Annotations makes this action as a ajax redirection for executing a action named <see cref="AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.SaveSearchAjaxInternal"/>
		/// 
		/// 
		/// </summary>
		/// <returns>
		/// ActionResult result containing model from action <see cref="AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.SaveSearchAjaxInternal"/> and view named SaveSearchAjax.cshtml
		///</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(HolidayManagementBulkActionPerspectiveEnum? perspective,string popupModelKey,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,
			HolidayIndexedSearchOrderParamDataContract? orderParam,bool? searchExecuted,string publicHolidayId,string name,string countryCode,string publisDateTo,string modificationDateFrom	)
		{
			
			_currentPerspective = perspective;


			// The popup model key is kept in a field but is not copied into the model by
			// ProcessSaveSearchAjaxBoundArguments.
			_saveSearchAjaxPopupModelKey = popupModelKey;


			_saveSearchAjaxAllWords2Search = allWords2Search;


			_saveSearchAjaxPageNumber = pageNumber;


			_saveSearchAjaxStartIdx = startIdx;


			_saveSearchAjaxEndIdx = endIdx;


			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;


			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;


			_saveSearchAjaxOrderParam = orderParam;


			_saveSearchAjaxSearchExecuted = searchExecuted;


			_saveSearchAjaxPublicHolidayId = publicHolidayId;


			_saveSearchAjaxName = name;


			// An empty country code is stored as null, so a blank form field means "no country
			// filter" rather than a filter on an empty code.
			_saveSearchAjaxCountryCode = string.IsNullOrEmpty(countryCode) ? null : countryCode;


			DateTime dateTimeConvertedFromStringSaveSearchAjaxPublisDateTo;
			// DateTime.TryParse uses the current thread culture, so the same text can give a
			// different date or fail under another culture. A missing, empty or unreadable value
			// gives null, which drops this date from the criteria instead of raising an error.
			if (DateTime.TryParse(publisDateTo, out dateTimeConvertedFromStringSaveSearchAjaxPublisDateTo))
			{
				_saveSearchAjaxPublisDateTo = dateTimeConvertedFromStringSaveSearchAjaxPublisDateTo;
			}
			else
			{
				_saveSearchAjaxPublisDateTo = null;
			}


			DateTime dateTimeConvertedFromStringSaveSearchAjaxModificationDateFrom;
			if (DateTime.TryParse(modificationDateFrom, out dateTimeConvertedFromStringSaveSearchAjaxModificationDateFrom))
			{
				_saveSearchAjaxModificationDateFrom = dateTimeConvertedFromStringSaveSearchAjaxModificationDateFrom;
			}
			else
			{
				_saveSearchAjaxModificationDateFrom = null;
			}
			

			// The bound arguments reach the model only when model storage is enabled. Otherwise
			// the fields above stay in the controller and the model keeps its previous criteria
			// when SaveSearchAjaxInternal runs.
			if (ModelStorageEnabled)
			{
				this.ProcessSaveSearchAjaxBoundArguments();
				// Runs after the model update so the stored context URL reflects the criteria that
				// were just applied.
				this.UpdateCurrentContextUrl();
			}

			
			ActionResult result = new EmptyResult();

			// The credit check comes before the meta action and the action itself, so a user
			// without credits runs neither. The argument binding above still happens first, so
			// with model storage on the model already holds the new criteria when credits run out.
			if (HasCreditsToPerformAction("HolidayManagementBulkAction.SaveSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();
					// The after meta action runs whatever the action result was. Credit use is
					// recorded only afterwards, and only when IsActionSuccesful reports success,
					// so a failed save is not charged as a view.
					ExecuteAfterActionMetaAction("SaveSearchAjax");

					if (IsActionSuccesful()) {
						// The recorded key is ScreenCode followed by the controller and action
						// name, so the same action used from different screens is counted
						// separately.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagementBulkAction.SaveSearchAjax", "HolidayManagementBulkAction", "Community");
					}
				}
				else 
				{
					// A failed before meta action adds a message and skips the action. For an ajax
					// call the result stays an EmptyResult, and the client receives only what the
					// message mechanism delivers.
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					
					if (!Request.IsAjaxRequest()) 
					{
						// A full page request re-renders the main view with the current model, so
						// its elements are initialised first.
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Extracts necessary action boundary arguments from the _boundArguments and assigns it to target actions parameters.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			
			Model.SearchCriteria.Value.PublicHolidayId.Value = _saveSearchAjaxPublicHolidayId;
			
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			
			Model.SearchCriteria.Value.CountryCode.Value = _saveSearchAjaxCountryCode;
			
			Model.SearchCriteria.Value.PublisDateTo.Value = _saveSearchAjaxPublisDateTo;
			
			Model.SearchCriteria.Value.ModificationDateFrom.Value = _saveSearchAjaxModificationDateFrom;
			
		}

		#endregion

		#endregion

		#region QuickSearchAjax

		#region Boundary methods

		/// <summary>
		/// Boundary method for the action method QuickSearchAjax that intercepts all boundary (/QuickSearchAjax) requests, processes the arguments and then delegates the execution to the given action.
		///
		/// Annotations makes this action as a ajax redirection for executing a action named <see cref="AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.QuickSearchAjaxInternal"/>
		/// Executes generic list search quick.
		/// 
		/// 
		/// </summary>
		/// <returns>
		/// ActionResult result containing model from action <see cref="AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.QuickSearchAjaxInternal"/> and view named QuickSearchAjax.cshtml
		///</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(HolidayManagementBulkActionPerspectiveEnum? perspective,string allWords2Search,bool? displayAdvancedParams	)
		{
			_currentPerspective = perspective;


			_quickSearchAjaxAllWords2Search = allWords2Search;


			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			

			// Quick search binds only the free-text words and the advanced panel flag. Any other
			// criteria already in the stored model stay as they were.
			if (ModelStorageEnabled)
			{
				this.ProcessQuickSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			
			ActionResult result = new EmptyResult();

			// This follows the same order as the other actions: credit check, before meta action,
			// the action, after meta action, then credit use recorded only on success.
			if (HasCreditsToPerformAction("HolidayManagementBulkAction.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = QuickSearchAjaxInternal();
					ExecuteAfterActionMetaAction("QuickSearchAjax");

					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagementBulkAction.QuickSearchAjax", "HolidayManagementBulkAction", "Community");
					}
				}
				else 
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					
					if (!Request.IsAjaxRequest()) 
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Extracts necessary action boundary arguments from the _boundArguments and assigns it to target actions parameters.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			// Only these two fields are overwritten, so paging, ordering and the advanced filters
			// from an earlier search carry over into the quick search.
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
			
		}

		#endregion

		#endregion

		#region AdvancedSearchAjax

		#region Boundary methods

		/// <summary>
		/// Boundary method for the action method AdvancedSearchAjax that intercepts all boundary (/AdvancedSearchAjax) requests, processes the arguments and then delegates the execution to the given action.
		///
		/// Annotations makes this action as a ajax redirection for executing a action named <see cref="AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.AdvancedSearchAjaxInternal"/>
		/// Executes generic indexed search for company/user/roles/ LOV's/ Document Model with advanced options.
		/// 
		/// 
		/// </summary>
		/// <returns>
		/// ActionResult result containing model from action <see cref="AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.AdvancedSearchAjaxInternal"/> and view named AdvancedSearchAjax.cshtml
		///</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(HolidayManagementBulkActionPerspectiveEnum? perspective,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,
			HolidayIndexedSearchOrderParamDataContract? orderParam,bool? searchExecuted,string publicHolidayId,string name,string countryCode,string publisDateTo,string modificationDateFrom	)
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


			_advancedSearchAjaxPublicHolidayId = publicHolidayId;


			_advancedSearchAjaxName = name;


			// As in SaveSearchAjax, an empty country code becomes null so no country filter is
			// applied.
			_advancedSearchAjaxCountryCode = string.IsNullOrEmpty(countryCode) ? null : countryCode;


			DateTime dateTimeConvertedFromStringAdvancedSearchAjaxPublisDateTo;
			// A date that cannot be parsed under the current culture becomes null and silently
			// removes this filter from the search.
			if (DateTime.TryParse(publisDateTo, out dateTimeConvertedFromStringAdvancedSearchAjaxPublisDateTo))
			{
				_advancedSearchAjaxPublisDateTo = dateTimeConvertedFromStringAdvancedSearchAjaxPublisDateTo;
			}
			else
			{
				_advancedSearchAjaxPublisDateTo = null;
			}


			DateTime dateTimeConvertedFromStringAdvancedSearchAjaxModificationDateFrom;
			if (DateTime.TryParse(modificationDateFrom, out dateTimeConvertedFromStringAdvancedSearchAjaxModificationDateFrom))
			{
				_advancedSearchAjaxModificationDateFrom = dateTimeConvertedFromStringAdvancedSearchAjaxModificationDateFrom;
			}
			else
			{
				_advancedSearchAjaxModificationDateFrom = null;
			}
			

			// Without model storage, the advanced criteria stay in the fields and are not written
			// into the model before AdvancedSearchAjaxInternal runs.
			if (ModelStorageEnabled)
			{
				this.ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			
			ActionResult result = new EmptyResult();

			// The credit check is done after the arguments are bound, so a request refused for
			// lack of credits may still have updated the stored model and context URL.
			if (HasCreditsToPerformAction("HolidayManagementBulkAction.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");

					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagementBulkAction.AdvancedSearchAjax", "HolidayManagementBulkAction", "Community");
					}
				}
				else 
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					
					if (!Request.IsAjaxRequest()) 
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			
			return result;
		}

		#endregion

		#endregion

		#endregion
	}
}
