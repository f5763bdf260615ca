/*
 * Copies the service's init response into the management model, builds the init request sent to
 * that service, and pushes the model's paging and perspective state onto the result grid.
 * FillModel takes each response field only when it carries data, writes it to both Value and
 * OriginalValue, and then calls OnAfterFillModel. FillInitModelRequestMessage stamps the request
 * with perspective, user and screen code and lets FillQueryParameters fill the search parameters.
 * SetGridState reads the paging style, page number and perspective held in the model, including
 * values FillModel writes, and applies them to the grid and its active paginator.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.Mvc.Community.Events.Models;
    using AlneDex.Services.Community.Contracts.Events;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Base;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Communication;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;

    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>
    {
        
        
        
        /// <summary>
        /// Each response field is copied only when present, so a response that omits a field leaves
        /// the model's existing value in place instead of clearing it.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Events.InitEventSubscriptionCommunityManagementModelResponseMessage resp)
        {
            // Collections must be non-null and hold at least one element; an empty list counts as
            // absent and keeps whatever the model already had.
            if (((resp.MatchingResult != null) 
                        && (resp.MatchingResult.Count > 0)))
            {
                // The adapter receives the current model value as well as the response data and
                // its result replaces Value.
                Model.MatchingResult.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // Setting OriginalValue to the freshly assigned Value makes the field start out
                // equal to what the service sent.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            // Single objects such as the search criteria are checked for null only, with no count
            // test.
            if ((resp.SearchCriteria != null))
            {
                Model.SearchCriteria.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Nullable scalars are copied only when HasValue is true; a null in the response keeps
            // the previous model value.
            var displayAdvancedParams = resp.DisplayAdvancedParams;
            if (displayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            var searchExecuted = resp.SearchExecuted;
            if (searchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            var pageNumber = resp.PageNumber;
            if (pageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            var startIndex = resp.StartIndex;
            if (startIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            var endIndex = resp.EndIndex;
            if (endIndex.HasValue)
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
            // Like SearchCriteria, the selected folder is a single object, so only null is tested,
            // and it goes through CommonModelsAdapter rather than the events adapter.
            if ((resp.SelectedFolder != null))
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (((resp.EventSubscriptionJobTypes != null) 
                        && (resp.EventSubscriptionJobTypes.Count > 0)))
            {
                Model.EventSubscriptionJobTypes.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.EventSubscriptionJobTypes.Value, resp.EventSubscriptionJobTypes);
                Model.EventSubscriptionJobTypes.OriginalValue = Model.EventSubscriptionJobTypes.Value;
            }
            if (((resp.BaseStates != null) 
                        && (resp.BaseStates.Count > 0)))
            {
                Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if (((resp.ExtraFolders != null) 
                        && (resp.ExtraFolders.Count > 0)))
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            // The custom query result and columns go through the query builder adapter under the
            // same non-null, non-empty rule as the other collections.
            if (((resp.CustomQueryResult != null) 
                        && (resp.CustomQueryResult.Count > 0)))
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (((resp.CustomQueryColumns != null) 
                        && (resp.CustomQueryColumns.Count > 0)))
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // The hook runs after every field has been copied, so an override sees the fully
            // filled model.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitEventSubscriptionCommunityManagementModelRequestMessage req)
        {
            // A new parameters object is created before FillQueryParameters runs, so that method
            // writes into a non-null instance, and any object already on the request is replaced.
            req.InitialSearchParameters = new EventSubscriptionIndexedSearchCommunityQueryParametersDataContract();
            // The perspective is sent as its enum member name.
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // Only the Index init action sets ControllerInitActionName; for any other InitAction
            // this method leaves that property untouched.
            if ((Model.InitAction == EventSubscriptionCommunityManagementInitActionEnum.Index))
            {
                req.ControllerInitActionName = EventSubscriptionCommunityManagementInitActionEnum.Index.ToString();
            }
        }

        public virtual void SetGridState()
        {
            var pagingStyle = this.Model.CurrentPagingStyle.Value;
            // HasValue is needed because GetValueOrDefault returns 0 for null: a null style gives
            // 0 == 0 but HasValue is false, so no style is set. A value of 0 selects page indexes,
            // 1 selects next/previous, and any other value leaves the grid's current style
            // unchanged.
            if ((pagingStyle.GetValueOrDefault() == 0
                        && pagingStyle.HasValue))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.CompleteWithPagesIndexes);
            }
            else
            {
                var otherPagingStyle = this.Model.CurrentPagingStyle.Value;
                if (((otherPagingStyle.GetValueOrDefault() == 1) 
                            && otherPagingStyle.HasValue))
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NextPrev);
                }
            }
            var pageNumber = this.Model.PageNumber.Value;
            // The page is applied only when the model holds a page number and the grid already has
            // an active paginator; otherwise the paginator keeps its own page and size.
            if (pageNumber.HasValue
                        && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on every call;
                // int.Parse throws if that setting is missing or is not an integer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // In the LastModified perspective ordering is switched off on every header column;
            // other perspectives leave DisplayOrderBy as it was.
            if ((AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.LastModified == this.Model.CurrentPerspective))
            {
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColumn in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    headerColumn.DisplayOrderBy = false;
                }
            }
        }
    }
}
