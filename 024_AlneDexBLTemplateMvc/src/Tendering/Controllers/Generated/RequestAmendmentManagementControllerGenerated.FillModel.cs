/*
 * Moves data between the service init messages and this controller's model nodes, and applies the
 * stored paging state to the two result grids. FillModel copies an init response into the model,
 * and after each write it sets the node's OriginalValue to the value just stored.
 * FillInitModelRequestMessage goes the other way: it builds the init request from the model, the
 * current user context and the screen code, and FillQueryParameters fills in the initial search
 * parameters. SetGridState and SetCustomSearchGridState both read CurrentPagingStyle and
 * PageNumber, so their effect depends on those nodes having been filled first.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

using AlneDex.BLTemplate.Mvc;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {

        /// <summary>
        /// A node is written only when the response carries something for it: a non-null object, a
        /// non-null and non-empty collection, or a nullable with HasValue. Null fields and empty
        /// lists are skipped, so they leave whatever the model already held, and this method never
        /// clears a node. For object and collection nodes, the adapter's Transform gets the node's
        /// current value together with the response data, and its result replaces the node value.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // The cast reads Value through the node's ValueNodeBase type and stores it as
                // OriginalValue, so Value and OriginalValue agree right after loading.
                Model.MatchingResult.OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentIndexedSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentIndexedSearchQueryResultSetModelValueNode>>)Model.MatchingResult).Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentIndexedSearchQueryParametersModel, INode>)Model.SearchCriteria).Value;
            }
            // The local is used only for the HasValue test; the assignment reads
            // resp.DisplayAdvancedParams again.
            bool? valDisplayAdvancedParams_1 = resp.DisplayAdvancedParams;
            if (valDisplayAdvancedParams_1.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = ((ValueNodeBase<bool?, INode>)Model.DisplayAdvancedParams).Value;
            }
            bool? valSearchExecuted_2 = resp.SearchExecuted;
            if (valSearchExecuted_2.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = ((ValueNodeBase<bool?, INode>)Model.SearchExecuted).Value;
            }
            int? valPageNumber_3 = resp.PageNumber;
            if (valPageNumber_3.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = ((ValueNodeBase<int?, INode>)Model.PageNumber).Value;
            }
            int? valStartIndex_4 = resp.StartIndex;
            if (valStartIndex_4.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = ((ValueNodeBase<int?, INode>)Model.StartIndex).Value;
            }
            int? valEndIndex_5 = resp.EndIndex;
            if (valEndIndex_5.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = ((ValueNodeBase<int?, INode>)Model.EndIndex).Value;
            }
            // Same HasValue guard as the blocks above, checked directly on the response without a
            // local copy.
            if (resp.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = ((ValueNodeBase<int?, INode>)Model.CurrentPagingStyle).Value;
            }
            if (resp.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = ((ValueNodeBase<bool?, INode>)Model.CustomSearchMode).Value;
            }
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = ((ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, INode>)Model.SelectedFolder).Value;
            }
            // As with MatchingResult, a response holding zero states keeps the model's existing
            // state list instead of emptying it.
            if (resp.RequestAmendmentStates != null && resp.RequestAmendmentStates.Count > 0)
            {
                Model.RequestAmendmentStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.RequestAmendmentStates.Value, resp.RequestAmendmentStates);
                Model.RequestAmendmentStates.OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentStateValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentStateValueNode>>)Model.RequestAmendmentStates).Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)Model.ExtraFolders).Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)Model.CustomQueryResult).Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)Model.CustomQueryColumns).Value;
            }
            // Only null is skipped, so an empty string from the response still overwrites the
            // stored identifier.
            if (resp.DocUniqueIdentifier != null)
            {
                Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
                Model.DocUniqueIdentifier.OriginalValue = ((ValueNodeBase<string, INode>)Model.DocUniqueIdentifier).Value;
            }
            // Runs once after all fields are processed, even when the response filled no node at
            // all.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills a request the caller passes in. Only the fields shown here are set, and any other
        /// fields on req keep their incoming values.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentManagementModelRequestMessage req)
        {


            // A new parameters object is created on every call, so FillQueryParameters below
            // always writes into a fresh instance rather than reusing earlier criteria.
            req.@InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchQueryParametersDataContract();

            // The perspective goes to the service as its ToString text, for example the enum
            // member's name.
            req.@PerpectiveName = Model.CurrentPerspective.ToString();

            req.@LoggedUserCode = CurrentUserContext.UserCode;

            req.@ControllerScreenCode = ScreenCode;

            FillQueryParameters(req.@InitialSearchParameters);

            // ControllerInitActionName is assigned only for the Index init action. For any other
            // action, the field keeps whatever value req already had.
            if (Model.InitAction == Models.RequestAmendmentManagementInitActionEnum.Index)
            {
                req.@ControllerInitActionName = Models.RequestAmendmentManagementInitActionEnum.Index.ToString();
            }
        }



        /// <summary>
        /// Applies the model's paging state to the main result list grid. CurrentPagingStyle holds
        /// the enum as an int, so each branch compares it with the enum member cast to int. A null
        /// value, or any other number, matches neither branch and leaves the grid's paging style
        /// unchanged.
        /// </summary>
        public virtual void SetGridState()
        {
            if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.InfiniteSlidingWindowStyle)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.InfiniteSlidingWindowStyle);
            }
            else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PageableNavigatorStyle)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PageableNavigatorStyle);
            }
            

            // Both the stored page number and the grid's active paginator must be non-null.
            // Otherwise the paginator keeps its current page and page size.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size comes from the DefaultGridPageSize app setting. If the key is
                // missing, AppSettings returns null and int.Parse throws, and a non-numeric value
                // also makes int.Parse throw.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }        
        }

        /// <summary>
        /// Does the same as SetGridState, but for the custom query result grid: the same style
        /// mapping, and the same page-number and paginator guards.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.InfiniteSlidingWindowStyle)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.InfiniteSlidingWindowStyle);
            }
            else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PageableNavigatorStyle)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PageableNavigatorStyle);
            }

            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
	            // The page number stored by FillModel becomes the paginator's current page, for
	            // example PageNumber 3 sets CurrentPage to 3.
	            _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
	            // Reads the same DefaultGridPageSize setting as the main grid, so both grids share
	            // one page size and fail in the same way if the setting cannot be parsed.
	            _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }        
        }

    }
}
