/*
 * Builds the model for the categories group bulk-action screen from one service call and then sets
 * the results grid's titles and paging from that model. InitModelInternal opens a
 * CategoriesServiceClient and has FillInitModelRequestMessage build the request, whose initial
 * search parameters depend on Model.CurrentPerspective and are finished by FillQueryParameters. It
 * sends the request and passes the reply to FillModel, which copies each field the reply carries
 * into Model, makes OriginalValue equal to Value, and ends by calling OnAfterFillModel.
 * SetGridState reads CurrentPagingStyle and PageNumber, which FillModel may have set, so its grid
 * settings reflect the loaded state only if it runs after initialisation.
 */
using System;
using System.Web.Mvc;
using System.ComponentModel;
using System.Configuration;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Mvc.Community.Categories.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Categories;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Categories.Controllers;

using AlneDex.Services.Community.Contracts.Categories.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    /// <summary>
    /// Controller File: CategoriesGroupsManagementBulkActionControllerGenerated
    /// Description: Categories Group Bulk Action
    /// </summary>
    public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel>
    {
#pragma warning disable 0649

        /// <summary>
        /// When AvoidCallingInitTransaction is true, this does nothing at all: there is no service
        /// call, the model keeps its current values and CurrentPageName is not set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Categories.InitCategoriesGroupsManagementBulkActionModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before FillModel runs, so resp
                // is declared outside the block to keep the reply. If the call throws, the
                // exception leaves the method and FillModel is never reached.
                using (AlneDex.Services.Community.Contracts.Categories.CategoriesServiceClient client = new AlneDex.Services.Community.Contracts.Categories.CategoriesServiceClient())
                {
                    // The request carries CurrentUserContext from its constructor, and
                    // FillInitModelRequestMessage then adds the search parameters.
                    AlneDex.Services.Community.Contracts.Categories.InitCategoriesGroupsManagementBulkActionModelRequestMessage req =
                        new AlneDex.Services.Community.Contracts.Categories.InitCategoriesGroupsManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitCategoriesGroupsManagementBulkActionModel(req);
                }
                // FillModel reads resp's members without a null check, so it needs a non-null
                // reply.
                FillModel(resp);
                
                // The page caption is set after the model is filled, from a screen-label lookup
                // that receives ScreenCode and this literal caption text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Categories Group Bulk Action"));
            }
        }

        /// <summary>
        /// Each model field is overwritten only when the reply carries it. A null scalar, or a null
        /// or empty collection, leaves both Value and OriginalValue as they were. After each copy,
        /// OriginalValue is set to the new Value, so the two start out equal.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Categories.InitCategoriesGroupsManagementBulkActionModelResponseMessage resp)
        {



            // Collections also need Count > 0, so an empty MatchingResult list keeps the previous
            // results. The adapter's Transform receives the current model value as well as the
            // reply data.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = AlneDex.Mvc.Community.Categories.Models.CategoriesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult)

                ;
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AlneDex.Mvc.Community.Categories.Models.CategoriesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria)

                ;
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            // Scalar fields such as this one are assigned directly, with no adapter.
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
                
            // A single folder needs only a null check, while ExtraFolders below also needs at
            // least one entry.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder)

                ;
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders)

                ;
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }

            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult)

                ;
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns)

                ;
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }

            // The selection is rebuilt as a new NodeBase tree with one Int64ValueNode child per id
            // in the order of Items. For example, ids 3 and 7 give two child nodes, 3 first and
            // then 7. OriginalValue is assigned the new tree before the loop adds the children.
            if (resp.CategoriesGroupsSelected != null && resp.CategoriesGroupsSelected.Count > 0) 
            {
                Model.CategoriesGroupsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                Model.CategoriesGroupsSelected.OriginalValue = Model.CategoriesGroupsSelected.Value;
                foreach (Int64 item in resp.CategoriesGroupsSelected.Items)
                {
                    Model.CategoriesGroupsSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }

            // This hook runs on every call, even when the reply carried nothing to copy.
            OnAfterFillModel();
        }

        /// <summary>
        /// Each call replaces InitialSearchParameters with a new object, so no earlier criteria
        /// carry over into the request.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Categories.InitCategoriesGroupsManagementBulkActionModelRequestMessage req)
        {

            req.InitialSearchParameters = new CategoriesGroupsSearchQueryParametersDataContract();
                                    
            // The chosen action sets which state the initial search asks for: Activate requests
            // INACTIVE, Deactivate and Delete request ACTIVE. Any other perspective leaves State
            // unset on the new parameters object.
            if (Model.CurrentPerspective == AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.INACTIVE;
            }
            else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.ACTIVE;
            }
            else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.ACTIVE;
            }
            
            
            // FillQueryParameters gets the same object after State has been set, so it can add
            // criteria or overwrite State.
            FillQueryParameters(req.InitialSearchParameters);
        }

        /// <summary>
        /// Gives each of the four grid-title spans a new StringValueWrapper, replacing any text
        /// they held before.
        /// </summary>
        protected void SetUpGridTitle()
        {

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }


        
        
        /// <summary>
        /// CurrentPagingStyle holds an int, so it is compared with each PaginatorStyleType cast to
        /// int. Any value other than Normal or Alternative leaves the grid's paging style
        /// unchanged.
        /// </summary>
        public virtual void SetGridState()
        {
            if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Normal)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Normal);
            }
            else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Alternative)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Alternative);
            }
            
            // The page is applied only when the model has a page number and the grid has an active
            // paginator. Otherwise the paginator keeps its current page and size.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = (int)Model.PageNumber.Value;
                // The page size comes from the DefaultGridPageSize app setting. Int32.Parse throws
                // ArgumentNullException if the setting is missing and FormatException if it is not
                // numeric. For example, PageNumber 3 with the setting "25" shows page 3 with 25
                // rows per page.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
    }

}
