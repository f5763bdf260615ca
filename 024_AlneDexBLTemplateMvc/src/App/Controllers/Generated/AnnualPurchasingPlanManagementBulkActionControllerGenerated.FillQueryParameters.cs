using System;
using System.Web;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Tools;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using ClientLib = Fenlalio.CommonLibrary.Clients;
using Contracts = Fenlalio.CommonLibrary.Contracts;
using PartyContracts = Fenlalio.CommonLibrary.Contracts.Party;
using AlneDex.CommonBusiness.Services.Contracts.Community;
using AlneDex.CommonBusiness.Services.Contracts.CommonAdmin;
using AlneDex.CommonBusiness.Services.Contracts.Supplier;
using AlneDex.CommonBusiness.Services.Contracts.Party;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Admin;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Admin;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Cpv;
using AlneDex.Services.Marketplace.Contracts.Supplier;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.Translator.Services.Contracts.CommonAdmin;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// <para>
	///  Controller responsible for business logic processing and data manipulation for "AnnualPurchasingPlanManagementBulkAction" use case.
	/// </para>
	/// <para>
	/// Functionality:
	///  - <em>Main Perspective</em>:<br />
	///  &nbsp;&nbsp;&bull; Name: Main<br />
	///  &nbsp;&nbsp;&bull; Label: Main<br />
	/// </para>
	/// </summary>	
	public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
	{

		/// <summary>
		/// Function that defines FillQueryParameters method
		/// </summary>
		protected virtual void FillQueryParameters(AnnualPurchasingPlanSearchQueryParametersDataContract queryPrms)
		{
			// Validates if the value is not null
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Read the property value				
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// The advanced criteria are read only when a folder is selected or the advanced panel
			// is shown, so values left in hidden fields do not narrow a simple search.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				// Validates if the value is not null
				if (Model.SearchCriteria.Value.Year.HasValue)
				{
					// Read the property value
					queryPrms.Year = Model.SearchCriteria.Value.Year.Value;
				}
				// Read the nullable DateTime property to do a date range search
				queryPrms.PublishingDateFrom = Model.SearchCriteria.Value.PublishingDateFrom.Value;
				// Read the nullable DateTime property to do a date range search
				queryPrms.PublishingDateTo = Model.SearchCriteria.Value.PublishingDateTo.Value;
				// Read the nullable DateTime property to do a date range search
				queryPrms.VersionDateFrom = Model.SearchCriteria.Value.VersionDateFrom.Value;
				// Read the nullable DateTime property to do a date range search
				queryPrms.VersionDateTo = Model.SearchCriteria.Value.VersionDateTo.Value;
				// Validates if the value is not null
				if (Model.SearchCriteria.Value.LocationCode.HasValue)
				{
					// Read the property value					
					queryPrms.LocationCode = Model.SearchCriteria.Value.LocationCode.Value;
				}
				// Read the nullable Int64 property
				queryPrms.BusinessOperationId = Model.SearchCriteria.Value.BusinessOperationId.Value;
				// Read the decimal property to do a decimal range search
				queryPrms.BudgetGlobalValueFrom = Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value;
				// Read the decimal property to do a decimal range search
				queryPrms.BudgetGlobalValueTo = Model.SearchCriteria.Value.BudgetGlobalValueTo.Value;
				// Read the nullable enumeration property				
				queryPrms.BaseState = Model.SearchCriteria.Value.BaseState.Value;
				// Validates if the value is not null
				if (Model.SearchCriteria.Value.CreateAuthor.HasValue)
				{
					// Read the property value					
					queryPrms.CreateAuthor = String.Format("%{0}%", Model.SearchCriteria.Value.CreateAuthor.Value.Trim());
				}
				// Validates if the value is not null
				if (Model.SearchCriteria.Value.VersionAuthor.HasValue)
				{
					// Read the property value					
					queryPrms.VersionAuthor = String.Format("%{0}%", Model.SearchCriteria.Value.VersionAuthor.Value.Trim());
				}
			}


			// In the Delete perspective the state, creator and company filters are forced after
			// the form values are read, so any BaseState chosen in the advanced criteria is
			// overwritten and the grid only lists plans prepared by the current user in the
			// current company.
			if (Model.CurrentPerspective == AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete)
			{
				queryPrms.BaseState = AppStateDataContract.Prepared;
				queryPrms.CreateAuthorCode = UserContext.CurrentUserContext.UserCode;
				queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
			}

			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				// Without a StartIndex the range starts at 1, so indexes are one-based, e.g.
				// StartIdx 1 and EndIdx 20 fetch the first twenty rows.
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				// Without an EndIndex the first page ends at the configured DefaultGridPageSize; a
				// missing or non-numeric setting makes int.Parse throw and the search fails.
				queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Function that defines RefreshMatchingResultsGrid method
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// The context URL and page number are updated before the fields are built, so the grid
			// state below sees the requested page.
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			// Fields Initialization
			InitializeFieldsPartial();

			SetGridState();

			// Write the HTML stream
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Only the grid title and the result grid are written to the response, letting the
				// page replace just that region without re-rendering the whole form.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		/// <summary>
		/// Function that defines InitializeFieldsPartial method
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			// Builds the form elements only once per request; later calls reuse the existing tree.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
				InitializeMainTableRowMiddleCell1FormElement();
		}

		/// <summary>
		/// Function that defines WriteFieldsPartial method
		/// </summary>
		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Assumes InitializeFieldsPartial has already run, otherwise the form element is
				// null.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		/// <summary>
		/// Function that defines RefreshMessagePanel method
		/// </summary>
		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			// Messages are queued and shown when the view renders, not written immediately.
			Messages.Add(new MVCViewMessage
			{
				MessageType = msgType,
				Text = msgText
			});
		}

		/// <summary>
		/// Function that defines PerformSearch method
		/// </summary>
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation, so it is true even when ValidateSearchParameters
			// rejects the criteria and no service call is made.
			Model.SearchExecuted.Value = true;
			//works with bl data

			using (AppServiceClient srv = new AppServiceClient())
			{
				CustomListDataContract<AnnualPurchasingPlanSearchQueryResultSetDataContract> queryResult = null;

				AnnualPurchasingPlanSearchRequestMessage request = new AnnualPurchasingPlanSearchRequestMessage(UserContext.CurrentUserContext);

				request.QueryParameters = new AnnualPurchasingPlanSearchQueryParametersDataContract();

				//Fills query parameters object with current search criteria
				FillQueryParameters(request.QueryParameters);

				//call service
				if (ValidateSearchParameters(request.QueryParameters))
				{
					// Call the service method
					AnnualPurchasingPlanSearchResponseMessage response = srv.AnnualPurchasingPlanSearch(request);
					queryResult = response.QueryResult;
					// When previous values are kept, the new rows are merged into the existing
					// MatchingResult node instead of replacing it.
					if (!mantainPreviousValues)
					{
						// Copy the information from DataContract to MVC object
						Model.MatchingResult.Value = AppModelsAdapter.Transform(null, queryResult);
					}
					else
						AppModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
				}
			}
		}

		/// <summary>
		/// Function that defines GetSelectedAnnualPurchasingPlans method
		/// </summary>
		protected virtual void GetSelectedAnnualPurchasingPlans(out CustomList<long> selectedIds, out NodeBase<AnnualPurchasingPlanSearchQueryResultSetModelValueNode> remainingResults)
		{
			selectedIds = new CustomList<long>();

			remainingResults = Model.MatchingResult.Value;

			// Each selected id is removed from the matching results, which are the same node as
			// remainingResults, so the model's own result list shrinks as well. An id that matches
			// no row passes null to RemoveChildNode.
			for (int i = 0; i < Model.AnnualPurchasingPlansSelected.Value.Count(); i++)
			{
				// page, pageSize and index are computed on every pass but are never used to pick
				// the id.
				int page = Model.PageNumber.Value.Value - 1;
				// Reads DefaultGridPageSize again on each pass; the same parse rule as in
				// FillQueryParameters applies.
				int pageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				int index = page * pageSize + i;
				selectedIds.Add(Model.AnnualPurchasingPlansSelected.Value[i].Value.Value);
				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(e => e.AnnualPurchasingPlanId.Value == Model.AnnualPurchasingPlansSelected.Value[i].Value.Value));
			}
		}

		private System.Nullable<PerpectiveFoldersEnum> GetSelectedPerspectiveFolder()
		{
			return GetPerpectiveFoldersSelectedItem();
		}
		private static IValueWrapper<string> GetFolderLabel(global::System.String folderName, global::System.String folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		private System.Nullable<global::System.Boolean> IsDeletePerspective()
		{
			// object.Equals boxes both values, so this is true only when CurrentPerspective is
			// exactly Delete.
			return new System.Nullable<global::System.Boolean>(object.Equals(Model.CurrentPerspective, Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete));
		}
		private static global::System.Boolean GetFalse()
		{
			return false;
		}
		private MVCViewElement GetAllWords2SearchElement()
		{
			return _txtAllWords2Search;
		}
		private MVCViewElement GetAllWords2SearchAdvancedElement()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private UrlValueWrapper GetPreviousContextUrl()
		{
			return Model.PreviousContextUrl;
		}
	}
}
