/*
 * Builds the Index link and the page and package identifiers for the time stamping rules
 * management screen, and handles two list actions, ChangePagingStyle and ResultListGoToPage. Each
 * action copies its request arguments into its own fields. A parameterless bind method then writes
 * those fields into the model, either at once when model storage is enabled or as the callback of
 * InitializeModel when no model exists yet. After binding, both actions run the same steps: a
 * credit check, the before meta action, the Internal handler, the after meta action and, on
 * success, credit recording. GetHyperLink rebuilds the Index URL from the bound model state, so
 * its query string carries the same parameter names these actions accept.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
   using System.Web.Mvc;
   using AlneDex.Services.Community.Contracts.Tsaproxy;
   using Fenlalio.CommonLibrary.Common;
   using Fenlalio.CommonLibrary.Common.Structures;
   using Fenlalio.CommonLibrary.MvcBase.Helpers;
   using Fenlalio.CommonLibrary.MvcBase.Providers;
   using Fenlalio.CommonLibrary.MvcLib.Expressions;
   using Fenlalio.CommonLibrary.MvcLib.TreeModel;

   using AlneDex.Mvc.Community.Tsaproxy.Models;

   /// <summary>
   /// The TSARulesManagementController controller.<br />
   /// </summary>
   public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
   {




		/// <summary>
		/// Gets the indexing string of the action passed in the URL.<br />
		/// </summary>
		///
       /// <returns>The indexing string of the action passed in the URL</returns>
       protected virtual string GetIndexHyperLink()
       {
           // Builds a relative URL; Perspective is always written first with '?', so it opens the
           // query string and every later parameter only needs a separator.
           System.Text.StringBuilder sb = new System.Text.StringBuilder();
		   sb.Append("Tsaproxy/TSARulesManagement/Index");
				sb.AppendFormat("?Perspective={0}", Model.CurrentPerspective);
 				// firstParam starts false and no branch sets it true, so each optional parameter
 				// below is preceded by '&'. For example, if the perspective formats as Default and
 				// only PageNumber formats as 2, the result is
 				// Tsaproxy/TSARulesManagement/Index?Perspective=Default&PageNumber=2.
 				bool firstParam = false;
			// SearchCriteria is checked before its members, so a model without search criteria
			// just omits every criteria parameter instead of reading through it. Free-text values
			// are formatted and then percent-encoded by Uri.EscapeDataString, so a value
			// formatting as a&b is written as a%26b and cannot split the query.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("AllWords2Search={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.AllWords2Search)));
				firstParam = false;
			}
			// Paging, flag and order values are formatted straight into the URL without escaping.
			if (Model.PageNumber.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("PageNumber={0}", Model.PageNumber);
				firstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				firstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				firstParam = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				firstParam = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				firstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				firstParam = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				firstParam = false;
			}
			// Name, Provider and EventUniqueId are text and are escaped the same way as
			// AllWords2Search.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("Name={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.Name)));
				firstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Provider.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("Provider={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.Provider)));
				firstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EventUniqueId.HasValue)
			{
				sb.Append(firstParam ? '?' : '&');
				sb.AppendFormat("EventUniqueId={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.EventUniqueId)));
				firstParam = false;
			}
           // Parameter order is fixed by the order of the checks above; unset values are left out
           // rather than written with an empty value.
           return sb.ToString();
       }

       /// <summary>
       /// Gets the string indicating the hyperlink associated with the processed page.<br />
       /// </summary>
       ///
       /// <returns>The hyperlink associated with the processed page</returns>
       protected override string GetHyperLink()
       {
           string result = null;
				// Only the Index init action produces a link; any other init action, or a missing
				// model, yields null.
				if (Model != null && Model.InitAction == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementInitActionEnum.Index)
				{
					result = GetIndexHyperLink();
				}
           return result;
       }

       /// <summary>
       /// Indicates whether the controller is an Mvc or an Mvc Management controller.<br />
       /// </summary>
       ///
       /// <returns><c>true / false</c>, depending on whether the controller is an Mvc or an Mvc Management controller</returns>
       protected override bool IsMvcManagement()
       {
           return true;
       }

       /// <summary>
       /// Gets the page id associated with the processed page.<br />
       /// </summary>
       ///
       /// <returns>The page id associated with the processed page.</returns>
       protected override string GetPageId()
       {
           // Each of the five listed perspectives maps to a fixed page id string; any other
           // perspective value leaves the result null.
           string result = null;
           if (Model != null)
           {
				if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.Default)
				{
					result = "12004373";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.LastModified)
				{
					result = "12004382";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.All)
				{
					result = "12004391";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.Active)
				{
					result = "12004407";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.Inactive)
				{
					result = "12004416";
				}
           }
           else
           {
				// Without a model, the id used for the Default perspective is returned.
				result = "12004373";
           }
           return result;
       }

       /// <summary>
       /// Gets the package id associated with the processed page.<br />
       /// </summary>
       ///
       /// <returns>The package id associated with the processed page.</returns>
       protected override string GetPackageId()
       {
           // Each package id is the matching page id with a "tsaproxy." prefix. Unlike GetPageId,
           // a null model yields null here rather than the Default value.
           string result = null;
           if (Model != null)
           {
				if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.Default)
				{
					result = "tsaproxy.12004373";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.LastModified)
				{
					result = "tsaproxy.12004382";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.All)
				{
					result = "tsaproxy.12004391";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.Active)
				{
					result = "tsaproxy.12004407";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.Inactive)
				{
					result = "tsaproxy.12004416";
				}
           }
           return result;
       }

       #region ChangePagingStyle action code

	   /// <summary>
	   /// Shared by both actions below; holds the perspective argument of the latest request to
	   /// either of them.
	   /// </summary>
	   private AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum? _currentPerspective;
	   /// <summary>
	   /// These fields carry the ChangePagingStyle arguments from the action into
	   /// ProcessChangePagingStyleBoundArguments. That method takes no parameters, so it can be
	   /// handed to InitializeModel as a callback.
	   /// </summary>
	   private string _changePagingStyleAllWords2Search;
	   private int? _changePagingStylePageNumber;
	   private long? _changePagingStyleStartIdx;
	   private long? _changePagingStyleEndIdx;
	   private int? _changePagingStyleCurrentPagingStyle;
	   private bool? _changePagingStyleDisplayAdvancedParams;
	   private AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
	   private bool? _changePagingStyleSearchExecuted;
	   private string _changePagingStyleName;
	   private string _changePagingStyleProvider;
	   private string _changePagingStyleEventUniqueId;

       /// <summary>
       /// ChangePagingStyle action.<br />
       /// </summary>
	   /// <param name="perspective">The perspective.</param>
	   /// <param name="allWords2Search">.</param>
	   /// <param name="pageNumber">.</param>
	   /// <param name="startIdx">.</param>
	   /// <param name="endIdx">.</param>
	   /// <param name="currentPagingStyle">Paging Style.</param>
	   /// <param name="displayAdvancedParams">Display Advanced Parameters.</param>
	   /// <param name="orderParam">.</param>
	   /// <param name="searchExecuted">.</param>
	   /// <param name="name">.</param>
	   /// <param name="provider">Provider.</param>
	   /// <param name="eventUniqueId">Event Unique Id.</param>
       ///
       /// <returns>The action result</returns>
       [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
	   public ActionResult ChangePagingStyle(AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
       {
		   // Every argument is stored before either bind path below runs, because the bind method
		   // reads only these fields.
		   _currentPerspective = perspective;
		   _changePagingStyleAllWords2Search = allWords2Search;
		   _changePagingStylePageNumber = pageNumber;
		   _changePagingStyleStartIdx = startIdx;
		   _changePagingStyleEndIdx = endIdx;
		   _changePagingStyleCurrentPagingStyle = currentPagingStyle;
		   _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
		   _changePagingStyleOrderParam = orderParam;
		   _changePagingStyleSearchExecuted = searchExecuted;
		   _changePagingStyleName = name;
		   _changePagingStyleProvider = provider;
		   _changePagingStyleEventUniqueId = eventUniqueId;
		   // With storage enabled, the arguments are written into the existing model and the
		   // context URL is refreshed, so a later GetHyperLink reflects the new paging and
		   // criteria values.
		   if (ModelStorageEnabled)
		   {
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
		   }
		   // Without storage and with no model yet, a new model is built and the same bind step
		   // runs as its callback; the page name is then set from a screen label lookup.
		   if (!ModelStorageEnabled && Model == null)
		   {
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessChangePagingStyleBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Time Stamping Rules"));
		   }
           // EmptyResult is what an Ajax request gets when it fails the credit check or the
           // before-action check, since only non-Ajax failures build a view.
           ActionResult result = new EmptyResult();
           // The credit key names this controller and action; without credits the Internal handler
           // is never called and only the insufficient-credits message is added.
           if (HasCreditsToPerformAction("TSARulesManagement.ChangePagingStyle"))
           {
               if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
               {
                   result = ChangePagingStyleInternal();
                   ExecuteAfterActionMetaAction("ChangePagingStyle");
                   // Credits are recorded only when the action reports success, and only after the
                   // after meta action has run.
                   if (IsActionSuccesful())
                   {
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagement.ChangePagingStyle", "TSARulesManagement", "Community");
                   }
               }
               else
               {
                   AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                   if (!Request.IsAjaxRequest())
                   {
                       // Non-Ajax failures re-render the current view with its elements
                       // initialized, so the message just added can be shown.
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
       /// ChangePagingStyle action. Redirects to the [ChangePagingStyle(AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId) ] action with default parameter values<br />
       /// </summary>
       ///
       /// <returns>The action result</returns>
       public ActionResult ChangePagingStyle()
       {
            // Uses the Default perspective with every other argument null; the bind step then
            // writes null into each matching model value.
            return ChangePagingStyle(AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
       }

	   /// <summary>
	   /// Gets the parameters of ChangePagingStyle action.
	   /// </summary>
	   protected virtual void ProcessChangePagingStyleBoundArguments()
	   {
			// Assumes Model and its SearchCriteria value already exist, since every line reads
			// through them. Each stored argument overwrites the matching model value, including
			// with null when the request did not supply it.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.Provider.Value = _changePagingStyleProvider;
			Model.SearchCriteria.Value.EventUniqueId.Value = _changePagingStyleEventUniqueId;
	   }

       #endregion

       #region ResultListGoToPage action code

	   /// <summary>
	   /// These fields play the same role as the ChangePagingStyle fields, but feed
	   /// ProcessResultListGoToPageBoundArguments.
	   /// </summary>
	   private string _resultListGoToPageAllWords2Search;
	   private int? _resultListGoToPagePageNumber;
	   private long? _resultListGoToPageStartIdx;
	   private long? _resultListGoToPageEndIdx;
	   private int? _resultListGoToPageCurrentPagingStyle;
	   private bool? _resultListGoToPageDisplayAdvancedParams;
	   private AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
	   private bool? _resultListGoToPageSearchExecuted;
	   private string _resultListGoToPageName;
	   private string _resultListGoToPageProvider;
	   private string _resultListGoToPageEventUniqueId;

       /// <summary>
       /// ResultListGoToPage action.<br />
       /// </summary>
	   /// <param name="perspective">The perspective.</param>
	   /// <param name="allWords2Search">.</param>
	   /// <param name="pageNumber">.</param>
	   /// <param name="startIdx">.</param>
	   /// <param name="endIdx">.</param>
	   /// <param name="currentPagingStyle">Paging Style.</param>
	   /// <param name="displayAdvancedParams">Display Advanced Parameters.</param>
	   /// <param name="orderParam">.</param>
	   /// <param name="searchExecuted">.</param>
	   /// <param name="name">.</param>
	   /// <param name="provider">Provider.</param>
	   /// <param name="eventUniqueId">Event Unique Id.</param>
       ///
       /// <returns>The action result</returns>
       [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
	   public ActionResult ResultListGoToPage(AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
       {
		   // As in ChangePagingStyle, storing all arguments first lets either bind path below read
		   // them from the fields.
		   _currentPerspective = perspective;
		   _resultListGoToPageAllWords2Search = allWords2Search;
		   _resultListGoToPagePageNumber = pageNumber;
		   _resultListGoToPageStartIdx = startIdx;
		   _resultListGoToPageEndIdx = endIdx;
		   _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
		   _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
		   _resultListGoToPageOrderParam = orderParam;
		   _resultListGoToPageSearchExecuted = searchExecuted;
		   _resultListGoToPageName = name;
		   _resultListGoToPageProvider = provider;
		   _resultListGoToPageEventUniqueId = eventUniqueId;
		   if (ModelStorageEnabled)
		   {
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
		   }
		   if (!ModelStorageEnabled && Model == null)
		   {
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// Unlike ChangePagingStyle, this path sets AvoidCallingInitTransaction before
				// building the model.
				AvoidCallingInitTransaction = true;
				InitializeModel(false, ProcessResultListGoToPageBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Time Stamping Rules"));
		   }
           ActionResult result = new EmptyResult();
           // Runs the same credit, meta action and success steps as ChangePagingStyle, under this
           // action's own keys.
           if (HasCreditsToPerformAction("TSARulesManagement.ResultListGoToPage"))
           {
               if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
               {
                   result = ResultListGoToPageInternal();
                   ExecuteAfterActionMetaAction("ResultListGoToPage");
                   if (IsActionSuccesful())
                   {
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagement.ResultListGoToPage", "TSARulesManagement", "Community");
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

       /// <summary>
       /// ResultListGoToPage action. Redirects to the [ResultListGoToPage(AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId) ] action with default parameter values<br />
       /// </summary>
       ///
       /// <returns>The action result</returns>
       public ActionResult ResultListGoToPage()
       {
            // Uses the same defaults as the parameterless ChangePagingStyle overload: the Default
            // perspective and null for the rest.
            return ResultListGoToPage(AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
       }

      #endregion
   }
}
