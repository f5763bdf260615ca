/*
 * Copies an init response into the bulk-action model, builds the init request's search parameters
 * from the current perspective, and resets the grid title spans. FillModel overwrites a model
 * property only when the response carries something for it: a non-null object, a non-null and
 * non-empty collection, or a nullable with a value. Otherwise the model keeps what it had. After
 * each copy, OriginalValue is set to the new Value, so the two match once loading is done.
 * FillInitModelRequestMessage chooses a state filter and then passes the parameters to
 * FillQueryParameters.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Parameters;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.Common.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.Common.Application;
    using Fenlalio.CommonLibrary.Common.Model;
    using AlneDex.Services.Community.Contracts.Advertising.Generated;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
    {
        
        /// <summary>
        /// Complex values go through the AdvertisingModelsAdapter, CommonModelsAdapter or
        /// QuerybuilderModelsAdapter Transform overloads. Each call receives the current model
        /// value together with the response value. Nullable scalars are assigned directly, and
        /// OnAfterFillModel runs last.
        /// </summary>
        protected virtual void FillModel(InitAdTypeManagementBulkActionModelResponseMessage resp)
        {
            // A null or empty list leaves the existing MatchingResult in place, so a response with
            // no matches does not clear earlier results from the model.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value =
                    AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AdvertisingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            // A null here means the response said nothing about this flag. The model's current
            // value is then kept, not reset to null.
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

            // PageNumber, StartIndex and EndIndex are each checked on their own. A response can
            // update one paging value while the model keeps the others from earlier state.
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

            // SelectedFolder is a single object, so only a null check applies here. The folder
            // collections below also skip empty lists.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }

            if (resp.AdTypeFormatTypes != null && resp.AdTypeFormatTypes.Count > 0)
            {
                Model.AdTypeFormatTypes.Value =
                    AdvertisingModelsAdapter.Transform(Model.AdTypeFormatTypes.Value, resp.AdTypeFormatTypes);
                Model.AdTypeFormatTypes.OriginalValue = Model.AdTypeFormatTypes.Value;
            }
            
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value =
                    CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }

            
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value =
                    QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }

            
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value =
                    QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }

            // Unlike the adapter-based properties, this builds a fresh node each time. Earlier
            // selections are replaced, not merged.
            if (resp.AdTypesSelected != null && resp.AdTypesSelected.Count > 0)
            {
                Model.AdTypesSelected.Value =  new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned the same node before any children are added. If
                // NodeBase is a reference type, both properties then point at one node and see the
                // same children.
                Model.AdTypesSelected.OriginalValue = Model.AdTypesSelected.Value;
                // Each Int64 in Items becomes its own child node, in order, with no duplicate
                // check. For example, Items {5, 9, 5} yields three children.
                foreach (Int64 item in resp.AdTypesSelected.Items)
                {
                    Model.AdTypesSelected.Value.AddChildNode(new Int64ValueNode(item));    
                }
                
            }



            // This runs even when the response filled nothing, so overrides always get a chance to
            // adjust the model.
            OnAfterFillModel();
        }

        /// <summary>
        /// The request's InitialSearchParameters always starts as a new object, which discards
        /// anything assigned to it earlier.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAdTypeManagementBulkActionModelRequestMessage req)
        {
            req.InitialSearchParameters = new AdTypeSearchQueryParametersDataContract();
            // Activate and Delete search for Pending ad types, and Deactivate searches for Active
            // ones. For example, the Deactivate perspective lists only Active ad types. Any other
            // perspective leaves State at its default.
            if (Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Activate)
                req.InitialSearchParameters.State = BaseStateDataContract.Pending;
            else if (Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Deactivate)
                req.InitialSearchParameters.State = BaseStateDataContract.Active;
            else if (Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Delete)
                req.InitialSearchParameters.State = BaseStateDataContract.Pending;
            // This is called after State is set, so FillQueryParameters sees the perspective's
            // state and can change it.
            FillQueryParameters(req.InitialSearchParameters);
        }

        /// <summary>
        /// Each of the four title spans gets a new StringValueWrapper, which replaces whatever text
        /// object it held before.
        /// </summary>
        protected void SetUpGridTitle()
        {

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
    }
}
