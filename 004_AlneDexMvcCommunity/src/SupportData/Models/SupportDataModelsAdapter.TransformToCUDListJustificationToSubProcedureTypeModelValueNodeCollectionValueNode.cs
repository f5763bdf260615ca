/*
 * Splits an edited collection node into create, update and delete lists for three kinds of entry,
 * and builds a node back from such lists. For each kind, TransformToCUDList sorts every child node
 * by its Id, sending positive Ids through TransformToUpdate and all others through
 * TransformToCreate, then copies the removed Ids as deletions. The matching Transform hands a CUD
 * contract, a source node and a fresh empty NodeBase to ModelsAdapterHelper.TransformLists,
 * together with this class's item-level Transform overloads. The three kinds follow one pattern
 * and share no state.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// COMPLXEST TRANSFORMATION JUSTIFICATION TO SUB PROCEDURE TYPE START

        /// <summary>
        /// Transforms dataContract and tree to CUD object.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static JustificationToSubProcedureTypeCUDListDataContract TransformToCUDList(JustificationToSubProcedureTypeModelValueNodeCollectionValueNode model)
        {
            // Stays null until some entry needs storing. A null model, or one with no child values
            // and no removed Ids, therefore yields null rather than an empty contract, and callers
            // must handle that.
            JustificationToSubProcedureTypeCUDListDataContract dataModel = null;
            if (model != null)
            {
                // When HasValue is false the child nodes are skipped, but the removed Ids below
                // are still read, so a pure delete still produces a contract.
                if (model.HasValue)
                {
                    foreach (JustificationToSubProcedureTypeModelValueNode itm in model.Value)
                    {
                        // An Id counts as persisted only when it is present and positive. Example:
                        // child Ids 5, null and 0 give one update for 5 and two creates, since
                        // null and 0 both fail this test.
                        if (itm.Value.Id.HasValue && !(itm.Value.Id.Value <= 0))
                        {
                            // The container and each of its lists are made lazily, so a list with
                            // no entries stays null rather than empty. Code reading the result
                            // must check each list for null.
                            if (dataModel == null)
                                dataModel = new JustificationToSubProcedureTypeCUDListDataContract();

                            if (dataModel.ExistingEntities == null)
                            {
                                dataModel.ExistingEntities =
                                    new CustomListDataContract<JustificationToSubProcedureTypeUpdateDataContract>();
                                // Both the wrapper and its Items list are created before the first
                                // Add, so later Adds reuse them instead of replacing earlier
                                // entries.
                                dataModel.ExistingEntities.Items =
                                    new CustomList<JustificationToSubProcedureTypeUpdateDataContract>();
                            }
                            // Update entries keep the order of the child nodes they came from.
                            dataModel.ExistingEntities.Add(TransformToUpdate(itm.Value));
                        }
                        else
                        {
                            // Same lazy creation as in the update branch, so whichever branch runs
                            // first builds the container.
                            if (dataModel == null)
                                dataModel = new JustificationToSubProcedureTypeCUDListDataContract();

                            if (dataModel.NewEntities == null)
                            {
                                dataModel.NewEntities =
                                    new CustomListDataContract<JustificationToSubProcedureTypeCreateDataContract>();
                                dataModel.NewEntities.Items =
                                    new CustomList<JustificationToSubProcedureTypeCreateDataContract>();
                            }
                            // Each non-persisted value is converted by the TransformToCreate
                            // overload for this value type and appended in input order.
                            dataModel.NewEntities.Add(TransformToCreate(itm.Value));
                        }
                    }
                }

                // A null or empty RemovedIds list adds nothing, so DeletedEntities stays null
                // unless at least one Id was removed.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataModel == null)
                        dataModel = new JustificationToSubProcedureTypeCUDListDataContract();

                    if (dataModel.DeletedEntities == null)
                    {
                        dataModel.DeletedEntities = new CustomListDataContract<long>();
                        dataModel.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied as given and in order, with no filtering of duplicates or
                    // non-positive values. Example: RemovedIds [7, 7] gives DeletedEntities [7,
                    // 7].
                    foreach (long deletedId in model.RemovedIds)
                        dataModel.DeletedEntities.Add(deletedId);
                }
            }

            // Example trace: child Ids 5 and null with RemovedIds [9] return ExistingEntities
            // holding the update for 5, NewEntities holding the create for the null-Id value, and
            // DeletedEntities [9].
            return dataModel;
        }

        /// <summary>
        /// Changes complex data into complex type model.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static NodeBase<JustificationToSubProcedureTypeModelValueNode> Transform(NodeBase<JustificationToSubProcedureTypeModelValueNode> list, JustificationToSubProcedureTypeCUDListDataContract dc)
        {
            // Both trailing Transform arguments are method groups. The compiler binds each one to
            // the Transform overload in this class whose signature matches the corresponding
            // delegate parameter of TransformLists. A new empty NodeBase is passed as the third
            // argument, separate from the incoming list.
            return ModelsAdapterHelper.TransformLists<JustificationToSubProcedureTypeCUDListDataContract, JustificationToSubProcedureTypeCreateDataContract, JustificationToSubProcedureTypeUpdateDataContract, JustificationToSubProcedureTypeModelValueNode, JustificationToSubProcedureTypeModel>(dc, list, new NodeBase<JustificationToSubProcedureTypeModelValueNode>(),
                   Transform,
                   Transform);
        }
        /// COMPLXEST TRANSFORMATION JUSTIFICATION TO SUB PROCEDURE TYPE END

        /// COMPLXEST TRANSFORMATION UOMVC START

        /// <summary>
        /// Transforms dataContract and tree to CUD object.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static UoMVCCUDListDataContract TransformToCUDList(UoMVCModelValueNodeCollectionValueNode model)
        {
            // Same rules as the justification-to-sub-procedure-type version: a null input, or one
            // with no children and no removed Ids, returns null.
            UoMVCCUDListDataContract dataModel = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (UoMVCModelValueNode itm in model.Value)
                    {
                        // Positive Ids become updates through TransformToUpdate. A missing, zero
                        // or negative Id becomes a create.
                        if (itm.Value.Id.HasValue && !(itm.Value.Id.Value <= 0))
                        {
                            if (dataModel == null)
                                dataModel = new UoMVCCUDListDataContract();

                            if (dataModel.ExistingEntities == null)
                            {
                                dataModel.ExistingEntities =
                                    new CustomListDataContract<UoMVCUpdateDataContract>();
                                dataModel.ExistingEntities.Items =
                                    new CustomList<UoMVCUpdateDataContract>();
                            }
                            dataModel.ExistingEntities.Add(TransformToUpdate(itm.Value));
                        }
                        else
                        {
                            if (dataModel == null)
                                dataModel = new UoMVCCUDListDataContract();

                            if (dataModel.NewEntities == null)
                            {
                                dataModel.NewEntities =
                                    new CustomListDataContract<UoMVCCreateDataContract>();
                                dataModel.NewEntities.Items =
                                    new CustomList<UoMVCCreateDataContract>();
                            }
                            dataModel.NewEntities.Add(TransformToCreate(itm.Value));
                        }
                    }
                }

                // Deletions are gathered even when there are no child values. DeletedEntities
                // stays null when RemovedIds is null or empty.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataModel == null)
                        dataModel = new UoMVCCUDListDataContract();

                    if (dataModel.DeletedEntities == null)
                    {
                        dataModel.DeletedEntities = new CustomListDataContract<long>();
                        dataModel.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long deletedId in model.RemovedIds)
                        dataModel.DeletedEntities.Add(deletedId);
                }
            }

            // Any of the three lists may be null in the result, depending on which kinds of entry
            // were present.
            return dataModel;
        }

        /// <summary>
        /// Changes complex data into complex type model.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static NodeBase<UoMVCModelValueNode> Transform(NodeBase<UoMVCModelValueNode> list, UoMVCCUDListDataContract dc)
        {
            // The generic arguments name the UoMVC contract, create, update, node and model types.
            // The two Transform method groups resolve by signature to the UoMVC item-level
            // overloads.
            return ModelsAdapterHelper.TransformLists<UoMVCCUDListDataContract, UoMVCCreateDataContract, UoMVCUpdateDataContract, UoMVCModelValueNode, UoMVCModel>(dc, list, new NodeBase<UoMVCModelValueNode>(),
                   Transform,
                   Transform);
        }
        /// COMPLXEST TRANSFORMATION UOMVC END

        /// COMPLXEST TRANSFORMATION JUSTIFICATION TO TYPE OF CONTRACT START

        /// <summary>
        /// Transforms dataContract and tree to CUD object.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static JustificationToTypeOfContractCUDListDataContract TransformToCUDList(JustificationToTypeOfContractModelValueNodeCollectionValueNode model)
        {
            // Same rules again for justification-to-type-of-contract entries: the result stays
            // null when nothing is to be created, updated or deleted.
            JustificationToTypeOfContractCUDListDataContract dataModel = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (JustificationToTypeOfContractModelValueNode itm in model.Value)
                    {
                        // Example: Ids -1 and 12 give one create for -1 and one update for 12,
                        // because only 12 is present and positive.
                        if (itm.Value.Id.HasValue && !(itm.Value.Id.Value <= 0))
                        {
                            if (dataModel == null)
                                dataModel = new JustificationToTypeOfContractCUDListDataContract();

                            if (dataModel.ExistingEntities == null)
                            {
                                dataModel.ExistingEntities =
                                    new CustomListDataContract<JustificationToTypeOfContractUpdateDataContract>();
                                dataModel.ExistingEntities.Items =
                                    new CustomList<JustificationToTypeOfContractUpdateDataContract>();
                            }
                            dataModel.ExistingEntities.Add(TransformToUpdate(itm.Value));
                        }
                        else
                        {
                            if (dataModel == null)
                                dataModel = new JustificationToTypeOfContractCUDListDataContract();

                            if (dataModel.NewEntities == null)
                            {
                                dataModel.NewEntities =
                                    new CustomListDataContract<JustificationToTypeOfContractCreateDataContract>();
                                dataModel.NewEntities.Items =
                                    new CustomList<JustificationToTypeOfContractCreateDataContract>();
                            }
                            dataModel.NewEntities.Add(TransformToCreate(itm.Value));
                        }
                    }
                }

                // Removed Ids are appended unchanged and in order, even when they repeat, and
                // without regard to whether they also appear among the child nodes.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataModel == null)
                        dataModel = new JustificationToTypeOfContractCUDListDataContract();

                    if (dataModel.DeletedEntities == null)
                    {
                        dataModel.DeletedEntities = new CustomListDataContract<long>();
                        dataModel.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long deletedId in model.RemovedIds)
                        dataModel.DeletedEntities.Add(deletedId);
                }
            }

            // Returns null, or a contract whose update, create and delete lists are each either
            // null or non-empty.
            return dataModel;
        }

        /// <summary>
        /// Changes complex data into complex type model.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static NodeBase<JustificationToTypeOfContractModelValueNode> Transform(NodeBase<JustificationToTypeOfContractModelValueNode> list, JustificationToTypeOfContractCUDListDataContract dc)
        {
            // Uses the same delegation pattern as the other two kinds. The generic arguments
            // select the justification-to-type-of-contract types, and a fresh NodeBase is supplied
            // alongside the incoming list.
            return ModelsAdapterHelper.TransformLists<JustificationToTypeOfContractCUDListDataContract, JustificationToTypeOfContractCreateDataContract, JustificationToTypeOfContractUpdateDataContract, JustificationToTypeOfContractModelValueNode, JustificationToTypeOfContractModel>(dc, list, new NodeBase<JustificationToTypeOfContractModelValueNode>(),
                   Transform,
                   Transform);
        }
        /// COMPLXEST TRANSFORMATION JUSTIFICATION TO TYPE OF CONTRACT END
    }
}
