/*
 * Turns an edited collection node from the tendering web models into a create/update/delete list
 * for the service contracts, and turns such a list back into a model node, for reply envelope item
 * documents, supplier warranties and contract execution plan item lines. Each TransformToCUDList
 * walks the node's items once and sorts them by Id: items with a positive Id become update
 * contracts and all others become create contracts. It then copies the node's RemovedIds into the
 * delete list. Each Transform overload hands the reverse mapping to
 * ModelsAdapterHelper.TransformLists and passes it per-item Transform callbacks.
 */
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region ReplyEnvelopeItemDocModelValueNode
        /// <summary>
        /// Builds the CUD list lazily, so a null model, or a model with no items and no removed
        /// ids, returns null rather than an empty contract; callers must handle null. Example:
        /// items with Ids 7, null and 0 plus RemovedIds {3} give one update, two creates and one
        /// delete.
        /// </summary>
        public static ReplyEnvelopeItemDocCUDListDataContract TransformToCUDList(ReplyEnvelopeItemDocModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item or removed id is found; every branch below creates
            // it on first use.
            ReplyEnvelopeItemDocCUDListDataContract cudList = null;

            #region [ Load Created And Updated Items ]
            // A null model skips both the item loop and the delete step.
            if (model != null)
            {
                // HasValue only gates the item loop; RemovedIds are still read below when the node
                // has no items.
                if (model.HasValue)
                {
                    foreach (ReplyEnvelopeItemDocModelValueNode itemNode in model.Value)
                    {
                        // Only an Id that is present and greater than zero counts as an existing
                        // entity; a null, zero or negative Id is sent as a new one. Each item's
                        // Value is dereferenced here without a null check.
                        if (itemNode.Value.Id.HasValue && !(itemNode.Value.Id.Value <= 0))
                        {
                            #region Transform to cud list data contract - not new
                            if (cudList == null)
                                cudList = new ReplyEnvelopeItemDocCUDListDataContract();

                            if (cudList.ExistingEntities == null)
                            {
                                // The wrapper and its Items list are created together before the
                                // first Add, and later existing items reuse the same list.
                                cudList.ExistingEntities = new CustomListDataContract<ReplyEnvelopeItemDocUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeItemDocUpdateDataContract>();
                            }

                            // The conversion uses the TransformToUpdate overload that takes this
                            // item's model type.
                            cudList.ExistingEntities.Add(TransformToUpdate(itemNode.Value));
                            #endregion
                        }
                        else
                        {
                            #region Transform to cud list data contract - new
                            if (cudList == null)
                                cudList = new ReplyEnvelopeItemDocCUDListDataContract();

                            // NewEntities is set up apart from ExistingEntities, so a batch that
                            // has only new items leaves ExistingEntities null.
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<ReplyEnvelopeItemDocCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeItemDocCreateDataContract>();
                            }

                            // The conversion uses the TransformToCreate overload for this item's
                            // model type; the create contract carries no server Id.
                            cudList.NewEntities.Add(TransformToCreate(itemNode.Value));
                            #endregion
                        }
                    }
                }
                #endregion

                #region [ Load Deleted Items ]
                // An empty RemovedIds collection leaves DeletedEntities null, the same as a null
                // one.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                        cudList = new ReplyEnvelopeItemDocCUDListDataContract();

                    // Created only when at least one id will be added, so DeletedEntities is never
                    // an empty list.
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied in order and without checks, so duplicates or non-positive
                    // ids reach the delete list unchanged.
                    foreach (long removedId in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(removedId);
                    }
                }
                #endregion
            }

            // May be null, or hold any mix of the three lists, with the unused ones left null.
            return cudList;
        }

        /// <summary>
        /// Maps a service CUD list back onto the given model node. The work is done by
        /// ModelsAdapterHelper.TransformLists, which gets a fresh empty node along with the source
        /// node and the contract.
        /// </summary>
        public static NodeBase<ReplyEnvelopeItemDocModelValueNode> Transform(NodeBase<ReplyEnvelopeItemDocModelValueNode> list, ReplyEnvelopeItemDocCUDListDataContract dc)
        {
            // The two lambdas act as per-item converters; for each one, C# picks the Transform
            // overload that matches that delegate's parameter types.
            return ModelsAdapterHelper.TransformLists<ReplyEnvelopeItemDocCUDListDataContract, ReplyEnvelopeItemDocCreateDataContract, ReplyEnvelopeItemDocUpdateDataContract, ReplyEnvelopeItemDocModelValueNode, ReplyEnvelopeItemDocModel>
                (dc, list, new NodeBase<ReplyEnvelopeItemDocModelValueNode>(), (x, y) => Transform(x, y), (x, y) => Transform(x, y));
        }
        #endregion

        #region SupplierWarrantiesModelValueNode
        /// <summary>
        /// Same algorithm as the reply envelope version, applied to supplier warranties; null is
        /// returned when there is nothing to send.
        /// </summary>
        public static SupplierWarrantiesCUDListDataContract TransformToCUDList(SupplierWarrantiesModelValueNodeCollectionValueNode model)
        {
            SupplierWarrantiesCUDListDataContract cudList = null;

            #region [ Load Created And Updated Items ]
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (SupplierWarrantiesModelValueNode itemNode in model.Value)
                    {
                        // The same positive-Id rule decides update versus create for warranties.
                        if (itemNode.Value.Id.HasValue && !(itemNode.Value.Id.Value <= 0))
                        {
                            #region Transform to cud list data contract - not new
                            if (cudList == null)
                                cudList = new SupplierWarrantiesCUDListDataContract();

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<SupplierWarrantiesUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SupplierWarrantiesUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(TransformToUpdate(itemNode.Value));
                            #endregion
                        }
                        else
                        {
                            #region Transform to cud list data contract - new
                            if (cudList == null)
                                cudList = new SupplierWarrantiesCUDListDataContract();

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<SupplierWarrantiesCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SupplierWarrantiesCreateDataContract>();
                            }

                            cudList.NewEntities.Add(TransformToCreate(itemNode.Value));
                            #endregion
                        }
                    }
                }
                #endregion

                #region [ Load Deleted Items ]
                // Removed warranty ids are added only when there is at least one, in the order
                // given.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                        cudList = new SupplierWarrantiesCUDListDataContract();

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long removedId in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(removedId);
                    }
                }
                #endregion
            }

            // Null when the model is null or holds no items and no removed ids.
            return cudList;
        }

        /// <summary>
        /// Reverse mapping for supplier warranties, built the same way through
        /// ModelsAdapterHelper.TransformLists with a new empty result node.
        /// </summary>
        public static NodeBase<SupplierWarrantiesModelValueNode> Transform(NodeBase<SupplierWarrantiesModelValueNode> list, SupplierWarrantiesCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SupplierWarrantiesCUDListDataContract, SupplierWarrantiesCreateDataContract, SupplierWarrantiesUpdateDataContract, SupplierWarrantiesModelValueNode, SupplierWarrantiesModel>
                (dc, list, new NodeBase<SupplierWarrantiesModelValueNode>(), (x, y) => Transform(x, y), (x, y) => Transform(x, y));
        }
        #endregion

        #region ContractExecutionPlanItemLineModelValueNode
        /// <summary>
        /// Same algorithm for contract execution plan item lines: positive Ids become updates,
        /// other items become creates, and removed ids become deletes.
        /// </summary>
        public static ContractExecutionPlanItemLineCUDListDataContract TransformToCUDList(ContractExecutionPlanItemLineModelValueNodeCollectionValueNode model)
        {
            ContractExecutionPlanItemLineCUDListDataContract cudList = null;

            #region [ Load Created And Updated Items ]
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ContractExecutionPlanItemLineModelValueNode itemNode in model.Value)
                    {
                        // A line whose Id is null or at most zero is treated as new and goes
                        // through TransformToCreate.
                        if (itemNode.Value.Id.HasValue && !(itemNode.Value.Id.Value <= 0))
                        {
                            #region Transform to cud list data contract - not new
                            if (cudList == null)
                                cudList = new ContractExecutionPlanItemLineCUDListDataContract();

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<ContractExecutionPlanItemLineUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractExecutionPlanItemLineUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(TransformToUpdate(itemNode.Value));
                            #endregion
                        }
                        else
                        {
                            #region Transform to cud list data contract - new
                            if (cudList == null)
                                cudList = new ContractExecutionPlanItemLineCUDListDataContract();

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<ContractExecutionPlanItemLineCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractExecutionPlanItemLineCreateDataContract>();
                            }

                            cudList.NewEntities.Add(TransformToCreate(itemNode.Value));
                            #endregion
                        }
                    }
                }
                #endregion

                #region [ Load Deleted Items ]
                // As in the other sections, an empty RemovedIds leaves DeletedEntities unset.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                        cudList = new ContractExecutionPlanItemLineCUDListDataContract();

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long removedId in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(removedId);
                    }
                }
                #endregion
            }

            // The caller gets null when no line changed and none was removed.
            return cudList;
        }

        /// <summary>
        /// Reverse mapping for contract execution plan item lines; the lambdas resolve to the
        /// Transform overloads for this entity's contracts.
        /// </summary>
        public static NodeBase<ContractExecutionPlanItemLineModelValueNode> Transform(NodeBase<ContractExecutionPlanItemLineModelValueNode> list, ContractExecutionPlanItemLineCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContractExecutionPlanItemLineCUDListDataContract, ContractExecutionPlanItemLineCreateDataContract, ContractExecutionPlanItemLineUpdateDataContract, ContractExecutionPlanItemLineModelValueNode, ContractExecutionPlanItemLineModel>
                (dc, list, new NodeBase<ContractExecutionPlanItemLineModelValueNode>(), (x, y) => Transform(x, y), (x, y) => Transform(x, y));
        }
        #endregion
    }
}
