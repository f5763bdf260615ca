/*
 * Converts three kinds of edited child collections between MVC value-node collections and the
 * service layer's create/update/delete list contracts. Each TransformToCUDList walks the model's
 * nodes: nodes with no Id or a non-positive Id go to NewEntities through TransformToCreate, the
 * rest go to ExistingEntities through TransformToUpdate, and RemovedIds are copied into
 * DeletedEntities. The result and each of its lists are created only when something is added, so a
 * model with no values and no removed ids yields null. Each Transform overload goes the other way
 * by handing the contract to ModelsAdapterHelper.TransformLists.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Types;
    using Fenlalio.CommonLibrary.Global;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Splits one suspension-reason collection into create, update and delete parts. For
        /// example, nodes with Ids null, 0 and 7 plus RemovedIds {3} give two NewEntities, one
        /// ExistingEntities entry for 7, and DeletedEntities {3}.
        /// </summary>
        public static ContractSuspensionReasonCUDListDataContract TransformToCUDList(
            ContractSuspensionReasonModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entity or id is added, so callers must treat a null
            // return as no changes.
            ContractSuspensionReasonCUDListDataContract result = null;
            if (model == null)
            {
                // A null model returns null rather than an empty contract.
                return result;
            }

            // When HasValue is false, the items are skipped but RemovedIds below is still read, so
            // a delete-only contract can still be produced.
            if (model.HasValue)
            {
                foreach (var v in model.Value)
                {
                    // An absent Id, or one of 0 or below such as -1, marks a node as not yet
                    // stored, and it is sent as a create.
                    if (!v.Value.Id.HasValue || v.Value.Id.Value <= 0)
                    {
                        if (result == null)
                        {
                            result = new ContractSuspensionReasonCUDListDataContract();
                        }

                        // The wrapper and its Items list are built together, and only on the first
                        // new node, so NewEntities stays null when nothing is created.
                        if (result.NewEntities == null)
                        {
                            result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractSuspensionReasonCreateDataContract>();
                            result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractSuspensionReasonCreateDataContract>();
                        }

                        result.NewEntities.Add(TransformToCreate(v.Value));

                        // Skips the update branch so that a new node never appears in both
                        // NewEntities and ExistingEntities.
                        continue;
                    }

                    if (result == null)
                    {
                        result = new ContractSuspensionReasonCUDListDataContract();
                    }

                    // Created on the first node with a positive Id, so ExistingEntities stays null
                    // when every node is new.
                    if (result.ExistingEntities == null)
                    {
                        result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractSuspensionReasonUpdateDataContract>();
                        result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractSuspensionReasonUpdateDataContract>();
                    }

                    result.ExistingEntities.Add(TransformToUpdate(v.Value));
                }
            }

            // A null or empty RemovedIds leaves DeletedEntities null. Ids are copied as given,
            // with no check against duplicates or against Ids also sent for update.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (result == null)
                {
                    result = new ContractSuspensionReasonCUDListDataContract();
                }

                if (result.DeletedEntities == null)
                {
                    result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                    result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                }

                foreach (var r in model.RemovedIds)
                {
                    result.DeletedEntities.Add(r);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a node list from a CUD contract, the reverse of TransformToCUDList above.
        /// </summary>
        public static NodeBase<ContractSuspensionReasonModelValueNode> Transform(
            NodeBase<ContractSuspensionReasonModelValueNode> list,
            ContractSuspensionReasonCUDListDataContract dc)
        {
            // Passes the contract, the caller's list and a fresh empty NodeBase to the helper, and
            // supplies Transform twice as the item converters. C# picks each one from this class's
            // overloads to match the helper's expected delegate types.
            return ModelsAdapterHelper.TransformLists<ContractSuspensionReasonCUDListDataContract, ContractSuspensionReasonCreateDataContract, ContractSuspensionReasonUpdateDataContract, ContractSuspensionReasonModelValueNode, ContractSuspensionReasonModel>(
                dc,
                list,
                new NodeBase<ContractSuspensionReasonModelValueNode>(),
                Transform,
                Transform);
        }

        /// <summary>
        /// Same split as the suspension-reason version, for detail modifications: Id missing or at
        /// most 0 means create, a positive Id means update, and RemovedIds means delete.
        /// </summary>
        public static ContractDetailModificationCUDListDataContract TransformToCUDList(
            ContractDetailModificationModelValueNodeCollectionValueNode model)
        {
            // Remains null when there is nothing to send.
            ContractDetailModificationCUDListDataContract result = null;
            if (model == null)
            {
                return result;
            }

            if (model.HasValue)
            {
                foreach (var v in model.Value)
                {
                    // For example, Id 0 goes to NewEntities and Id 12 goes to ExistingEntities.
                    if (!v.Value.Id.HasValue || v.Value.Id.Value <= 0)
                    {
                        if (result == null)
                        {
                            result = new ContractDetailModificationCUDListDataContract();
                        }

                        if (result.NewEntities == null)
                        {
                            result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractDetailModificationCreateDataContract>();
                            result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailModificationCreateDataContract>();
                        }

                        result.NewEntities.Add(TransformToCreate(v.Value));

                        // Keeps new nodes out of the update list.
                        continue;
                    }

                    if (result == null)
                    {
                        result = new ContractDetailModificationCUDListDataContract();
                    }

                    if (result.ExistingEntities == null)
                    {
                        result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractDetailModificationUpdateDataContract>();
                        result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailModificationUpdateDataContract>();
                    }

                    result.ExistingEntities.Add(TransformToUpdate(v.Value));
                }
            }

            // Deletes are gathered even when the model has no values. Duplicates in RemovedIds are
            // copied through as they are.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (result == null)
                {
                    result = new ContractDetailModificationCUDListDataContract();
                }

                if (result.DeletedEntities == null)
                {
                    result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                    result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                }

                foreach (var r in model.RemovedIds)
                {
                    result.DeletedEntities.Add(r);
                }
            }

            return result;
        }

        /// <summary>
        /// Reverse mapping for detail modifications, built on a new empty NodeBase through the
        /// shared list helper.
        /// </summary>
        public static NodeBase<ContractDetailModificationModelValueNode> Transform(
            NodeBase<ContractDetailModificationModelValueNode> list,
            ContractDetailModificationCUDListDataContract dc)
        {
            // The generic arguments fix the contract, create, update, node and model types.
            // Transform is resolved by overload for both item delegates.
            return ModelsAdapterHelper.TransformLists<ContractDetailModificationCUDListDataContract, ContractDetailModificationCreateDataContract, ContractDetailModificationUpdateDataContract, ContractDetailModificationModelValueNode, ContractDetailModificationModel>(
                dc,
                list,
                new NodeBase<ContractDetailModificationModelValueNode>(),
                Transform,
                Transform);
        }

        /// <summary>
        /// Same create, update and delete split for notice document lists, with the same null
        /// result when the model is null or holds no changes.
        /// </summary>
        public static ContractNoticeDocListCUDListDataContract TransformToCUDList(
            ContractNoticeDocListModelValueNodeCollectionValueNode model)
        {
            ContractNoticeDocListCUDListDataContract result = null;
            if (model == null)
            {
                return result;
            }

            if (model.HasValue)
            {
                foreach (var v in model.Value)
                {
                    // A missing or non-positive Id, such as null or -5, is sent as a create, and
                    // only positive Ids are sent as updates.
                    if (!v.Value.Id.HasValue || v.Value.Id.Value <= 0)
                    {
                        if (result == null)
                        {
                            result = new ContractNoticeDocListCUDListDataContract();
                        }

                        if (result.NewEntities == null)
                        {
                            result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeDocListCreateDataContract>();
                            result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeDocListCreateDataContract>();
                        }

                        // The create contract comes from the TransformToCreate overload matching
                        // this node's value type.
                        result.NewEntities.Add(TransformToCreate(v.Value));

                        continue;
                    }

                    if (result == null)
                    {
                        result = new ContractNoticeDocListCUDListDataContract();
                    }

                    if (result.ExistingEntities == null)
                    {
                        result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeDocListUpdateDataContract>();
                        result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeDocListUpdateDataContract>();
                    }

                    // The update contract comes from the TransformToUpdate overload for this
                    // node's value type.
                    result.ExistingEntities.Add(TransformToUpdate(v.Value));
                }
            }

            // The delete list is created only when RemovedIds holds at least one id.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (result == null)
                {
                    result = new ContractNoticeDocListCUDListDataContract();
                }

                if (result.DeletedEntities == null)
                {
                    result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                    result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                }

                foreach (var r in model.RemovedIds)
                {
                    result.DeletedEntities.Add(r);
                }
            }

            return result;
        }

        /// <summary>
        /// Reverse mapping for notice document lists, returning the NodeBase the helper builds from
        /// the contract and the current list.
        /// </summary>
        public static NodeBase<ContractNoticeDocListModelValueNode> Transform(
            NodeBase<ContractNoticeDocListModelValueNode> list,
            ContractNoticeDocListCUDListDataContract dc)
        {
            // Both item delegates bind to this class's Transform overloads for the notice document
            // create and update contracts.
            return ModelsAdapterHelper.TransformLists<ContractNoticeDocListCUDListDataContract, ContractNoticeDocListCreateDataContract, ContractNoticeDocListUpdateDataContract, ContractNoticeDocListModelValueNode, ContractNoticeDocListModel>(
                dc,
                list,
                new NodeBase<ContractNoticeDocListModelValueNode>(),
                Transform,
                Transform);
        }
    }
}
