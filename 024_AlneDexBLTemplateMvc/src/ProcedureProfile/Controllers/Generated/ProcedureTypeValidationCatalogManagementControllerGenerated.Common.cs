/*
 * Moves state between the controller's bound model and the service that initializes the procedure
 * type validation catalog screen, and applies paging state to the screen's two result grids.
 * FillInitModelRequestMessage builds the init request from the current perspective, the logged
 * user, the screen code and freshly filled query parameters. When the response comes back,
 * FillModel copies each field it carries into the model and then calls the OnAfterFillModel hook.
 * SetGridState and SetCustomSearchGridState read the paging style and page number held in the
 * model, which FillModel can set, and push them to the main result grid and the custom query grid.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Runtime.Serialization.Json;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using System.Linq;
using System.Configuration;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        #region Common

        /// <summary>
        /// For each field, a null response value leaves the model field as it was, and collection
        /// fields are also skipped when the response holds an empty list. An empty result list
        /// therefore never clears results already in the model. Every field that is written gets
        /// its OriginalValue set to the same object as its Value, so the two match right after
        /// filling.
        /// </summary>
        protected virtual void FillModel(InitProcedureTypeValidationCatalogManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the model's current value along with the response data, and
                // whatever it returns replaces Value.
                Model.MatchingResult.Value = ProcedureProfileModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = ProcedureProfileModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            if (resp.DisplayAdvancedParams!= null)
            {
                // Scalar fields such as flags and paging numbers are assigned directly, without an
                // adapter.
                Model.DisplayAdvancedParams.Value                = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue        = Model.DisplayAdvancedParams.Value;
            }
            
            if (resp.SearchExecuted!= null)
            {
                Model.SearchExecuted.Value                = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue        = Model.SearchExecuted.Value;
            }
            
            if (resp.PageNumber!= null)
            {
                Model.PageNumber.Value                = resp.PageNumber;
                Model.PageNumber.OriginalValue        = Model.PageNumber.Value;
            }
            
            if (resp.StartIndex!= null)
            {
                Model.StartIndex.Value                = resp.StartIndex;
                Model.StartIndex.OriginalValue        = Model.StartIndex.Value;
            }
            
            if (resp.EndIndex!= null)
            {
                Model.EndIndex.Value                = resp.EndIndex;
                Model.EndIndex.OriginalValue        = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value                = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue        = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value                = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue        = Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                // Folder data is converted with the common adapter rather than the procedure
                // profile adapter used for the catalog fields.
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.ProcedureProfileCatalogStates != null && resp.ProcedureProfileCatalogStates.Count > 0)
            {
                Model.ProcedureProfileCatalogStates.Value = ProcedureProfileModelsAdapter.Transform(Model.ProcedureProfileCatalogStates.Value, resp.ProcedureProfileCatalogStates);
                Model.ProcedureProfileCatalogStates.OriginalValue = Model.ProcedureProfileCatalogStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // Custom query rows and columns are converted by the query builder's own adapter.
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // The hook runs once after all fields are handled, even when the response carried
            // nothing at all.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills an init request that the caller sends to the service, whose response is then
        /// passed to FillModel.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureTypeValidationCatalogManagementModelRequestMessage req)
        {
            // A new parameters object is created on every call, so values from earlier requests
            // are not carried over. FillQueryParameters then fills it in place.
            req.InitialSearchParameters = new  AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract();
            req.PerpectiveName= Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // The init action name is set only for the Index action. For any other action the
            // request keeps whatever default the field has.
            if (Model.InitAction == ProcedureTypeValidationCatalogManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = ProcedureTypeValidationCatalogManagementInitActionEnum.Index.ToString();
            }
        }
         /// <summary>
         /// Paging style code 0 selects the standard paginator and 1 selects the responsive one. A
         /// null value or any other number matches neither branch and leaves the grid's current
         /// style unchanged.
         /// </summary>
         public virtual void SetGridState()
            {
                if (Model.CurrentPagingStyle.Value == 0 &&
                    Model.CurrentPagingStyle.Value != null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Standard);
                }
                else if(Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
                {
                     _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Responsive);
                }
                // The page is applied only when the model has a page number and the grid already
                // has an active paginator. Otherwise both page and size stay as the grid has them.
                if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                    
                {
                     // For example, a stored PageNumber of 3 makes page 3 the grid's current page.
                     _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                    // The page size comes from the DefaultGridPageSize app setting on each call.
                    // That setting must hold an integer, or int.Parse throws here.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        /// <summary>
        /// Applies the same rules as SetGridState to the custom query result grid. Both grids read
        /// the same PageNumber and CurrentPagingStyle, so they never hold separate paging state in
        /// the model.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0 &&
                Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Standard);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Responsive);
            }
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)

            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size uses the same app setting as the main grid and has the same need
                // for an integer value.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion
    }
}
