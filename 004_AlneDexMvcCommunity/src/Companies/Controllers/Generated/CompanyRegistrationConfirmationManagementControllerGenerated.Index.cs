/*
 * Part of an abstract MVC controller for company registration confirmations: it handles the Index,
 * ChangePagingStyle and ResultListGoToPage actions and reports the link, page id and package id
 * for the current screen. ChangePagingStyle and ResultListGoToPage first store their bound query
 * arguments in fields, then, when model storage is enabled, copy them into the model's search
 * criteria and paging values and refresh the current context URL. Each of those actions then runs
 * only if the caller has credits and the before-action meta step succeeds, and records a credited
 * view when the internal action succeeds. GetIndexHyperLink rebuilds a query string from those
 * same model values, and the page and package ids are chosen from the model's current perspective.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using Newtonsoft.Json;

	using System;
	using System.Resources;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common.Documents;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Properties;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Metadata;
	using AlneDex.CommonBusiness.Mvc.Attributes;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Services.Community.Contracts.Companies;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
	{
		#region Index

		/// <summary>
		/// Parameterless entry point: forwards to the full Index overload with the LastModified
		/// perspective and every search, paging and display argument null, so this route opens that
		/// perspective with no criteria of its own.
		/// </summary>
		public ActionResult Index()
		{
			return Index(CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies the arguments stored for Index into the model. The perspective is replaced only
		/// when one was given, so a request without it keeps the model's current perspective; every
		/// other value is assigned as it stands, so a null argument clears the value the model
		/// already held.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			if (_givenPerspective != null)
			{
				this.Model.CurrentPerspective = _givenPerspective.Value;
			}

			this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			this.Model.PageNumber.Value = _indexPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			this.Model.SearchExecuted.Value = _indexSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _indexName;
			this.Model.SearchCriteria.Value.State.Value = _indexState;
		}

		protected virtual string GetIndexHyperLink()
		{
			var returnLink = new System.Text.StringBuilder();
			// The path has no leading slash, and the perspective is always written first and opens
			// the query with '?', so each later parameter is joined with '&'. With perspective All
			// and only PageNumber 2 set, the result is
			// Companies/CompanyRegistrationConfirmationManagement/Index?Perspective=All&PageNumber=2.
			returnLink.Append("Companies/CompanyRegistrationConfirmationManagement/Index");
			returnLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

			var hasNotAppended = false;
			// Each parameter is written only when it has a value, so cleared fields drop out of
			// the link rather than appearing empty. The free-text search values are escaped as
			// query data.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search))); hasNotAppended = false;
			}
			// Non-text values such as PageNumber, the indexes, paging style, flags, order and
			// state go in through AppendFormat's default formatting without escaping.
			if (this.Model.PageNumber.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber); hasNotAppended = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx); hasNotAppended = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx); hasNotAppended = false;
			}
			if (this.Model.CurrentPagingStyle.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle); hasNotAppended = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams); hasNotAppended = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam); hasNotAppended = false;
			}
			if (this.Model.SearchExecuted.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted); hasNotAppended = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name))); hasNotAppended = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
			{
				returnLink.Append(hasNotAppended ? '?' : '&');
				returnLink.AppendFormat("{0}={1}", "State", this.Model.SearchCriteria.Value.State); hasNotAppended = false;
			}
			return returnLink.ToString();
		}

		protected override string GetHyperLink()
		{
			string returnLink = null;
			// A link is produced only when the model was initialised by the Index action; a null
			// model or any other init action yields null.
			if (this.Model != null && this.Model.InitAction == CompanyRegistrationConfirmationManagementInitActionEnum.Index)
			{
				returnLink = GetIndexHyperLink();
			}

			return returnLink;
		}

		/// <summary>
		/// Always reports this controller to the base class as an MVC management screen.
		/// </summary>
		protected override bool IsMvcManagement()
		{
			return true;
		}

		protected override string GetPageId()
		{
			// Maps each of the five perspectives to its own page id. A null model falls back to
			// the Default perspective's id, while a perspective outside these five leaves the
			// result null. For example, the LastModified perspective opened by the parameterless
			// Index yields 12002205.
			string returnPageId = null;
			
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.Default)
				{
					returnPageId = "12002199";
				}
				else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified)
				{
					returnPageId = "12002205";
				}
				else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.All)
				{
					returnPageId = "12002214";
				}
				else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.Active)
				{
					returnPageId = "12002223";
				}
				else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.Inactive)
				{
					returnPageId = "12002232";
				}
				
			}
			else
			{
				returnPageId = "12002199";
			}

			return returnPageId;
		}

		protected override string GetPackageId()
		{
			// Uses the same perspective-to-id mapping as GetPageId with a companies. prefix, so
			// keep the two in step when editing; unlike GetPageId, a null model yields null rather
			// than the Default package.
			string returnPackageId = null;
			
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.Default)
				{
					returnPackageId = "companies.12002199";
				}
				else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified)
				{
					returnPackageId = "companies.12002205";
				}
				else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.All)
				{
					returnPackageId = "companies.12002214";
				}
				else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.Active)
				{
					returnPackageId = "companies.12002223";
				}
				else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementPerspectiveEnum.Inactive)
				{
					returnPackageId = "companies.12002232";
				}
				
			}

			return returnPackageId;
		}

		#endregion Index


		#region ChangePagingStyle

		/// <summary>
		/// Accepts GET and POST. The bound arguments are stored and, with model storage enabled,
		/// written into the model and the context URL before the credit and meta-action checks, so
		/// the model reflects the request even when the action is then refused.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, BaseStateDataContract? state)
		{
			this._currentPerspective = perspective;
			this._changePagingStyleAllWords2Search = allWords2Search;
			this._changePagingStylePageNumber = pageNumber;
			this._changePagingStyleStartIdx = startIdx;
			this._changePagingStyleEndIdx = endIdx;
			this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
			this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			this._changePagingStyleOrderParam = orderParam;
			this._changePagingStyleSearchExecuted = searchExecuted;
			this._changePagingStyleName = name;
			this._changePagingStyleState = state;
			
			if (this.ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}	
				
			// Starts as an empty result, which is what Ajax callers receive when the action is
			// refused, since only non-Ajax requests re-render the view below.
			ActionResult returnResult = new EmptyResult();

			// The order is credit check, before-action meta step, internal action, after-action
			// meta step; the after step runs whether or not the internal action succeeded, but the
			// view is credited only when IsActionSuccesful reports success.
			if(this.HasCreditsToPerformAction("CompanyRegistrationConfirmationManagement.ChangePagingStyle"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					returnResult = this.ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagement.ChangePagingStyle", "CompanyRegistrationConfirmationManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");


					if (!this.Request.IsAjaxRequest())
					{
						// InitializeElements runs before View so the re-rendered page is built
						// from the current model with the failure message added.
						this.InitializeElements();
						returnResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnResult = View(this.ViewName, this.Model);
				}
			}
			
			return returnResult;
		}

		/// <summary>
		/// Parameterless form uses the Default perspective, unlike Index which opens LastModified,
		/// and passes null for every other argument.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
			return ChangePagingStyle(CompanyRegistrationConfirmationManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies the ChangePagingStyle arguments into the model. Unlike the Index version it never
		/// touches the perspective, and each value, null included, overwrites the model's current
		/// one, so an omitted page number clears the page the model held.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;

			this.Model.PageNumber.Value = _changePagingStylePageNumber;

			this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;

			this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;

			this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;

			this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;

			this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;

			this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;

			this.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;

			this.Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
			
		}

		#endregion ChangePagingStyle

		#region ResultListGoToPage

		/// <summary>
		/// Same flow as ChangePagingStyle, with its own argument fields, bound-argument step and
		/// credit key, and ResultListGoToPageInternal doing the work.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, BaseStateDataContract? state)
		{
			this._currentPerspective = perspective;
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPageName = name;
			this._resultListGoToPageState = state;
			
			if (this.ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}	
				
			ActionResult returnResult = new EmptyResult();

			// The credit key and the credited view name both follow the controller-dot-action
			// pattern, with the credited view name further prefixed by ScreenCode.
			if(this.HasCreditsToPerformAction("CompanyRegistrationConfirmationManagement.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					returnResult = this.ResultListGoToPageInternal();
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagement.ResultListGoToPage", "CompanyRegistrationConfirmationManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");


					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnResult = View(this.ViewName, this.Model);
				}
			}
			
			return returnResult;
		}

		public ActionResult ResultListGoToPage()
		{
			// Default perspective and null arguments, matching the parameterless
			// ChangePagingStyle.
			return ResultListGoToPage(CompanyRegistrationConfirmationManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
		}

		#endregion ResultListGoToPage

		
	}
}
