/*
 * Converts client-side tree models of three entity kinds into create/update/delete list contracts
 * for a service, and converts such contracts back into tree nodes. Each TransformToCUDList walks a
 * collection node and sorts every item by its Id: items without a positive Id go to NewEntities as
 * create contracts, the rest go to ExistingEntities as update contracts, and RemovedIds are copied
 * into DeletedEntities. Each Transform overload hands the reverse direction to
 * ModelsAdapterHelper.TransformLists together with the per-item Transform overloads of this
 * partial class. The three entity kinds repeat the same pattern with only the types changed.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;


namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Builds the RFC3161TSA contract lazily, so the result stays null unless at least one item
        /// or removed id is present. A null model, or an empty value list with no removed ids, both
        /// return null rather than an empty contract.
        /// </summary>
        public static RFC3161TSACUDListDataContract TransformToCUDList(RFC3161TSAModelValueNodeCollectionValueNode model)
        {
            RFC3161TSACUDListDataContract cudListDc = null;
            if (model != null)
            {
                // The item loop runs only when the node reports a value, but the removed-id step
                // below runs either way, so a node holding only deletions still produces a
                // contract.
                if (model.HasValue)
                {
                    foreach (RFC3161TSAModelValueNode modelNode in model.Value)
                    {
                        // Items with a missing or non-positive Id count as new: for example Id
                        // null, 0 or -3 becomes a create contract, while Id 7 becomes an update
                        // contract. Every node must carry a non-null Value, or reading Id throws.
                        if (modelNode.Value.Id.HasValue == false || modelNode.Value.Id.Value <= 0)
                        {
                            // The contract is created on first need in both branches, because
                            // either branch may be the first one reached.
                            if (cudListDc == null)
                            {
                                cudListDc = new RFC3161TSACUDListDataContract();
                            }
                            if (cudListDc.NewEntities == null)
                            {
                                // The wrapper and its Items list are created together before the
                                // first Add, and only once, so later items append to the same
                                // list.
                                cudListDc.NewEntities = new CustomListDataContract<RFC3161TSACreateDataContract>();
                                cudListDc.NewEntities.Items = new CustomList<RFC3161TSACreateDataContract>();
                            }
                            cudListDc.NewEntities.Add(TransformToCreate(modelNode.Value));
                        }
                        else
                        {
                            if (cudListDc == null)
                            {
                                cudListDc = new RFC3161TSACUDListDataContract();
                            }
                            if (cudListDc.ExistingEntities == null)
                            {
                                cudListDc.ExistingEntities = new CustomListDataContract<RFC3161TSAUpdateDataContract>();
                                cudListDc.ExistingEntities.Items = new CustomList<RFC3161TSAUpdateDataContract>();
                            }
                            // Items keep their input order within each of the two lists; new and
                            // existing items are split apart and not interleaved.
                            cudListDc.ExistingEntities.Add(TransformToUpdate(modelNode.Value));
                        }
                    }
                }
                // A null or empty RemovedIds adds nothing and does not force a contract to exist.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudListDc == null)
                    {
                        cudListDc = new RFC3161TSACUDListDataContract();
                    }
                    if (cudListDc.DeletedEntities == null)
                    {
                        cudListDc.DeletedEntities = new CustomListDataContract<long>();
                        cudListDc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied as given, in order; duplicates or non-positive ids are not
                    // filtered out here.
                    foreach (long i in model.RemovedIds)
                    {
                        cudListDc.DeletedEntities.Add(i);
                    }
                }
            }
            return cudListDc;
        }
        
        /// <summary>
        /// Reverse direction for RFC3161TSA: the helper receives the contract, the current list and
        /// a fresh empty node as target, plus two Transform method groups that the compiler binds
        /// to this class's per-item overloads matching the helper's create and update delegate
        /// types.
        /// </summary>
        public static NodeBase<RFC3161TSAModelValueNode> Transform(NodeBase<RFC3161TSAModelValueNode> list, RFC3161TSACUDListDataContract dc)
        {
           return ModelsAdapterHelper.TransformLists<RFC3161TSACUDListDataContract, RFC3161TSACreateDataContract, RFC3161TSAUpdateDataContract, RFC3161TSAModelValueNode, RFC3161TSAModel>(dc, list, new NodeBase<RFC3161TSAModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Same lazy create/update/delete split as the RFC3161TSA overload, applied to
        /// TimestampBalanceResult nodes; null comes back when there is nothing to send.
        /// </summary>
        public static TimestampBalanceResultCUDListDataContract TransformToCUDList(TimestampBalanceResultModelValueNodeCollectionValueNode model)
        {
            TimestampBalanceResultCUDListDataContract cudListDc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (TimestampBalanceResultModelValueNode modelNode in model.Value)
                    {
                        // A missing or non-positive Id selects a create contract; any positive Id
                        // selects an update contract.
                        if (modelNode.Value.Id.HasValue == false || modelNode.Value.Id.Value <= 0)
                        {
                            if (cudListDc == null)
                            {
                                cudListDc = new TimestampBalanceResultCUDListDataContract();
                            }
                            if (cudListDc.NewEntities == null)
                            {
                                cudListDc.NewEntities = new CustomListDataContract<TimestampBalanceResultCreateDataContract>();
                                cudListDc.NewEntities.Items = new CustomList<TimestampBalanceResultCreateDataContract>();
                            }
                            cudListDc.NewEntities.Add(TransformToCreate(modelNode.Value));
                        }
                        else
                        {
                            if (cudListDc == null)
                            {
                                cudListDc = new TimestampBalanceResultCUDListDataContract();
                            }
                            if (cudListDc.ExistingEntities == null)
                            {
                                cudListDc.ExistingEntities = new CustomListDataContract<TimestampBalanceResultUpdateDataContract>();
                                cudListDc.ExistingEntities.Items = new CustomList<TimestampBalanceResultUpdateDataContract>();
                            }
                            cudListDc.ExistingEntities.Add(TransformToUpdate(modelNode.Value));
                        }
                    }
                }
                // Deletions are gathered even when the item list has no value, so removed-only
                // edits still reach the contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudListDc == null)
                    {
                        cudListDc = new TimestampBalanceResultCUDListDataContract();
                    }
                    if (cudListDc.DeletedEntities == null)
                    {
                        cudListDc.DeletedEntities = new CustomListDataContract<long>();
                        cudListDc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long i in model.RemovedIds)
                    {
                        cudListDc.DeletedEntities.Add(i);
                    }
                }
            }
            // Callers must handle a null result, which means no changes were found.
            return cudListDc;
        }
        
        /// <summary>
        /// Converts a TimestampBalanceResult contract back into a new node by way of the shared
        /// helper, with the per-item Transform overloads supplied as converters.
        /// </summary>
        public static NodeBase<TimestampBalanceResultModelValueNode> Transform(NodeBase<TimestampBalanceResultModelValueNode> list, TimestampBalanceResultCUDListDataContract dc)
        {
           return ModelsAdapterHelper.TransformLists<TimestampBalanceResultCUDListDataContract, TimestampBalanceResultCreateDataContract, TimestampBalanceResultUpdateDataContract, TimestampBalanceResultModelValueNode, TimestampBalanceResultModel>(dc, list, new NodeBase<TimestampBalanceResultModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Same split for TSAEvent nodes: new items become create contracts, items with a positive
        /// Id become update contracts, and removed ids become deletions.
        /// </summary>
        public static TSAEventCUDListDataContract TransformToCUDList(TSAEventModelValueNodeCollectionValueNode model)
        {
            TSAEventCUDListDataContract cudListDc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (TSAEventModelValueNode modelNode in model.Value)
                    {
                        // An Id of 0 counts as new in the same way as a missing Id, so only
                        // strictly positive ids take the update path.
                        if (modelNode.Value.Id.HasValue == false || modelNode.Value.Id.Value <= 0)
                        {
                            if (cudListDc == null)
                            {
                                cudListDc = new TSAEventCUDListDataContract();
                            }
                            if (cudListDc.NewEntities == null)
                            {
                                cudListDc.NewEntities = new CustomListDataContract<TSAEventCreateDataContract>();
                                cudListDc.NewEntities.Items = new CustomList<TSAEventCreateDataContract>();
                            }
                            cudListDc.NewEntities.Add(TransformToCreate(modelNode.Value));
                        }
                        else
                        {
                            if (cudListDc == null)
                            {
                                cudListDc = new TSAEventCUDListDataContract();
                            }
                            if (cudListDc.ExistingEntities == null)
                            {
                                cudListDc.ExistingEntities = new CustomListDataContract<TSAEventUpdateDataContract>();
                                cudListDc.ExistingEntities.Items = new CustomList<TSAEventUpdateDataContract>();
                            }
                            cudListDc.ExistingEntities.Add(TransformToUpdate(modelNode.Value));
                        }
                    }
                }
                // The removed ids append to the contract that the item loop may already have
                // created, so all three lists end up in one object.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudListDc == null)
                    {
                        cudListDc = new TSAEventCUDListDataContract();
                    }
                    if (cudListDc.DeletedEntities == null)
                    {
                        cudListDc.DeletedEntities = new CustomListDataContract<long>();
                        cudListDc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long i in model.RemovedIds)
                    {
                        cudListDc.DeletedEntities.Add(i);
                    }
                }
            }
            // Returns null when the model is null or carries neither items nor removed ids.
            return cudListDc;
        }
        
        /// <summary>
        /// TSAEvent reverse conversion: the generic arguments fix the contract, create, update,
        /// node and model types the helper works with, and a fresh empty node is passed as the
        /// target.
        /// </summary>
        public static NodeBase<TSAEventModelValueNode> Transform(NodeBase<TSAEventModelValueNode> list, TSAEventCUDListDataContract dc)
        {
           return ModelsAdapterHelper.TransformLists<TSAEventCUDListDataContract, TSAEventCreateDataContract, TSAEventUpdateDataContract, TSAEventModelValueNode, TSAEventModel>(dc, list, new NodeBase<TSAEventModelValueNode>(), Transform, Transform);
        }
    }
}
