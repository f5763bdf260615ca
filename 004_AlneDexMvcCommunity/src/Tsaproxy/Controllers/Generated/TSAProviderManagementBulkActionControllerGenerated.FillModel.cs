/*
 * Copies an init response message into the controller's tree-structured Model, and builds the
 * starting search parameters for the init request from the current perspective. FillModel reads
 * each response property through its generated base type. For each property that is present, it
 * writes the converted value into the matching Model node's Value and then copies that Value into
 * OriginalValue. Absent, null or empty values leave the node as it was. Most collections go
 * through an adapter Transform call, while the selected provider ids are rebuilt one by one as
 * Int64 child nodes. FillInitModelRequestMessage picks a State filter from the perspective and
 * passes the parameters on to FillQueryParameters.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.Tsaproxy.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    
    
    /// <summary>
    /// Class with all the generated logic for the <see cref="TSAProviderManagementBulkActionControllerBase"/> class.
    /// </summary>
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel> {
        
        /// <summary>
        /// Copies each present value of the response into the Model. Every filled node gets Value
        /// first and then OriginalValue from that Value, so the two start equal once this method
        /// returns. Casting resp to its Generated type and each Model node to a typed ValueNodeBase
        /// exposes the typed Value and OriginalValue. If a runtime type differs, the cast throws
        /// InvalidCastException and the remaining nodes stay unfilled.
        /// </summary>
        protected virtual void FillModel(InitTSAProviderManagementBulkActionModelResponseMessage resp) {
            // A collection is only mapped when it is non-null and has at least one item. With
            // Count 0 the node keeps its earlier value instead of receiving an empty set.
            // Transform receives the node's current Value together with the response collection,
            // and its result replaces Value.
            if ((((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult != null)) {
                if ((0 < ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult.Count)) {
                    ((ValueNodeBase<NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>, NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>>)(Model.MatchingResult)).Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(((ValueNodeBase<NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>, NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>>)(Model.MatchingResult)).Value, ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).MatchingResult);
                    ((ValueNodeBase<NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>, NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>>)(Model.MatchingResult)).OriginalValue = ((ValueNodeBase<NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>, NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>>)(Model.MatchingResult)).Value;
                }
            }
            // SearchCriteria is a single object, so only a null check guards it; no count check
            // applies.
            if ((((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).SearchCriteria != null)) {
                ((ValueNodeBase<TSAProviderIndexedSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(((ValueNodeBase<TSAProviderIndexedSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value, ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).SearchCriteria);
                ((ValueNodeBase<TSAProviderIndexedSearchQueryParametersModel, INode>)(Model.SearchCriteria)).OriginalValue = ((ValueNodeBase<TSAProviderIndexedSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value;
            }
            // Each nullable flag is copied only when HasValue is true. A null in the response
            // therefore cannot clear a value the Model already holds.
            System.Nullable<bool> DisplayAdvancedParamsLocal = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
            if (DisplayAdvancedParamsLocal.HasValue) {
                ((ValueNodeBase<System.Nullable<bool>, INode>)(Model.DisplayAdvancedParams)).Value = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
                ((ValueNodeBase<System.Nullable<bool>, INode>)(Model.DisplayAdvancedParams)).OriginalValue = ((ValueNodeBase<System.Nullable<bool>, INode>)(Model.DisplayAdvancedParams)).Value;
            }
            // Same rule as above: a SearchExecuted without a value leaves the Model node
            // untouched.
            System.Nullable<bool> SearchExecutedLocal = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).SearchExecuted;
            if (SearchExecutedLocal.HasValue) {
                ((ValueNodeBase<System.Nullable<bool>, INode>)(Model.SearchExecuted)).Value = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).SearchExecuted;
                ((ValueNodeBase<System.Nullable<bool>, INode>)(Model.SearchExecuted)).OriginalValue = ((ValueNodeBase<System.Nullable<bool>, INode>)(Model.SearchExecuted)).Value;
            }
            // Paging numbers are copied exactly as received, with no range check. A negative or
            // zero page number passes straight into the Model.
            System.Nullable<int> PageNumberLocal = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).PageNumber;
            if (PageNumberLocal.HasValue) {
                ((ValueNodeBase<System.Nullable<int>, INode>)(Model.PageNumber)).Value = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).PageNumber;
                ((ValueNodeBase<System.Nullable<int>, INode>)(Model.PageNumber)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(Model.PageNumber)).Value;
            }
            // StartIndex is taken as is. It is not compared with EndIndex, so a start of 20 with
            // an end of 10 is stored unchanged.
            System.Nullable<int> StartIndexLocal = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).StartIndex;
            if (StartIndexLocal.HasValue) {
                ((ValueNodeBase<System.Nullable<int>, INode>)(Model.StartIndex)).Value = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).StartIndex;
                ((ValueNodeBase<System.Nullable<int>, INode>)(Model.StartIndex)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(Model.StartIndex)).Value;
            }
            // EndIndex follows the same HasValue rule, independently of whether StartIndex was
            // present.
            System.Nullable<int> EndIndexLocal = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).EndIndex;
            if (EndIndexLocal.HasValue) {
                ((ValueNodeBase<System.Nullable<int>, INode>)(Model.EndIndex)).Value = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).EndIndex;
                ((ValueNodeBase<System.Nullable<int>, INode>)(Model.EndIndex)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(Model.EndIndex)).Value;
            }
            // This reads HasValue directly on the response instead of through a local, with the
            // same effect: a null leaves the node unchanged.
            if (((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CurrentPagingStyle.HasValue) {
                ((ValueNodeBase<System.Nullable<int>, INode>)(Model.CurrentPagingStyle)).Value = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
                ((ValueNodeBase<System.Nullable<int>, INode>)(Model.CurrentPagingStyle)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(Model.CurrentPagingStyle)).Value;
            }
            // CustomSearchMode is copied only when the response carries a value.
            if (((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CustomSearchMode.HasValue) {
                ((ValueNodeBase<System.Nullable<bool>, INode>)(Model.CustomSearchMode)).Value = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CustomSearchMode;
                ((ValueNodeBase<System.Nullable<bool>, INode>)(Model.CustomSearchMode)).OriginalValue = ((ValueNodeBase<System.Nullable<bool>, INode>)(Model.CustomSearchMode)).Value;
            }
            // SelectedFolder is converted by the common library's CommonModelsAdapter rather than
            // the Tsaproxy adapter, because the target node holds a FolderModel.
            if (((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).SelectedFolder != null) {
                ((ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, INode>)(Model.SelectedFolder)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, INode>)(Model.SelectedFolder)).Value, ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).SelectedFolder);
                ((ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, INode>)(Model.SelectedFolder)).OriginalValue = ((ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel, INode>)(Model.SelectedFolder)).Value;
            }
            // Timestamp modes use the same non-null, non-empty gate as MatchingResult before the
            // Tsaproxy adapter converts them.
            if ((((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).TimeStampModess != null)) {
                if ((0 < ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).TimeStampModess.Count)) {
                    ((ValueNodeBase<NodeBase<TimeStampModesValueNode>, NodeBase<TimeStampModesValueNode>>)(Model.TimeStampModess)).Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(((ValueNodeBase<NodeBase<TimeStampModesValueNode>, NodeBase<TimeStampModesValueNode>>)(Model.TimeStampModess)).Value, ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).TimeStampModess);
                    ((ValueNodeBase<NodeBase<TimeStampModesValueNode>, NodeBase<TimeStampModesValueNode>>)(Model.TimeStampModess)).OriginalValue = ((ValueNodeBase<NodeBase<TimeStampModesValueNode>, NodeBase<TimeStampModesValueNode>>)(Model.TimeStampModess)).Value;
                }
            }
            // ExtraFolders converts through CommonModelsAdapter into folder value nodes, and is
            // skipped when null or empty.
            if ((((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders != null)) {
                if ((0 < ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders.Count)) {
                    ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(Model.ExtraFolders)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(Model.ExtraFolders)).Value, ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).ExtraFolders);
                    ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(Model.ExtraFolders)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)(Model.ExtraFolders)).Value;
                }
            }
            // Query-builder result rows are converted by QuerybuilderModelsAdapter. Rows and
            // columns are gated separately, so rows can be filled while the columns node stays as
            // before.
            if ((((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult != null)) {
                if ((0 < ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult.Count)) {
                    ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).Value, ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryResult);
                    ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).Value;
                }
            }
            // CustomQueryColumns uses the same adapter and gate as the rows above, independently
            // of them.
            if ((((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns != null)) {
                if ((0 < ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns.Count)) {
                    ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).Value, ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).CustomQueryColumns);
                    ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).Value;
                }
            }
            // Only null is skipped here. Any other string, including an empty one, replaces the
            // Model's value.
            if (((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).Default != null) {
                ((ValueNodeBase<string, INode>)(Model.Default)).Value = ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).Default;
                ((ValueNodeBase<string, INode>)(Model.Default)).OriginalValue = ((ValueNodeBase<string, INode>)(Model.Default)).Value;
            }
            // Provider ids are rebuilt instead of transformed: a new NodeBase replaces the node's
            // Value, which discards any earlier children. OriginalValue is assigned from Value
            // before the loop adds any ids.
            if ((((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).TSAProvidersSelected != null)) {
                if ((0 < ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).TSAProvidersSelected.Count)) {
                    ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)(Model.TSAProvidersSelected)).Value = new NodeBase<Int64ValueNode>();
                    ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)(Model.TSAProvidersSelected)).OriginalValue = ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)(Model.TSAProvidersSelected)).Value;
                    // Each long from Items becomes one Int64ValueNode child, in enumeration order,
                    // with duplicates kept. For example, ids 5, 9, 5 yield three children.
                    foreach (long item in ((InitTSAProviderManagementBulkActionModelResponseMessageGenerated)(resp)).TSAProvidersSelected.Items) {
                        ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)(Model.TSAProvidersSelected)).Value.AddChildNode(new Int64ValueNode(item));
                    }
                }
            }
            // The hook runs last, so it sees every node this method filled. It is not reached if a
            // cast above throws.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Method that initializes instance used to populate with data during the initialization of the UI.
        /// </summary>
        /// <param name="req">Instance that will fetch model from controller.</param>
        protected virtual void FillInitModelRequestMessage(InitTSAProviderManagementBulkActionModelRequestMessage req) {
            ((InitTSAProviderManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters = new AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract();
            // The State filter selects the providers the bulk action can apply to. Activate
            // searches Inactive providers, Deactivate searches Active ones, and Delete searches
            // Inactive ones. Any other perspective leaves State unset on the freshly created
            // contract. Each call replaces InitialSearchParameters with a new contract, so no
            // filter carries over from an earlier request.
            if ((Model.CurrentPerspective
                        == TSAProviderManagementBulkActionPerspectiveEnum.Activate)) {
                ((TSAProviderIndexedSearchQueryParametersDataContractGenerated)(((InitTSAProviderManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters)).State = BaseStateDataContract.Inactive;
            }
            else {
                // This branch is reached only when the perspective is not Activate; it filters for
                // Active providers.
                if ((Model.CurrentPerspective
                            == TSAProviderManagementBulkActionPerspectiveEnum.Deactivate)) {
                    ((TSAProviderIndexedSearchQueryParametersDataContractGenerated)(((InitTSAProviderManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters)).State = BaseStateDataContract.Active;
                }
                else {
                    // This branch is reached only when neither Activate nor Deactivate matched.
                    // Delete reuses the Inactive filter.
                    if ((Model.CurrentPerspective
                                == TSAProviderManagementBulkActionPerspectiveEnum.Delete)) {
                        ((TSAProviderIndexedSearchQueryParametersDataContractGenerated)(((InitTSAProviderManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters)).State = BaseStateDataContract.Inactive;
                    }
                }
            }
            // FillQueryParameters runs after State is chosen and receives that same contract
            // instance. Whatever it writes is applied on top of the State value set above.
            FillQueryParameters(((InitTSAProviderManagementBulkActionModelRequestMessageGenerated)(req)).InitialSearchParameters);
        }
    }
}
