/*
 * Builds the link, page id and package id that the base controller asks for, each derived from the
 * current Model. GetHyperLink produces a link only when the model's initial action is deleting
 * selected items, and hands the work to GetDeleteHyperLink. That method copies the perspective,
 * paging state, search flags and each search criterion that has a value into the query string of a
 * Delete URL. GetPageId and GetPackageId map the current perspective to a fixed identifier. No
 * method keeps state of its own.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.App.Models;

	public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
	{
		#region Methods
		/// <summary>
		/// Returns a relative path with no leading slash. For example,
		/// "App/AnnualPurchasingPlanManagementBulkAction/Delete?Perspective=Delete&amp;PageNumber=2"
		/// is the result when only the page number is set besides the perspective. Parameters
		/// follow the fixed order of the checks below, and any value that is not set is left out
		/// entirely.
		/// </summary>
		protected virtual string GetDeleteHyperLink()
		{
			System.Text.StringBuilder hyperLinkB = new System.Text.StringBuilder();
			hyperLinkB.Append("App/AnnualPurchasingPlanManagementBulkAction/Delete");
			// The perspective is written first on every call, so the '?' separator belongs here
			// and each later parameter needs only '&'. Model is read without a null check, so
			// callers must make sure it is set, as GetHyperLink does.
			hyperLinkB.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
			// isAppendVar is never set to true, so each ternary below appends '&', which follows
			// the '?' already written with Perspective.
			bool isAppendVar = false;
			// Each criterion check tests SearchCriteria.HasValue before reading Value. Without
			// criteria, every criterion parameter is dropped, while model-level ones such as
			// PageNumber are still written.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				// Text and code values go through Convert.ToString and then UrlEncode, so spaces
				// and reserved characters such as '&' cannot break up the query string. For
				// example, "steel pipes" becomes "steel+pipes".
				hyperLinkB.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				isAppendVar = false;
			}
			if (Model.PageNumber.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("PageNumber={0}", Model.PageNumber);
				isAppendVar = false;
			}
			// StartIdx, EndIdx and OrderParam are tested through a cast of SearchCriteria.Value to
			// the generated search query parameters model.
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("StartIdx={0}", ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("EndIdx={0}", ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx);
				isAppendVar = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				isAppendVar = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				// Here the value is read from Value directly, without the cast used in the check
				// above.
				hyperLinkB.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				isAppendVar = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Year.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("Year={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.Year)));
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublishingDateFrom.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				// Dates, numbers, enums and flags in this method are formatted by AppendFormat
				// with the current culture and are not passed through UrlEncode.
				hyperLinkB.AppendFormat("PublishingDateFrom={0}", Model.SearchCriteria.Value.PublishingDateFrom);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublishingDateTo.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("PublishingDateTo={0}", Model.SearchCriteria.Value.PublishingDateTo);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.VersionDateFrom.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("VersionDateFrom={0}", Model.SearchCriteria.Value.VersionDateFrom);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.VersionDateTo.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("VersionDateTo={0}", Model.SearchCriteria.Value.VersionDateTo);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LocationCode.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("LocationCode={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.LocationCode)));
				isAppendVar = false;
			}
			// LocationCodeText and BusinessOperationIdText are read from the model itself rather
			// than from SearchCriteria, so they are written even when no criteria are present.
			if (Model.LocationCodeText.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("LocationCodeText={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.LocationCodeText)));
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BusinessOperationId.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("BusinessOperationId={0}", Model.SearchCriteria.Value.BusinessOperationId);
				isAppendVar = false;
			}
			if (Model.BusinessOperationIdText.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("BusinessOperationIdText={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.BusinessOperationIdText)));
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BudgetGlobalValueFrom.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("BudgetGlobalValueFrom={0}", Model.SearchCriteria.Value.BudgetGlobalValueFrom);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BudgetGlobalValueTo.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("BudgetGlobalValueTo={0}", Model.SearchCriteria.Value.BudgetGlobalValueTo);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BaseState.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("BaseState={0}", Model.SearchCriteria.Value.BaseState);
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateAuthor.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("CreateAuthor={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.CreateAuthor)));
				isAppendVar = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.VersionAuthor.HasValue)
			{
				hyperLinkB.Append(isAppendVar ? '?' : '&');
				hyperLinkB.AppendFormat("VersionAuthor={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.VersionAuthor)));
				isAppendVar = false;
			}
			return hyperLinkB.ToString();
		}

		/// <summary>
		/// Returns null when there is no model or when the initial action is anything other than
		/// DeleteSelectedItems.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if (this.Model != null)
			{
				if (this.Model.InitAction == AnnualPurchasingPlanManagementBulkActionInitEnum.DeleteSelectedItems)
				{
					hyperLink = this.GetDeleteHyperLink();
				}
			}
			return hyperLink;
		}

		/// <summary>
		/// With no model, the BulkAction page id is returned as the default. With a model whose
		/// perspective is neither BulkAction nor Delete, the result is null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.BulkAction)
					pageId = "10000045";
				else 
				if (this.Model.CurrentPerspective == AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete)
					pageId = "10000054";
			}
			else
				pageId = "10000045";
			return pageId;
		}

		/// <summary>
		/// Each package id is the matching page id with an "app." prefix; for example, the Delete
		/// perspective gives "app.10000054". Unlike GetPageId, a missing model yields null rather
		/// than the BulkAction default.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.BulkAction)
					packageId = "app.10000045";
				else 
				if (this.Model.CurrentPerspective == AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete)
					packageId = "app.10000054";
			}
			return packageId;
		}
		#endregion Methods
	}
}
