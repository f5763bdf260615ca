/*
 * Copies the data of an init response message into this controller's bulk-action model, one model
 * node at a time. FillModel reads each response property in turn and skips it when it is null or,
 * for lists, empty. Otherwise it writes the value into the matching node's Value and then reads
 * that Value back into the node's OriginalValue. Nullable flags and numbers are assigned as they
 * stand. Nested objects and lists go through adapter Transform methods, which receive both the
 * node's current value and the response data. The selected evaluation system ids are rebuilt as
 * new child nodes, and OnAfterFillModel runs once every field has been handled.
 */
using System;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// The response must not be null: the cast passes a null through, and the first property
        /// read in the MatchingResult test would then throw a NullReferenceException. Every field
        /// is guarded separately, so a field the response leaves null or empty keeps the node's
        /// previous Value and OriginalValue. Calling this on a partly filled response therefore
        /// merges into the model rather than resetting it. The selected-id list is the exception:
        /// when the response has ids, the node is replaced outright. The casts to ValueNodeBase
        /// give access to the Value and OriginalValue members of each model node.
        /// </summary>
        protected virtual void FillModel(AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitEvaluationSystemManagementBulkActionModelResponseMessage resp)
        {
            // The Count > 0 test means an empty result list does not clear results already in the
            // model. For example, a response with zero matches leaves earlier rows in
            // MatchingResult untouched. Transform gets the node's current value as its first
            // argument, so how much of the old value survives depends on the adapter.
            // OriginalValue is read back through the model after Value has been assigned, so it
            // captures the transformed result. Swapping the two statements would record the
            // previous value instead.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult != null && ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).MatchingResult.Value, ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResult)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).MatchingResult.Value;
            }

            // The search criteria are a single object, not a list, so only null is tested. An
            // empty criteria object still goes through Transform and replaces the node's Value.
            // The same two-step order applies: Value is set first and then copied into
            // OriginalValue.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).SearchCriteria != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).SearchCriteria.Value, ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).SearchCriteria);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchCriteria)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).SearchCriteria.Value;
            }

            // The flag is read into a local only for the null test. The assignment below reads the
            // property from the response again rather than using this local.
            bool? DisplayAdvancedParams = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
            // Only null counts as absent. A false in the response is copied and overwrites an
            // earlier true, while null leaves whatever DisplayAdvancedParams the model already
            // held in both Value and OriginalValue.
            if (DisplayAdvancedParams != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).Value = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DisplayAdvancedParams)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).DisplayAdvancedParams.Value;
            }

            // SearchExecuted is read into a local only for the null test, in the same way as
            // DisplayAdvancedParams.
            bool? SearchExecuted = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).SearchExecuted;
            // A true or false is written into Value and then into OriginalValue. A null skips the
            // node, so the model's earlier search-executed state stays as it was.
            if (SearchExecuted != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).Value = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).SearchExecuted;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SearchExecuted)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).SearchExecuted.Value;
            }

            // The page number arrives as a nullable int, and the local serves only for the null
            // test. The assignment reads the response property again.
            int? PageNumber = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).PageNumber;
            // Any non-null number is copied without a range check. Zero or a negative page number
            // passes this test and lands in the model as it stands.
            if (PageNumber != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).Value = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).PageNumber;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PageNumber)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).PageNumber.Value;
            }

            // StartIndex follows the same read-then-test pattern as PageNumber, with the local
            // used only for the null test.
            int? StartIndex = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).StartIndex;
            // StartIndex and EndIndex are guarded separately, and no check relates them. For
            // example, StartIndex 20 with EndIndex null updates only the start and leaves the old
            // end in the model. A start larger than the end is also copied as it is.
            if (StartIndex != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).Value = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).StartIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.StartIndex)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).StartIndex.Value;
            }

            // EndIndex is read the same way as StartIndex, with the local used only for the null
            // test.
            int? EndIndex = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).EndIndex;
            // A non-null end index is written to Value and then read back into OriginalValue. A
            // null keeps the model's earlier end index in both.
            if (EndIndex != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).Value = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).EndIndex;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EndIndex)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).EndIndex.Value;
            }

            // This test reads the response property directly rather than through a local. The
            // nullable int is copied into the node without being checked against any set of
            // allowed paging styles.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CurrentPagingStyle != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).Value = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentPagingStyle)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).CurrentPagingStyle.Value;
            }

            // CustomSearchMode is tested directly on the response, like CurrentPagingStyle. False
            // is copied over an earlier true, and only null leaves the node unchanged.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CustomSearchMode != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).Value = ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CustomSearchMode;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CustomSearchMode)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).CustomSearchMode.Value;
            }

            // The selected folder is a single object, so only null is tested. It is converted by
            // CommonModelsAdapter.Transform, which receives the node's current folder value
            // together with the response folder.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).SelectedFolder != null)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).SelectedFolder.Value, ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).SelectedFolder);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedFolder)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).SelectedFolder.Value;
            }

            // This list, like the two that follow, is skipped when it is null or has zero entries.
            // An empty sharing-type list from the service therefore never clears entries the model
            // already holds. When entries are present, the common-models adapter builds the new
            // node value from the current value and the response list.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).TemplateSharingTypes != null && ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).TemplateSharingTypes.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>>)(base.Model.TemplateSharingTypes)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).TemplateSharingTypes.Value, ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).TemplateSharingTypes);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>>)(base.Model.TemplateSharingTypes)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).TemplateSharingTypes.Value;
            }

            // BaseStates follows the same rule as TemplateSharingTypes: only a non-empty list
            // replaces the node's Value, and OriginalValue is then copied from the result.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).BaseStates != null && ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).BaseStates.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).BaseStates.Value, ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).BaseStates);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.BaseStates)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).BaseStates.Value;
            }

            // ExtraFolders uses the list form of CommonModelsAdapter.Transform, whereas
            // SelectedFolder used the single-folder form. An empty list leaves earlier extra
            // folders in place.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders != null && ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).ExtraFolders.Value, ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(base.Model.ExtraFolders)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).ExtraFolders.Value;
            }

            // Custom query rows go through the query-builder adapter instead of the common one. As
            // with the other lists, an empty row list leaves the previous rows in the model.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult != null && ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).CustomQueryResult.Value, ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(base.Model.CustomQueryResult)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).CustomQueryResult.Value;
            }

            // Rows and columns are guarded independently, so a response with rows but no columns
            // updates only CustomQueryResult. In that case, the columns from an earlier fill stay
            // beside the new rows.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns != null && ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).CustomQueryColumns.Value, ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(base.Model.CustomQueryColumns)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).CustomQueryColumns.Value;
            }

            // No adapter is used for this list. Value is replaced by a new empty node, so ids from
            // an earlier fill are dropped rather than merged. OriginalValue is assigned from that
            // node while it is still empty, before the loop below adds any children. The Count
            // test reads the response collection itself, while the loop enumerates its Items.
            if(((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).EvaluationSystemsSelected != null && ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).EvaluationSystemsSelected.Count > 0)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(base.Model.EvaluationSystemsSelected)).Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(base.Model.EvaluationSystemsSelected)).OriginalValue = ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel)(this.Model)).EvaluationSystemsSelected.Value;

                // Each id becomes its own Int64ValueNode child in the order the response lists
                // them. Duplicates are not merged, so ids 5, 5 and 9 produce three children.
                foreach (long item in ((AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated)(resp)).EvaluationSystemsSelected.Items)
                {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)(base.Model.EvaluationSystemsSelected)).Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }

            // This hook runs on every call, even when every field was skipped. It runs only after
            // all copies are done, so code in it sees the model in its final filled state.
            this.OnAfterFillModel();
        }

    }
}
