/*
 * Copies the data returned by the initialising service call for the blocking-policy bulk-action
 * screen into the controller's model, field by field. Each field in the response is checked first:
 * a null scalar, or a null or empty list, leaves the model's current value as it is. Nested
 * structures are converted through the adapter Transform methods, and plain values are assigned
 * directly. After each assignment the same value is stored as OriginalValue. Once every field has
 * been handled, OnAfterFillModel is called.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using BlockingPolicyManagementBulkActionModel = AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Reads resp but never writes to it. Every change goes to base.Model, so the model must
        /// already hold its field wrappers before this runs.
        /// </summary>
        protected virtual void FillModel(InitBlockingPolicyManagementBulkActionModelResponseMessage resp)
        {
            // List fields need both a non-null and a non-empty response list before they are
            // copied, so an empty result from the service keeps whatever MatchingResult the model
            // already had rather than clearing it.
            if (resp.MatchingResult != null
             && resp.MatchingResult.Count > 0)
            {
                // Transform is given the model's current value as well as the response data and
                // returns the value to store. Setting OriginalValue straight afterwards makes the
                // newly loaded value the baseline for this field.
                base.Model.MatchingResult.Value = UsersModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                base.Model.SearchCriteria.Value = UsersModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // Scalar fields are checked only for null. A non-null but empty value, such as an
            // empty CompanyText, is still copied over the model's value.
            if (resp.DisplayAdvancedParams != null)
            {
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null)
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            if (resp.PageNumber != null)
            {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (resp.StartIndex != null)
            {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            // SelectedFolder and the company, state and folder lists go through
            // CommonModelsAdapter, while the custom query fields further down use
            // QuerybuilderModelsAdapter.
            if (resp.SelectedFolder != null)
            {
                base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            if (resp.CompanyText != null)
            {
                base.Model.CompanyText.Value = resp.CompanyText;
                base.Model.CompanyText.OriginalValue = base.Model.CompanyText.Value;
            }
            if (resp.CompanyAutoCompleteDatasource != null
             && resp.CompanyAutoCompleteDatasource.Count > 0)
            {
                base.Model.CompanyAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(base.Model.CompanyAutoCompleteDatasource.Value, resp.CompanyAutoCompleteDatasource);
                base.Model.CompanyAutoCompleteDatasource.OriginalValue = base.Model.CompanyAutoCompleteDatasource.Value;
            }
            if (resp.BaseStates != null
             && resp.BaseStates.Count > 0)
            {
                base.Model.BaseStates.Value = CommonModelsAdapter.Transform(base.Model.BaseStates.Value, resp.BaseStates);
                base.Model.BaseStates.OriginalValue = base.Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null
             && resp.ExtraFolders.Count > 0)
            {
                base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null
             && resp.CustomQueryResult.Count > 0)
            {
                // For a non-empty CustomQueryResult, the adapter returns the value that replaces
                // the model's current one, and the same value becomes the baseline.
                base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null
             && resp.CustomQueryColumns.Count > 0)
            {
                base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            // The selected policy ids are rebuilt rather than merged. For example, if the response
            // holds ids 5 and 9, the model gets a new node with exactly two Int64ValueNode
            // children, 5 and 9, and any earlier selection is dropped. An empty or null list keeps
            // the earlier selection instead.
            if (resp.BlockingPolicysSelected != null
             && resp.BlockingPolicysSelected.Count > 0)
            {
                base.Model.BlockingPolicysSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned the new node before the loop below adds the id
                // children to Value.
                base.Model.BlockingPolicysSelected.OriginalValue = base.Model.BlockingPolicysSelected.Value;
                foreach (var item in resp.BlockingPolicysSelected.Items)
                {
                    base.Model.BlockingPolicysSelected.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            // This runs on every call, even when no field was copied, so any follow-up work placed
            // here sees the model after all the checks above.
            OnAfterFillModel();
        }
    }
}
