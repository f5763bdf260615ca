/*
 * Converts edited tree-model collections into create/update/delete data contracts and maps service
 * contracts back into model node trees, for three entity kinds that share one pattern. Each
 * TransformToCUDList walks the collection's value nodes and sorts them by Id. A node with a
 * missing or non-positive Id goes through TransformToCreate into NewEntities. A node with a
 * positive Id goes through TransformToUpdate into ExistingEntities, and RemovedIds are copied into
 * DeletedEntities. The contract and each of its lists are created only on first use, and each
 * Transform overload hands the reverse mapping to ModelsAdapterHelper.TransformLists.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Consts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlneDex.Services.Community.Contracts.SupportData;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null, or when it has no value and no removed ids. For
        /// example, nodes with Ids null, 0 and 7 plus RemovedIds {3} give two NewEntities, one
        /// ExistingEntities entry for Id 7 and DeletedEntities {3}.
        /// </summary>
        public static JustificationTypeOfContractListCUDListDataContract TransformToCUDList(JustificationTypeOfContractListModelValueNodeCollectionValueNode model)
        {
            JustificationTypeOfContractListCUDListDataContract dc = null;
            // A null model skips all work, so the method returns null instead of throwing.
            if (model != null)
            {
                // When HasValue is false, no nodes are sorted, but the RemovedIds block below
                // still runs, so a deletions-only contract can still be produced.
                if (model.HasValue)
                {
                    foreach (JustificationTypeOfContractListModelValueNode node in model.Value)
                    {
                        // Each node and its Value are read without a null check, so both must be
                        // non-null. Any Id of zero or below counts as not yet stored, the same as
                        // a missing Id.
                        if(!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            // The contract is created only when there is something to put in it,
                            // so callers can treat a null result as "nothing to send".
                            if (dc == null)
                                dc = new JustificationTypeOfContractListCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                // The wrapper and its Items list are set up together, so the list
                                // starts empty and is ready for the Add below. A list that gets no
                                // entries stays null on the contract.
                                dc.NewEntities = new CustomListDataContract<JustificationTypeOfContractListCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationTypeOfContractListCreateDataContract>();
                            }
                            // New entities are added in the order the nodes appear in model.Value.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // The same lazy creation is repeated in this branch, because either
                            // branch may be the first to need the contract.
                            if (dc == null)
                                dc = new JustificationTypeOfContractListCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<JustificationTypeOfContractListUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationTypeOfContractListUpdateDataContract>();
                            }
                            // Each node with a positive Id becomes one update entry. Ids are not
                            // checked for duplicates, so repeated Ids give repeated entries.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // An empty RemovedIds list adds nothing and leaves DeletedEntities null, the same
                // as a null list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new JustificationTypeOfContractListCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Removed ids are copied one by one in list order, with no deduplication and
                    // no check against the Ids being updated.
                    foreach (long val in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(val);
                    }
                }
            }
            // The result may be null or carry any subset of the three lists. Each list that is
            // present has at least one entry.
            return dc;
        }

        /// <summary>
        /// Rebuilds a model node tree from a contract. The existing list, a fresh empty node and
        /// this class's Transform method group are passed to the shared helper, which performs the
        /// merge.
        /// </summary>
        public static NodeBase<JustificationTypeOfContractListModelValueNode> Transform(NodeBase<JustificationTypeOfContractListModelValueNode> list,
                                                                                       JustificationTypeOfContractListCUDListDataContract dc)
        {
            // The type arguments fix the contract, create, update, node and model types. Overload
            // resolution binds both Transform arguments to the per-item signatures that
            // TransformLists expects.
            return ModelsAdapterHelper.TransformLists<JustificationTypeOfContractListCUDListDataContract,
                                                      JustificationTypeOfContractListCreateDataContract,
                                                      JustificationTypeOfContractListUpdateDataContract,
                                                      JustificationTypeOfContractListModelValueNode,
                                                      JustificationTypeOfContractListModel>(dc,
                                                      list,
                                                      new NodeBase<JustificationTypeOfContractListModelValueNode>(),
                                                      Transform,
                                                      Transform);
        }

        /// <summary>
        /// Same sorting rules as the first converter: null model or nothing to send gives null, and
        /// an Id missing or at most zero means create. For example, Ids 5 and null with no removals
        /// give one update and one create, and DeletedEntities stays null.
        /// </summary>
        public static FiduciaryEntityListCUDListDataContract TransformToCUDList(FiduciaryEntityListModelValueNodeCollectionValueNode model)
        {
            FiduciaryEntityListCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (FiduciaryEntityListModelValueNode node in model.Value)
                    {
                        // Node and Value must be non-null here, because Id is read directly.
                        if(!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new FiduciaryEntityListCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<FiduciaryEntityListCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FiduciaryEntityListCreateDataContract>();
                            }
                            // The create entry keeps the node order of model.Value.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new FiduciaryEntityListCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<FiduciaryEntityListUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FiduciaryEntityListUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions are gathered even when HasValue is false.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new FiduciaryEntityListCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Duplicate removed ids are copied as they are.
                    foreach (long val in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(val);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Delegates the reverse mapping to ModelsAdapterHelper.TransformLists with a new empty
        /// node as the target, as the other entity kinds do.
        /// </summary>
        public static NodeBase<FiduciaryEntityListModelValueNode> Transform(NodeBase<FiduciaryEntityListModelValueNode> list,
                                                                                       FiduciaryEntityListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FiduciaryEntityListCUDListDataContract,
                                                      FiduciaryEntityListCreateDataContract,
                                                      FiduciaryEntityListUpdateDataContract,
                                                      FiduciaryEntityListModelValueNode,
                                                      FiduciaryEntityListModel>(dc,
                                                      list,
                                                      new NodeBase<FiduciaryEntityListModelValueNode>(),
                                                      Transform,
                                                      Transform);
        }

        /// <summary>
        /// Builds the payment-term contract with the same rules. RemovedIds {4, 4} alone give a
        /// contract whose only list is DeletedEntities {4, 4}.
        /// </summary>
        public static PaymentTermOptionCUDListDataContract TransformToCUDList(PaymentTermOptionModelValueNodeCollectionValueNode model)
        {
            PaymentTermOptionCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (PaymentTermOptionModelValueNode node in model.Value)
                    {
                        // A non-positive Id, such as -1, is sent as a create, not an update.
                        if(!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new PaymentTermOptionCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<PaymentTermOptionCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermOptionCreateDataContract>();
                            }
                            // Created entries follow model.Value order.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new PaymentTermOptionCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<PaymentTermOptionUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermOptionUpdateDataContract>();
                            }
                            // Positive-Id nodes become update entries, one per node.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Empty or null RemovedIds leave DeletedEntities unset.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new PaymentTermOptionCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long val in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(val);
                    }
                }
            }
            // The caller must handle a null return when nothing was collected.
            return dc;
        }

        /// <summary>
        /// Maps a payment-term contract back into node form through the shared helper.
        /// </summary>
        public static NodeBase<PaymentTermOptionModelValueNode> Transform(NodeBase<PaymentTermOptionModelValueNode> list,
                                                                                       PaymentTermOptionCUDListDataContract dc)
        {
            // Passes the contract, the current list, a fresh empty node and the Transform method
            // group twice, matching the helper's expected parameter order.
            return ModelsAdapterHelper.TransformLists<PaymentTermOptionCUDListDataContract,
                                                      PaymentTermOptionCreateDataContract,
                                                      PaymentTermOptionUpdateDataContract,
                                                      PaymentTermOptionModelValueNode,
                                                      PaymentTermOptionModel>(dc,
                                                      list,
                                                      new NodeBase<PaymentTermOptionModelValueNode>(),
                                                      Transform,
                                                      Transform);
        }
    }
}
