/*
 * Rebuilds the Object Context Management search screen from request arguments and runs two list
 * actions on it: changing the paging style and going to another page of results. Each action
 * stores its arguments in fields, then copies them into the model. With model storage the copy
 * goes into the stored model; otherwise a new model is built and the copy runs as its
 * initialisation callback. After that, a credit check and before and after meta actions wrap the
 * internal action. The page id, package id and Index link are all derived from the model's current
 * perspective and search state.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Binders.Generated;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
	{
		/// <summary>
		/// Builds the relative Index link from the current search state so the screen can be
		/// reopened as it is now. A criterion appears only when its wrapper has a value. Values are
		/// inserted through their string form, with text criteria URL encoded. Example: perspective Active and
		/// page 2 gives "Common/ObjectContextManagement/Index?Perspective=Active&amp;PageNumber=2".
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			System.Text.StringBuilder urlBuilder = new System.Text.StringBuilder();
			urlBuilder.Append("Common/ObjectContextManagement/Index");
			// Perspective is written unconditionally and opens the query string with '?', so each
			// later criterion only needs a separator in front of it.
			urlBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			// The flag is never set to true, so every ternary below picks '&', which fits because
			// Perspective has already opened the query.
			bool hasQueryStringParams = false;
			// Each search-criterion test checks SearchCriteria before the inner wrapper, so a
			// model without criteria leaves out all of these parameters.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
				hasQueryStringParams = false;
			}
			// Numeric and boolean wrappers are formatted without encoding. For example, page 3
			// appends "&PageNumber=3".
			if (this.Model.PageNumber.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
				hasQueryStringParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
				hasQueryStringParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
				hasQueryStringParams = false;
			}
			if (this.Model.CurrentPagingStyle.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
				hasQueryStringParams = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
				hasQueryStringParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
				hasQueryStringParams = false;
			}
			if (this.Model.SearchExecuted.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
				hasQueryStringParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
				hasQueryStringParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.FieldName.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("FieldName={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.FieldName)));
				hasQueryStringParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ObjectClassName.HasValue)
			{
				urlBuilder.Append(hasQueryStringParams ? '?' : '&');
				urlBuilder.AppendFormat("ObjectClassName={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.ObjectClassName)));
				hasQueryStringParams = false;
			}
			return urlBuilder.ToString();
		}
		/// <summary>
		/// Only the Index init action has a shareable link. For any other init action, or with no
		/// model yet, null is returned.
		/// </summary>
		protected override string GetHyperLink()
		{
			string pageLink = null;
			if (this.Model != null && this.Model.InitAction == ObjectContextManagementInitActionEnum.Index)
			{
				pageLink = this.GetIndexHyperLink();
			}
			return pageLink;
		}
		protected override bool IsMvcManagement()
		{
			return true;
		}
		protected override string GetPageId()
		{
			// Each of the five perspectives maps to its own page id. A model whose perspective
			// matches none of them yields null.
			string pageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.Default)
				{
					pageId = "66000006";
				}
				else if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.LastModified)
				{
					pageId = "66000015";
				}
				else if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.All)
				{
					pageId = "66000024";
				}
				else if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.Active)
				{
					pageId = "66000033";
				}
				else if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.Inactive)
				{
					pageId = "66000042";
				}
			}
			else
			{
				// Without a model, the Default perspective's id is used, so a page id exists even
				// before initialisation.
				pageId = "66000006";
			}
			return pageId;
		}
		protected override string GetPackageId()
		{
			// Mirrors GetPageId with a "common." prefix, but here a missing model gives null
			// instead of the Default package.
			string packageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.Default)
				{
					packageId = "common.66000006";
				}
				else if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.LastModified)
				{
					packageId = "common.66000015";
				}
				else if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.All)
				{
					packageId = "common.66000024";
				}
				else if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.Active)
				{
					packageId = "common.66000033";
				}
				else if (this.Model.CurrentPerspective == ObjectContextManagementPerspectiveEnum.Inactive)
				{
					packageId = "common.66000042";
				}
			}
			return packageId;
		}
		/// <summary>
		/// Switches the result list's paging style while keeping every other search criterion, so
		/// the same query is shown in the new style.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ChangePagingStyle
		(System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementPerspectiveEnum> perspective, 
		string allWords2Search, 
		System.Nullable<int> pageNumber, 
		System.Nullable<long> startIdx, 
		System.Nullable<long> endIdx, 
		System.Nullable<int> currentPagingStyle, 
		System.Nullable<bool> displayAdvancedParams, 
		System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, 
		System.Nullable<bool> searchExecuted, 
		string name, 
		string fieldName, 
		string objectClassName)
		{
			// The arguments are parked in fields because ProcessChangePagingStyleBoundArguments
			// may run later, as a callback from inside InitializeModel, and it reads only these
			// fields.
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
			this._changePagingStyleFieldName = fieldName;
			this._changePagingStyleObjectClassName = objectClassName;
			
			// With model storage, the stored model is updated in place and the current context URL
			// is refreshed so it reflects the new arguments.
			if (this.ModelStorageEnabled)
			{
				this.ProcessChangePagingStyleBoundArguments();
				
				this.UpdateCurrentContextUrl();
			}
			
			// Without storage, a model is built only when none exists yet. An existing model is
			// left as it is and the arguments are not applied to it.
			if ((!this.ModelStorageEnabled) && (this.Model == null))
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				
				// The callback copies the bound arguments during initialisation, after the model
				// and its SearchCriteria exist that it dereferences.
				this.InitializeModel(false,
				                     () => this.ProcessChangePagingStyleBoundArguments(),
				                     null,
				                     null);
				
				// A freshly built model gets its page name from the screen label, with "Object
				// Context Management" as the fallback text passed in.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Object Context Management"));
			}
			
			// EmptyResult stays the answer for Ajax requests whose credit check or before action
			// fails; only the message is added.
			ActionResult result = new EmptyResult();
			// The credit check runs first. Without credits, neither meta action nor the internal
			// action runs.
			if (HasCreditsToPerformAction("ObjectContextManagement.ChangePagingStyle"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = this.ChangePagingStyleInternal();
					
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					// A view is credited only when the action succeeded, after the after-action
					// meta step has run.
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ObjectContextManagement.ChangePagingStyle", "ObjectContextManagement", "CommonBusiness");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					
					// Full requests re-render the current view with the model, so the added
					// message is shown on the page.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Defaults to the Default perspective with every criterion null, so the model's criteria
		/// values are overwritten with nulls.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
			return this.ChangePagingStyle(ObjectContextManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		/// <summary>
		/// Copies all eleven stored arguments into the model, including nulls, so a missing
		/// argument replaces the model's previous value. Model and SearchCriteria must already
		/// exist, which is why this runs only on a stored model or inside InitializeModel.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
			this.Model.SearchCriteria.Value.FieldName.Value = this._changePagingStyleFieldName;
			this.Model.SearchCriteria.Value.ObjectClassName.Value = this._changePagingStyleObjectClassName;
		}
		/// <summary>
		/// Moves the result list to another page while keeping the search criteria. It follows the
		/// same store, apply, credit and meta-action sequence as ChangePagingStyle, using its own
		/// set of argument fields.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResultListGoToPage
		(System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementPerspectiveEnum> perspective, 
		string allWords2Search, 
		System.Nullable<int> pageNumber, 
		System.Nullable<long> startIdx, 
		System.Nullable<long> endIdx, 
		System.Nullable<int> currentPagingStyle, 
		System.Nullable<bool> displayAdvancedParams, 
		System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, 
		System.Nullable<bool> searchExecuted, 
		string name, 
		string fieldName, 
		string objectClassName)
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
			this._resultListGoToPageFieldName = fieldName;
			this._resultListGoToPageObjectClassName = objectClassName;
			
			if (this.ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();
				
				this.UpdateCurrentContextUrl();
			}
			
			if ((!this.ModelStorageEnabled) && (this.Model == null))
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				
				// Unlike ChangePagingStyle, this action sets AvoidCallingInitTransaction before
				// building the model, so InitializeModel already sees the flag when it runs.
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel(false,
				                     () => this.ProcessResultListGoToPageBoundArguments(),
				                     null,
				                     null);
				
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Object Context Management"));
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ObjectContextManagement.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = this.ResultListGoToPageInternal();
					
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ObjectContextManagement.ResultListGoToPage", "ObjectContextManagement", "CommonBusiness");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Parameterless entry point that forwards the Default perspective and nulls for every
		/// other argument, like the ChangePagingStyle overload.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			return this.ResultListGoToPage(ObjectContextManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
		}
		
	}
}
