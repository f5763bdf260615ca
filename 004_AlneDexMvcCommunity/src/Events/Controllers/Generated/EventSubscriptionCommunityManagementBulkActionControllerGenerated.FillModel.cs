/*
 * Loads a service init response into the controller's bulk-action model, field by field. A field
 * is applied only when the response carries it: non-null for single values, and non-null with at
 * least one entry for collections. Structured values go through adapter Transform calls, scalars
 * are assigned directly, and the selected subscription ids are rebuilt as a tree of value nodes.
 * Each applied field also gets its OriginalValue set to the new value, and OnAfterFillModel runs
 * once at the end.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Events.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
    {
        /// <summary>
        /// Requires resp, Model and each of Model's field wrappers to be non-null, since they are
        /// dereferenced without checks. Fields the response omits keep whatever the model already
        /// held.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Events.InitEventSubscriptionCommunityManagementBulkActionModelResponseMessage resp)
        {
            // An empty collection counts as absent: a response with zero matches leaves the
            // previous MatchingResult in place rather than clearing it.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
                // Transform gets both the current model value and the response data, and its
                // return value becomes the new model value.
                Model.MatchingResult.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is given the same value just assigned, so after the fill the two
                // agree for this field.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null){
                Model.SearchCriteria.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Scalar fields are assigned as they come; only a null in the response leaves the
            // model value unchanged.
            if (resp.DisplayAdvancedParams != null){
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null){
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if (resp.PageNumber != null){
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex != null){
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex != null){
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null){
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null){
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null){
                // SelectedFolder is a single object, so only a null check applies here, and the
                // common-library adapter does the conversion.
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.EventSubscriptionJobTypes != null && resp.EventSubscriptionJobTypes.Count > 0) {
                Model.EventSubscriptionJobTypes.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.EventSubscriptionJobTypes.Value, resp.EventSubscriptionJobTypes);
                Model.EventSubscriptionJobTypes.OriginalValue = Model.EventSubscriptionJobTypes.Value;
            }
            if (resp.BaseStates != null && resp.BaseStates.Count > 0) {
                Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            if (resp.EventSubscriptionsSelected != null && resp.EventSubscriptionsSelected.Count > 0) {
                // A new root node replaces any earlier selection, so ids are never merged with
                // those from a previous fill.
                Model.EventSubscriptionsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                // OriginalValue is assigned before the loop, but it refers to the same node
                // object, so children added below are reachable through both properties.
                Model.EventSubscriptionsSelected.OriginalValue = Model.EventSubscriptionsSelected.Value;

                // Emptiness was tested through Count on the collection, while iteration goes over
                // its Items.
                foreach (long item in resp.EventSubscriptionsSelected.Items)
                {
                    // Each id becomes one child node, in the order Items yields them; ids 5 and 9
                    // produce two children holding 5 and 9.
                    Model.EventSubscriptionsSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }

            // Runs after every field has been handled, even when the response supplied none of
            // them.
            OnAfterFillModel();
        }
    }
}
