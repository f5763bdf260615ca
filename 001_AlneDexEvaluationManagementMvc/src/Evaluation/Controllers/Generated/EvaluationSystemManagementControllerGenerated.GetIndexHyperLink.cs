/*
 * Builds the return URL, page id and package id for the evaluation system management screen, and
 * handles the action that changes its paging style. GetHyperLink turns the current model state
 * into an Index URL, and GetPageId and GetPackageId map the model's current perspective to fixed
 * identifiers. ChangePagingStyle stores its bound arguments in controller fields first. When model
 * storage is enabled it then copies them into the model and refreshes the context URL. Only then
 * does it run the credit check, the before-action hook, the action itself and the after-action
 * hook.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	#region Using Directives

	using System;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	#endregion

	/// <Summary>
	/// Controller class for the <c>EvaluationSystemManagement</c> view
	/// </Summary>
	public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
	{
		/// <summary>
		/// Produces a relative Index URL that restores the current screen state, for example
		/// Perspective Active and TemplateName "a b" give
		/// "Evaluation/EvaluationSystemManagement/Index?Perspective=Active&amp;TemplateName=a+b".
		/// Parameters appear in the fixed order of the blocks below, and each one is skipped when
		/// its model field reports no value.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			var hyperLinkBuilder = new StringBuilder();

			hyperLinkBuilder.Append("Evaluation/EvaluationSystemManagement/Index");

			// Perspective is always written and opens the query string with '?', so every later
			// parameter has to be joined with '&'.
			hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			// The flag starts false and stays false, so each of the separator expressions below
			// always appends '&'.
			bool firstParameter = false;

			// Search criteria fields are read only when the criteria object itself reports a value
			// as well as the field, so a missing criteria object adds none of its parameters.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				// Free-text values are URL-encoded so that spaces, '&' and '=' cannot break the
				// query string, whereas numeric, boolean and enum values further down are written
				// through their own formatting without encoding.
				hyperLinkBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
				firstParameter = false;
			} // if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)

			if (Model.PageNumber.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				// The PageNumber field itself is formatted here rather than its Value, so what
				// appears in the URL depends on that field type's string conversion.
				hyperLinkBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
				firstParameter = false;
			} // if (Model.PageNumber.HasValue)

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				firstParameter = false;
			} // if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				firstParameter = false;
			} // if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)

			if (Model.CurrentPagingStyle.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				firstParameter = false;
			} // if (Model.CurrentPagingStyle.HasValue)

			if (Model.DisplayAdvancedParams.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				firstParameter = false;
			} // if (Model.DisplayAdvancedParams.HasValue)

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				firstParameter = false;
			} // if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)

			if (Model.SearchExecuted.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				firstParameter = false;
			} // if (Model.SearchExecuted.HasValue)

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TemplateName.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("TemplateName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.TemplateName.Value));
				firstParameter = false;
			} // if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TemplateName.HasValue)

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("Description={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Description.Value));
				firstParameter = false;
			} // if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TemplateSharingType.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("TemplateSharingType={0}", Model.SearchCriteria.Value.TemplateSharingType);
				firstParameter = false;
			} // if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TemplateSharingType.HasValue)

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AssociatedMarketCode.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("AssociatedMarketCode={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AssociatedMarketCode.Value));
				firstParameter = false;
			} // if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AssociatedMarketCode.HasValue)

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				hyperLinkBuilder.Append(firstParameter ? '?' : '&');
				hyperLinkBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				firstParameter = false;
			} // if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)

            // When no optional field has a value, the result is just the Index path plus the
            // Perspective parameter.
            return hyperLinkBuilder.ToString();
		}

		/// <summary>
		/// Returns a link only when a model exists and it was initialised for the Index action, and
		/// null in every other case.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if (Model != null && Model.InitAction == EvaluationSystemManagementInitActionEnum.Index)
			{
				hyperLink = GetIndexHyperLink();
			} // Index

			return hyperLink;
		}

		protected override bool IsMvcManagement()
		{
			return true;
		}

		/// <summary>
		/// Maps each of the five known perspectives to its own page id. Without a model the Default
		/// perspective's id is used. A model whose perspective matches none of the five yields
		/// null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.Default)
				{
					pageId = "25000313";
				}
				else if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.LastModified)
				{
					pageId = "25000322";
				}
				else if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.Active)
				{
					pageId = "25000401";
				}
				else if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.Inactive)
				{
					pageId = "25000410";
				}
				else if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.All)
				{
					pageId = "25000429";
				}
			}
			else
			{
				pageId = "25000313";
			} // Default Model or not

			return pageId;
		}

		/// <summary>
		/// Uses the same per-perspective numbers as GetPageId, prefixed with "evaluation.". Unlike
		/// GetPageId, it returns null when there is no model instead of falling back to the Default
		/// id.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.Default)
				{
					packageId = "evaluation.25000313";
				}
				else if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.LastModified)
				{
					packageId = "evaluation.25000322";
				}
				else if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.Active)
				{
					packageId = "evaluation.25000401";
				}
				else if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.Inactive)
				{
					packageId = "evaluation.25000410";
				}
				else if (Model.CurrentPerspective == EvaluationSystemManagementPerspectiveEnum.All)
				{
					packageId = "evaluation.25000429";
				}
			} // Model not null

			return packageId;
		}

		/// <summary>
		/// Accepts both GET and POST. Every argument is optional and arrives through model binding
		/// from the query parameters that GetIndexHyperLink writes.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(
			EvaluationSystemManagementPerspectiveEnum? perspective,
			String allWords2Search,
			Int32? pageNumber,
			Int64? startIdx,
			Int64? endIdx,
			Int32? currentPagingStyle,
			Boolean? displayAdvancedParams,
			EvaluationSystemSearchOrderParamDataContract? orderParam,
			Boolean? searchExecuted,
			String templateName,
			String description,
			TemplateSharingTypeDataContract? templateSharingType,
			String associatedMarketCode,
			BaseStateDataContract? state
		)
		{
			// The arguments are saved to fields before anything else, so that
			// ProcessChangePagingStyleBoundArguments and later steps can read them after the model
			// is available.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleTemplateName = templateName;
			_changePagingStyleDescription = description;
			_changePagingStyleTemplateSharingType = templateSharingType;
			_changePagingStyleAssociatedMarketCode = associatedMarketCode;
			_changePagingStyleState = state;

			// The arguments reach the model, and the context URL is rebuilt from them, only when
			// model storage is enabled. Otherwise they stay in the fields only.
			if(ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}

			// An empty result is the default, so an Ajax request that fails the credit check or
			// the before-action hook gets an empty response instead of a rendered view.
			var result = (ActionResult)new EmptyResult();
			var partialScreenCode = "EvaluationSystemManagement";

			// The credit key is "EvaluationSystemManagement.ChangePagingStyle". The key passed to
			// the credit recording call below adds ScreenCode in front of it.
			if (HasCreditsToPerformAction(partialScreenCode + ".ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					// Credits are recorded only after the internal action and the after-action
					// hook have both run, and only when the action reports success.
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "."+ partialScreenCode + ".ChangePagingStyle", partialScreenCode, "EvaluationManagement");
					}
				} // action Meta_ChangePagingStyle
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// For normal page requests the screen is re-initialised and the full view is
					// rendered again, so the failure message added just above is displayed.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				} // !action Meta_ChangePagingStyle
			} // credits
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			} // !credits

			return result;
		} // Action_ChangePagingStyle

		/// <summary>
		/// A parameterless overload that runs the full action with the Default perspective and
		/// every other argument null.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
	        return ChangePagingStyle(
				(EvaluationSystemManagementPerspectiveEnum?)(EvaluationSystemManagementPerspectiveEnum.Default),
				(String)null,
				(Int32?)(null),
				(Int64?)(null),
				(Int64?)(null),
				(Int32?)(null),
				(Boolean?)(null),
				(EvaluationSystemSearchOrderParamDataContract?)(null),
				(Boolean?)(null),
				(String)null,
				(String)null,
				(TemplateSharingTypeDataContract?)(null),
				(String)null,
				(BaseStateDataContract?)(null)
			);
		}

		/// <summary>
		/// Overwrites every listed model field with the stored argument, including nulls, so any
		/// value absent from the request clears the matching model field. It dereferences Model and
		/// SearchCriteria.Value without checks, so both must already exist when it is called. The
		/// perspective is not copied to the model here, because the action keeps it only in
		/// _currentPerspective.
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
			Model.SearchCriteria.Value.TemplateName.Value = _changePagingStyleTemplateName;
			Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
			Model.SearchCriteria.Value.TemplateSharingType.Value = _changePagingStyleTemplateSharingType;
			Model.SearchCriteria.Value.AssociatedMarketCode.Value = _changePagingStyleAssociatedMarketCode;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		} // ProcessChangePagingStyleBoundArguments
		
	} // EvaluationSystemManagementControllerGenerated
} // AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
