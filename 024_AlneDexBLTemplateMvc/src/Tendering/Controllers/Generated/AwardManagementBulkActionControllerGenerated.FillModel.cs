/*
 * Copies the values of an init service response into the page model, then uses that model to drive
 * the grid, the search widget and the title controls. FillModel runs first: for each response
 * value that is present (non-null, a non-empty collection, or a nullable with HasValue), it
 * converts the value into the matching model field, records it as OriginalValue too, and finally
 * calls OnAfterFillModel. SetGridState and UpdateSearchWidget later read model fields that
 * FillModel may have set, so their result depends on that fill or on whatever the model already
 * held. The Write methods render controls straight into the HTTP response output instead of going
 * through a view.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Fields;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.ServiceModel;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Configuration;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.ReferenceData.Contracts;
using AlneDex.Mvc.ReferenceData.Models;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
    {
        /// <summary>
        /// A value the response leaves out never clears the model field. A null or empty
        /// collection, or a nullable without a value, keeps whatever the model already held. Each
        /// branch sets Value and then OriginalValue from it, so the two agree for every field this
        /// fill touches.
        /// </summary>
        protected virtual void FillModel(InitAwardManagementBulkActionModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the model's current value as well as the response list. An
                // empty MatchingResult is skipped just like a null one.
                Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }                  

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }            

            // Nullable flags and numbers are copied one by one. For example, a response with
            // PageNumber null and StartIndex 20 updates only StartIndex, and the model's
            // PageNumber stays as it was.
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

            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }            

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }                  

            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }                  

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }                  

            if (resp.AwardsSelected != null && resp.AwardsSelected.Count > 0)
            {
                // When the response carries selected ids, AwardsSelected is replaced by a new node
                // tree rather than merged with earlier ids. It gets one Int64ValueNode child per
                // id, in the order the response's Items yield them.
                Model.AwardsSelected.Value = new NodeBase<Int64ValueNode>();
                Model.AwardsSelected.OriginalValue = Model.AwardsSelected.Value;
                foreach (Int64 item in resp.AwardsSelected.Items)
                {
                    Model.AwardsSelected.Value.AddChildNode(new Int64ValueNode(item));
                }
            }

            // This hook runs on every call, whether or not any field was updated above.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitAwardManagementBulkActionModelRequestMessage req)
        {
            // A new parameters object is built on every call, so any earlier request values are
            // replaced before FillQueryParameters fills it in.
            req.InitialSearchParameters = new AwardSearchQueryParametersDataContract();
            FillQueryParameters(req.InitialSearchParameters);
        }

        protected void SetUpGridTitle()
        {
            // Each of these spans gets an empty text wrapper. The main grid title span is not
            // touched here, although WriteGridTitleFields renders it.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            // for the end of title
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void SetGridState()
        {            
            // The paging style is stored as an Int32. Only the USN and Number values are mapped.
            // Any other number, or no value at all, compares unequal to both, so the grid keeps
            // its current paging style.
            if (Model.CurrentPagingStyle.Value == (Int32)PaginatorStyleType.USN)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.USN);                
            }
            else if (Model.CurrentPagingStyle.Value == (Int32)PaginatorStyleType.Number)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Number);                
            }

            if (Model.PageNumber.Value.HasValue)
            {
                // The page is restored only when the model has a page number and the grid has an
                // active paginator. The page size is read from the DefaultGridPageSize app setting
                // each time. int.Parse throws if that setting is missing or is not an integer.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        }
        
        protected virtual void ResetSearchWidget()
        {
            // The widget is updated before it is written, so the HTML sent reflects the model's
            // current advanced-search flag.
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        
        protected virtual void UpdateSearchWidget()
        {
            // Reading .Value.Value throws InvalidOperationException when DisplayAdvancedParams
            // holds no value. This can happen, for instance, when no response has set it and the
            // model has no value of its own.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        
        protected virtual void WriteSearchWidget()
        {
            // The widget's markup goes straight into the response's output writer. Anything
            // written to that writer earlier comes before it in the response.
            using (var hta = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(hta);
            }
        }

        protected virtual void WriteGridTitleFields()
        {
            // The order of these Render calls is the order of the pieces in the response: the
            // filtering-over text, the grid title, the quick-search title, the advanced-search
            // title, the title end, and then the friendly search-result text.
            using (var hta = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(hta);

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(hta);

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(hta);

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(hta);

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(hta);


                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(hta);
            }
        }
    }
}
