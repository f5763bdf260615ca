#pragma warning disable 1591,1574

// .NET Compatibility
using System;
using System.CodeDom;
using System.Configuration;
using System.Web;
using System.Web.UI;

// Project Specific
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// Generated controller base functionality for MVCMan base interface - <b>AdInstanceManagementController</b>
	/// </summary>
	/// <remarks>
	/// You must not modify this code because it gets regenerated periodically and your changes could be lost.
	/// </remarks>
	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementModel>
	{
		#region Controller Methods
		
		/// <summary>
		/// Performs search against AdInstance
		/// </summary>
		/// <remarks>
		/// This method is a entry point in MVC framework. It is invoked by MVCMan
		/// agent during request handling. In the case, when you decide to overwrite
		/// this method, you should be aware of consequences that can occur since
		/// generated MVCMan agent completely relies on default framework 
		/// implementation.
		/// </remarks>
		[MVCControllerMethod(MethodType = ControllerMethodType.Custom)]
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// Set before the service call, so the flag stays true even if the call throws or
			// validation fails.
			Model.SearchExecuted.Value = true;
			
			using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
			{		
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract> matchingResult = null;
		
				AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchRequestMessage reqMessage = new AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchRequestMessage(UserContext.CurrentUserContext);

				reqMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryParametersDataContract();
				FillQueryParameters(reqMessage.QueryParameters);
				
				// When validation fails no call is made and the previous result stays in the
				// model, but SearchExecuted is already true.
				if (ValidateSearchParameters(reqMessage.QueryParameters))
				{
							
					AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchResponseMessage respMessage = serviceClient.AdInstanceByCampaignIndexedSearch(reqMessage);

					matchingResult = respMessage.QueryResult;
					
					// Without keeping previous values the result is built from scratch; otherwise
					// the new rows are passed to Transform with the existing result.
					if (!mantainPreviousValues)
					{
						Model.MatchingResult.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(null, matchingResult);
					}
					else
					{
						Model.MatchingResult.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, matchingResult);
					}
				}
			}
		}
		
		protected virtual void PerformCustomSearch()
		{
			// The selected folder and its query must be set; the columns are kept in the model,
			// and the same columns are sent with the request.
			Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			
			using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{		
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage reqMessage = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
				
				reqMessage.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
						
				reqMessage.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				
				// StartIndex and EndIndex must both be set here; unlike FillQueryParameters there
				// is no default, and reading .Value.Value on an empty index throws.
				reqMessage.HasPagingLogic = true;
				reqMessage.StartIndex = Model.StartIndex.Value.Value;
				reqMessage.EndIndex = Model.EndIndex.Value.Value;
				
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage respMessage = serviceClient.ExecuteQuery(reqMessage);
				
				// The response is merged into the CustomQueryResult value, which is set to the
				// result.
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, respMessage.QueryResult);
			}
		}
		
		
		
		
		protected virtual bool ValidateSearchModel()
		{
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// With a positive minimum: advanced mode fails only when words are given but too
				// short (empty is allowed); simple mode fails when words are missing or too short.
				// && binds tighter than ||, so the advanced test groups as one clause. Example:
				// minimum 3, "ab" fails in both modes, no words fails only in simple mode.
				if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters || (Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}
			
			return true;
		}
		
		protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// The words are trimmed but not wrapped in %, unlike the advanced text fields.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			
			// Name, content, link, owner and state are sent only when a folder is selected or the
			// advanced panel is shown, so hidden advanced fields do not narrow a simple search.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value == true))
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					// The trimmed text is wrapped in % so the service matches it anywhere in the
					// field, e.g. " acme " becomes "%acme%".
					queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
				
				if (Model.SearchCriteria.Value.Content.HasValue)
				{
					queryPrms.Content = string.Format("%{0}%", Model.SearchCriteria.Value.Content.Value.Trim());
				}
				
				if (Model.SearchCriteria.Value.TargetURL.HasValue)
				{
					queryPrms.TargetURL = string.Format("%{0}%", Model.SearchCriteria.Value.TargetURL.Value.Trim());
				}
				
				if (Model.SearchCriteria.Value.OwnerCompany.HasValue)
				{
					queryPrms.OwnerCompany = string.Format("%{0}%", Model.SearchCriteria.Value.OwnerCompany.Value.Trim());
				}
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
			}
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;			
			// CampaignId must be set; reading .Value.Value on an empty nullable throws, so every
			// search is scoped to one campaign.
			queryPrms.CampaignId = Model.SearchCriteria.Value.CampaignId.Value.Value;
			
			// The perspective runs after the criteria and overrides any State picked in the
			// advanced panel; other perspectives keep the criteria value.
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum.Active:
				{
					queryPrms.State = BaseStateDataContract.Active;
					break;	
				}
				
				case AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum.Inactive:
				{
					queryPrms.State = BaseStateDataContract.Inactive;
					break;	
				}
			}
			
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				// Paging starts at 1 when no start index is set.
				queryPrms.StartIdx = 1;
			}
			
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				// With no end index the page size comes from the DefaultGridPageSize app setting;
				// a missing or non-numeric value makes int.Parse throw.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		
		
		
		#region RefreshMatchingResultsGrid
		
		/// <summary>
		/// Refreshes AdInstanceManagement data-view grid <i>grdMatchingResult</i>
		/// </summary>
		/// <remarks>
		/// This method refreshes and renders part of the view. It is invoked by MVCMan
		/// agent during request handling. In the case, when you decide to overwrite
		/// this method, you should be aware of consequences that can occur since
		/// generated MVCMan agent completely relies on default framework 
		/// implementation.
		/// </remarks>
		[MVCControllerMethod(MethodType = ControllerMethodType.SearchPageResults, ControlIds = new string[] { "grdMatchingResult" })]
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// The context URL is updated first so the partial render uses the current request.
			UpdateCurrentContextUrl();
			
			Model.PageNumber.Value = pageNumber;
				
			// Fields are built only if the form has not been built yet, so the grid objects exist
			// before state is set and rendering starts.
			InitializeFieldsPartial();
			SetGridState();
			
			using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{		
				// The title is rendered before the grid because both go into the same response
				// stream in order.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
				
						
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
			}
		}
		
		#endregion RefreshMatchingResultsGrid
		
		#region RefreshCustomSearchGrid
		
		/// <summary>
		/// Refreshes AdInstanceManagement data-view grid <i>grdCustomQueryResultGrid</i>
		/// </summary>
		/// <remarks>
		/// This method refreshes and renders part of the view. It is invoked by MVCMan
		/// agent during request handling. In the case, when you decide to overwrite
		/// this method, you should be aware of consequences that can occur since
		/// generated MVCMan agent completely relies on default framework 
		/// implementation.
		/// </remarks>
		[MVCControllerMethod(MethodType = ControllerMethodType.CustomSearchPageResults, ControlIds = new string[] { "grdCustomQueryResultGrid" })]
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
					
			Model.PageNumber.Value = pageNumber;
				
			InitializeFieldsPartial();
			SetCustomSearchGridState();
					
			using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{		
				_grdCustomQueryResultGrid.Render(output);
			}
		}
		
		#endregion RefreshGrid
		#region ResetSearchWidget
		
		
		/// <summary>
		/// Resets data-view widget and control <i>srchSearchWidget</i>
		/// </summary>
		/// <remarks>
		/// This method resets data-view widget and it is invoked by MVCMan
		/// agent during request handling. In the case, when you decide to overwrite
		/// this method, you should be aware of consequences that can occur since
		/// generated MVCMan agent completely relies on default framework 
		/// implementation.
		/// </remarks>
		[MVCControllerMethod(MethodType = ControllerMethodType.SearchWidget, ControlIds = new string[] { "srchSearchWidget" })]
		public virtual void ResetSearchWidget()
		{
			// The widget is updated before it is written so the render shows the current advanced
			// or simple mode.
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		
		
		/// <summary>
		/// Updates widget and all controls <i>srchSearchWidget</i>
		/// </summary>
		public virtual void UpdateSearchWidget()
		{
			// DisplayAdvancedParams must hold a value here, or reading .Value.Value throws.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			
		}
		// Search Widget element managers
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
		{
			return _txtAllWords2Search;
		}
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
		{
			return _txtAllWords2SearchAdvanced;
		}
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement()
		{
			return _txtName;
		}
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetContentElement()
		{
			return _txtContent;
		}
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTargetURLElement()
		{
			return _txtTargetURL;
		}
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetOwnerCompanyElement()
		{
			return _txtOwnerCompany;
		}
		
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement()
		{
			return _selState;
		}
		
		#endregion ResetSearchWidget
		
		private System.Nullable<AdInstanceManagementControllerGenerated.PerpectiveFoldersEnum> GetSelectedPerspectiveFolder()
		{
			return GetPerpectiveFoldersSelectedItem();
		}
		
		private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
		{
			// Only the label is used; the folder name is ignored.
			return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
		}
		
		#endregion Controller Methods
		
		#region Rendering Methods
		
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		
		/// <summary>
		/// Writes AdInstanceManagement view part <i>Fields</i>
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{		
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
			}
		}
		
		public virtual void WriteSearchWidget()
		{
			using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{		
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
			}
		}

		#endregion Rendering Methods
	}
}

#pragma warning restore 1591,1574
