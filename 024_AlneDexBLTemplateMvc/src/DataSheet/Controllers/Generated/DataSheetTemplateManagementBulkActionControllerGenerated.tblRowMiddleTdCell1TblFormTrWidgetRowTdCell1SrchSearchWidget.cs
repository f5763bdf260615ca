/*
 * Builds and drives a bulk-action page for data sheet templates, with a search widget, title
 * spans, a friendly search-text span and a result grid. Request setup presets a state filter by
 * perspective and then applies query parameters. Model defaults and grid paging come from the
 * model and the DefaultGridPageSize app setting. The Write methods render elements straight into
 * the HTTP response output. The bulk invoke method passes the selected IDs and a service client to
 * a delegate, then clears the selection, searches again and refreshes the grid and message panel.
 */
namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
	using AlneDex.BLTemplate.Services.Contracts.DataSheet;
	using AlneDex.BLTemplate.Services.Contracts.DataSheet.Requests;
	using AlneDex.BLTemplate.Services.Contracts.DataSheet.Responses;
	using AlneDex.BLTemplate.Mvc.DataSheet.BusinessLogic;
	using AlneDex.BLTemplate.Mvc.DataSheet.Models;
	using AlneDex.BLTemplate.Mvc.DataSheet.ViewModels;
	using AlneDex.BLTemplate.Services.Contracts.DataSheet;
	using AlneDex.BLTemplate.Services.Contracts.DataSheet.Requests;
	using AlneDex.BLTemplate.Services.Contracts.DataSheet.Responses;
	using AlneDex.BLTemplate.Services.Contracts.DataSheet;
	using AlneDex.BLTemplate.Services.Contracts.DataSheet.Requests;
	using AlneDex.BLTemplate.Services.Contracts.DataSheet.Responses;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using AlneDex.Services.Marketplace.Contracts.DataSheet.Requests;
	using AlneDex.Services.Marketplace.Contracts.DataSheet.Responses;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewModels;
	using AlneDex.Mvc.Marketplace.DataSheet.Models;
	using AlneDex.Mvc.Marketplace.DataSheet.Models.Generated;
	using AlneDex.Mvc.Marketplace.DataSheet.ModelBuilders;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewModels;
	using AlneDex.Mvc.Marketplace.DataSheet.Controllers;
	using AlneDex.Mvc.Marketplace.DataSheet.Models;
	using AlneDex.Mvc.Marketplace.DataSheet.Models.Generated;
	using AlneDex.Mvc.Marketplace.DataSheet.ModelBuilders;
	using Fenlalio.ReferenceData.Mvc.Model;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Requests;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Responses;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.SmartSearch;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Extensions;
	using Fenlalio.CommonLibrary.MvcBase.HelperComponents;
	using Fenlalio.CommonLibrary.MvcBase.ViewModel;
	using Fenlalio.CommonLibrary.MvcBase.ViewModel.Builders;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.HelperComponents;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.State;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.URLMapping;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataVisualization;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using System.Web;
	using System.Web.Mvc;
	using System.Configuration;
	
	
	public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
	{
		
		
		/// <summary>
		/// UpdateSearchWidget copies the model's DisplayAdvancedParams into this widget before
		/// WriteSearchWidget renders it.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		
		/// <summary>
		/// Of the title spans, this is the only one SetUpGridTitle leaves untouched, so its text is
		/// kept when WriteGridTitleFields renders it.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		
		/// <summary>
		/// Rendered last by WriteGridTitleFields, after all the title spans.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		
		/// <summary>
		/// SetGridState sets this grid's paging style and current page from the model.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		
		#region Fill Search
		
		/// <summary>
		/// Presets the state filter from the perspective so that each list offers only what the
		/// action can change: Activate starts on Inactive, Deactivate on Active. Any other
		/// perspective leaves State unset. FillQueryParameters runs last and can therefore override
		/// the preset state.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitDataSheetTemplateManagementBulkActionModelRequestMessage req)
		{
			// A new contract is created on each call, so the state preset and FillQueryParameters
			// write onto fresh parameters rather than onto earlier ones.
			req.InitialSearchParameters = new DataSheetTemplateIndexedSearchQueryParametersDataContract();
			if ((base.Model.CurrentPerspective == DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate))
			{
				req.InitialSearchParameters.State = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive));
			}
			else if ((base.Model.CurrentPerspective == DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate))
			{
				req.InitialSearchParameters.State = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active));
			}
			this.FillQueryParameters(req.InitialSearchParameters);
		}
		
		#endregion
		
		#region Grid Title
		
		/// <summary>
		/// Gives four of the title spans a new StringValueWrapper as text, which replaces whatever
		/// text they held before WriteGridTitleFields renders them.
		/// </summary>
		protected void SetUpGridTitle()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper()));
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper()));
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper()));										
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper()));
		}
		
		#endregion
		
		#region Grid State
		
		public virtual void SetGridState()
		{
			// Only Style1 or Style2 changes the grid's paging style. A null or any other number
			// leaves the grid's current style as it was. A null value already fails the equality
			// test, before the null checks run.
			if (((base.Model.CurrentPagingStyle.Value == ((int?)(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Style1)))
						&& ((base.Model.CurrentPagingStyle.Value != null)
						&& (base.Model.CurrentPagingStyle.Value.HasValue != false))))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Style1);
			}
			else if (((base.Model.CurrentPagingStyle.Value == ((int?)(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Style2)))
						&& ((base.Model.CurrentPagingStyle.Value != null)
						&& (base.Model.CurrentPagingStyle.Value.HasValue != false))))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Style2);
			}
			// The page is applied only when the model has a page number and the grid has an active
			// paginator. For example, PageNumber 3 sets CurrentPage to 3.
			if ((base.Model.PageNumber.Value != null))
			{
				if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
					// The page size always comes from DefaultGridPageSize, not from the model.
					// int.Parse throws if that setting is missing or not a number.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				}
			}
		}
		#endregion
		
		#region Reset Search Widget
		
		/// <summary>
		/// Updates before writing so that the rendered markup reflects the current
		/// DisplayAdvancedParams value.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{
			this.UpdateSearchWidget();
			this.WriteSearchWidget();
		}
		
		protected virtual void UpdateSearchWidget()
		{
			// Unwrapping with .Value throws if the model holds null. SetCommonDefaultModelValues
			// fills in false only when the wrapper itself has no value.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = base.Model.DisplayAdvancedParams.Value.Value;
		}
		
		protected virtual void WriteSearchWidget()
		{
			// Markup goes straight into the response stream, so the order of calls decides where
			// it appears in the output.
			using (System.Web.UI.HtmlTextWriter tw = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(tw);
			}
		}
		
		protected virtual void WriteGridTitleFields()
		{
			using (System.Web.UI.HtmlTextWriter tw = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				// Render order is the output order: filtering-over, grid title, quick-search
				// title, advanced-search title, title end, then the search result text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(tw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(tw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(tw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(tw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(tw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(tw);
			}
		}

		#endregion
		
		#region Common Default Values

		/// <summary>
		/// Fills only values that are absent, so values already on the model are kept. With
		/// DefaultGridPageSize set to 20, a fresh model gets StartIndex 1, EndIndex 20 and
		/// PageNumber 0.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			if ((base.Model.DisplayAdvancedParams.HasValue == false))
			{
				base.Model.DisplayAdvancedParams.Value = ((bool?)(false));
			}
			if ((base.Model.StartIndex.HasValue == false))
			{
				base.Model.StartIndex.Value = ((int?)(1));
			}
			if ((base.Model.EndIndex.HasValue == false))
			{
				base.Model.EndIndex.Value = ((int?)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])));
			}
			// This tests the inner nullable rather than the wrapper, so a wrapper holding null is
			// also set to 0.
			if ((base.Model.PageNumber.Value.HasValue == false))
			{
				base.Model.PageNumber.Value = ((int?)(0));
			}
		}
		
		#endregion

		#region Invoke Service

		/// <summary>
		/// The delegate receives an open service client and the selected template IDs. It does the
		/// actual bulk change, and the messages name the outcome for each branch.
		/// </summary>
		protected virtual ActionResult InvokeMultipleDataSheetTemplateService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// Without a selection, no service call or search runs and only the warning is shown.
			if ((base.Model.DataSheetTemplatesSelected.HasValue == true))
			{
				NodeBase<DataSheetTemplateIndexedSearchQueryResultSetModelValueNode> currentPageDataSheetTemplateModel;
				CustomList<long> dataSheetTemplateIDList;
				GetSelectedDataSheetTemplates(out dataSheetTemplateIDList, out currentPageDataSheetTemplateModel);
				// The client is disposed as soon as the delegate returns, so the delegate must not
				// keep it.
				using (BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient _aux = new BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient())
				{
					del(_aux, dataSheetTemplateIDList);
				}
				// Clearing the selection stops a later request from applying the action to the
				// same rows again.
				base.Model.DataSheetTemplatesSelected.Value.ClearChildNodes();
				// StartIndex and EndIndex are nulled before the search, so they do not keep their
				// earlier range.
				base.Model.StartIndex.Value = default(int?);
				base.Model.EndIndex.Value = default(int?);
				this.PerformSearch(false);
				int _sendPagingCount = default(int);
				// A paging count of zero is passed to the grid refresh.
				this.RefreshMatchingResultsGrid(_sendPagingCount);
				this.RefreshMessagePanel(MessageType.SUCCESS, successMsg);
			}
			else
			{
				this.RefreshMessagePanel(MessageType.WARNING, warningMsg);
			}
			// Both branches return EmptyResult, so the action adds no view of its own to the
			// response.
			return new EmptyResult();
		}
		#endregion

		#region Search Parameters Validation
		/// <summary>
		/// Checks the search text only when SimpleSearchMinCharacters is above zero. A null
		/// DisplayAdvancedParams counts as simple search. For example, with a minimum of 3,
		/// advanced search with no text passes, but "ab" fails. Simple search with no text fails,
		/// "ab" fails and "abc" passes.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if ((CommonSettings.SimpleSearchMinCharacters > 0))
			{
				// In advanced search the text is optional, so only text that is present but too
				// short is rejected.
				if (((base.Model.DisplayAdvancedParams.Value == true)
							&& ((base.Model.SearchCriteria.Value.AllWords2Search.HasValue == true)
							&& (base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
				{
					return false;
				}
				else if (((base.Model.DisplayAdvancedParams.Value != true)
							&& ((base.Model.SearchCriteria.Value.AllWords2Search.HasValue == false)
							|| (base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
				{
					return false;
				}
			}
			return true;
		}
		#endregion
	}
}
