/*
 * Serves the administrative-users management screen through a GET Index action that copies its
 * query arguments into per-request fields, builds or reuses the screen model, and then pushes
 * those fields into the model's search criteria. Rendering is gated first by a credit check and
 * then by a before-action hook, and credits are charged only when the action succeeds. The same
 * model state is later turned back into a relative Index URL. Both the page id and the package id
 * used for credit association are chosen from the model's current perspective.
 */
#region Auto Generated Comment
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.ServiceModel;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
#endregion Auto Generated Comment
    
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Controller that exposes the MembershipAdministrativeUserManagement screen. [capability 12005017][Users.CommunityManagement.12005017][capability 389994]
	/// </summary>
	/// <remarks>MembershipAdministrativeUserManagement Description;
	///A administrative users management screen with possibility to establish a administrative user</remarks>
	public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
	{	
	
		#region Private Members
		#endregion Private Members
      
#region Overrides


#endregion
	
#region Actions
		/// <summary>
		/// Action that renders the MembershipAdministrativeUserManagement screen in normal mode - or Index mode. [Capability 396088]
		/// </summary>

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(MembershipAdministrativeUserManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, MembershipAdministrativeUserSearchOrderParamDataContract? orderParam, bool? searchExecuted, string companyName, string name, bool? administrativeUser, string dateFrom, string dateTo)
		{
			// Holds the raw arguments in fields so ProcessIndexBoundArguments can copy them into
			// the model later, since it is called back without parameters.
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexCompanyName = companyName;
			_indexName = name;
			_indexAdministrativeUser = administrativeUser;
			// Each date arrives as text and is parsed with DateTime.TryParse under the current
			// culture. Null, empty or unparseable input such as "abc" becomes a null filter
			// instead of failing the request.
			Nullable<DateTime> _indexDateFromTemp;
			DateTime _indexDateFromParsedTemp;
			if (DateTime.TryParse(dateFrom, out _indexDateFromParsedTemp)){
 				_indexDateFromTemp = _indexDateFromParsedTemp;
			} else {
				_indexDateFromTemp = null;
			}
			_indexDateFrom = _indexDateFromTemp;
			Nullable<DateTime> _indexDateToTemp;
			DateTime _indexDateToParsedTemp;
			if (DateTime.TryParse(dateTo, out _indexDateToParsedTemp)){
 				_indexDateToTemp = _indexDateToParsedTemp;
			} else {
				_indexDateToTemp = null;
			}
			_indexDateTo = _indexDateToTemp;
			// With model storage enabled, every request builds a fresh model and runs the whole
			// initialisation chain in order: construction hooks, attributes, bound arguments,
			// defaults, and then the context URL.
			if (ModelStorageEnabled)
			{
			   BeforeModelInstanciation();
			   // A missing perspective falls back to LastModified, so a request with no
			   // perspective argument builds the LastModified model.
			   this.Model = new MembershipAdministrativeUserManagementModel(MembershipAdministrativeUserManagementInitActionEnum.Index, (MembershipAdministrativeUserManagementPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective : MembershipAdministrativeUserManagementPerspectiveEnum.LastModified));
			   AfterModelInstanciation();
			   InitializeModelAttributes();
			   ProcessIndexBoundArguments();
			   SetModelDefaultValues();
			   UpdateCurrentContextUrl();
			}
			// Without model storage, a model already held by the controller is kept as is, and the
			// arguments are applied only when a new one must be built.
			if (!ModelStorageEnabled && this.Model == null)
			{
			   // Sets the same LastModified default as the storage path before InitializeModel
			   // reads the perspective.
			   if(!_currentPerspective.HasValue) _currentPerspective = MembershipAdministrativeUserManagementPerspectiveEnum.LastModified;
			   // Passes ProcessIndexBoundArguments as a callback, so the bound arguments are
			   // applied inside model initialisation.
			   InitializeModel(true, ProcessIndexBoundArguments);
            // The page title comes from the screen's label sentences keyed by ScreenCode, with
            // "Administrative Users" as the text that is looked up.
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administrative Users"));
			}

			// Stays an EmptyResult on any failure path for Ajax requests, so those requests
			// receive no view.
			var result = (ActionResult)new EmptyResult();
			// The credit check runs before the before-action hook, so a caller without credits
			// never reaches IndexInternal.
			if (HasCreditsToPerformAction("MembershipAdministrativeUserManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					// Runs the after-action hook whether or not IndexInternal succeeded. Only the
					// credit charge below depends on success.
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						// Charges the view credit under a key built from ScreenCode plus
						// ".MembershipAdministrativeUserManagement.Index".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MembershipAdministrativeUserManagement.Index", "MembershipAdministrativeUserManagement", "Community");
					}
				}else{
					AddExecuteBeforeActionFailedMessage("Index");
					// Non-Ajax callers still get the full screen, with the failure message,
					// rendered from the current model.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}else
			{
				// Same fallback as a failed hook, but with the insufficient-credits message.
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
		/// Action that renders the MembershipAdministrativeUserManagement screen in normal mode - or Index mode. [Capability 396088]
		/// </summary>
		public ActionResult Index()
		{
			// Delegates with LastModified and every other argument null, which gives the same
			// model state as an unfiltered first visit.
			return Index(MembershipAdministrativeUserManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		#endregion

#region Init Actions
		/// <summary>
		/// Processes the arguments passed in the parameters model of the controller action Index.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is overridden only when _givenPerspective has a value. Otherwise the
			// perspective chosen at model construction stands.
			if(_givenPerspective.HasValue)
			{
				this.Model.CurrentPerspective = _givenPerspective.Value;
			}

			// Overwrites every criterion, including with nulls, so arguments absent from the
			// request clear any value the model already held.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.CompanyName.Value = _indexCompanyName;
			Model.SearchCriteria.Value.Name.Value = _indexName;
			Model.SearchCriteria.Value.AdministrativeUser.Value = _indexAdministrativeUser;
			Model.SearchCriteria.Value.DateFrom.Value = _indexDateFrom;
			Model.SearchCriteria.Value.DateTo.Value = _indexDateTo;
		}

		/// <summary>
		/// Gets the index hyper link.
		/// </summary>
		/// <returns></returns>
		protected virtual string GetIndexHyperLink()
		{
			var sb = new StringBuilder();
			sb.Append("Users/MembershipAdministrativeUserManagement/Index");
			// The perspective is always the first query argument, using the enum's name, for
			// example Perspective=LastModified.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// firstArgWasAppended is never set to true, so each optional argument that follows is
			// joined with '&'.
			bool firstArgWasAppended = false;
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				// String criteria are URL-encoded. For example, words "a b" under LastModified
				// give
				// "Users/MembershipAdministrativeUserManagement/Index?Perspective=LastModified&AllWords2Search=a+b".
				sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
				firstArgWasAppended = false;
			}
			if (Model.PageNumber.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				// Non-string values pass the wrapper object itself to AppendFormat, without URL
				// encoding, so their text depends on that wrapper's ToString.
				sb.AppendFormat("PageNumber={0}", Model.PageNumber);
				firstArgWasAppended = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				firstArgWasAppended = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				firstArgWasAppended = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				firstArgWasAppended = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				firstArgWasAppended = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				firstArgWasAppended = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				firstArgWasAppended = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CompanyName.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("CompanyName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.CompanyName.Value));
				firstArgWasAppended = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.Value));
				firstArgWasAppended = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AdministrativeUser.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("AdministrativeUser={0}", Model.SearchCriteria.Value.AdministrativeUser);
				firstArgWasAppended = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateFrom.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				// Dates are written without encoding, so a culture-formatted date containing
				// spaces or slashes goes into the URL verbatim.
				sb.AppendFormat("DateFrom={0}", Model.SearchCriteria.Value.DateFrom);
				firstArgWasAppended = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateTo.HasValue)
			{
				sb.Append(firstArgWasAppended ? '?' : '&');
				sb.AppendFormat("DateTo={0}", Model.SearchCriteria.Value.DateTo);
				firstArgWasAppended = false;
			}
			// Returns a relative path with no leading slash.
			return sb.ToString();
		}
#endregion

		/// <summary>
		/// Gets the hyper link to the page corrent state.[CoreCommentBlock:{
		/// <ul>
		/// 	<li>value: &lt;%GetHyperLink item="code-header" /&gt; </li>
		/// 	<li>doc: en-US: </li>
		/// 	<li>doc: pt-Pt: &lt;%GetHyperLink item="code-header" /&gt; </li>
		/// </ul>
		/// }]</summary>
		protected override String GetHyperLink() 
		{
			// Only an Index-initialised model produces a link. A null model or any other init
			// action yields null.
			string hyperlink = null;
			if (this.Model != null && this.Model.InitAction == MembershipAdministrativeUserManagementInitActionEnum.Index)
			{
					hyperlink = GetIndexHyperLink();
			}
			
			return hyperlink;
		}

		/// <summary>
		/// Determines whether this instance is MVC management.
		/// </summary>
		/// <returns>
		///   <c>true</c> if this instance is MVC management; otherwise, <c>false</c>.
		/// </returns>
		protected override bool IsMvcManagement()
		{
			// Always true for this controller.
			return true;
		}

		/// <summary>
		/// Gets the page identifier that defines the credits associations to the page being placed. The values are defined in package 'AlneDex.Mvc.Community: Users.CommunityManagement.'. [capability 12005017][Users.CommunityManagement.12005017][capability 389994].[CoreCommentBlock:{
		/// <ul>
		/// 	<li>value: &lt;%GetPageId %gt;</li>
		/// 	<li>doc: en-US: </li>
		/// 	<li>doc: pt-Pt: &lt;%GetPageId %gt;</li>
		/// </ul>
		/// }]
		/// </summary>
		protected override string GetPageId()
		{
			// Each of the five perspectives maps to its own page id for credit association. A
			// perspective outside these five leaves pageId null.
			string pageId = null;
			if (this.Model != null)
			{
				if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.Default) pageId = "12005017";
				else if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.LastModified) pageId = "12005026";
				else if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.All) pageId = "12005035";
				else if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.IsAdministrator) pageId = "12005044";
				else if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.NormalUsers) pageId = "12005053";
			}else{
				// With no model yet, the Default perspective's id is used.
				pageId = "12005017";
			}
			return pageId;
		}

		/// <summary>
		/// Gets the identifier of the package that defines the credits associations to the page being placed. The values are defined in package 'AlneDex.Mvc.Community: Users.CommunityManagement.'. [capability 12005017][Users.CommunityManagement.12005017][capability 389994].[CoreCommentBlock:{
		/// <ul>
		/// 	<li>value: &lt;%GetPackageId %gt; </li>
		/// 	<li>doc: en-US: </li>
		/// 	<li>doc: pt-Pt: &lt;%GetPackageId %gt; </li>
		/// </ul>
		/// }]
		/// </summary>
		protected override string GetPackageId() 
		{
			// Uses the same perspective-to-id mapping as GetPageId, prefixed with "users.". Unlike
			// GetPageId, it returns null when there is no model.
			string packageId = null;
			if (this.Model != null)
			{
				if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.Default) packageId = "users.12005017";
				else if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.LastModified) packageId = "users.12005026";
				else if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.All) packageId = "users.12005035";
				else if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.IsAdministrator) packageId = "users.12005044";
				else if(this.Model.CurrentPerspective == MembershipAdministrativeUserManagementPerspectiveEnum.NormalUsers) packageId = "users.12005053";
			}
				
			// Null here means either no model or an unmapped perspective.
			return packageId;
		}
  
	}
}
