/*
 * Converts the edited collections of three kinds of support data (specific legal framework lists,
 * payment terms and legal framework items) into create/update/delete list contracts, and converts
 * such contracts back into tree-model nodes. Each TransformToCUDList walks the collection's nodes,
 * sends items with a positive Id to the update list and all others to the create list, then copies
 * the collection's RemovedIds into the delete list. Each Transform hands the work to
 * ModelsAdapterHelper.TransformLists, with the per-item Transform overloads of this partial class
 * supplying the item conversions.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {

        /// <summary>
        /// Transforms the SpecificLegalFrameworkListModelValueNodeCollectionValueNode to a CUDList.
        /// </summary>
        /// <param name="model">The model to transform.</param>
        /// <returns></returns>
        public static SpecificLegalFrameworkListCUDListDataContract TransformToCUDList(SpecificLegalFrameworkListModelValueNodeCollectionValueNode model)
        {
            // Stays null until something has to be sent, so an empty collection with no removed
            // ids yields null rather than an empty contract; callers must handle a null result.
            SpecificLegalFrameworkListCUDListDataContract result = null;
            if (model != null)
            {
                // When HasValue is false, the items are skipped but removed ids are still read
                // below, so a contract holding only deletions is possible.
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // An item counts as already stored only when its Id is set and greater
                        // than zero. For example, Id 7 goes to ExistingEntities, while Id null, 0
                        // or -3 goes to NewEntities.
                        if (value.Value.Id.HasValue && !(value.Value.Id.Value <= 0))
                        {
                            // The contract is created lazily in each branch, so whichever kind of
                            // entry comes first creates it.
                            if (result == null)
                                result = new SpecificLegalFrameworkListCUDListDataContract();

                            // The container and its Items list are created together the first time
                            // an update entry appears. Later entries reuse them, and a contract
                            // with no updates keeps ExistingEntities null.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<SpecificLegalFrameworkListUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SpecificLegalFrameworkListUpdateDataContract>();
                            }

                            // Each entry is converted by the TransformToUpdate overload that takes
                            // this model type.
                            result.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                        else
                        {
                            // Same lazy creation as the update branch, since a collection may hold
                            // only new items.
                            if (result == null)
                                result = new SpecificLegalFrameworkListCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<SpecificLegalFrameworkListCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SpecificLegalFrameworkListCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(value.Value));
                        }
                    }
                }

                // Deleted ids are handled outside the HasValue check, so removals are reported
                // even when the collection itself holds no value. An empty RemovedIds list leaves
                // DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new SpecificLegalFrameworkListCUDListDataContract();

                    // The delete list is created only here, so it exists only when at least one id
                    // was removed.
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied in order, with no filtering. Duplicates or non-positive ids
                    // pass through unchanged.
                    foreach (var id in model.RemovedIds)
                        result.DeletedEntities.Add(id);
                }
            }

            // Null when the model is null, or when it produced no created, updated or deleted
            // entries.
            return result;
        }

        /// <summary>
        /// Transforms the CUD list data contract of SpecificLegalFrameworkListCUDListDataContract to the ValueNode SpecificLegalFrameworkListModelValueNode.
        /// </summary>
        /// <param name="list">The list to update or create new entries. Can not be null.</param>
        /// <param name="dc">The CUD DC.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> list, SpecificLegalFrameworkListCUDListDataContract dc)
        {
            // The two Transform method groups resolve to the overloads of Transform whose
            // signatures match the delegates TransformLists expects, so the generic type arguments
            // must name matching contract, node and model types. A new empty NodeBase is built on
            // every call and passed alongside the caller's list.
            return ModelsAdapterHelper.TransformLists<SpecificLegalFrameworkListCUDListDataContract, SpecificLegalFrameworkListCreateDataContract, SpecificLegalFrameworkListUpdateDataContract, SpecificLegalFrameworkListModelValueNode, SpecificLegalFrameworkListModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Transforms the PaymentTermsModelValueNodeCollectionValueNode to a CUDList.
        /// </summary>
        /// <param name="model">The model to transform.</param>
        /// <returns></returns>
        public static PaymentTermsCUDListDataContract TransformToCUDList(PaymentTermsModelValueNodeCollectionValueNode model)
        {
            // Null until the first create, update or delete entry is found, exactly as in the
            // legal framework list version above.
            PaymentTermsCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // Only a set Id above zero is treated as an update. For example, Id 12
                        // becomes a PaymentTermsUpdateDataContract, while a missing Id or 0
                        // becomes a create entry.
                        if (value.Value.Id.HasValue && !(value.Value.Id.Value <= 0))
                        {
                            if (result == null)
                                result = new PaymentTermsCUDListDataContract();

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<PaymentTermsUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermsUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new PaymentTermsCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<PaymentTermsCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermsCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(value.Value));
                        }
                    }
                }

                // Removals are read whether or not the collection has a value, so a payment terms
                // contract can carry deletions alone.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new PaymentTermsCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                        result.DeletedEntities.Add(id);
                }
            }

            // A null return means that nothing changed in the payment terms collection.
            return result;
        }

        /// <summary>
        /// Transforms the CUD list data contract of PaymentTermsCUDListDataContract to the ValueNode PaymentTermsModelValueNode.
        /// </summary>
        /// <param name="list">The list to update or create new entries. Can not be null.</param>
        /// <param name="dc">The CUD DC.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PaymentTermsModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PaymentTermsModelValueNode> list, PaymentTermsCUDListDataContract dc)
        {
            // Same delegation as the legal framework list: the type arguments fix which per-item
            // Transform overloads are bound, and a fresh node is passed to the helper on each
            // call.
            return ModelsAdapterHelper.TransformLists<PaymentTermsCUDListDataContract, PaymentTermsCreateDataContract, PaymentTermsUpdateDataContract, PaymentTermsModelValueNode, PaymentTermsModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PaymentTermsModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Transforms the LegalFrameworkItemModelValueNodeCollectionValueNode to a CUDList.
        /// </summary>
        /// <param name="model">The model to transform.</param>
        /// <returns></returns>
        public static LegalFrameworkItemCUDListDataContract TransformToCUDList(LegalFrameworkItemModelValueNodeCollectionValueNode model)
        {
            // Lazily built like the other two conversions, so no contract exists for a collection
            // without changes.
            LegalFrameworkItemCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // The Id test decides between update and create. A positive Id updates an
                        // existing legal framework item, while any other Id, null included,
                        // creates a new one.
                        if (value.Value.Id.HasValue && !(value.Value.Id.Value <= 0))
                        {
                            if (result == null)
                                result = new LegalFrameworkItemCUDListDataContract();

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<LegalFrameworkItemUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LegalFrameworkItemUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new LegalFrameworkItemCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<LegalFrameworkItemCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LegalFrameworkItemCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(value.Value));
                        }
                    }
                }

                // Deletions are gathered after all items have been sorted, and an empty RemovedIds
                // list adds nothing.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new LegalFrameworkItemCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                        result.DeletedEntities.Add(id);
                }
            }

            // Null when the legal framework item collection held no entries and no removed ids.
            return result;
        }

        /// <summary>
        /// Transforms the CUD list data contract of LegalFrameworkItemCUDListDataContract to the ValueNode LegalFrameworkItemModelValueNode.
        /// </summary>
        /// <param name="list">The list to update or create new entries. Can not be null.</param>
        /// <param name="dc">The CUD DC.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LegalFrameworkItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LegalFrameworkItemModelValueNode> list, LegalFrameworkItemCUDListDataContract dc)
        {
            // Delegates to TransformLists with the legal framework item contract, node and model
            // types. The overloads bound to the two Transform arguments are chosen from those type
            // arguments.
            return ModelsAdapterHelper.TransformLists<LegalFrameworkItemCUDListDataContract, LegalFrameworkItemCreateDataContract, LegalFrameworkItemUpdateDataContract, LegalFrameworkItemModelValueNode, LegalFrameworkItemModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LegalFrameworkItemModelValueNode>(), Transform, Transform);
        }
    }
}
