/*
 * Copies an init response into the controller's model, builds the init request that asks for that
 * response, and pushes model state onto the result grids and title spans. The model is shared
 * state: FillModel writes it, and SetGridState and SetCustomSearchGridState read its paging and
 * perspective fields to configure the two grids. FillModel ends by calling OnAfterFillModel, so
 * that hook sees every field already filled.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using VGTree = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Events.Models;
	using AlneDex.Services.Community.Contracts.Events;
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using EventsModelsAdapter = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter;
	using System.Configuration;
    using AlneDex.Services.Community.Contracts.Events.Generated;
	public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementModel>
	{

		/// <summary>
		/// Each response field is applied only when present. A null field, or an empty list, leaves
		/// the model's current value untouched rather than clearing it.
		/// </summary>
		protected virtual void FillModel(InitEmailContentManagementModelResponseMessage resp)
		{
			// List fields need both a non-null value and a count above zero. A response with zero
			// matches therefore keeps whatever MatchingResult held before.
			if(resp.MatchingResult != null && resp.MatchingResult.Count > 0){
			// The adapter gets the current model value along with the response data and returns
			// the value to store.
			Model.MatchingResult.Value = EventsModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
			// OriginalValue is set to the same object just stored in Value. This records the
			// filled result as the baseline for the field.
			Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			if(resp.SearchCriteria != null){
			Model.SearchCriteria.Value = EventsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
			Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
             }
			// Scalar fields are copied as is, with no adapter. The same null-skip rule applies.
			if(resp.DisplayAdvancedParams != null){
			Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
			Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
			if(resp.SearchExecuted != null){
			Model.SearchExecuted.Value = resp.SearchExecuted;
			Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
			if(resp.PageNumber != null){
			Model.PageNumber.Value = resp.PageNumber;
			Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			if(resp.StartIndex != null){
			Model.StartIndex.Value = resp.StartIndex;
			Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if(resp.EndIndex != null){
			Model.EndIndex.Value = resp.EndIndex;
			Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if(resp.CurrentPagingStyle != null){
			Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
			Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
			if(resp.CustomSearchMode != null){
			Model.CustomSearchMode.Value = resp.CustomSearchMode;
			Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
			if(resp.SelectedFolder != null){
			// Folder data goes through CommonModelsAdapter, while the custom query data below uses
			// QuerybuilderModelsAdapter.
			Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
			Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
             }
			if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0){
			Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
			Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0){
			Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
			Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
			if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0){
			Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
			Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
			if(resp.TemplateList != null && resp.TemplateList.Count > 0){
			Model.TemplateList.Value = EventsModelsAdapter.Transform(Model.TemplateList.Value, resp.TemplateList);
			Model.TemplateList.OriginalValue = Model.TemplateList.Value;
			}
			if(resp.SendEmailType != null){
			Model.SendEmailType.Value = resp.SendEmailType;
			Model.SendEmailType.OriginalValue = Model.SendEmailType.Value;
			}

			// Runs only after every field above has been applied.
			OnAfterFillModel();
		}


		/// <summary>
		/// Fills the request that FillModel's response answers, using the current perspective, the
		/// user context and the screen code.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitEmailContentManagementModelRequestMessage req){
            
			// A new parameters object is created before FillQueryParameters fills it, so no values
			// carry over from an earlier request.
			req.InitialSearchParameters = new AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;

			FillQueryParameters(req.InitialSearchParameters);
            // The action name is set only for the Index init action. For any other action it is
            // left as the request already had it.
            if(Model.InitAction == EmailContentManagementInitActionEnum.Index)
            {
			    req.ControllerInitActionName = EmailContentManagementInitActionEnum.Index.ToString();
            }
        }



		/// <summary>
		/// Applies the model's paging style, page number and perspective to the main result grid.
		/// </summary>
		public virtual void SetGridState(){
			// If the style matches neither value, or is null, the grid keeps its current paging
			// style.
			if(Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Default && Model.CurrentPagingStyle.Value != null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Default);
			}else if(Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.VGPaginator && Model.CurrentPagingStyle.Value != null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.VGPaginator);
			}
			// Page settings need both a stored page number and an active paginator. Page size
			// comes from the DefaultGridPageSize app setting, and Int32.Parse throws if that
			// setting is missing or not numeric.
			if(Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			// In the LastModified perspective, order-by display is turned off on every header
			// column of the main grid.
			if(Model.CurrentPerspective == EmailContentManagementPerspectiveEnum.LastModified){
				foreach(var columnHeader in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns){
					columnHeader.DisplayOrderBy = false;
				}
			}
		}

		/// <summary>
		/// Mirrors SetGridState for the custom query grid, with no perspective-based header change.
		/// </summary>
		public virtual void SetCustomSearchGridState(){
			if(Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Default && Model.CurrentPagingStyle.Value != null){
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Default);
			}else if(Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.VGPaginator && Model.CurrentPagingStyle.Value != null){
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.VGPaginator);
			}
			// The same page number and DefaultGridPageSize rules apply as for the main grid.
			if(Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null){
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

		}


		/// <summary>
		/// Assigns a new StringValueWrapper to the Text of each of the four title-row spans,
		/// replacing whatever text they held.
		/// </summary>
		public virtual void CleanUpTitleFields() {

			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
		
		}
	}
}
