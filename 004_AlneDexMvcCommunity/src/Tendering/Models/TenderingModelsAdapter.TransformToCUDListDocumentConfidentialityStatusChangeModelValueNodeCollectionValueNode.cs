/*
 * Converts edited tree-model collections for three tendering entity kinds into
 * create/update/delete list contracts for the service layer, and maps returned list contracts back
 * into model nodes. Each TransformToCUDList walks the collection's items and sorts each one by its
 * Id. An item whose Id is missing or not positive goes to NewEntities through TransformToCreate,
 * and any other item goes to ExistingEntities through TransformToUpdate; after that, RemovedIds
 * are copied into DeletedEntities. The result contract and each of its three lists are created
 * only when first needed, so an unused list stays null and the whole result is null when nothing
 * was added. Each Transform overload hands the contract and the existing node to
 * ModelsAdapterHelper.TransformLists together with a fresh empty node.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null, or when it yields no item and no removed id; when only
        /// removed ids are present, the contract has only DeletedEntities set and the other two
        /// lists stay null.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCUDListDataContract TransformToCUDList(DocumentConfidentialityStatusChangeModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry needs a place, so callers must test the result for
            // null rather than expect empty lists.
            AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCUDListDataContract dc = null;
            if (model != null)
            {
                // When HasValue is false the item loop is skipped but RemovedIds are still read
                // below, so deletions alone can still produce a contract.
                if (model.HasValue)
                {
                    foreach (var modelItem in model.Value)
                    {
                        // Each item's Value must be non-null because its Id is read directly. For
                        // example, an Id of null, 0 or -5 counts as a new entity, and an Id of 42
                        // counts as an existing one to update.
                        if (!modelItem.Value.Id.HasValue || modelItem.Value.Id.Value <= 0)
                        {
                            // The first item of either kind creates the contract; later items
                            // reuse the same instance through the null-coalescing assignment.
                            dc = dc ?? new AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCUDListDataContract();
                            // The list wrapper and its Items collection are created together on
                            // first use only, so every later new item is appended to the same
                            // list.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCreateDataContract>();
                            }
                            // New entities are added in the order they appear in model.Value.
                            dc.NewEntities.Add(TransformToCreate(modelItem.Value));
                        }
                        else
                        {
                            // This is the same lazy creation as in the create branch, so a
                            // collection holding only existing items still returns a contract
                            // whose NewEntities stays null.
                            dc = dc ?? new AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeUpdateDataContract>();
                            }
                            // Existing entities are converted with TransformToUpdate and keep
                            // their order from model.Value.
                            dc.ExistingEntities.Add(TransformToUpdate(modelItem.Value));
                        }
                    }
                }
                // A null or empty RemovedIds leaves DeletedEntities null, and the result stays
                // null if no item was seen either.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    dc = dc ?? new AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied exactly as given, with no filtering for duplicates,
                    // non-positive values or ids that also appear among the updated items.
                    foreach (var remEl in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(remEl);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Builds a model node from a returned list contract by delegating the whole mapping to the
        /// shared helper.
        /// </summary>
        public static NodeBase<DocumentConfidentialityStatusChangeModelValueNode> Transform(NodeBase<DocumentConfidentialityStatusChangeModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCUDListDataContract dc)
        {
            // The contract goes first and the existing list second, a new empty NodeBase is
            // supplied as the node to fill, and the Transform method group is passed for both
            // converter arguments.
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusChangeUpdateDataContract, DocumentConfidentialityStatusChangeModelValueNode, DocumentConfidentialityStatusChangeModel>(dc, list, new NodeBase<DocumentConfidentialityStatusChangeModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Applies the same create/update/delete split as the confidentiality-status version to
        /// numeric terms: an Id that is missing or not positive means create, any other means
        /// update, and RemovedIds become DeletedEntities.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tendering.NumericTermCUDListDataContract TransformToCUDList(NumericTermModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Tendering.NumericTermCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var modelItem in model.Value)
                    {
                        // The same Id rule applies, so a numeric term with Id 0 is sent as a
                        // create and one with Id 7 as an update.
                        if (!modelItem.Value.Id.HasValue || modelItem.Value.Id.Value <= 0)
                        {
                            dc = dc ?? new AlneDex.Services.Community.Contracts.Tendering.NumericTermCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NumericTermCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.NumericTermCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(modelItem.Value));
                        }
                        else
                        {
                            dc = dc ?? new AlneDex.Services.Community.Contracts.Tendering.NumericTermCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NumericTermUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.NumericTermUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(modelItem.Value));
                        }
                    }
                }
                // Deletions are gathered even when HasValue is false, matching the other two
                // conversions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    dc = dc ?? new AlneDex.Services.Community.Contracts.Tendering.NumericTermCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var remEl in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(remEl);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Maps a numeric-term list contract back into a model node through the shared helper, with
        /// a new empty NodeBase as the target.
        /// </summary>
        public static NodeBase<NumericTermModelValueNode> Transform(NodeBase<NumericTermModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.NumericTermCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.NumericTermCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.NumericTermCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.NumericTermUpdateDataContract, NumericTermModelValueNode, NumericTermModel>(dc, list, new NodeBase<NumericTermModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Applies the same lazy create/update/delete split to contract envelope items, returning
        /// null when there is nothing to send.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCUDListDataContract TransformToCUDList(ContractEnvelopeItemModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var modelItem in model.Value)
                    {
                        // A null, zero or negative Id routes the envelope item to
                        // TransformToCreate; a positive Id routes it to TransformToUpdate.
                        if (!modelItem.Value.Id.HasValue || modelItem.Value.Id.Value <= 0)
                        {
                            dc = dc ?? new AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(modelItem.Value));
                        }
                        else
                        {
                            dc = dc ?? new AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(modelItem.Value));
                        }
                    }
                }
                // Removed envelope item ids are appended in their given order, creating
                // DeletedEntities only when at least one id exists.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    dc = dc ?? new AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var remEl in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(remEl);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Maps an envelope-item list contract back into a model node, passing the contract, the
        /// current list and a fresh empty NodeBase to the shared helper in that order.
        /// </summary>
        public static NodeBase<ContractEnvelopeItemModelValueNode> Transform(NodeBase<ContractEnvelopeItemModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeItemUpdateDataContract, ContractEnvelopeItemModelValueNode, ContractEnvelopeItemModel>(dc, list, new NodeBase<ContractEnvelopeItemModelValueNode>(), Transform, Transform);
        }
    }
}
