/*
 * Builds service-layer change sets from edited Mvc collections, and maps such change sets back
 * onto Mvc node lists, for the assignation history, contract notice access list and classification
 * options types. Each TransformToCUDList overload walks the model's items and sends each one to a
 * create or an update bucket by its Id. It then copies the model's removed ids into a delete
 * bucket. Each Transform overload hands the change set, the current list, a fresh empty node list
 * and two per-item Transform delegates to ModelsAdapterHelper.TransformLists and returns what that
 * helper gives back. The three overload pairs share the same logic and differ only in their types.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Class providing adaption functionality to transform Mvc models into ServiceLayer DataContracts and vice-versa
    /// </summary>
    public static partial class TenderingModelsAdapter
    {


        /// <summary>
        /// Transforms a list of AssignationHistoryModelValueNodeCollectionValueNode into a AssignationHistoryCUDListDataContract
        /// </summary>
        /// <param name="model">The AssignationHistoryModelValueNodeCollectionValueNode data object</param>
        /// <returns>A new instance of the type AssignationHistoryCUDListDataContract</returns>
        public static AssignationHistoryCUDListDataContract TransformToCUDList(AssignationHistoryModelValueNodeCollectionValueNode model)
        {
            // The result stays null until some item or removed id needs it. A null model, or one
            // with no value and no removed ids, therefore returns null rather than an empty change
            // set, and callers must handle that.
            AssignationHistoryCUDListDataContract result = null;
            if (model != null)
            {
                // When HasValue is false the items are skipped, but the removed ids below are
                // still processed, so a model can yield a delete-only change set.
                if (model.HasValue)
                {
                    foreach (AssignationHistoryModelValueNode value in model.Value)
                    {

                        // A missing or non-positive Id marks an item that has not been stored yet.
                        // For example, Ids null, 0 and -3 each go to NewEntities, while Id 7 goes
                        // to ExistingEntities.
                        if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new AssignationHistoryCUDListDataContract();
                            }
                            // The wrapper and its Items list are created together, only when the
                            // first entry of this kind appears, so a bucket with no entries stays
                            // null rather than empty.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AssignationHistoryCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AssignationHistoryCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(value.Value));
                            // Skipping the update branch here puts each item in exactly one
                            // bucket, either create or update, never both.
                            continue;
                        }

                        if (result == null)
                        {
                            result = new AssignationHistoryCUDListDataContract();
                        }
                        // The update bucket is created lazily in the same way as the create
                        // bucket, so a collection of only new items leaves ExistingEntities null.
                        if (result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AssignationHistoryUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AssignationHistoryUpdateDataContract>();
                        }
                        result.ExistingEntities.Add(TransformToUpdate(value.Value));
                    }
                }
                // This check does not depend on HasValue, and an empty RemovedIds list creates
                // nothing. For example, HasValue false with RemovedIds {4, 9} gives a result
                // holding only DeletedEntities {4, 9}.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new AssignationHistoryCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in the order given, with no filtering or de-duplication, so a
                    // repeated id appears twice in DeletedEntities.
                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            // The result is null, or a contract whose three buckets are each either null or hold
            // at least one entry.
            return result;
        }




        /// <summary>
        /// Transforms a AssignationHistoryCUDListDataContract into a list of AssignationHistoryModelValueNode
        /// </summary>
        /// <param name="list">The list of AssignationHistoryModelValueNode data objects</param>
        /// <param name="dc">The AssignationHistoryCUDListDataContract datacontract object</param>
        /// <returns>A list of AssignationHistoryModelValueNode</returns>
        public static NodeBase<AssignationHistoryModelValueNode> Transform(NodeBase<AssignationHistoryModelValueNode> list, AssignationHistoryCUDListDataContract dc)
        {
            // The explicit Func constructions pick the per-item Transform overloads that take a
            // create or an update contract from among the many Transform methods of this partial
            // class. A new empty NodeBase is passed alongside the existing list, and the returned
            // node list is whatever TransformLists produces.
            return ModelsAdapterHelper.TransformLists(
                dc,
                list,
                new NodeBase<AssignationHistoryModelValueNode>(),
                new Func<AssignationHistoryModel, AssignationHistoryCreateDataContract, AssignationHistoryModel>(Transform),
                new Func<AssignationHistoryModel, AssignationHistoryUpdateDataContract, AssignationHistoryModel>(Transform));
        }




        /// <summary>
        /// Transforms a list of ContractNoticeAccessListModelValueNodeCollectionValueNode into a ContractNoticeAccessListCUDListDataContract
        /// </summary>
        /// <param name="model">The ContractNoticeAccessListModelValueNodeCollectionValueNode data object</param>
        /// <returns>A new instance of the type ContractNoticeAccessListCUDListDataContract</returns>
        public static ContractNoticeAccessListCUDListDataContract TransformToCUDList(ContractNoticeAccessListModelValueNodeCollectionValueNode model)
        {
            // Same lazy creation as the assignation history overload: null comes back when there
            // is nothing to create, update or delete.
            ContractNoticeAccessListCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    // Items are enumerated only when HasValue is true. Each item's Value is read
                    // directly to get its Id.
                    foreach (ContractNoticeAccessListModelValueNode value in model.Value)
                    {

                        // A null, zero or negative Id sends the access list entry to the create
                        // bucket. Any positive Id sends it to the update bucket.
                        if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new ContractNoticeAccessListCUDListDataContract();
                            }
                            // The create bucket and its Items list are built on first use only,
                            // keeping unused buckets null.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeAccessListCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeAccessListCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(value.Value));
                            // Continuing here keeps new entries out of the update bucket.
                            continue;
                        }

                        if (result == null)
                        {
                            result = new ContractNoticeAccessListCUDListDataContract();
                        }
                        // The update bucket is built on the first item with a positive Id.
                        if (result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeAccessListUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeAccessListUpdateDataContract>();
                        }
                        result.ExistingEntities.Add(TransformToUpdate(value.Value));
                    }
                }
                // Removed ids are gathered even when the model has no items, and only a non-empty
                // list creates the delete bucket.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ContractNoticeAccessListCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Each removed id is added unchanged, with duplicates kept.
                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            // The returned contract holds only the buckets that received entries.
            return result;
        }




        /// <summary>
        /// Transforms a ContractNoticeAccessListCUDListDataContract into a list of ContractNoticeAccessListModelValueNode
        /// </summary>
        /// <param name="list">The list of ContractNoticeAccessListModelValueNode data objects</param>
        /// <param name="dc">The ContractNoticeAccessListCUDListDataContract datacontract object</param>
        /// <returns>A list of ContractNoticeAccessListModelValueNode</returns>
        public static NodeBase<ContractNoticeAccessListModelValueNode> Transform(NodeBase<ContractNoticeAccessListModelValueNode> list, ContractNoticeAccessListCUDListDataContract dc)
        {
            // Delegates to TransformLists with the create and update overloads of Transform for
            // access list models, selected by the delegate signatures.
            return ModelsAdapterHelper.TransformLists(
                dc,
                list,
                new NodeBase<ContractNoticeAccessListModelValueNode>(),
                new Func<ContractNoticeAccessListModel, ContractNoticeAccessListCreateDataContract, ContractNoticeAccessListModel>(Transform),
                new Func<ContractNoticeAccessListModel, ContractNoticeAccessListUpdateDataContract, ContractNoticeAccessListModel>(Transform));
        }




        /// <summary>
        /// Transforms a list of ClassificationOptionsModelValueNodeCollectionValueNode into a ClassificationOptionsCUDListDataContract
        /// </summary>
        /// <param name="model">The ClassificationOptionsModelValueNodeCollectionValueNode data object</param>
        /// <returns>A new instance of the type ClassificationOptionsCUDListDataContract</returns>
        public static ClassificationOptionsCUDListDataContract TransformToCUDList(ClassificationOptionsModelValueNodeCollectionValueNode model)
        {
            // As in the overloads above, the result is created only when the first entry of any
            // kind is found.
            ClassificationOptionsCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    // Items are visited only when the model reports a value. Removed ids are
                    // handled afterwards regardless.
                    foreach (ClassificationOptionsModelValueNode value in model.Value)
                    {

                        // Classification options with a null or non-positive Id become create
                        // contracts, for example Id 0. Positive Ids such as 12 become update
                        // contracts.
                        if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new ClassificationOptionsCUDListDataContract();
                            }
                            // The create bucket and its Items list are allocated together on the
                            // first new item.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ClassificationOptionsCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ClassificationOptionsCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(value.Value));
                            // The continue keeps each item from also being turned into an update
                            // contract.
                            continue;
                        }

                        if (result == null)
                        {
                            result = new ClassificationOptionsCUDListDataContract();
                        }
                        // The update bucket is allocated on the first item with a positive Id.
                        if (result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ClassificationOptionsUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ClassificationOptionsUpdateDataContract>();
                        }
                        result.ExistingEntities.Add(TransformToUpdate(value.Value));
                    }
                }
                // A null or empty RemovedIds list leaves DeletedEntities null. A non-empty one
                // guarantees a result even with no items.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ClassificationOptionsCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Removed ids keep their order and any repeats.
                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            // The result is null when the model is null or carries no changes.
            return result;
        }




        /// <summary>
        /// Transforms a ClassificationOptionsCUDListDataContract into a list of ClassificationOptionsModelValueNode
        /// </summary>
        /// <param name="list">The list of ClassificationOptionsModelValueNode data objects</param>
        /// <param name="dc">The ClassificationOptionsCUDListDataContract datacontract object</param>
        /// <returns>A list of ClassificationOptionsModelValueNode</returns>
        public static NodeBase<ClassificationOptionsModelValueNode> Transform(NodeBase<ClassificationOptionsModelValueNode> list, ClassificationOptionsCUDListDataContract dc)
        {
            // The fresh NodeBase and the two Transform delegates for classification options are
            // handed to the shared helper, whose result is returned as is.
            return ModelsAdapterHelper.TransformLists(
                dc,
                list,
                new NodeBase<ClassificationOptionsModelValueNode>(),
                new Func<ClassificationOptionsModel, ClassificationOptionsCreateDataContract, ClassificationOptionsModel>(Transform),
                new Func<ClassificationOptionsModel, ClassificationOptionsUpdateDataContract, ClassificationOptionsModel>(Transform));
        }


    }
}
