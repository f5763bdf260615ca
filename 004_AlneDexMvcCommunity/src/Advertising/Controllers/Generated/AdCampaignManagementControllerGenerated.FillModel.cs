/*
 * Loads a service init response into the controller's Model, builds the init request from the
 * Model and user context, and applies Model values to the result grid. FillModel copies each
 * response field that is present into the matching Model property, converting contract types
 * through adapter Transform calls, and then calls OnAfterFillModel. FillInitModelRequestMessage
 * reads the current perspective, user code, screen code and query parameters into the request.
 * SetGridState reads the paging style, page number and perspective from the Model, which FillModel
 * may have set.
 */
using System;
using System.Linq;
using System.Configuration;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Classes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ExportImport;
using Fenlalio.Translator.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {
    #region *** Methods - Responses ***
        protected virtual void FillModel(InitAdCampaignManagementModelResponseMessage resp)
        {
            // Collection fields replace the Model only when the response list is non-null and
            // non-empty. An empty list leaves the previous Model value in place, so a response
            // cannot clear a list this way.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // Transform receives the current Model value together with the response data, and
                // its result becomes the new Value.
                Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // Value and OriginalValue hold the same value right after loading, so both start
                // equal for this field.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AdvertisingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            if (resp.DisplayAdvancedParams != null)
            {
                // Scalar fields are copied without conversion. A null response field counts as not
                // sent and keeps the old Model value.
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
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                // SelectedFolder goes through the common adapter rather than the advertising one,
                // unlike SearchCriteria above.
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.AdCampaignTargetTypes != null && resp.AdCampaignTargetTypes.Count > 0)
            {
                Model.AdCampaignTargetTypes.Value = AdvertisingModelsAdapter.Transform(Model.AdCampaignTargetTypes.Value, resp.AdCampaignTargetTypes);
                Model.AdCampaignTargetTypes.OriginalValue = Model.AdCampaignTargetTypes.Value;
            }
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // Custom query results and columns are converted by the query-builder adapter.
                // Each is skipped independently when its list is empty.
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // Runs after every field has been copied, so an override sees the fully updated Model.
            OnAfterFillModel();
        }
        #endregion

        #region *** Methods - Requests ***
        protected virtual void FillInitModelRequestMessage(InitAdCampaignManagementModelRequestMessage req)
        {
            // A new parameters object is created on each call. FillQueryParameters below writes
            // the search values into it, so it must exist before that call.
            req.InitialSearchParameters = new AdCampaignIndexedSearchQueryParametersDataContract();

            // The perspective is sent as its enum member name, for example LastModified.
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);

            // Only the Index init action sets ControllerInitActionName. Any other InitAction
            // leaves the field unset in the request.
            if (Model.InitAction == AdCampaignManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = AdCampaignManagementInitActionEnum.Index.ToString();
            }
        }
        #endregion

    #region *** Methods - State ***
        public virtual void SetGridState()
        {
            // Paging style 0 maps to PagerLinks and 1 maps to PagerImageLinks. Any other value
            // leaves the grid's current paging style unchanged.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PagerLinks);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PagerImageLinks);
            }
            // The paginator is updated only when a page number is known and the grid has an active
            // paginator. Otherwise both page and size stay as the grid had them.
            if (Model.PageNumber.Value != null
                && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size comes from the DefaultGridPageSize app setting on every call.
                // Int32.Parse throws if that setting is missing or not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // In the LastModified perspective, ordering is turned off on every header column.
            // Other perspectives leave each column's DisplayOrderBy as it was.
            if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.LastModified)
            {
                foreach (MVCViewGridHeaderColumn column in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    column.DisplayOrderBy = false;
                }
            }
        }
        #endregion
    }
}
