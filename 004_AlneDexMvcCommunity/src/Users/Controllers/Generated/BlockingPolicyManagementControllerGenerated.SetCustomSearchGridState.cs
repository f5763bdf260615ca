/*
 * Holds the search, paging and partial-rendering logic for a blocking-policy management screen.
 * Search criteria from the model are copied into a request, sent to a users service, and the
 * result is stored back on the model; a second path runs a folder's saved query through a
 * query-builder service. The refresh methods take a page number, make sure the form elements
 * exist, apply paging state to a grid, and write only that grid's HTML to the response. The model
 * and the view-element fields are shared state, so the form must be initialized before any element
 * is configured or rendered.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Web.UI;
	using System.Configuration;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Logging;
	using Fenlalio.CommonLibrary.Services.Contracts.Security;
	using Fenlalio.CommonLibrary.Services.Contracts.Performance;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using AlneDex.Mvc.Community.Users.Models;
	using AlneDex.Services.Community.Contracts.Users;

	public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
	{
		/// <summary>
		/// Copies the model's paging style and page number onto the custom query grid; a null style
		/// or a style other than the two handled here leaves the grid's current style unchanged.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			int? pageStyle_1268 = this.Model.CurrentPagingStyle.Value;
			if (pageStyle_1268 == ((int)PaginatorStyleType.Go2Style) && (pageStyle_1268.HasValue))
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Go2Style);
			}
			else if (pageStyle_1268 == ((int)PaginatorStyleType.FullSimpleStyle) && (pageStyle_1268.HasValue))
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.FullSimpleStyle);
			}
			
			// The page is set only when the model has a page number and the grid already has an
			// active paginator. The page size is read from the DefaultGridPageSize app setting on
			// every call, so a missing or non-numeric value makes int.Parse throw here.
			if (this.Model.PageNumber.Value.HasValue && this._grdCustomQueryResultGrid.ActivePaginator != null)
			{
				this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Clears the four title spans by giving each a new StringValueWrapper built without a
		/// value.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		/// <summary>
		/// Writes the title cell and the search-friendly text straight to the response output
		/// stream, in that order.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			using(HtmlTextWriter textWriter_51248 = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(textWriter_51248);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(textWriter_51248);
				
			}
		}
		
		/// <summary>
		/// Builds the request from the current user context and the model's criteria, then calls
		/// the service only if ValidateSearchParameters accepts the parameters.
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
            // This flag is set before validation, so it stays true even when the service is not
            // called.
            this.Model.SearchExecuted.Value = true;
			using(
				AlneDex.Services.Community.Contracts.Users.UsersServiceClient svcUsersClient = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchQueryResultSetDataContract> MatchingResult_1269 = null;
				AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				requestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchQueryParametersDataContract();
				
				FillQueryParameters(requestMessage.QueryParameters);
				
				
				if(this.ValidateSearchParameters(requestMessage.QueryParameters))
				{
					AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchResponseMessage responseMessage = svcUsersClient.BlockingPolicySearch(requestMessage);
					
					MatchingResult_1269 = responseMessage.QueryResult;
			
					
					// When previous values are not kept, null is passed in place of the existing
					// result, so the stored result is built from the new response alone; otherwise
					// the current MatchingResult value is passed to the adapter together with the
					// response.
					if(!mantainPreviousValues)
					{
						this.Model.MatchingResult.Value = UsersModelsAdapter.Transform(null, MatchingResult_1269);
					}
					else
					{
						this.Model.MatchingResult.Value = UsersModelsAdapter.Transform(this.Model.MatchingResult.Value, MatchingResult_1269);
					}
				
				}
				
			}
		}
		/// <summary>
		/// Runs the selected folder's saved query with paging. SelectedFolder, its Query,
		/// StartIndex and EndIndex must all hold values, since each is read through Value without a
		/// check.
		/// </summary>
		protected virtual void PerformCustomSearch()
		{
			// The folder's result columns are stored on the model first, so the request columns
			// and later rendering use the same column set.
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			using(
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient svcQuerybuilderClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage requestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
				requestMessage.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				requestMessage.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				requestMessage.HasPagingLogic = true;
				requestMessage.StartIndex = this.Model.StartIndex.Value.Value;
				requestMessage.EndIndex = this.Model.EndIndex.Value.Value;
				
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage responseMessage = svcQuerybuilderClient.ExecuteQuery(requestMessage);
				
				// The adapter gets the model's current CustomQueryResult value and the response's
				// result.
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, responseMessage.QueryResult);
				
				
			}
		}
		/// <summary>
		/// Applies the minimum-length rule for search text only when SimpleSearchMinCharacters is
		/// above zero. In advanced mode the text is optional and is rejected only when present and
		/// too short; in simple mode the text is required. With a minimum of 3, "ab" fails in both
		/// modes, an empty criterion passes in advanced mode but fails in simple mode, and "abc"
		/// passes in both.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			
			if(CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if(this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
				{
					return false;
				}
				else if(!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
				
			}
			return true;
			
		}
		/// <summary>
		/// Copies the model's criteria into the service parameters. Free text is always sent when
		/// present, while name, company and state are sent only when a folder is selected or the
		/// advanced panel is shown.
		/// </summary>
		protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchQueryParametersDataContract queryPrms)
		{
			if(this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
				
			}
			
			if(this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
			{
				if(this.Model.SearchCriteria.Value.PolicyName.HasValue)
				{
					// The trimmed name is wrapped in percent signs, so " abc " is sent as "%abc%".
					queryPrms.PolicyName = string.Format("%{0}%", this.Model.SearchCriteria.Value.PolicyName.Value.Trim());
					
				}
				
				queryPrms.Company = this.Model.SearchCriteria.Value.Company.Value;
				queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
			}
			
			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
			
			// Runs after the criteria are copied, so the Active and Inactive perspectives override
			// any state chosen in the form; any other perspective keeps the state set above.
			switch(this.Model.CurrentPerspective)
			{
				case BlockingPolicyManagementPerspectiveEnum.Active:
					queryPrms.State = BaseStateDataContract.Active;
					break;
					
				case BlockingPolicyManagementPerspectiveEnum.Inactive:
					queryPrms.State = BaseStateDataContract.Inactive;
					break;
					
				
			}
			
			// Without stored indices the range defaults to row 1 through the configured page size,
			// for example rows 1 to 20 when DefaultGridPageSize is 20.
			if(this.Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = ((long?)this.Model.StartIndex.Value);
				
			}
			else
			{
				queryPrms.StartIdx = 1;
				
			}
			
			if(this.Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = ((long?)this.Model.EndIndex.Value);
				
			}
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				
			}
		}
		
		/// <summary>
		/// Handles a page change on the main result grid: the page number is stored before the grid
		/// state is applied, so that state is built for the requested page, and then only the grid
		/// title and the result list are written to the response.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			
			this.Model.PageNumber.Value = pageNumber;
			this.InitializeFieldsPartial();
			this.SetGridState();
			using(HtmlTextWriter textWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(textWriter);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(textWriter);
				
			}
		}
		
		/// <summary>
		/// Same sequence as the main grid refresh, but applies SetCustomSearchGridState and renders
		/// only the custom query grid.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			
			this.Model.PageNumber.Value = pageNumber;
			this.InitializeFieldsPartial();
			this.SetCustomSearchGridState();
			using(HtmlTextWriter textWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._grdCustomQueryResultGrid.Render(textWriter);
				
			}
		}
		/// <summary>
		/// Updates the widget's advanced-search flag from the model, then writes the widget to the
		/// response.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			this.UpdateSearchWidget();
			this.WriteSearchWidget();
			
		}
		
		public virtual void UpdateSearchWidget()
		{
			// DisplayAdvancedParams must hold a value here, because its inner value is read
			// without a default.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}
		/// <summary>
		/// Builds the form only when it has not been built yet, so repeated refreshes within one
		/// controller instance reuse the existing elements.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this.InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		
		/// <summary>
		/// Requires the form to have been initialized, since it renders the form field directly.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using(HtmlTextWriter textWriter_35777 = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(textWriter_35777);
			}
		}
		public virtual void WriteSearchWidget()
		{
			using(HtmlTextWriter textWriter_35777 = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) 
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(textWriter_35777);
			}
		}
		/// <summary>
		/// Returns the selected perspective folder, or null when none is selected.
		/// </summary>
		private PerpectiveFoldersEnum? GetPerpectiveFolders_DirectAccess1()
		{
			return this.GetPerpectiveFoldersSelectedItem();
		}
		/// <summary>
		/// Ignores folderName and wraps only folderLabel as the displayed value.
		/// </summary>
		private static IValueWrapper<string> GetPerpectiveFolders_DirectAccess2(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		/// <summary>
		/// The helpers from here on return fixed form elements for the search widget, and the
		/// static ones always return false.
		/// </summary>
		private MVCViewElement InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess1()
		{
			return this._txtAllWords2Search;
		}
		private MVCViewElement InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess2()
		{
			return this._txtAllWords2SearchAdvanced;
		}
		private MVCViewElement InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess3()
		{
			return this._txtPolicyName;
		}
		private MVCViewElement InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess4()
		{
			return this._hdnCompanyHidden;
		}
		private MVCViewElement InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess5()
		{
			return this._txtCompanyText;
		}
		private MVCViewElement InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess6()
		{
			return this._selState;
		}
		private static bool InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess7()
		{
			return false;
		}
		private static bool InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess8()
		{
			return false;
		}
		private static bool InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess9()
		{
			return false;
		}
		private static bool InitializeMainTableRowMiddleCell1Form_TrWidgetRowTdCell1Srch_DirectAccess10()
		{
			return false;
		}
		private MVCViewElement UpdateSearchWidget_TblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1Srch_DirectAccess1()
		{
			return this._txtAllWords2SearchAdvanced;
		}
		private MVCViewElement UpdateSearchWidget_TblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1Srch_DirectAccess2()
		{
			return this._txtPolicyName;
		}
		private MVCViewElement UpdateSearchWidget_TblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1Srch_DirectAccess3()
		{
			return this._hdnCompanyHidden;
		}
		private MVCViewElement UpdateSearchWidget_TblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1Srch_DirectAccess4()
		{
			return this._txtCompanyText;
		}
		/// <summary>
		/// Protected so that the controller is only created through a derived class.
		/// </summary>
		protected BlockingPolicyManagementControllerGenerated() {}
	}
}
