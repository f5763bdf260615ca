/*
 * Moves screen state between the administrative document template management model and the service
 * messages, and sets up paging on its two result grids. FillInitModelRequestMessage builds the
 * init request from the model's perspective, the current user, the screen code and the search
 * parameters. FillModel copies the present fields of the init response into the model, and then
 * calls OnAfterFillModel. SetGridState and SetCustomSearchGridState read CurrentPagingStyle and
 * PageNumber from the model, which FillModel may have set. They apply these values to the main
 * result grid and to the custom query grid.
 */
using System;
using System.Web;
using System.Web.Mvc;

using System.Xml.Serialization;

using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ValidationModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Services.Contracts.Generated;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

using AlneDex.Services.Community.Contracts.Administrativedocuments;

using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : 
        global::AlneDex.Mvc.Community.CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementModel>
    {

        #region FillModel
        
        /// <summary>
        /// Copies each response field only when it carries data, so a missing field keeps whatever
        /// the model already holds. Collections also need at least one element: an empty
        /// MatchingResult list leaves the old model list in place rather than clearing it. Each
        /// copied field gets the same object in both Value and OriginalValue.
        /// </summary>
        protected virtual void FillModel(global::AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDocumentTemplateManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the model's current value together with the response list,
                // and its result replaces Value.
                base.Model.MatchingResult.Value=AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(base.Model.MatchingResult.Value,resp.MatchingResult);
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                base.Model.SearchCriteria.Value=AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(base.Model.SearchCriteria.Value,resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            if (resp.DisplayAdvancedParams.HasValue)
            {
                // The nullable is assigned as is. The HasValue guard means a null in the response
                // never overwrites an existing model value.
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted.HasValue)
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            if (resp.PageNumber.HasValue)
            {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle.HasValue) 
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode.HasValue)
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            
            // SelectedFolder is a single object, so only null is checked here, with no count test
            // as for the lists.
            if (resp.SelectedFolder != null)
            {
                base.Model.SelectedFolder.Value=Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value,resp.SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                base.Model.BaseStates.Value=Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.BaseStates.Value,resp.BaseStates);
                base.Model.BaseStates.OriginalValue = base.Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                base.Model.ExtraFolders.Value=Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value,resp.ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            // The custom query results and columns go through the query builder adapter, not the
            // documents or common adapters used above.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                base.Model.CustomQueryResult.Value=Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value,resp.CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                base.Model.CustomQueryColumns.Value=Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value,resp.CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            
            
            // Runs once on every call, after all the copies, even when the response supplied
            // nothing.
            OnAfterFillModel();
        }
        
        #endregion
        
        #region FillInitModelRequestMessage
        
        /// <summary>
        /// Builds the init request from model state before the service call.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(global::AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDocumentTemplateManagementModelRequestMessage req)
        {

            // A fresh parameters object is created before FillQueryParameters fills it, so the
            // request never carries a null InitialSearchParameters.
            req.InitialSearchParameters = new global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract();
            // Sends the perspective as its enum member name, for example "LastModified".
            req.PerpectiveName = base.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = base.ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);

            // ControllerInitActionName is set only for the Index init action; for any other action
            // it keeps the request's default.
            if(base.Model.InitAction ==AdministrativeDocumentTemplateManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName=global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementInitActionEnum.Index.ToString();
            }
        }
        #endregion
        
        #region SetGridState

        /// <summary>
        /// Applies the model's paging style and page number to the main result grid, and disables
        /// column ordering in the LastModified perspective.
        /// </summary>
        public virtual void SetGridState()
        {
            // A style of 0 selects Normal and 1 selects Jump. A null value fails both tests, and
            // any other number also leaves the grid's current style unchanged.
            if (base.Model.CurrentPagingStyle.Value == 0 && base.Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Normal);
            } 
            else if (base.Model.CurrentPagingStyle.Value == 1 && base.Model.CurrentPagingStyle.Value != null)
            {
                     _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Jump);
            }
    
            // A page is applied only when the model has a page number and the grid has an active
            // paginator. The style chosen above can affect which paginator is active.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // The first Value is the model field and the second unwraps the nullable int,
                // which the null check above makes safe.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Page size comes from the DefaultGridPageSize app setting; a value of "20" gives
                // 20 rows per page. Int32.Parse throws if the setting is missing or not a whole
                // number.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
                        // In the LastModified perspective, every header column is set not to offer
                        // ordering.
                        if (base.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified)
            {
                foreach (var viewElementsElementsMVCViewGridHeaderColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    viewElementsElementsMVCViewGridHeaderColumn.DisplayOrderBy = false;
                }
            }
        }
        
        #endregion
        
        #region SetCustomSearchGridState

        /// <summary>
        /// Same paging steps as SetGridState, but for the custom query result grid and with no
        /// perspective-based column change.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // The same 0 to Normal and 1 to Jump mapping applies; null or other values keep the
            // grid's style.
            if (base.Model.CurrentPagingStyle.Value == 0 && base.Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Normal);
            } 
            else if (base.Model.CurrentPagingStyle.Value == 1 && base.Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Jump);
            }
            
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // This reads the same DefaultGridPageSize setting, so both grids share one page
                // size and fail the same way on a bad value.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        #endregion
        

    }
}
