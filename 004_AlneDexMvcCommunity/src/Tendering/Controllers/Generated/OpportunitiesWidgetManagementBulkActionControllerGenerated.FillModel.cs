/*
 * Copies the fields of an init response message into the bulk-action model that the controller
 * holds. A single overridable method walks the response field by field and fills each model
 * property only when the response actually carries a value for it. When it fills a property, it
 * also sets that property's OriginalValue to the same result. Nested objects and lists go through
 * adapter Transform calls, which receive both the current model value and the response part.
 * Scalar values are copied directly. After every field has been handled, a post-fill hook runs.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Widgets;

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	// --- Controller ---
	public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {
        /// <summary>
        /// Fields that the response leaves empty are skipped, not cleared, so the model keeps
        /// whatever it held before. Callers can therefore rely on partial responses only adding or
        /// overwriting values.
        /// </summary>
        protected virtual void FillModel(InitOpportunitiesWidgetManagementBulkActionModelResponseMessage resp)
        {
            // A list that is null and a list with Count 0 are both skipped. An empty
            // MatchingResult in the response therefore cannot erase results already in the model.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
                 // The adapter gets the existing model value as well as the response list, so how
                 // the two are merged is decided inside TenderingModelsAdapter and not here.
                 this.Model.MatchingResult.Value = TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
                 // Setting OriginalValue equal to Value here means Value and OriginalValue match
                 // right after filling.
                 this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null) {
                 this.Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
                 this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
            }
            // Nullable scalars are tested with HasValue rather than for a non-default value. A
            // value of false or zero is still copied; for example, PageNumber 0 sets Value and
            // OriginalValue to 0.
            if (resp.DisplayAdvancedParams.HasValue) {
                this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams.Value;
                this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted.HasValue) {
                this.Model.SearchExecuted.Value = resp.SearchExecuted.Value;
                this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
            }
            if (resp.PageNumber.HasValue) {
                this.Model.PageNumber.Value = resp.PageNumber.Value;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue) {
                this.Model.StartIndex.Value = resp.StartIndex.Value;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue) {
                this.Model.EndIndex.Value = resp.EndIndex.Value;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle.HasValue) {
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle.Value;
                this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode.HasValue) {
                this.Model.CustomSearchMode.Value = resp.CustomSearchMode.Value;
                this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
            }
            // SelectedFolder is a single object, not a list, so only null is checked. Any non-null
            // response folder is passed to CommonModelsAdapter.
            if (resp.SelectedFolder != null) {
                 this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                 this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }
            if (resp.CompanyCodeText != null) {
                 // The string is assigned as is, with no adapter step.
                 this.Model.CompanyCodeText.Value = resp.CompanyCodeText;
                 this.Model.CompanyCodeText.OriginalValue = this.Model.CompanyCodeText.Value;
            }
            if (resp.CompanyCodeAutoCompleteDatasource != null && resp.CompanyCodeAutoCompleteDatasource.Count > 0) {
                 this.Model.CompanyCodeAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(this.Model.CompanyCodeAutoCompleteDatasource.Value, resp.CompanyCodeAutoCompleteDatasource);
                 this.Model.CompanyCodeAutoCompleteDatasource.OriginalValue = this.Model.CompanyCodeAutoCompleteDatasource.Value;
            }
            // Markets goes through the Administration adapter, not the Tendering one, which
            // matches its model type from the Administration namespace.
            if (resp.Markets != null && resp.Markets.Count > 0) {
                 this.Model.Markets.Value = AdministrationModelsAdapter.Transform(this.Model.Markets.Value, resp.Markets);
                 this.Model.Markets.OriginalValue = this.Model.Markets.Value;
            }
            if (resp.PPCatalogs != null && resp.PPCatalogs.Count > 0) {
                 this.Model.PPCatalogs.Value = TenderingModelsAdapter.Transform(this.Model.PPCatalogs.Value, resp.PPCatalogs);
                 this.Model.PPCatalogs.OriginalValue = this.Model.PPCatalogs.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
                 this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                 this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }
            // The custom query result and columns are checked separately. One of them can be
            // filled while the other keeps its earlier model value.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
                 this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                 this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
                 this.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                 this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
            }
            if (resp.OpportunitiesWidgetConfigsSelected != null && resp.OpportunitiesWidgetConfigsSelected.Count > 0) {
                 // Here the model gets a new empty tree instead of a merged one, so any nodes it
                 // held before are replaced whenever the response has selected configs.
                 this.Model.OpportunitiesWidgetConfigsSelected.Value = new NodeBase<Int64ValueNode>();
                 // OriginalValue is assigned before the loop below adds the child nodes to the
                 // Value tree.
                 this.Model.OpportunitiesWidgetConfigsSelected.OriginalValue = this.Model.OpportunitiesWidgetConfigsSelected.Value;
                 foreach (var item in resp.OpportunitiesWidgetConfigsSelected.Items) {
                     // Each response item becomes one child node, in the order the response lists
                     // them.
                     this.Model.OpportunitiesWidgetConfigsSelected.Value.AddChildNode(new Int64ValueNode(item));
                 }
            }
        	// The hook runs whether or not any field was filled, so an override always sees the
        	// model after every field above has been processed.
        	this.OnAfterFillModel();
        }
    }
}
