using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// Base programmable partial class for controller TSAProviderManagementController
	/// </summary>
	public abstract partial class TSAProviderManagementControllerGenerated:
		AlneDex.Mvc.Community.CommunityManagementControllerBase<
      				AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModel>
	{
		#region Meta Action Support
		/// <summary>
		/// Initializes the model.
		/// </summary>
		/// <returns>The initialized model.</returns>
		protected override AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModel CreateModel()
		{
			return new AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModel(initAction:AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementInitActionEnum.Index, initPerspective: _currentPerspective);
		}
		/// <summary>
		/// Invokes Index action.
		/// </summary>
		/// <param name="perspective">The currentPerspective parameter.</param>
		/// <param name="allWords2Search">The provided value for the AllWords2Search model property.</param>
		/// <param name="pageNumber">The provided value for the PageNumber model property.</param>
		/// <param name="startIdx">The provided value for the StartIdx model property.</param>
		/// <param name="endIdx">The provided value for the EndIdx model property.</param>
		/// <param name="currentPagingStyle">The provided value for the CurrentPagingStyle model property.</param>
		/// <param name="displayAdvancedParams">The provided value for the DisplayAdvancedParams model property.</param>
		/// <param name="orderParam">The provided value for the OrderParam model property.</param>
		/// <param name="searchExecuted">The provided value for the SearchExecuted model property.</param>
		/// <param name="providerName">The provided value for the ProviderName model property.</param>
		/// <param name="serverURL">The provided value for the ServerURL model property.</param>
		/// <param name="timeStampMode">The provided value for the TimeStampMode model property.</param>
		/// <returns>The action result.</returns>
		[HttpGet]
		public ActionResult Index(AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String providerName, System.String serverURL, AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract? timeStampMode)
		{
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexProviderName = providerName;
			_indexServerURL = serverURL;
			_indexTimeStampMode = timeStampMode;
			//Initialize model according to the model storage mode
			if (ModelStorageEnabled)
			{
				// With model storage on, every Index call builds a fresh model, so no earlier
				// paging or search state survives. The steps run in a fixed order. The bound
				// arguments are applied after the attributes are initialized, so the attributes
				// exist to receive them. The context URL is updated last, so it reflects the final
				// model.
				BeforeModelInstanciation();
				Model = new AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModel(
					initAction: AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementInitActionEnum.Index, 
					initPerspective: (AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum?) (_currentPerspective.HasValue ? (Int32)_currentPerspective : (Int32)AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.LastModified));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// This branch runs only when storage is off and no model exists yet. When storage is
			// on, Model was just assigned above, so this block is skipped.
			if (!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue) {
					_currentPerspective = AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.LastModified;
				} 
				// Index starts flow control, while ChangePagingStyle passes false. Index is the
				// entry point of the screen; ChangePagingStyle only adjusts an existing listing.
				InitializeModel(callInitModel: true, processBoundArguments: ProcessIndexBoundArguments, processArguments: null, argument: null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Time Stamping Providers"));
			}
			//Check if the action should be executed
			ActionResult rtnValue = new EmptyResult();
			// The credit key combines the controller and action names. The key recorded after
			// success also puts ScreenCode in front.
			if (HasCreditsToPerformAction(@"TSAProviderManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction(@"Index"))
				{
					rtnValue = IndexInternal();
					ExecuteAfterActionMetaAction(@"Index");
					// Use is recorded only when the action reports success. A failed or refused
					// action consumes no credit.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagement.Index", "TSAProviderManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"Index");
					// Full requests get the view back with the failure message. Ajax callers get
					// the empty result.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						rtnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					rtnValue = View(ViewName, Model);
				}
			}
			return rtnValue;
		}
		
		/// <summary>
		/// Invokes Index action. Considering all the parameters as null.
		/// </summary>
		/// <returns>The action result.</returns>
		public ActionResult Index()
		{
			// Calling Index without arguments opens the LastModified view with every search and
			// paging value cleared.
			return Index(perspective: AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.LastModified, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, providerName: null, serverURL: null, timeStampMode: null);
		}
		/// <summary>
		/// Decorates the provided arguments to the mvc model.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is overwritten only when one was given. Otherwise the model keeps
			// the perspective it was built with.
			if (_givenPerspective.HasValue)
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}
			// These assignments are unconditional. A null argument clears the matching model value
			// rather than leaving the previous one in place.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.ProviderName.Value = _indexProviderName;
			Model.SearchCriteria.Value.ServerURL.Value = _indexServerURL;
			Model.SearchCriteria.Value.TimeStampMode.Value = _indexTimeStampMode;
		}
		/// <summary>
		/// Get the index action hyperlink.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			var builder = new StringBuilder();
			builder.Append("Tsaproxy/TSAProviderManagement/Index");
			// Perspective always comes first and opens the query with '?'. Every later parameter
			// is appended with '&'. For example, with only PageNumber set to 2, the link is
			// Tsaproxy/TSAProviderManagement/Index?Perspective=LastModified&PageNumber=2.
			builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			var first = false;
			// Each search-criteria field is added only when the criteria wrapper and that field
			// both hold a value. Unset fields are left out of the link entirely.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				// Text values are URL-encoded; the others are written in their default string
				// form, so enum values appear as their names.
				builder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
				first = false;
			}
			if(Model.PageNumber.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("PageNumber={0}", Model.PageNumber);
				first = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				first = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				first = false;
			}
			if(Model.CurrentPagingStyle.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				first = false;
			}
			if(Model.DisplayAdvancedParams.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				first = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				first = false;
			}
			if(Model.SearchExecuted.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				first = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ProviderName.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("ProviderName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.ProviderName.Value));
				first = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ServerURL.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("ServerURL={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.ServerURL.Value));
				first = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TimeStampMode.HasValue) 
			{
				builder.Append(first ? '?' : '&');
				builder.AppendFormat("TimeStampMode={0}", Model.SearchCriteria.Value.TimeStampMode);
				first = false;
			}
			return builder.ToString();
		}
		/// <summary>
		/// Get the current action hyperlink.
		/// </summary>
		protected override String GetHyperLink()
		{
			// The link stays null when there is no model or when the model was started by an
			// action other than Index.
			String link = null;			
			if (Model != null)
			{
				// Index is the only init action that produces a link.
				switch (Model.InitAction)
				{
					case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementInitActionEnum.Index:
						link = GetIndexHyperLink();			
						break;
				}
			}
			return link;
		}

		protected override bool IsMvcManagement()
		{
			return true;
		}

		/// <summary>
		/// Returns Page Label Constant Owner corresponding to the current model.
		/// </summary>
		protected override String GetPageId()
		{
			String value = null;
			if (Model != null)
			{
				// Each perspective maps to its own page label owner. A perspective not listed here
				// leaves the value null.
				switch (Model.CurrentPerspective)
				{
					case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Default:
						value = @"12004188";			
						break;
						case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.LastModified:
						value = @"12004197";			
						break;
						case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.All:
						value = @"12004203";			
						break;
						case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Active:
						value = @"12004212";			
						break;
						case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Inactive:
						value = @"12004221";			
						break;
				}
			}
			else
			{
				// Without a model, the Default perspective's id is used.
				value = @"12004188";
			}
			return value;
		}
		/// <summary>
		/// Returns Page Label Constant Owner corresponding to the current model.
		/// </summary>
		protected override String GetPackageId()
		{
			// Unlike GetPageId, this returns null when there is no model. The values are the page
			// ids with the tsaproxy prefix.
			String value = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Default:
						value = @"tsaproxy.12004188";			
						break;
						case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.LastModified:
						value = @"tsaproxy.12004197";			
						break;
						case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.All:
						value = @"tsaproxy.12004203";			
						break;
						case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Active:
						value = @"tsaproxy.12004212";			
						break;
						case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Inactive:
						value = @"tsaproxy.12004221";			
						break;
				}
			}
			return value;
		}
		/// <summary>
		/// Invokes ChangePagingStyle action. It is a meta action.
		/// </summary>
		/// <param name="perspective">The currentPerspective parameter.</param>
		/// <param name="allWords2Search">The provided value for the AllWords2Search model property.</param>
		/// <param name="pageNumber">The provided value for the PageNumber model property.</param>
		/// <param name="startIdx">The provided value for the StartIdx model property.</param>
		/// <param name="endIdx">The provided value for the EndIdx model property.</param>
		/// <param name="currentPagingStyle">The provided value for the CurrentPagingStyle model property.</param>
		/// <param name="displayAdvancedParams">The provided value for the DisplayAdvancedParams model property.</param>
		/// <param name="orderParam">The provided value for the OrderParam model property.</param>
		/// <param name="searchExecuted">The provided value for the SearchExecuted model property.</param>
		/// <param name="providerName">The provided value for the ProviderName model property.</param>
		/// <param name="serverURL">The provided value for the ServerURL model property.</param>
		/// <param name="timeStampMode">The provided value for the TimeStampMode model property.</param>
		/// <returns>The action result.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String providerName, System.String serverURL, AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract? timeStampMode)
		{
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleProviderName = providerName;
			_changePagingStyleServerURL = serverURL;
			_changePagingStyleTimeStampMode = timeStampMode;
			//Initialize model according to the model storage mode
			if (ModelStorageEnabled)
			{
				// With storage on, the stored model is kept and only the bound arguments are
				// reapplied. This is why paging changes preserve the rest of the screen state.
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}
			//Process model values in case of model not defined in session
			if (!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				} 
				// Flow control is not started here, since this meta action only refreshes an
				// existing listing.
				InitializeModel(callInitModel: false, processBoundArguments: ProcessChangePagingStyleBoundArguments, processArguments: null, argument: null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Time Stamping Providers"));
			}
			//Check if the action should be executed
			ActionResult rtnValue = new EmptyResult();
			// ChangePagingStyle is checked and credited under its own key, separate from Index.
			if (HasCreditsToPerformAction(@"TSAProviderManagement.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction(@"ChangePagingStyle"))
				{
					rtnValue = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction(@"ChangePagingStyle");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagement.ChangePagingStyle", "TSAProviderManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"ChangePagingStyle");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						rtnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					rtnValue = View(ViewName, Model);
				}
			}
			return rtnValue;
		}
		
		/// <summary>
		/// Invokes ChangePagingStyle action. It is a meta action. Considering all the parameters as null.
		/// </summary>
		/// <returns>The action result.</returns>
		public ActionResult ChangePagingStyle()
		{
			// This overload defaults to the Default perspective, whereas the parameterless Index
			// defaults to LastModified.
			return ChangePagingStyle(perspective: AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Default, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, providerName: null, serverURL: null, timeStampMode: null);
		}


		#endregion
	}
}
