/*
 * Splits an edited collection of list-model nodes into the service's create, update and delete
 * data contracts, and feeds a returned contract back into a model tree, for three kinds of
 * tendering rows. Each TransformToCUDList walks the node values and sends every row without a
 * positive Id to a create contract and every other row to an update contract. It then copies the
 * removed Ids into the delete list. Each Transform hands a contract and an existing node tree to
 * the shared ModelsAdapterHelper.TransformLists, passing Transform overloads of this partial class
 * as converters. The three pairs differ only in their types.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Models Adapter
    /// </summary>
    public static partial class TenderingModelsAdapter
    {

        /// <summary>
        /// Transforms the list model into the lists of new, existing and deleted entities.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static AlneDex.Services.Community.Contracts.Tendering.AwardDetailCUDListDataContract TransformToCUDList(AwardDetailModelValueNodeCollectionValueNode model)
        {
            // Stays null until something needs to go into it, so a null or empty model yields null
            // rather than an empty contract, and callers must handle a null result.
            AlneDex.Services.Community.Contracts.Tendering.AwardDetailCUDListDataContract collectionDc = null;
            if (model != null)
            {
                // When HasValue is false the row loop is skipped, but removed Ids are still
                // collected below.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing Id or any Id of zero or less marks a row not yet stored.
                        // Example: rows with Ids null, 0 and 5 send the first two to NewEntities
                        // and the third to ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The contract is created on first use in each of the three branches,
                            // so whichever branch runs first allocates it and later branches reuse
                            // it.
                            if (collectionDc == null)
                                collectionDc = new AlneDex.Services.Community.Contracts.Tendering.AwardDetailCUDListDataContract();
                            // The wrapper and its Items list are allocated together, so Add below
                            // always has a backing list, while a list that never receives an entry
                            // is left null.
                            if (collectionDc.NewEntities == null)
                            {
                                collectionDc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AwardDetailCreateDataContract>();
                                collectionDc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AwardDetailCreateDataContract>();
                            }
                            // TransformToCreate is another overload of this partial class, picked
                            // by the type of the node value.
                            collectionDc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            // Rows with a positive Id are treated as already stored and sent as
                            // updates.
                            if (collectionDc == null)
                                collectionDc = new AlneDex.Services.Community.Contracts.Tendering.AwardDetailCUDListDataContract();
                            if (collectionDc.ExistingEntities == null)
                            {
                                collectionDc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AwardDetailUpdateDataContract>();
                                collectionDc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AwardDetailUpdateDataContract>();
                            }
                            // TransformToUpdate is likewise picked by the type of the node value.
                            collectionDc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletions come only from RemovedIds, not from the rows, and a null or empty
                // RemovedIds adds nothing and does not by itself create the contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (collectionDc == null)
                        collectionDc = new AlneDex.Services.Community.Contracts.Tendering.AwardDetailCUDListDataContract();
                    if (collectionDc.DeletedEntities == null)
                    {
                        collectionDc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        collectionDc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are appended in their RemovedIds order, and duplicates are copied as
                    // they are because no check is made.
                    foreach (var item in model.RemovedIds)
                        collectionDc.DeletedEntities.Add(item);
                }
            }

            // Null when the model is null, or when it has no rows and no removed Ids; otherwise
            // each of the three lists that received no entries stays null.
            return collectionDc;
        }

        /// <summary>
        /// Maps a returned contract back onto a model tree by calling the shared TransformLists
        /// helper with the contract, the existing list, a fresh empty NodeBase and two Transform
        /// method groups, which the compiler resolves to the overloads matching the helper's
        /// delegate parameters for the create and update contract types.
        /// </summary>
        public static NodeBase<AwardDetailModelValueNode> Transform(NodeBase<AwardDetailModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.AwardDetailCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.AwardDetailCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.AwardDetailCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.AwardDetailUpdateDataContract, AwardDetailModelValueNode, AwardDetailModel>(dc, list, new NodeBase<AwardDetailModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Transforms the list model into the lists of new, existing and deleted entities.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCUDListDataContract TransformToCUDList(ContractNoticeDocumentModelValueNodeCollectionValueNode model)
        {
            // Same pattern as the award detail version: left null until a row or removed Id needs
            // a place.
            AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCUDListDataContract collectionDc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Rows with no Id or an Id of zero or less become contract notice document
                        // create contracts, and the rest become update contracts.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (collectionDc == null)
                                collectionDc = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCUDListDataContract();
                            if (collectionDc.NewEntities == null)
                            {
                                collectionDc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract>();
                                collectionDc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract>();
                            }
                            collectionDc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (collectionDc == null)
                                collectionDc = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCUDListDataContract();
                            if (collectionDc.ExistingEntities == null)
                            {
                                collectionDc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentUpdateDataContract>();
                                collectionDc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentUpdateDataContract>();
                            }
                            collectionDc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed Ids are copied as long values into DeletedEntities, which is allocated
                // here only if at least one Id exists.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (collectionDc == null)
                        collectionDc = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCUDListDataContract();
                    if (collectionDc.DeletedEntities == null)
                    {
                        collectionDc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        collectionDc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var item in model.RemovedIds)
                        collectionDc.DeletedEntities.Add(item);
                }
            }

            // Null for a null model or for one with no rows and no removed Ids.
            return collectionDc;
        }

        /// <summary>
        /// Same mapping back as for award details, with the contract notice document types as the
        /// helper's generic arguments.
        /// </summary>
        public static NodeBase<ContractNoticeDocumentModelValueNode> Transform(NodeBase<ContractNoticeDocumentModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentUpdateDataContract, ContractNoticeDocumentModelValueNode, ContractNoticeDocumentModel>(dc, list, new NodeBase<ContractNoticeDocumentModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Transforms the list model into the lists of new, existing and deleted entities.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static AlneDex.Services.Community.Contracts.Tendering.DateTermCUDListDataContract TransformToCUDList(DateTermModelValueNodeCollectionValueNode model)
        {
            // Null until the first date term row or removed Id is found.
            AlneDex.Services.Community.Contracts.Tendering.DateTermCUDListDataContract collectionDc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Example: a date term row with Id 12 goes to ExistingEntities, and one
                        // with Id -1 goes to NewEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (collectionDc == null)
                                collectionDc = new AlneDex.Services.Community.Contracts.Tendering.DateTermCUDListDataContract();
                            if (collectionDc.NewEntities == null)
                            {
                                collectionDc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.DateTermCreateDataContract>();
                                collectionDc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.DateTermCreateDataContract>();
                            }
                            collectionDc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (collectionDc == null)
                                collectionDc = new AlneDex.Services.Community.Contracts.Tendering.DateTermCUDListDataContract();
                            if (collectionDc.ExistingEntities == null)
                            {
                                collectionDc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.DateTermUpdateDataContract>();
                                collectionDc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.DateTermUpdateDataContract>();
                            }
                            collectionDc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Skipped when RemovedIds is null or empty, so no DeletedEntities wrapper is
                // created then.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (collectionDc == null)
                        collectionDc = new AlneDex.Services.Community.Contracts.Tendering.DateTermCUDListDataContract();
                    if (collectionDc.DeletedEntities == null)
                    {
                        collectionDc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        collectionDc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var item in model.RemovedIds)
                        collectionDc.DeletedEntities.Add(item);
                }
            }

            // Lists that received no entries are left null in the returned contract.
            return collectionDc;
        }

        public static NodeBase<DateTermModelValueNode> Transform(NodeBase<DateTermModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.DateTermCUDListDataContract dc)
        {
            // The third argument is a new empty NodeBase, and the last two are method groups for
            // the date term Transform overloads, resolved against the helper's delegate
            // parameters.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.DateTermCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.DateTermCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.DateTermUpdateDataContract, DateTermModelValueNode, DateTermModel>(dc, list, new NodeBase<DateTermModelValueNode>(), Transform, Transform);
        }

    }
}
