/*
 * Fills the bulk-action model from an initialisation response, builds the initialisation request,
 * and drives the result grid and search widget from the filled model. FillModel copies each
 * response field into the model and then calls OnAfterFillModel. SetGridState and
 * UpdateSearchWidget later read the paging style, page number and advanced-search flag that
 * FillModel stored. The Write methods render controls straight into the current HTTP response
 * output, so what they produce becomes the response body for partial updates.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using System.Configuration;
using System.Web.UI;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
    {
        /// <summary>
        /// Each field is copied only when the response carries it, and list fields only when they
        /// are non-empty, so an absent or empty item leaves the model's earlier value untouched.
        /// After each copy, OriginalValue is set from the new Value so the two start out equal.
        /// </summary>
        protected virtual void FillModel(InitDocumentsTypeClassManagementBulkActionModelResponseMessage resp)
        {
            
			// Transform gets the model's current value as well as the response list, and its
			// result replaces Value.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				(this.Model.MatchingResult).Value = SupportDataModelsAdapter.Transform((this.Model.MatchingResult).Value, resp.MatchingResult);
				(this.Model.MatchingResult).OriginalValue = (this.Model.MatchingResult).Value;
			}
			if (resp.SearchCriteria != null)
			{
				(this.Model.SearchCriteria).Value = SupportDataModelsAdapter.Transform((this.Model.SearchCriteria).Value, resp.SearchCriteria);
				(this.Model.SearchCriteria).OriginalValue = (this.Model.SearchCriteria).Value;
			}
			if (resp.DisplayAdvancedParams != null)
			{
				(this.Model.DisplayAdvancedParams).Value = resp.DisplayAdvancedParams;
				(this.Model.DisplayAdvancedParams).OriginalValue = (this.Model.DisplayAdvancedParams).Value;
			}
			if (resp.SearchExecuted != null)
			{
				(this.Model.SearchExecuted).Value = resp.SearchExecuted;
				(this.Model.SearchExecuted).OriginalValue = (this.Model.SearchExecuted).Value;
			}
			if (resp.PageNumber != null)
			{
				(this.Model.PageNumber).Value = resp.PageNumber;
				(this.Model.PageNumber).OriginalValue = (this.Model.PageNumber).Value;
			}
			if (resp.StartIndex != null)
			{
				(this.Model.StartIndex).Value = resp.StartIndex;
				(this.Model.StartIndex).OriginalValue = (this.Model.StartIndex).Value;
			}
			if (resp.EndIndex != null)
			{
				(this.Model.EndIndex).Value = resp.EndIndex;
				(this.Model.EndIndex).OriginalValue = (this.Model.EndIndex).Value;
			}
			if (resp.CurrentPagingStyle != null)
			{
				(this.Model.CurrentPagingStyle).Value = resp.CurrentPagingStyle;
				(this.Model.CurrentPagingStyle).OriginalValue = (this.Model.CurrentPagingStyle).Value;
			}
			if (resp.CustomSearchMode != null)
			{
				(this.Model.CustomSearchMode).Value = resp.CustomSearchMode;
				(this.Model.CustomSearchMode).OriginalValue = (this.Model.CustomSearchMode).Value;
			}
			// Folders go through the common adapter rather than the support-data adapter used for
			// the matching result and search criteria.
			if (resp.SelectedFolder != null)
			{
				(this.Model.SelectedFolder).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform((this.Model.SelectedFolder).Value, resp.SelectedFolder);
				(this.Model.SelectedFolder).OriginalValue = (this.Model.SelectedFolder).Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				(this.Model.ExtraFolders).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform((this.Model.ExtraFolders).Value, resp.ExtraFolders);
				(this.Model.ExtraFolders).OriginalValue = (this.Model.ExtraFolders).Value;
			}
			// Custom query results and columns are converted by the query-builder adapter.
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				(this.Model.CustomQueryResult).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform((this.Model.CustomQueryResult).Value, resp.CustomQueryResult);
				(this.Model.CustomQueryResult).OriginalValue = (this.Model.CustomQueryResult).Value;
			}
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				(this.Model.CustomQueryColumns).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform((this.Model.CustomQueryColumns).Value, resp.CustomQueryColumns);
				(this.Model.CustomQueryColumns).OriginalValue = (this.Model.CustomQueryColumns).Value;
			}
			// A new tree root replaces any earlier selection, and OriginalValue is assigned before
			// the children are added.
			if (resp.DocumentsTypeClasssSelected != null && resp.DocumentsTypeClasssSelected.Count > 0)
			{
				(this.Model.DocumentsTypeClasssSelected).Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				(this.Model.DocumentsTypeClasssSelected).OriginalValue = (this.Model.DocumentsTypeClasssSelected).Value;
				// Each selected id becomes one Int64ValueNode child of the root, in response
				// order. For example, items 4 and 9 give a root with two children.
				foreach (long tempItem in resp.DocumentsTypeClasssSelected.Items)
				{
					(this.Model.DocumentsTypeClasssSelected).Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(tempItem));
        		}
			}
            
			
            // Runs once every field has been copied, so the hook sees the fully filled model.
            this.OnAfterFillModel();
       }

        protected virtual void FillInitModelRequestMessage(InitDocumentsTypeClassManagementBulkActionModelRequestMessage req)
        {
            // A fresh parameters object is created on every call, so no earlier request's
            // parameters carry over before FillQueryParameters fills it.
            req.InitialSearchParameters = new DocumentsTypeClassSearchQueryParametersDataContract();
            
			var currentPerspective = Model.CurrentPerspective;
			FillQueryParameters(req.InitialSearchParameters);
        }

        /// <summary>
        /// Gives four title spans new empty text wrappers. SpnGridTitle is not reset here, although
        /// WriteGridTitleFields renders it.
        /// </summary>
        protected void SetUpGridTitle()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }

	   public virtual void SetGridState()
		{

			// Style 0 selects the pager and 1 the scrolling loader. Any other value, including no
			// value, leaves the grid's current style.
			if (Model.CurrentPagingStyle.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Pager);
			}
			else if (Model.CurrentPagingStyle.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.ScrollingLoader);
			}
				// The page is restored only when a page number is stored and the grid has an
				// active paginator, which depends on the style chosen above.
				if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// The page size is read from configuration on each call. int.Parse throws if the
				// DefaultGridPageSize setting is missing or not a whole number.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
			
	         /// <summary>
	         /// The flag is applied before rendering so the written widget shows the current
	         /// advanced-search state.
	         /// </summary>
	         protected virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {         
            // Reading Value.Value throws if DisplayAdvancedParams holds no value, so FillModel or
            // other code must have set it first.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            // The widget's HTML goes straight to the response writer rather than through a view.
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        protected virtual void WriteGridTitleFields()
        {
            // The spans are written in this order, which is the order their HTML appears in the
            // response. The friendly search-result text comes last.
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {            
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer); }
            
		}
    }
}
