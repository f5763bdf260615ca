/*
 * Builds a relative link to the bulk Activate action that carries the model's perspective and its
 * search, paging and filter state, and handles GET requests for the bulk Deactivate action.
 * GetActivateHyperLink only reads Model, so Model must already be set when it is called.
 * Deactivate first copies its query arguments into the _deactivate fields and then builds or
 * initializes Model, so every hook run during model setup sees those fields. It then runs
 * DeactivateInternal only after a credit check and a before-action meta action both pass, and
 * otherwise returns the view or an EmptyResult.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
	/// <summary>
	/// Abstract controller for the 'DataSheetTemplateManagementBulkAction' model.
	/// </summary>
	public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionModel>
	{
		/// <summary>
		/// Gets the hyper link to the 'Activate' action of the 'DataSheetTemplateManagementBulkAction' controller.
		/// </summary>
		/// <returns>The url of the action as a string.</returns>
		protected virtual string GetActivateHyperLink()
		{
			// The link is relative and starts with area, controller and action, for example
			// "DataSheet/DataSheetTemplateManagementBulkAction/Activate?Perspective=X&PageNumber=2"
			// when only the perspective and a page number of 2 are set.
			StringBuilder activateHyperLink = new StringBuilder();
			activateHyperLink.Append("DataSheet/DataSheetTemplateManagementBulkAction/Activate");
			
			// Perspective is always written first and opens the query with '?', so each later pair
			// is joined with '&'; this pair is appended even when CurrentPerspective is empty.
			activateHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
			bool removeChar = false;
			// Every criterion check tests SearchCriteria.HasValue before it reads Value, so when
			// there are no search criteria all criterion parameters are left out of the link;
			// unset values are skipped rather than written as empty pairs.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				// Free-text values are URL-encoded so spaces, '&' or '=' in the search words
				// cannot break the query string; the same applies to Name, Description and
				// DivisionName.
				activateHyperLink.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				removeChar = false;
			}
			
			if (Model.PageNumber.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				// Numeric, boolean and enum values are not encoded; AppendFormat writes them with
				// their default ToString text, so an enum appears by name.
				activateHyperLink.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
				removeChar = false;
			}
			
			if (Model.CurrentPagingStyle.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
				removeChar = false;
			}
			
			if (Model.DisplayAdvancedParams.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
				removeChar = false;
			}
			
			if (Model.SearchExecuted.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "Name", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "Description", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Type.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "Type", Model.SearchCriteria.Value.Type);
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				// Date bounds are written with their default ToString text under the current
				// culture, which is the text the Deactivate handler later reads back with
				// DateTime.TryParse.
				activateHyperLink.AppendFormat("{0}={1}", "CreateDateFrom", Model.SearchCriteria.Value.CreateDateFrom);
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "CreateDateTo", Model.SearchCriteria.Value.CreateDateTo);
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DivisionName.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "DivisionName", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.DivisionName)));
				removeChar = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				activateHyperLink.Append(removeChar ? '?' : '&');
				activateHyperLink.AppendFormat("{0}={1}", "State", Model.SearchCriteria.Value.State);
				removeChar = false;
			}
			// The link ends with the last set parameter, with no trailing separator.
			return activateHyperLink.ToString();
		}

		/// <summary>
		/// The GET handler for the 'Deactivate' action of the 'DataSheetTemplateManagementBulkAction' controller.
		/// </summary>
		/// <param name="perspective">The perspective.</param>
		/// <param name="currentInitAction">Current init action.</param>
		/// <param name="allWords2Search">All words2 search.</param>
		/// <param name="pageNumber">Page number.</param>
		/// <param name="startIdx">Start idx.</param>
		/// <param name="endIdx">End idx.</param>
		/// <param name="currentPagingStyle">Current paging style.</param>
		/// <param name="displayAdvancedParams">Display advanced parameters.</param>
		/// <param name="orderParam">Order parameter.</param>
		/// <param name="searchExecuted">Search executed.</param>
		/// <param name="name">Name.</param>
		/// <param name="description">Description.</param>
		/// <param name="type">Type.</param>
		/// <param name="createDateFrom">Date range creation from.</param>
		/// <param name="createDateTo">Date range creation to.</param>
		/// <param name="divisionName">Division name.</param>
		/// <param name="state">State.</param>
		/// <returns>The result of the action.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Deactivate(
			AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective
			, AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction
			, string allWords2Search
			, int? pageNumber
			, long? startIdx
			, long? endIdx
			, int? currentPagingStyle
			, bool? displayAdvancedParams
			, DataSheetTemplateIndexedSearchOrderParamDataContract? orderParam
			, bool? searchExecuted
			, string name
			, string description
			, DataSheetTemplateTypeDataContract? type
			, string createDateFrom
			, string createDateTo
			, string divisionName
			, BaseStateDataContract? state)
		{
			// Every argument is stored in a field before any model is created; currentInitAction
			// is accepted but not stored here.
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
			_deactivateDescription = description;
			_deactivateType = type;
			DateTime temporaryCreateDateFrom;
			// DateTime.TryParse returns false for a null, empty or malformed string such as "abc",
			// so a bad date leaves the filter unset instead of throwing.
			if (DateTime.TryParse(createDateFrom, out temporaryCreateDateFrom))
			{
				_deactivateCreateDateFrom = temporaryCreateDateFrom;
			}
			else
			{
				_deactivateCreateDateFrom = null;
			}
			DateTime temporaryCreateDateTo;
			if (DateTime.TryParse(createDateTo, out temporaryCreateDateTo))
			{
				_deactivateCreateDateTo = temporaryCreateDateTo;
			}
			else
			{
				_deactivateCreateDateTo = null;
			}
			_deactivateDivisionName = divisionName;
			_deactivateState = state;

			// With model storage on, a new model is always built for this request, and the hooks
			// run in a fixed order: before-instantiation, construction, after-instantiation,
			// attribute setup, the bound Deactivate arguments, defaults, then the context URL.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The init action is always Deactivate; when no perspective was passed, the
				// Deactivate perspective is used, converted through int into the model's
				// perspective enum.
				Model = new AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionModel(AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionInitActionEnum.Deactivate, (AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : (int)AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessDeactivateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			// With storage off, the model is built only when none exists yet; if Model is already
			// set, neither branch runs and the existing model is used as it is.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					// The same perspective fallback as the storage branch, applied to the field
					// here because InitializeModel receives no perspective argument.
					_currentPerspective = AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate;
				}
				_currentInitAction = AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionInitActionEnum.Deactivate;

				// ProcessDeactivateBoundArguments is handed to InitializeModel as a callback
				// instead of being called directly as in the storage branch.
				InitializeModel(true, ProcessDeactivateBoundArguments, null, null);

				// Set the model's page name
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Data Sheet Template Bulk Action"));
			}

			// EmptyResult is what an AJAX request gets back when the credit check or the
			// before-action step fails, since only non-AJAX requests are given a view.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.Deactivate"))
			{
				// A false result from the before-action meta action stops DeactivateInternal from
				// running.
				if (ExecuteBeforeActionMetaAction("Deactivate"))
				{
					result = DeactivateInternal();
					// The after-action meta action runs whenever DeactivateInternal ran, whether
					// or not the action succeeded; the order of these two calls is fixed.
					ExecuteAfterActionMetaAction("Deactivate");
					if (IsActionSuccesful())
					{
						// Credits are charged only after a successful action, using a key prefixed
						// with ScreenCode, so a failed deactivation costs nothing.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DataSheetTemplateManagementBulkAction.Deactivate", "DataSheetTemplateManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Deactivate");
					if (!Request.IsAjaxRequest())
					{
						// Elements are initialized before the current Model is rendered with
						// ViewName, so the page shown with the failure message has its elements
						// set up.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The insufficient-credits message is added for both AJAX and normal requests;
				// only normal requests render the view.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}
	}
}
