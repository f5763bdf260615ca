/*
 * Turns edited tree-model collections for three entity kinds into create/update/delete list
 * contracts, and back again. Each TransformToCUDList walks the node collection. Nodes whose Id is
 * missing or below 1 go to NewEntities through TransformToCreate, and all other nodes go to
 * ExistingEntities through TransformToUpdate. RemovedIds are then copied into DeletedEntities. The
 * result and each of its three lists are created only when first needed, so a list that is absent
 * means no entries of that kind. Each Transform overload passes a contract, an existing node list
 * and a fresh empty NodeBase to ModelsAdapterHelper.TransformLists, along with the overloaded
 * Transform method groups.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Example: nodes with Ids null, 0 and 42 plus RemovedIds {7} give NewEntities with two
        /// create contracts, ExistingEntities with one update contract and DeletedEntities [7].
        /// </summary>
        public static ProcedureBiddersRepliesListDetailCUDListDataContract TransformToCUDList(ProcedureBiddersRepliesListDetailModelValueNodeCollectionValueNode model)
        {
            // Stays null when the model is null, or when it has no value and no removed ids, so
            // callers must accept a null result.
            ProcedureBiddersRepliesListDetailCUDListDataContract result = null;
            if (model != null)
            {
                // When HasValue is false the node loop is skipped, but the removed-id block below
                // still runs, so deletions are reported even with no remaining nodes.
                if (model.HasValue)
                {
                    foreach (ProcedureBiddersRepliesListDetailModelValueNode node in model.Value)
                    {
                        // A null Id, zero or any negative Id (for example -3) marks a node as new.
                        // Each node's Value must be non-null because its Id is read directly.
                        if (!node.Value.Id.HasValue || (node.Value.Id.Value < 1))
                        {
                            if (result == null)
                            {
                                result = new ProcedureBiddersRepliesListDetailCUDListDataContract();
                            }
                            // The list wrapper and its Items are created together on first use.
                            // This means NewEntities is either absent or holds at least one entry.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ProcedureBiddersRepliesListDetailCreateDataContract>();
                                result.NewEntities.Items = new CustomList<ProcedureBiddersRepliesListDetailCreateDataContract>();
                            }
                            // Create contracts are appended in the order the collection enumerates
                            // its nodes.
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // This is the same lazy creation as in the new-entity branch.
                            // Whichever branch runs first creates the shared result object.
                            if (result == null)
                            {
                                result = new ProcedureBiddersRepliesListDetailCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ProcedureBiddersRepliesListDetailUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<ProcedureBiddersRepliesListDetailUpdateDataContract>();
                            }
                            // Update contracts are appended in enumeration order, alongside the
                            // create contracts but in a separate list.
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Only a non-null, non-empty RemovedIds produces a DeletedEntities list, so an
                // empty set adds nothing and leaves the result possibly null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ProcedureBiddersRepliesListDetailCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied one by one in enumeration order, with no filtering.
                    // Duplicates or non-positive ids pass through unchanged.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                } 
            }
            // The result can hold any combination of the three lists, and any list that received
            // no entries is null.
            return result;
        }

        /// <summary>
        /// Rebuilds a node list from a create/update/delete contract by delegating all the work to
        /// ModelsAdapterHelper.TransformLists.
        /// </summary>
        public static NodeBase<ProcedureBiddersRepliesListDetailModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListDetailModelValueNode> list, ProcedureBiddersRepliesListDetailCUDListDataContract dc)
        {

            // The type arguments give the contract, create, update, node and model types in that
            // order. Both Transform arguments are method groups that bind to the overloads
            // matching the delegate types TransformLists expects.
            return ModelsAdapterHelper.TransformLists<ProcedureBiddersRepliesListDetailCUDListDataContract, ProcedureBiddersRepliesListDetailCreateDataContract, ProcedureBiddersRepliesListDetailUpdateDataContract, ProcedureBiddersRepliesListDetailModelValueNode, ProcedureBiddersRepliesListDetailModel>(dc, list, new NodeBase<ProcedureBiddersRepliesListDetailModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// This follows the same pattern as the bidder replies conversion but for contract notice
        /// lots. Ids below 1 become creates, other ids become updates, and RemovedIds become
        /// deletions.
        /// </summary>
        public static ContractNoticeLotCUDListDataContract TransformToCUDList(ContractNoticeLotModelValueNodeCollectionValueNode model)
        {
            ContractNoticeLotCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ContractNoticeLotModelValueNode node in model.Value)
                    {
                        // The new-versus-existing test is identical to the other overloads, so a
                        // lot with Id 0 or null is sent as a create.
                        if (!node.Value.Id.HasValue || (node.Value.Id.Value < 1))
                        {
                            if (result == null)
                            {
                                result = new ContractNoticeLotCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ContractNoticeLotCreateDataContract>();
                                result.NewEntities.Items = new CustomList<ContractNoticeLotCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new ContractNoticeLotCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ContractNoticeLotUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<ContractNoticeLotUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Lot deletions are gathered even when the node collection has no value.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ContractNoticeLotCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                } 
            }
            return result;
        }

        /// <summary>
        /// This is the reverse conversion for lots. It hands TransformLists an empty NodeBase to
        /// fill along with the existing list.
        /// </summary>
        public static NodeBase<ContractNoticeLotModelValueNode> Transform(NodeBase<ContractNoticeLotModelValueNode> list, ContractNoticeLotCUDListDataContract dc)
        {

            return ModelsAdapterHelper.TransformLists<ContractNoticeLotCUDListDataContract, ContractNoticeLotCreateDataContract, ContractNoticeLotUpdateDataContract, ContractNoticeLotModelValueNode, ContractNoticeLotModel>(dc, list, new NodeBase<ContractNoticeLotModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// The external integration data overload uses the same splitting rules. A null model or
        /// one with nothing to report returns null.
        /// </summary>
        public static RequestExternalIntegrationDataCUDListDataContract TransformToCUDList(RequestExternalIntegrationDataModelValueNodeCollectionValueNode model)
        {
            RequestExternalIntegrationDataCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (RequestExternalIntegrationDataModelValueNode node in model.Value)
                    {
                        // An integration data entry without an Id or with an Id below 1 is treated
                        // as new and passed to TransformToCreate.
                        if (!node.Value.Id.HasValue || (node.Value.Id.Value < 1))
                        {
                            if (result == null)
                            {
                                result = new RequestExternalIntegrationDataCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<RequestExternalIntegrationDataCreateDataContract>();
                                result.NewEntities.Items = new CustomList<RequestExternalIntegrationDataCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new RequestExternalIntegrationDataCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<RequestExternalIntegrationDataUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<RequestExternalIntegrationDataUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed integration data ids are copied as they are into DeletedEntities, once
                // the result and list exist.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new RequestExternalIntegrationDataCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                } 
            }
            return result;
        }

        /// <summary>
        /// This is the reverse conversion for external integration data. It uses the same
        /// TransformLists call shape as the other two overloads, with this entity's contract and
        /// model types.
        /// </summary>
        public static NodeBase<RequestExternalIntegrationDataModelValueNode> Transform(NodeBase<RequestExternalIntegrationDataModelValueNode> list, RequestExternalIntegrationDataCUDListDataContract dc)
        {

            return ModelsAdapterHelper.TransformLists<RequestExternalIntegrationDataCUDListDataContract, RequestExternalIntegrationDataCreateDataContract, RequestExternalIntegrationDataUpdateDataContract, RequestExternalIntegrationDataModelValueNode, RequestExternalIntegrationDataModel>(dc, list, new NodeBase<RequestExternalIntegrationDataModelValueNode>(), Transform, Transform);
        }
    }
}
