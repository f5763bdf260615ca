/*
 * Converts tenderer query-parameter objects between the MVC tree-model side and the service
 * data-contract side, each direction handled by a `Transform` overload chosen by argument types.
 * Single-model overloads copy a model's optional fields into a new data contract, and list
 * overloads wrap the children of a `NodeBase` into a `CustomListDataContract` by calling the
 * single-item overload per child. The reverse direction fills or refreshes a model from a data
 * contract, and the list-merge overloads fold a batch of contracts into an existing node tree,
 * matching items by `InternalUID` so repeated loads update models in place instead of duplicating
 * nodes. Null or empty inputs usually short-circuit and hand back the input (or null) rather than
 * an empty object.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Merges a batch of contracts into the tree and returns it; when `dcs` is null or has no
        /// entries the tree is returned untouched, which may still be null, so callers cannot
        /// assume a non-null result.
        /// </summary>
        public static NodeBase<GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode> Transform(NodeBase<GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode> list, CustomListDataContract<GetSimpleContractNoticeDataByPPIQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // The tree is created lazily only once there is at least one contract to add.
                if (list == null)
                {
                    list = new NodeBase<GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode>();
                }
                // The paging flag is taken from the latest batch, replacing whatever the tree held
                // before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Lookup from `InternalUID` to the existing model lets each incoming item be
                // matched against nodes already in the tree; existing children need distinct
                // `InternalUID` values to build it.
                var tempDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetSimpleContractNoticeDataByPPIQueryParametersModel model;
                foreach (var item in dcs.Items)
                {
                    // Unknown identifiers produce a new child node, known ones are refreshed in
                    // place, so calling this twice with the same batch leaves the node count
                    // unchanged.
                    if (!tempDictionary.ContainsKey(item.InternalUID))
                    {
                        // Casting null to the model type selects the (model, contract) overload,
                        // which then allocates a fresh model.
                        model = Transform((GetSimpleContractNoticeDataByPPIQueryParametersModel)null, (GetSimpleContractNoticeDataByPPIQueryParametersDataContract)item);
                        list.AddChildNode(new GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode(model));
                        // Registering the new model means a second item with the same
                        // `InternalUID` later in this batch updates that model instead of adding
                        // another node. For example, items A, B, A yield two nodes, with the
                        // second A overwriting the first.
                        tempDictionary.Add(item.InternalUID, model);
                    }
                    else
                        Transform(tempDictionary[item.InternalUID], (GetSimpleContractNoticeDataByPPIQueryParametersDataContract)item);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a service contract from the model, or returns null for a null model; optional
        /// fields are copied only when their wrapper exists and carries a value, otherwise the
        /// contract keeps its default.
        /// </summary>
        public static GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract Transform(GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel model)
        {
            GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                if (model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue)
                    dataContract.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                    dataContract.GetAuditFields = model.GetAuditFields.Value;
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children; otherwise one
        /// contract per child in `ChildNodes` order, each produced by the single-model overload.
        /// </summary>
        public static CustomListDataContract<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract>();
                dataContract.Items = new CustomList<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract>();
                foreach (GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode valueNode in models.ChildNodes)
                    dataContract.Items.Add(TenderingModelsAdapter.Transform(((ValueNodeBase<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel, INode>)valueNode).Value));
            }

            return dataContract;
        }

        /// <summary>
        /// Fills `model` from `dc`, creating it when null, and returns it; a null `dc` returns
        /// `model` as passed, possibly null.
        /// </summary>
        public static GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel Transform(GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel model, GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                // The identifier is always copied, and setting `OriginalValue` to the same value
                // makes the freshly loaded value the baseline the model compares against.
                model.ProcedureRequestUniqueIdentifier.Value = dc.ProcedureRequestUniqueIdentifier;
                model.ProcedureRequestUniqueIdentifier.OriginalValue = model.ProcedureRequestUniqueIdentifier.Value;
                // Audit flag is copied only when the contract holds one, so a null in the contract
                // leaves an existing model's previous value in place. For example, a model holding
                // true that is refreshed from a contract with null keeps true.
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge as the contract-notice overload above, for these parameter models: null or
        /// empty `dcs` returns the tree unchanged, otherwise items are matched by `InternalUID` and
        /// either appended or refreshed.
        /// </summary>
        public static NodeBase<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Key and value selectors cast each node to its `ValueNodeBase` to reach the
                // wrapped model, mirroring the lookup in the other merge overload.
                var tempDictionary = list.ToDictionary<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode, Guid, GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel>((Func<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode, Guid>)(o => ((ValueNodeBase<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel, INode>)o).Value.InternalUID), (Func<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode, GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel>)(o => ((ValueNodeBase<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel, INode>)o).Value));
                GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel model;
                foreach (GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
                {
                    // A contract seen for the first time becomes a new node and joins the lookup,
                    // so duplicates within the batch update it instead of adding nodes.
                    if (!tempDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = TenderingModelsAdapter.Transform((GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel)null, dc);
                        list.AddChildNode((INode)new GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode(model));
                        tempDictionary.Add(dc.InternalUID, model);
                    }
                    else
                        TenderingModelsAdapter.Transform(tempDictionary[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Converts the interest-filter search model into its query contract, returning null for a
        /// null model; each filter is set only when its wrapper exists and holds a value, so unset
        /// filters stay at the contract default.
        /// </summary>
        public static ContractNoticeGetByInterestFiltersQueryParametersDataContract Transform(ContractNoticeGetByInterestFiltersQueryParametersModel model)
        {
            ContractNoticeGetByInterestFiltersQueryParametersDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ContractNoticeGetByInterestFiltersQueryParametersDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // Multi-valued filters are flattened with `ToValueList` and wrapped in a
                // `StringListDataRecord`; the same pattern repeats for profile codes, countries,
                // regions and buyer codes.
                if (model.CategoryCodes != null && model.CategoryCodes.HasValue)
                    dataContract.CategoryCodes = new StringListDataRecord((IEnumerable<string>)model.CategoryCodes.ToValueList());
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dataContract.CompanyCode = model.CompanyCode.Value;
                if (model.MarketId != null && model.MarketId.HasValue)
                    dataContract.MarketId = model.MarketId.Value;
                if (model.ProcedureProfileCode != null && model.ProcedureProfileCode.HasValue)
                    dataContract.ProcedureProfileCode = new StringListDataRecord((IEnumerable<string>)model.ProcedureProfileCode.ToValueList());
                if (model.MaxPriceValue != null && model.MaxPriceValue.HasValue)
                    dataContract.MaxPriceValue = model.MaxPriceValue.Value;
                if (model.MinPriceValue != null && model.MinPriceValue.HasValue)
                    dataContract.MinPriceValue = model.MinPriceValue.Value;
                if (model.BasePriceCurrency != null && model.BasePriceCurrency.HasValue)
                    dataContract.BasePriceCurrency = model.BasePriceCurrency.Value;
                if (model.RequestCountry != null && model.RequestCountry.HasValue)
                    dataContract.RequestCountry = new StringListDataRecord((IEnumerable<string>)model.RequestCountry.ToValueList());
                if (model.RequestRegion != null && model.RequestRegion.HasValue)
                    dataContract.RequestRegion = new StringListDataRecord((IEnumerable<string>)model.RequestRegion.ToValueList());
                if (model.BuyerCodes != null && model.BuyerCodes.HasValue)
                    dataContract.BuyerCodes = new StringListDataRecord((IEnumerable<string>)model.BuyerCodes.ToValueList());
                // Buyer identifiers go through `ToNonNullableValueList`, and the result is cast to
                // `EntityIdListDataRecord`.
                if (model.BuyerId != null && model.BuyerId.HasValue)
                {
                    dataContract.BuyerId = new EntityIdListDataRecord();
                    dataContract.BuyerId = (EntityIdListDataRecord)model.BuyerId.ToNonNullableValueList();
                }
                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;
                if (model.Region != null && model.Region.HasValue)
                    dataContract.Region = model.Region.Value;
                if (model.RequestType != null && model.RequestType.HasValue)
                    dataContract.RequestType = model.RequestType.Value;
                // Date bounds are copied independently, so a request may carry only a start or
                // only an end for the publish and reply-deadline ranges.
                if (model.PublishDateFrom != null && model.PublishDateFrom.HasValue)
                    dataContract.PublishDateFrom = model.PublishDateFrom.Value;
                if (model.PublishDateTo != null && model.PublishDateTo.HasValue)
                    dataContract.PublishDateTo = model.PublishDateTo.Value;
                if (model.ReplyDeadlineFrom != null && model.ReplyDeadlineFrom.HasValue)
                    dataContract.ReplyDeadlineFrom = model.ReplyDeadlineFrom.Value;
                if (model.ReplyDeadlineTo != null && model.ReplyDeadlineTo.HasValue)
                    dataContract.ReplyDeadlineTo = model.ReplyDeadlineTo.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dataContract.AllWords2Search = model.AllWords2Search.Value;
                // `StartIdx` and `EndIdx` are passed through as given for the service to apply,
                // and a missing bound is simply not set.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dataContract.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dataContract.EndIdx = model.EndIdx.Value;
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null when the tree is null or childless; otherwise each child's model is
        /// converted by the single-model filter overload, preserving child order.
        /// </summary>
        public static CustomListDataContract<ContractNoticeGetByInterestFiltersQueryParametersDataContract> Transform(NodeBase<ContractNoticeGetByInterestFiltersQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeGetByInterestFiltersQueryParametersDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<ContractNoticeGetByInterestFiltersQueryParametersDataContract>();
                dataContract.Items = new CustomList<ContractNoticeGetByInterestFiltersQueryParametersDataContract>();
                foreach (ContractNoticeGetByInterestFiltersQueryParametersModelValueNode valueNode in models.ChildNodes)
                    dataContract.Items.Add(TenderingModelsAdapter.Transform(((ValueNodeBase<ContractNoticeGetByInterestFiltersQueryParametersModel, INode>)valueNode).Value));
            }

            return dataContract;
        }
    }
}
