/*
 * Converts edited tree-model collections for three tendering entity kinds into
 * create/update/delete list contracts for the service layer, and converts service list contracts
 * back into tree nodes. Each TransformToCUDList walks the collection's value nodes and sorts every
 * item by its Id into an update bucket or a create bucket, then copies the removed ids into a
 * delete bucket. The result and each bucket are built only on first use, so parts with nothing to
 * send stay null. Each reverse Transform hands the contract, the incoming list and a new empty
 * node to ModelsAdapterHelper.TransformLists, together with per-item Transform converters. The
 * three regions differ only in their types.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts;

    public static partial class TenderingModelsAdapter
    {
        #region ProcedureBiddersRepliesListItemNonCompliance

        /// <summary>
        /// The result is null when the model is null, or when it has no values and no removed ids.
        /// Example: items with Ids 5, null and 0, plus RemovedIds {7}, give ExistingEntities with
        /// one update built from Id 5, NewEntities with two creates built from the null and 0
        /// items, and DeletedEntities holding 7.
        /// </summary>
        public static ProcedureBiddersRepliesListItemNonComplianceCUDListDataContract TransformToCUDList(ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode model)
        {
            ProcedureBiddersRepliesListItemNonComplianceCUDListDataContract result = null;
            // A null model returns null, not an empty contract, so callers must handle a null
            // result.
            if (model != null)
            {
                // When HasValue is false only the items are skipped; removed ids are still handled
                // further down.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Only an Id that is present and strictly positive marks a stored entity
                        // to update. A missing, zero or negative Id is treated as a new entity to
                        // create.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            // The contract is created on the first item that needs it, so an empty
                            // collection never produces an empty contract.
                            if (result == null) result = new ProcedureBiddersRepliesListItemNonComplianceCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                // The wrapper and its inner Items list are both set up once, on
                                // the first update. Later updates append to the same list.
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureBiddersRepliesListItemNonComplianceUpdateDataContract>();
                            }
                            // Updates are added in the collection's order, each converted by
                            // TransformToUpdate from the item's value.
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            // This lazy creation mirrors the update branch, so whichever bucket is
                            // reached first creates the contract.
                            if (result == null) result = new ProcedureBiddersRepliesListItemNonComplianceCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureBiddersRepliesListItemNonComplianceCreateDataContract>();
                            }
                            // New items are converted by TransformToCreate. Any Id they carry,
                            // such as 0 or a negative number, is not used here to decide anything
                            // else.
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Removed ids are checked separately from HasValue, so a collection whose items
                // were all deleted still yields a contract that holds only DeletedEntities. A null
                // or empty RemovedIds leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null) result = new ProcedureBiddersRepliesListItemNonComplianceCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied as they are, in order, with no check for duplicates or for
                    // values that are not positive.
                    foreach (var item in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(item);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// This is the reverse of TransformToCUDList: it turns a service list contract back into a
        /// tree node collection, using the existing list as the starting point.
        /// </summary>
        public static NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode> list, ProcedureBiddersRepliesListItemNonComplianceCUDListDataContract dc)
        {
            // The two Transform arguments are method groups. The compiler binds each one to the
            // overload that matches the delegate type TransformLists expects in that position. The
            // freshly constructed node is the target the helper fills.
            return ModelsAdapterHelper.TransformLists<ProcedureBiddersRepliesListItemNonComplianceCUDListDataContract, ProcedureBiddersRepliesListItemNonComplianceCreateDataContract, ProcedureBiddersRepliesListItemNonComplianceUpdateDataContract, ProcedureBiddersRepliesListItemNonComplianceModelValueNode, ProcedureBiddersRepliesListItemNonComplianceModel>(dc, list, new NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode>(), Transform, Transform);
        }

        #endregion ProcedureBiddersRepliesListItemNonCompliance

        #region ContractExecutionPlan

        /// <summary>
        /// This follows the same rules as the non-compliance version above. Positive Ids become
        /// updates, others become creates, removed ids become deletes, and the result is null when
        /// there is nothing to send.
        /// </summary>
        public static ContractExecutionPlanCUDListDataContract TransformToCUDList(ContractExecutionPlanModelValueNodeCollectionValueNode model)
        {
            ContractExecutionPlanCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An Id of 0 here also means a new plan entry, not the entity with key
                        // zero.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (result == null) result = new ContractExecutionPlanCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractExecutionPlanUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractExecutionPlanUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (result == null) result = new ContractExecutionPlanCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractExecutionPlanCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractExecutionPlanCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Deleted plan ids are collected even when HasValue is false, so a fully cleared
                // plan list still sends its deletions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null) result = new ContractExecutionPlanCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var item in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(item);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The reverse mapping for execution plans relies on ModelsAdapterHelper in the same way as
        /// the other regions, with the plan's own create and update types.
        /// </summary>
        public static NodeBase<ContractExecutionPlanModelValueNode> Transform(NodeBase<ContractExecutionPlanModelValueNode> list, ContractExecutionPlanCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContractExecutionPlanCUDListDataContract, ContractExecutionPlanCreateDataContract, ContractExecutionPlanUpdateDataContract, ContractExecutionPlanModelValueNode, ContractExecutionPlanModel>(dc, list, new NodeBase<ContractExecutionPlanModelValueNode>(), Transform, Transform);
        }

        #endregion ContractExecutionPlan

        #region ContractNoticeDeliveredEnvelope

        /// <summary>
        /// Delivered envelopes use the same partitioning. An item whose Id is 3 is sent as an
        /// update, and one whose Id is null or -1 is sent as a create.
        /// </summary>
        public static ContractNoticeDeliveredEnvelopeCUDListDataContract TransformToCUDList(ContractNoticeDeliveredEnvelopeModelValueNodeCollectionValueNode model)
        {
            ContractNoticeDeliveredEnvelopeCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Changing this threshold would move items between the create and update
                        // buckets in all three regions only if each copy is edited, because the
                        // logic is repeated rather than shared.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (result == null) result = new ContractNoticeDeliveredEnvelopeCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeDeliveredEnvelopeUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeDeliveredEnvelopeUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (result == null) result = new ContractNoticeDeliveredEnvelopeCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeDeliveredEnvelopeCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeDeliveredEnvelopeCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Each removed envelope id is copied into DeletedEntities as a long, unchanged and
                // in its original order.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null) result = new ContractNoticeDeliveredEnvelopeCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var item in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(item);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The envelope contract is mapped back into a new node collection through the shared
        /// helper, using the existing list as its starting point.
        /// </summary>
        public static NodeBase<ContractNoticeDeliveredEnvelopeModelValueNode> Transform(NodeBase<ContractNoticeDeliveredEnvelopeModelValueNode> list, ContractNoticeDeliveredEnvelopeCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContractNoticeDeliveredEnvelopeCUDListDataContract, ContractNoticeDeliveredEnvelopeCreateDataContract, ContractNoticeDeliveredEnvelopeUpdateDataContract, ContractNoticeDeliveredEnvelopeModelValueNode, ContractNoticeDeliveredEnvelopeModel>(dc, list, new NodeBase<ContractNoticeDeliveredEnvelopeModelValueNode>(), Transform, Transform);
        }

        #endregion ContractNoticeDeliveredEnvelope
    }
}
