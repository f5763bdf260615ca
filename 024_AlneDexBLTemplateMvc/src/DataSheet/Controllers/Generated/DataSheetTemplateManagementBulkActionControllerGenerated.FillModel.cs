/*
 * Copies the data of an init response message into the controller's bulk-action model, one
 * property at a time, and then calls the OnAfterFillModel hook. Each model property has a Value
 * and an OriginalValue, and after a response field is applied, OriginalValue is set to the same
 * new Value. A response field that is null, or a collection with zero items, leaves the model's
 * existing value as it was. Nested types go through adapter Transform calls, which are given both
 * the current model value and the response data.
 */
using Newtonsoft.Json;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel> 
    {
        /// <summary>
        /// Virtual, so a derived controller can replace the mapping. It reads this.Model and its
        /// properties without null checks, so the model and each of its properties must already
        /// exist before this runs.
        /// </summary>
        protected virtual void FillModel(InitDataSheetTemplateManagementBulkActionModelResponseMessage resp)
        {
            // Collections must be non-null and have at least one item. An empty list keeps
            // whatever the model already held rather than clearing it.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // Transform receives the existing model value along with the response list, and
                // its result replaces Value.
                this.Model.MatchingResult.Value = DataSheetModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
                this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            }
            // Single objects such as the search criteria only need to be non-null to be applied.
            if (resp.SearchCriteria != null)
            {
                this.Model.SearchCriteria.Value = DataSheetModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
                this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
            }
            // Scalar fields are copied directly. The null check treats a missing value as not
            // supplied, so the model keeps its current setting.
            if (resp.DisplayAdvancedParams != null)
            {
                this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null)
            {
                this.Model.SearchExecuted.Value = resp.SearchExecuted;
                this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
            }
            // PageNumber, StartIndex and EndIndex are checked independently. A response that sets
            // only PageNumber leaves the old start and end indexes in the model.
            if (resp.PageNumber != null)
            {
                this.Model.PageNumber.Value = resp.PageNumber;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }
            if (resp.StartIndex != null)
            {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                // Folder data is mapped with CommonModelsAdapter instead of the data sheet
                // adapter.
                this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }
            if (resp.DataSheetTemplateTypes != null && resp.DataSheetTemplateTypes.Count > 0)
            {
                this.Model.DataSheetTemplateTypes.Value = DataSheetModelsAdapter.Transform(this.Model.DataSheetTemplateTypes.Value, resp.DataSheetTemplateTypes);
                this.Model.DataSheetTemplateTypes.OriginalValue = this.Model.DataSheetTemplateTypes.Value;
            }
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                this.Model.BaseStates.Value = CommonModelsAdapter.Transform(this.Model.BaseStates.Value, resp.BaseStates);
                this.Model.BaseStates.OriginalValue = this.Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // Query builder results and columns are mapped with QuerybuilderModelsAdapter.
                this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                this.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
            }
            if (resp.DataSheetTemplatesSelected != null && resp.DataSheetTemplatesSelected.Count > 0)
            {
                // A new node is created, so the incoming selection replaces any earlier one
                // instead of being merged with it.
                this.Model.DataSheetTemplatesSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned before the loop adds any children. It only shows those
                // children if NodeBase is a reference type, so both properties point to the same
                // node.
                this.Model.DataSheetTemplatesSelected.OriginalValue = this.Model.DataSheetTemplatesSelected.Value;
                foreach (var item in resp.DataSheetTemplatesSelected.Items)
                {
                    // Each item is wrapped in its own Int64ValueNode. For example, items 5 and 9
                    // become two child nodes, in that order.
                    this.Model.DataSheetTemplatesSelected.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            // The hook runs after every branch, even when the response supplied no fields at all.
            this.OnAfterFillModel();
        }
    }
}
