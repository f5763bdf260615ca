/*
 * Moves data between the screen model and the init service messages, and applies the stored paging
 * state to two result grids. FillModel copies each field of an init response into a model node,
 * sets that node's OriginalValue to the same value, and then calls OnAfterFillModel.
 * FillInitModelRequestMessage fills an init request with a new search-parameter object, the
 * perspective, the user code, the screen code and, for the Index init action, the action name.
 * SetGridState and SetCustomSearchGridState each read CurrentPagingStyle and PageNumber from the
 * same model and push them onto their own grid. Both read the page size from the
 * DefaultGridPageSize app setting, and each needs its grid field assigned before it runs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated:BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
    {
        #region Declarations
        /// <summary>
        /// Main result grid whose paging SetGridState sets; a null field makes that method throw a
        /// NullReferenceException.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        #endregion Declarations
        #region Properties
        /// <summary>
        /// Screen code taken from the metamodel; FillInitModelRequestMessage sends it to the
        /// service as ControllerScreenCode.
        /// </summary>
        public override string ScreenCode
        {
            get { return AlneDex.BLTemplate.Metamodel.Base.ProcedureProfile.ProcedureProfileCatalogManagementMetaModel.ScreenCode; }
        }
        #endregion Properties

        #region Methods   
        /// <summary>
        /// Each response field is copied only when it carries data, so a missing field leaves the
        /// model's current value in place; after each copy OriginalValue is set to the new Value so
        /// the two match once loading is done.
        /// </summary>
        protected virtual void FillModel(InitProcedureProfileCatalogManagementModelResponseMessage resp)
        {
            // List fields also need Count > 0, so an empty list in the response does not clear a
            // list already in the model; the adapter's Transform gets both the current model value
            // and the response data.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                (base.Model.MatchingResult).Value=AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform((base.Model.MatchingResult).Value, resp.MatchingResult); 
                (base.Model.MatchingResult).OriginalValue=(base.Model.MatchingResult).Value;
            }
            if (resp.SearchCriteria != null)
            {
                (base.Model.SearchCriteria).Value=AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform((base.Model.SearchCriteria).Value, resp.SearchCriteria); 
                (base.Model.SearchCriteria).OriginalValue=(base.Model.SearchCriteria).Value;
            }
            // Scalar fields are assigned directly with no adapter, after the same null check.
            if (resp.DisplayAdvancedParams!=null)
            {
                (base.Model.DisplayAdvancedParams).Value=resp.DisplayAdvancedParams; 
                (base.Model.DisplayAdvancedParams).OriginalValue=(base.Model.DisplayAdvancedParams).Value;
            }
            if (resp.SearchExecuted!=null)
            {
                (base.Model.SearchExecuted).Value=resp.SearchExecuted; 
                (base.Model.SearchExecuted).OriginalValue=(base.Model.SearchExecuted).Value;
            }
            if (resp.PageNumber!=null)
            {
                (base.Model.PageNumber).Value=resp.PageNumber; 
                (base.Model.PageNumber).OriginalValue=(base.Model.PageNumber).Value;
            }
            if (resp.StartIndex!=null)
            {
                (base.Model.StartIndex).Value=resp.StartIndex; 
                (base.Model.StartIndex).OriginalValue=(base.Model.StartIndex).Value;
            }
            if (resp.EndIndex!=null)
            {
                (base.Model.EndIndex).Value=resp.EndIndex; 
                (base.Model.EndIndex).OriginalValue=(base.Model.EndIndex).Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                (base.Model.CurrentPagingStyle).Value=resp.CurrentPagingStyle; 
                (base.Model.CurrentPagingStyle).OriginalValue=(base.Model.CurrentPagingStyle).Value;
            }
            if (resp.CustomSearchMode != null)
            {
                (base.Model.CustomSearchMode).Value=resp.CustomSearchMode; 
                (base.Model.CustomSearchMode).OriginalValue=(base.Model.CustomSearchMode).Value;
            }
            // SelectedFolder and ExtraFolders go through the common models adapter rather than the
            // ProcedureProfile one.
            if (resp.SelectedFolder != null)
            {
                (base.Model.SelectedFolder).Value=Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform((base.Model.SelectedFolder).Value, resp.SelectedFolder); 
                (base.Model.SelectedFolder).OriginalValue=(base.Model.SelectedFolder).Value;
            }
            if (resp.ProcedureProfileCatalogStates != null && resp.ProcedureProfileCatalogStates.Count > 0)
            {
                (base.Model.ProcedureProfileCatalogStates).Value=AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform((base.Model.ProcedureProfileCatalogStates).Value, resp.ProcedureProfileCatalogStates); 
                (base.Model.ProcedureProfileCatalogStates).OriginalValue=(base.Model.ProcedureProfileCatalogStates).Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                (base.Model.ExtraFolders).Value=Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform((base.Model.ExtraFolders).Value, resp.ExtraFolders); 
                (base.Model.ExtraFolders).OriginalValue=(base.Model.ExtraFolders).Value;
            }
            // The node is cast to ValueNodeBase with tree-node type arguments to reach its Value
            // and OriginalValue; the querybuilder adapter turns the result rows into tree nodes.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).Value=Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform((base.Model.CustomQueryResult).Value, resp.CustomQueryResult); 
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)base.Model.CustomQueryResult).OriginalValue=(base.Model.CustomQueryResult).Value;
            }
            // Columns use the same pattern as the rows, with the column node type in place of the
            // row node type.
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)base.Model.CustomQueryColumns).Value=Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform((base.Model.CustomQueryColumns).Value, resp.CustomQueryColumns); 
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)base.Model.CustomQueryColumns).OriginalValue=(base.Model.CustomQueryColumns).Value;
            }
            // Runs only after every field above is assigned, so the hook sees the fully loaded
            // model.
            OnAfterFillModel();
        }
        /// <summary>
        /// Builds the request from the model, the current user context and ScreenCode.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureProfileCatalogManagementModelRequestMessage req)
        {
            // A new parameters object is created first because the FillQueryParameters call below
            // fills this instance in place.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract();
            req.PerpectiveName=(Model.CurrentPerspective).ToString();
            req.LoggedUserCode=CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;

            this.FillQueryParameters(req.InitialSearchParameters);

            // Only the Index init action sets ControllerInitActionName; for any other action the
            // request keeps that property's default.
            if(Model.InitAction==AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementInitActionEnum.Index)
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementInitActionEnum.Index.ToString();
        }
        /// <summary>
        /// Applies paging style first, then page number and page size, to the main result grid.
        /// </summary>
        public virtual void SetGridState()
        {
            // Style 0 selects StandardPages and 1 selects PagingTokens; null or any other number
            // leaves the grid's style unchanged.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.StandardPages);
            else
            if (this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value != null)
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PagingTokens);
            // ActivePaginator is read after the style is set, and nothing is changed when the
            // model has no page number or the grid has no active paginator.
            if (this.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // PageNumber is nullable, so its inner Value is read here after the null check
                // above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // int.Parse throws if the setting is absent or not a whole number; for example a
                // setting of "25" gives a page size of 25 on every call, whatever the model holds.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse( ConfigurationManager.AppSettings[ "DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Same steps as SetGridState but for the custom query grid; both methods read the same
        /// PageNumber and CurrentPagingStyle, so the grids share one paging state in the model.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.StandardPages);
            else
            if (this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value != null)
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PagingTokens);
            // As with the main grid, the page is set only when a page number exists and the grid
            // has an active paginator.
            if (this.Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion Methods
    }
}
