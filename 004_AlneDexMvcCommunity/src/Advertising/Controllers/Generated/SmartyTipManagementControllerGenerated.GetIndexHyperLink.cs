using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Handles the generated code for SmartyTipManagementController.
    /// </summary>
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>
    {	
		// auto-generated code - do NOT modify!

		#region Methods
		/// <summary>
		/// Gets the index hyper link.
		/// </summary>
		/// <returns>The hyper link string.</returns>
		protected virtual string GetIndexHyperLink()
		{
			// get the controller hyperlink and generate, based on the parameters;
			StringBuilder builder = new StringBuilder();

			builder.Append("Advertising/SmartyTipManagement/Index");
			// Perspective is always written, even when it is null, so the link always carries a
			// query string and later parameters can be appended without checking for a leading
			// '?'.
			builder.Append(String.Format("?{0}={1}", "Perspective", Model.CurrentPerspective));

			// The Perspective parameter above always opens the query with '?', so this flag stays
			// false and every optional parameter below is joined with '&'.
			bool needsAmpersand = false;

			// towards the hyperlink of the transition, add the attributes according to
			// the query string
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Appends '&' because the flag is false here; each block resets it to false, so
				// the order of the blocks below does not change the separators.
				builder.Append(needsAmpersand ? '?' : '&');
				// Only filters that have a value are appended, so an unset filter is left out of
				// the link rather than sent as an empty parameter.
				builder.Append(String.Format("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search))));
				needsAmpersand = false;
			}
			// test if parameter 'PageNumber' has a value; this
			//has to be changed according to query string
			if (Model.PageNumber.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("PageNumber={0}", Model.PageNumber));
				needsAmpersand = false;
			}
			// test if parameter 'StartIdx' has a value; this
			//has to be changed according to query string
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("StartIdx={0}", Model.SearchCriteria.Value.StartIdx));
				needsAmpersand = false;
			}
			// test if parameter 'EndIdx' has a value; this
			//has to be changed according to query string
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("EndIdx={0}", Model.SearchCriteria.Value.EndIdx));
				needsAmpersand = false;
			}
			// test if parameter 'CurrentPagingStyle' has a value; this
			//has to be changed according to query string
			if (Model.CurrentPagingStyle.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("CurrentPagingStyle={0}", Model.CurrentPagingStyle));
				needsAmpersand = false;
			}
			// test if parameter 'DisplayAdvancedParams' has a value; this
			//has to be changed according to query string
			if (Model.DisplayAdvancedParams.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams));
				needsAmpersand = false;
			}
			// test if parameter 'OrderParam' has a value; this
			//has to be changed according to query string
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("OrderParam={0}", Model.SearchCriteria.Value.OrderParam));
				needsAmpersand = false;
			}
			// test if parameter 'SearchExecuted' has a value; this
			//has to be changed according to query string
			if (Model.SearchExecuted.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("SearchExecuted={0}", Model.SearchExecuted));
				needsAmpersand = false;
			}
			// test if parameter 'Title' has a value; this
			//has to be changed according to query string
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Title.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("Title={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Title))));
				needsAmpersand = false;
			}
			// test if parameter 'TipDescription' has a value; this
			//has to be changed according to query string
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TipDescription.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("TipDescription={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.TipDescription))));
				needsAmpersand = false;
			}
			// test if parameter 'LanguageCode' has a value; this
			//has to be changed according to query string
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LanguageCode.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("LanguageCode={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.LanguageCode))));
				needsAmpersand = false;
			}
			// test if parameter 'State' has a value; this
			//has to be changed according to query string
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				builder.Append(needsAmpersand ? '?' : '&');
				builder.Append(String.Format("State={0}", Model.SearchCriteria.Value.State));
				needsAmpersand = false;
			}

			// return the hyperlink.
			return builder.ToString();
		}

		/// <summary>
		/// Gets the controller hyperlink.
		/// </summary>
		/// <returns>String containing the URL needed to go back to this MVC.</returns>
		protected override String GetHyperLink()
		{
			string returnValue = null;

			// Only the Index init action has a return link; any other init action, or a null
			// model, yields null.
			if (Model != null && Model.InitAction == SmartyTipManagementInitActionEnum.Index)
			{
				returnValue = GetIndexHyperLink();
			}
			return returnValue;
		}

		/// <summary>
		/// Gets a boolean stating whether this MVC is of management type
		/// </summary>
		/// <returns>Boolean</returns>
		protected override Boolean IsMvcManagement()
		{
			return true;
		}

		/// <summary>
		/// Gets the page ID to be assigned to this view
		/// </summary>
		/// <returns>A string containing the page ID.</returns>
		protected override String GetPageId()
		{
			String returnValue = null;

			if (Model != null)
			{
				// Each perspective maps to its own page ID; a perspective not listed here leaves
				// the result null.
				if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.Default)
				{
					returnValue = "12001066";
				}
				else if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.LastModified)
				{
					returnValue = "12001075";
				}
				else if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.All)
				{
					returnValue = "12001084";
				}
				else if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.Active)
				{
					returnValue = "12001093";
				}
				else if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.Inactive)
				{
					returnValue = "12001109";
				}
			}
			else
			{
				// Model is null
				returnValue = "12001066";
			}
			return returnValue;
		}
		/// <summary>
		/// Gets the package ID to be assigned to this view
		/// </summary>
		/// <returns>A string containing the package ID.</returns>
		protected override String GetPackageId()
		{
			String returnValue = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.Default)
				{
					// Each package ID is the matching page ID prefixed with "advertising.", so for
					// example page 12001066 maps to advertising.12001066.
					returnValue = "advertising.12001066";
				}
				else if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.LastModified)
				{
					returnValue = "advertising.12001075";
				}
				else if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.All)
				{
					returnValue = "advertising.12001084";
				}
				else if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.Active)
				{
					returnValue = "advertising.12001093";
				}
				else if (Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.Inactive)
				{
					returnValue = "advertising.12001109";
				}
			}
			// Unlike GetPageId, a null model yields null here instead of the Default package ID.
			return returnValue;
		}
		#endregion

		#region Actions

		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(SmartyTipManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, SmartyTipIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String title, String tipDescription, String languageCode, BaseStateDataContract? state)
		{
			// auto-generated code - do NOT modify!

			// assign the HTTP GET/POST verb values
			_currentPerspective = perspective;
			// These values are kept in fields because the bound-arguments callback reads them
			// later, either directly or from inside InitializeModel.
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleTitle = title;
			_changePagingStyleTipDescription = tipDescription;
			_changePagingStyleLanguageCode = languageCode;
			_changePagingStyleState = state;

			// Fetch the model from our storage,
			if (ModelStorageEnabled)
			{
				// With model storage enabled, the stored model is reused and only the bound
				// request values are written into it before the context URL is refreshed.
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}

			// This is used because models need to be initialized when model storage is not used.
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}

				// Without model storage, the model is rebuilt here, and the bound request values
				// are applied to it through the callback during initialization.
				InitializeModel(false, ProcessChangePagingStyleBoundArguments);
