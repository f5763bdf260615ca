/*
 * Converts three kinds of editable model collections into create/update/delete request contracts
 * and merges service responses back into model node lists. Each TransformToCUDList method walks
 * the model entries and sorts them into new or existing entities by their Id. It also turns
 * removed ids into deletions. The result and each of its sub-lists are built only when something
 * needs them, so a null result or a null sub-list means nothing of that kind to send. Each
 * Transform overload hands all of its work to ModelsAdapterHelper.TransformLists. The three pairs
 * of methods share the same shape and differ only in their types.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        
        /// <summary>
        /// Returns null when the model is null, or when it has no values and no removed ids;
        /// callers must treat null as "no changes", and any of NewEntities, ExistingEntities or
        /// DeletedEntities is also null when that category is empty.
        /// </summary>
        public static DocClassificationListCUDListDataContract TransformToCUDList(DocClassificationListModelValueNodeCollectionValueNode model)
        {
            // The result stays null until the first entry or removed id needs it, which is what
            // makes a null return mean an empty change set.
            DocClassificationListCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var entity in model.Value)
                    {
                        // Id is checked at two levels, the outer Id.HasValue and the inner
                        // Id.Value.HasValue. An entry goes to creation when the outer Id is
                        // absent, or when the inner value is present and zero or negative, so Id 0
                        // or -3 gives a create and Id 42 gives an update. An entry whose outer Id
                        // is set but whose inner value is null also falls to the update branch.
                        if (!entity.Value.Id.HasValue || entity.Value.Id.Value.HasValue && entity.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new DocClassificationListCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                // The wrapper and its Items list are created together, so the list
                                // exists before the first Add below.
                                result.NewEntities = new CustomListDataContract<DocClassificationListCreateDataContract>();
                                result.NewEntities.Items = new CustomList<DocClassificationListCreateDataContract>();
                            }
                            // The node's Value, not the node itself, is converted into a create
                            // contract.
                            result.NewEntities.Add(TransformToCreate(entity.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new DocClassificationListCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<DocClassificationListUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<DocClassificationListUpdateDataContract>();
                            }
                            // Entries with a positive Id are converted into update contracts and
                            // kept in visiting order.
                            result.ExistingEntities.Add(TransformToUpdate(entity.Value));
                        }
                    }
                }
                // Deletions are gathered even when HasValue is false, so a model holding only
                // removals still yields a contract with just DeletedEntities filled in.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new DocClassificationListCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        // Each removed id is cast to long for the contract, and duplicates in
                        // RemovedIds are added as they are, without filtering.
                        result.DeletedEntities.Add((long)id);
                    }
                }
            }
            // The result may hold any mix of the three lists, or be null.
            return result;
        }

        /// <summary>
        /// Hands the merge to ModelsAdapterHelper.TransformLists with the response contract, the
        /// current list and a new empty NodeBase. The method group Transform is passed twice as
        /// item converters. The five explicit type arguments fix the CUD, create, update, node and
        /// model types, so overload resolution can bind each converter.
        /// </summary>
        public static NodeBase<DocClassificationListModelValueNode> Transform(NodeBase<DocClassificationListModelValueNode> list, DocClassificationListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DocClassificationListCUDListDataContract, DocClassificationListCreateDataContract, DocClassificationListUpdateDataContract, DocClassificationListModelValueNode, DocClassificationListModel>(dc, list, new NodeBase<DocClassificationListModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Same rules as the DocClassificationList overload: null input, or no values and no
        /// removed ids, gives null.
        /// </summary>
        public static BaseContractTypeListCUDListDataContract TransformToCUDList(BaseContractTypeListModelValueNodeCollectionValueNode model)
        {
            BaseContractTypeListCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var entity in model.Value)
                    {
                        // Same test as above: a missing Id, or an inner Id at or below zero, sends
                        // the entry to NewEntities; for example, Id -1 is created and Id 7 is
                        // updated.
                        if (!entity.Value.Id.HasValue || entity.Value.Id.Value.HasValue && entity.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new BaseContractTypeListCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<BaseContractTypeListCreateDataContract>();
                                result.NewEntities.Items = new CustomList<BaseContractTypeListCreateDataContract>();
                            }
                            // The list is initialised lazily, as above, before this create
                            // contract is added.
                            result.NewEntities.Add(TransformToCreate(entity.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new BaseContractTypeListCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<BaseContractTypeListUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<BaseContractTypeListUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(entity.Value));
                        }
                    }
                }
                // Removed ids are handled after the value loop, so the result may already exist
                // here and is reused.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new BaseContractTypeListCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        // Every removed id is cast to long and appended, with no check against the
                        // ids of the updated entries.
                        result.DeletedEntities.Add((long)id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same delegation to TransformLists, with the BaseContractTypeList types pinned by the
        /// type arguments.
        /// </summary>
        public static NodeBase<BaseContractTypeListModelValueNode> Transform(NodeBase<BaseContractTypeListModelValueNode> list, BaseContractTypeListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<BaseContractTypeListCUDListDataContract, BaseContractTypeListCreateDataContract, BaseContractTypeListUpdateDataContract, BaseContractTypeListModelValueNode, BaseContractTypeListModel>(dc, list, new NodeBase<BaseContractTypeListModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Same lazy build as the overloads above; the result stays null if nothing is new,
        /// existing or removed.
        /// </summary>
        public static ScopeOfInfluenceItemCUDListDataContract TransformToCUDList(ScopeOfInfluenceItemModelValueNodeCollectionValueNode model)
        {
            ScopeOfInfluenceItemCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var entity in model.Value)
                    {
                        // Same new-versus-existing test: an absent Id or one of zero or less means
                        // a create contract.
                        if (!entity.Value.Id.HasValue || entity.Value.Id.Value.HasValue && entity.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new ScopeOfInfluenceItemCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ScopeOfInfluenceItemCreateDataContract>();
                                result.NewEntities.Items = new CustomList<ScopeOfInfluenceItemCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(entity.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new ScopeOfInfluenceItemCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ScopeOfInfluenceItemUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<ScopeOfInfluenceItemUpdateDataContract>();
                            }
                            // Entries that pass the positive-Id test become update contracts.
                            result.ExistingEntities.Add(TransformToUpdate(entity.Value));
                        }
                    }
                }
                // An empty but non-null RemovedIds adds nothing and leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ScopeOfInfluenceItemCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        // Each id is cast to long as it is appended.
                        result.DeletedEntities.Add((long)id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same delegation as the other Transform overloads, with the ScopeOfInfluenceItem types
        /// pinned by the type arguments.
        /// </summary>
        public static NodeBase<ScopeOfInfluenceItemModelValueNode> Transform(NodeBase<ScopeOfInfluenceItemModelValueNode> list, ScopeOfInfluenceItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ScopeOfInfluenceItemCUDListDataContract, ScopeOfInfluenceItemCreateDataContract, ScopeOfInfluenceItemUpdateDataContract, ScopeOfInfluenceItemModelValueNode, ScopeOfInfluenceItemModel>(dc, list, new NodeBase<ScopeOfInfluenceItemModelValueNode>(), Transform, Transform);
        }
    }
}
