/*
 * Copies a service init response into the screen model, builds the matching init request, and
 * pushes the model's paging state into the two result grids. FillModel copies only the response
 * fields that are present: non-null objects, non-empty lists and nullable values that have a
 * value. After each copy it sets that field's OriginalValue to the new Value, and it ends by
 * calling OnAfterFillModel. FillInitModelRequestMessage fills the outgoing request from the model
 * and the user context, and the grid methods apply Model.CurrentPagingStyle and Model.PageNumber.
 * The two title methods reset the title spans or write the title cell and the friendly search text
 * straight to the HTTP response.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Configuration;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using EntitiesBase = Fenlalio.CommonLibrary.EntitiesBase;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using Services = Fenlalio.CommonLibrary.Services;
using Xml = Fenlalio.CommonLibrary.Xml;



using ConfigurationManager = System.Configuration.ConfigurationManager;
using MVCViewTableCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using MVCViewGrid = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid;
using MVCViewGridColumn = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn;
using MVCViewSpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
using MVCViewTable = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable;
using MVCViewTableRow = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
using NodeBase = Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase;
using PaginatorStyleType = Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType;

using Strings = Fenlalio.CommonLibrary.Common.Strings;
using StringValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
using XmlNode = System.Xml.XmlNode;


using FenlalioEnums =  Fenlalio.CommonLibrary.Common.Enums;
using EventLogEntryType = System.Diagnostics.EventLogEntryType;

using MVCViewDynamicGrid =  Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid;


using NWConstants = AlneDex.Mvc.Community.Constants;
using CommonConstants = Fenlalio.CommonLibrary.Common.Constants;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
	{
		
		
		/// <summary>
		/// A response field that is missing leaves the model field exactly as it was. A list with
		/// Count 0 is treated the same as null, so an empty MatchingResult from the service keeps
		/// whatever list the model already held instead of clearing it. Each adapter Transform call
		/// receives the current model value as its first argument along with the response data.
		/// </summary>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeEvaluationManagementModelResponseMessage resp)
			{
				if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
				{
					
					Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
					// OriginalValue takes whatever Transform returned, so right after filling,
					// Value and its baseline hold the same thing.
					Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
				}
			
				if (resp.SearchCriteria != null)
				{
					
						Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
					Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
				}
			
					// For the nullable fields only HasValue is checked, so a present false or 0 is
					// still copied. Only a null leaves the model untouched.
					if (resp.DisplayAdvancedParams.HasValue)
					{
						Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
						Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
					}
			
					if (resp.SearchExecuted.HasValue)
					{
						Model.SearchExecuted.Value = resp.SearchExecuted;
						Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
					}
			
					if (resp.PageNumber.HasValue)
					{
						Model.PageNumber.Value = resp.PageNumber;
						Model.PageNumber.OriginalValue = Model.PageNumber.Value;
					}
			
					if (resp.StartIndex.HasValue)
					{
						Model.StartIndex.Value = resp.StartIndex;
						Model.StartIndex.OriginalValue = Model.StartIndex.Value;
					}
			
					if (resp.EndIndex.HasValue)
					{
						Model.EndIndex.Value = resp.EndIndex;
						Model.EndIndex.OriginalValue = Model.EndIndex.Value;
					}
			
				if (resp.CurrentPagingStyle.HasValue)
				{
					Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
					Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
				}
			
				if (resp.CustomSearchMode.HasValue)
				{
					Model.CustomSearchMode.Value = resp.CustomSearchMode;
					Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
				}
			
				// SelectedFolder is a single object, so only null is checked here. The folder
				// lists below also require Count > 0.
				if (resp.SelectedFolder != null)
				{
					
						Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
					Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
				}
			
				if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
				{
					
					Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
					Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
				}
			
				if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
				{
					
					Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
					Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
				}
			
				if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
				{
					
					Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
					Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
				}
			// This runs once after every copy has been attempted, even when the response carried
			// nothing, so the hook always sees the final model state.
			OnAfterFillModel();
			}


		/// <summary>
		/// Sends the current perspective name, logged-in user code and screen code, plus a fresh
		/// search parameter contract that FillQueryParameters then fills from the model.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeEvaluationManagementModelRequestMessage req)
		{
			// The contract must be created before FillQueryParameters is called with it, because
			// that call receives req.InitialSearchParameters itself.
			req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchQueryParametersDataContract();
			req.PerpectiveName = Model.CurrentPerspective.ToString();
			req.LoggedUserCode = CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
			this.FillQueryParameters(req.InitialSearchParameters);
			// ControllerInitActionName is set only when InitAction is Index. For any other init
			// action the request keeps whatever value it already had.
			if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementInitActionEnum.Index.ToString();
			}
		}
		
		/// <summary>
		/// Applies the model's paging style and page to the main result grid. Pagination itself
		/// comes from the grid's ActivePaginator.
		/// </summary>
		public virtual void SetGridState()
		{
			// When CurrentPagingStyle.Value is null, the lifted == comparison is false, so neither
			// branch runs and the grid keeps its current style. Values matching neither enum
			// member also leave the style unchanged.
			if ((Model.CurrentPagingStyle.Value == (int)AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementGridPagingTypeEnum.PageNavigation) && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PageNavigation);
			}
			else if ((Model.CurrentPagingStyle.Value == (int)AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementGridPagingTypeEnum.LoadMore) && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.LoadMore);
			}

			// CurrentPage and PageSize are set only when there is both a page number and an active
			// paginator. PageSize comes from the DefaultGridPageSize app setting. Int32.Parse
			// throws if that setting is missing or not an integer, so the key must be configured
			// whenever a page number is present.
			if ((Model.PageNumber.Value != null))
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
				{
					(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage) =  ((int)Model.PageNumber.Value) ;
					(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize) =  Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) ;
				}
			}
			
		}
		
		/// <summary>
		/// Same rules as SetGridState but for the custom query result grid. Both methods read the
		/// same Model.CurrentPagingStyle and Model.PageNumber, so the two grids cannot hold
		/// different pages through these calls.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if ((Model.CurrentPagingStyle.Value == (int)AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementGridPagingTypeEnum.PageNavigation) && Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PageNavigation);
			}
			else if ((Model.CurrentPagingStyle.Value == (int)AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementGridPagingTypeEnum.LoadMore) && Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.LoadMore);
			}

			if ((Model.PageNumber.Value != null))
			{
				if (_grdCustomQueryResultGrid.ActivePaginator != null)
				{
					(_grdCustomQueryResultGrid.ActivePaginator.CurrentPage) =  ((int)Model.PageNumber.Value) ;
					(_grdCustomQueryResultGrid.ActivePaginator.PageSize) =  Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) ;
				}
			}
			
		}
		
		/// <summary>
		/// Gives each of the four title spans a newly constructed StringValueWrapper, discarding
		/// any text they held before.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		/// <summary>
		/// Writes markup directly into the response output rather than through a view. The title
		/// cell is written first and the search friendly text after it, and that order is the order
		/// they appear in the output.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}
	}
}