// The page name is set only on a freshly built model. A stored model keeps the name it already
// has.
Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Smarty Tip Management"));
			}

			// declare fail action result.
			ActionResult result = new EmptyResult();
			// The credit check runs before the before-action hook, so a user without credits never
			// reaches the hook or the action body.
			if (HasCreditsToPerformAction("SmartyTipManagement.ChangePagingStyle"))
			{
				// If the before-action hook returns false, the action body and the after-action
				// hook are both skipped.
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle")) 
				{
					// perform the action; populate variables to send data to next action
					result = ChangePagingStyleInternal();

					// perform actions needed on COMPLETED state of the transactions
					ExecuteAfterActionMetaAction("ChangePagingStyle");

					// Credits for viewing are charged only when the action succeeded. A failed
					// action still runs the after-action hook but is not charged.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipManagement.ChangePagingStyle", "SmartyTipManagement", "Community");
					}
				}
				else 
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// For AJAX requests the result stays an EmptyResult and only the message is
					// added. Full requests get the view re-rendered with its elements initialized.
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
				// This follows the same AJAX rule as the hook-failure branch: an empty result for
				// AJAX requests, and the full view otherwise.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		public ActionResult ChangePagingStyle()
		{
			// The parameterless overload runs the action in the Default perspective with every
			// filter and paging value null.
			return ChangePagingStyle(SmartyTipManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies each bound request value into the model, including nulls, so a missing parameter
		/// clears the stored value rather than keeping it. Model and its SearchCriteria must
		/// already be set when this runs.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Title.Value = _changePagingStyleTitle;
			Model.SearchCriteria.Value.TipDescription.Value = _changePagingStyleTipDescription;
			Model.SearchCriteria.Value.LanguageCode.Value = _changePagingStyleLanguageCode;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		}

		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(SmartyTipManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, SmartyTipIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String title, String tipDescription, String languageCode, BaseStateDataContract? state)
		{
			// auto-generated code - do NOT modify!

			// assign the HTTP GET/POST verb values
			_currentPerspective = perspective;
			// These values are stored in fields so that ProcessResultListGoToPageBoundArguments
			// can read them when InitializeModel invokes it as a callback.
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageTitle = title;
			_resultListGoToPageTipDescription = tipDescription;
			_resultListGoToPageLanguageCode = languageCode;
			_resultListGoToPageState = state;

			// Fetch the model from our storage,
			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}

			// This is used because models need to be initialized when model storage is not used.
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}

				// This is set before the model is built, so the page change does not start the
				// init transaction that ChangePagingStyle would run.
				AvoidCallingInitTransaction = true;
				InitializeModel(false, ProcessResultListGoToPageBoundArguments);
Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Smarty Tip Management"));
			}

			// declare fail action result.
			ActionResult result = new EmptyResult();
			// This uses the same order as ChangePagingStyle: the credit check, then the
			// before-action hook, then the action body, the after-action hook, and credit charging
			// on success.
			if (HasCreditsToPerformAction("SmartyTipManagement.ResultListGoToPage"))
			{
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage")) 
				{
					// perform the action; populate variables to send data to next action
					result = ResultListGoToPageInternal();

					// perform actions needed on COMPLETED state of the transactions
					ExecuteAfterActionMetaAction("ResultListGoToPage");

					// Credits are charged only on success, under the screen code followed by
					// ".SmartyTipManagement.ResultListGoToPage".
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipManagement.ResultListGoToPage", "SmartyTipManagement", "Community");
					}
				}
				else 
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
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

		public ActionResult ResultListGoToPage()
		{
			// The parameterless overload opens the Default perspective with no filters or paging
			// values.
			return ResultListGoToPage(SmartyTipManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
		}


		#endregion
    }
}
