/*
 * Part of the award management controller: it holds the view elements of the title row, the search
 * summary row, the result grid and a custom query grid, and moves data between the init service
 * messages, the model and those elements. FillInitModelRequestMessage builds the init request from
 * the model and user context, and FillModel copies the matching response back into the model
 * before calling OnAfterFillModel. SetGridState and SetCustomSearchGridState apply the model's
 * paging style and page number to their grids. CleanUpTitleFields resets the four title spans, and
 * RenderTitleFields writes the title cell and summary row straight to the HTTP response.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Configuration;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Community;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel>
	{
		// Index
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		/// These four title spans are the ones CleanUpTitleFields resets.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;	
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;	
		/// <summary>
		/// Rendered just after the title cell by RenderTitleFields.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		
		/// <summary>
		/// Receives paging state from SetCustomSearchGridState in the same way the result list grid
		/// does from SetGridState.
		/// </summary>
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

		public override string ScreenCode
		{
			get
			{
				// The same code is sent as ControllerScreenCode in the init request.
				return "main_menu.tendering.awards";
			}
		}
		
		#region ModelTransforms
		
		/// <summary>
		/// Each block copies a response value only when it is non-null, and lists only when they
		/// are also non-empty, so a missing value leaves the model's current value in place. After
		/// each copy OriginalValue is set to the new Value, so the two match until the user changes
		/// something.
		/// </summary>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitAwardManagementModelResponseMessage resp)
		{
			// An empty list counts as missing, so the model keeps its earlier results rather than
			// being cleared.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The adapter is given the model's current value as well as the response data.
				Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}

if (resp.SearchCriteria != null)
{
	Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
	Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
}

if (resp.DisplayAdvancedParams != null)
{
	Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
	Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
}

if (resp.SearchExecuted != null)
{
	Model.SearchExecuted.Value = resp.SearchExecuted;
	Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
}

if (resp.PageNumber != null)
{
	Model.PageNumber.Value = resp.PageNumber;
	Model.PageNumber.OriginalValue = Model.PageNumber.Value;
}

if (resp.StartIndex != null)
{
	Model.StartIndex.Value = resp.StartIndex;
	Model.StartIndex.OriginalValue = Model.StartIndex.Value;
}

if (resp.EndIndex != null)
{
	Model.EndIndex.Value = resp.EndIndex;
	Model.EndIndex.OriginalValue = Model.EndIndex.Value;
}

if (resp.CurrentPagingStyle !=null)
{
	Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
	Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
}

if (resp.CustomSearchMode !=null)
{
	Model.CustomSearchMode.Value = resp.CustomSearchMode;
	Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
}

// The folder is a single object rather than a list, so only the null check applies.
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
					
			// Runs after all copies, even when the response filled nothing.
			OnAfterFillModel();
		}
		
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitAwardManagementModelRequestMessage req)
		{
			// A fresh parameters object is created on every call and then filled from the model by
			// FillQueryParameters.
			req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchQueryParametersDataContract();
			// The perspective is sent as its ToString text.
			req.PerpectiveName = this.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = ScreenCode;
			this.FillQueryParameters(req.InitialSearchParameters);

// ControllerInitActionName is set only for the Index init action and is otherwise left as the
// request created it.
if (this.Model.InitAction == AwardManagementInitActionEnum.Index)
{
	req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementInitActionEnum.Index.ToString();
}
		}
		
		public virtual void SetGridState()
		{
			// Paging style 0 selects numbered pages and 1 selects previous/next, for example a
			// stored value of 1 gives PreviousNextPagination. Any other value leaves the grid's
			// style as it was.
			if (Model.CurrentPagingStyle.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NumberPagination);
			}
			else if (Model.CurrentPagingStyle.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PreviousNextPagination);
			}

            // The null check on ActivePaginator comes after the style is set, so it checks the
            // paginator for the chosen style. With no page number stored, the paginator keeps its
            // own page and size.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // The cast needs PageNumber to fit in an int.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = (int)Model.PageNumber.Value;
                // The page size is read from the DefaultGridPageSize app setting on each call, and
                // int.Parse throws if that setting is absent or not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
		}
		

		/// <summary>
		/// Same steps as SetGridState, applied to the custom query grid.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if (Model.CurrentPagingStyle.Value == 0)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NumberPagination);
			}
			else if (Model.CurrentPagingStyle.Value == 1)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PreviousNextPagination);
			}

            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = (int)Model.PageNumber.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);					
            }
		}
		
		/// <summary>
		/// Each span gets a new StringValueWrapper in place of its previous text.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		public virtual void RenderTitleFields()
		{
	      // Output goes straight to the response writer rather than through a view result, so this
	      // HTML appears wherever the response stands when the method is called.
	      using( HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
	      {
					// The title cell is written first and the summary row second.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
		  }
		}
						
		#endregion
		
	}
}
