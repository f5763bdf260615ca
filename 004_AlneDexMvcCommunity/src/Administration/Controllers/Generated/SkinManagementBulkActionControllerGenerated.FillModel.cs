/*
 * Copies the data returned by a skin-management bulk-action initialisation response into the
 * controller's model, one property at a time. Each model property has a Value and an
 * OriginalValue, and every copied property gets both set together, so right after filling the two
 * agree. Nested objects and collections are converted by adapter Transform calls, while simple
 * values are assigned directly. After all properties are handled, the OnAfterFillModel hook runs
 * so derived controllers can adjust the filled model.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.Script.Serialization;
    using Fenlalio.CommonLibrary.Exception;
    using Fenlalio.CommonLibrary.MvcBase.Authentication;
    using Fenlalio.CommonLibrary.MvcBase.Localization;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {
        /// <summary>
        /// Each response field is checked on its own, so a partial response updates only the fields
        /// it carries and leaves the rest of Model as it was. Properties with no value in the
        /// response are skipped rather than cleared.
        /// </summary>
        protected virtual void FillModel(global::AlneDex.Services.Community.Contracts.Administration.InitSkinManagementBulkActionModelResponseMessage resp)
        {
            // Collections are copied only when they are non-null and hold at least one entry. An
            // empty list in the response is treated like a missing one: if resp.MatchingResult has
            // Count 0, Model.MatchingResult keeps its earlier Value and OriginalValue.
            if(resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the model's current value together with the response data,
                // and its result replaces Value.
                Model.MatchingResult.Value = AdministrationModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is set to whatever Value now reads, so the converted result
                // becomes the recorded original for this property.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if(resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AdministrationModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Non-collection fields only need a non-null check. A response that carries a value
            // replaces the model's value even if that value is a default one.
            if(resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if(resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if(resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if(resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if(resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if(resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if(resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // The folder and the lookup lists below use the common-library adapter, while
            // MatchingResult, SearchCriteria and Portals use the administration adapter. Each
            // conversion keeps to the adapter that matches its type.
            if(resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            // BaseStates follows the same non-null and non-empty rule as the other collections.
            if(resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if(resp.CompanyIdText != null)
            {
                Model.CompanyIdText.Value = resp.CompanyIdText;
                Model.CompanyIdText.OriginalValue = Model.CompanyIdText.Value;
            }
            if(resp.CompanyIdAutoCompleteDatasource != null && resp.CompanyIdAutoCompleteDatasource.Count > 0)
            {
                Model.CompanyIdAutoCompleteDatasource.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.CompanyIdAutoCompleteDatasource.Value, resp.CompanyIdAutoCompleteDatasource);
                Model.CompanyIdAutoCompleteDatasource.OriginalValue = Model.CompanyIdAutoCompleteDatasource.Value;
            }
            if(resp.MarketIdText != null)
            {
                Model.MarketIdText.Value = resp.MarketIdText;
                Model.MarketIdText.OriginalValue = Model.MarketIdText.Value;
            }
            if(resp.MarketIdAutoCompleteDatasource != null && resp.MarketIdAutoCompleteDatasource.Count > 0)
            {
                Model.MarketIdAutoCompleteDatasource.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MarketIdAutoCompleteDatasource.Value, resp.MarketIdAutoCompleteDatasource);
                Model.MarketIdAutoCompleteDatasource.OriginalValue = Model.MarketIdAutoCompleteDatasource.Value;
            }
            if(resp.Portals != null && resp.Portals.Count > 0)
            {
                Model.Portals.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.Portals.Value, resp.Portals);
                Model.Portals.OriginalValue = Model.Portals.Value;
            }
            if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // Selected skins are rebuilt as a tree whose root holds one Int64 value node per id.
            // With items 5 and 9 the root gets two children, holding 5 and 9 in the order the
            // response lists them.
            if(resp.SkinsSelected != null && resp.SkinsSelected.Count > 0)
            {
                // A new root is created each time, so ids already in the model are discarded and
                // not merged with the incoming ones.
                Model.SkinsSelected.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                // OriginalValue is assigned before any child is added, so it shows the added ids
                // only if it refers to the same node object that Value returns.
                Model.SkinsSelected.OriginalValue = Model.SkinsSelected.Value;
                // Count is checked on the response collection, but the ids are read from its Items
                // sequence.
                foreach(Int64 item in resp.SkinsSelected.Items)
                {
                    Model.SkinsSelected.Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            // The hook is called even when no field was copied, and it runs only after every
            // property has been handled, so an override sees the final state of the model.
            this.OnAfterFillModel();
        }
    }
}
