/*
 * Turns edited lists from the MVC models into create/update/delete data contracts for the service
 * layer, and turns a returned contract back into model nodes. This is done for three kinds of
 * support data, with one pair of methods per kind; the pairs differ only in their types. Each
 * TransformToCUDList walks the posted nodes and sends those with no positive Id through
 * TransformToCreate into NewEntities, and the rest through TransformToUpdate into
 * ExistingEntities. It then copies RemovedIds into DeletedEntities. The contract and each of its
 * lists are created only when something must go into them, so a model with nothing to report
 * yields null. The Transform overloads hand the reverse direction to
 * ModelsAdapterHelper.TransformLists.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Splits the posted document-type list into new, changed and removed items, so the caller
        /// can send one contract covering all three kinds of change.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCUDListDataContract TransformToCUDList(TypeOfDocumentsListModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item, of any kind, needs recording, so callers must
            // handle a null result.
            AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCUDListDataContract listCUDDataContract = null;

            if (model != null)
            {
                // When the model has no value, the node loop is skipped but RemovedIds below is
                // still read, so a list that only deletes items still produces a contract.
                if (model.HasValue)
                {
                    foreach (TypeOfDocumentsListModelValueNode node in model.Value)
                    {
                        // A missing, zero or negative Id marks an item not yet stored. For
                        // example, Id null or 0 goes to NewEntities, while Id 7 goes to
                        // ExistingEntities.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            // The contract may already exist from an earlier node, so it is
                            // created only on first need.
                            if (listCUDDataContract == null)
                            {
                                listCUDDataContract = new AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCUDListDataContract();
                            }
                            if (listCUDDataContract.NewEntities == null)
                            {
                                // The wrapper and its Items list are both set up before the first
                                // Add, and later new nodes reuse them.
                                listCUDDataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCreateDataContract>();
                                listCUDDataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCreateDataContract>();
                            }

                            listCUDDataContract.NewEntities.Add(TransformToCreate(node.Value));

                            // Skips the update path below, so each node lands in exactly one of
                            // the two lists.
                            continue;
                        }

                        // Reached only for nodes with a positive Id, which are sent as updates.
                        if (listCUDDataContract == null)
                        {
                            listCUDDataContract = new AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCUDListDataContract();
                        }

                        // Created once, the first time a stored item is seen; later stored items
                        // append to the same list.
                        if (listCUDDataContract.ExistingEntities == null)
                        {
                            listCUDDataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListUpdateDataContract>();
                            listCUDDataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListUpdateDataContract>();
                        }

                        listCUDDataContract.ExistingEntities.Add(TransformToUpdate(node.Value));
                    }
                }

                // Both a null and an empty RemovedIds leave DeletedEntities unset rather than
                // creating an empty list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // With no new or changed nodes, the contract is first created here.
                    if (listCUDDataContract == null)
                    {
                        listCUDDataContract = new AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCUDListDataContract();
                    }

                    if (listCUDDataContract.DeletedEntities == null)
                    {
                        listCUDDataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        listCUDDataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied in their stored order, without filtering duplicates or
                    // checking them against the Ids of the posted nodes.
                    foreach (var id in model.RemovedIds)
                    {
                        listCUDDataContract.DeletedEntities.Add(id);
                    }
                }
            }
            // Null when the model is null, or when it has neither nodes nor removed ids; otherwise
            // only the lists that received items are non-null.
            return listCUDDataContract;
        }

        /// <summary>
        /// Reverse direction: merges a service contract back into the document-type node list.
        /// </summary>
        public static NodeBase<TypeOfDocumentsListModelValueNode> Transform(NodeBase<TypeOfDocumentsListModelValueNode> list, AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCUDListDataContract dc)
        {
            // The generic arguments fix the contract, create, update, node and model types. The
            // two Transform arguments are method groups that C# overload resolution binds to this
            // class's per-item Transform overloads for the create and update contract types. The
            // new empty NodeBase is passed as the third argument.
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCUDListDataContract, AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCreateDataContract, AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListUpdateDataContract, TypeOfDocumentsListModelValueNode, TypeOfDocumentsListModel>(dc, list, new NodeBase<TypeOfDocumentsListModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same splitting as the document-type version, for clarification question types: no
        /// positive Id means create, a positive Id means update, and removed ids become deletes.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCUDListDataContract TransformToCUDList(ClarificationQuestionTypeModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCUDListDataContract listCUDDataContract = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ClarificationQuestionTypeModelValueNode node in model.Value)
                    {
                        // For example, Id null or -1 routes to TransformToCreate, while Id 3
                        // routes to TransformToUpdate.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (listCUDDataContract == null)
                            {
                                listCUDDataContract = new AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCUDListDataContract();
                            }
                            if (listCUDDataContract.NewEntities == null)
                            {
                                listCUDDataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCreateDataContract>();
                                listCUDDataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCreateDataContract>();
                            }

                            listCUDDataContract.NewEntities.Add(TransformToCreate(node.Value));

                            // Prevents a new item from also being added to ExistingEntities.
                            continue;
                        }

                        if (listCUDDataContract == null)
                        {
                            listCUDDataContract = new AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCUDListDataContract();
                        }

                        if (listCUDDataContract.ExistingEntities == null)
                        {
                            listCUDDataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract>();
                            listCUDDataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract>();
                        }

                        listCUDDataContract.ExistingEntities.Add(TransformToUpdate(node.Value));
                    }
                }

                // Deletions are gathered even when HasValue is false, just as in the other two
                // versions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (listCUDDataContract == null)
                    {
                        listCUDDataContract = new AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCUDListDataContract();
                    }

                    if (listCUDDataContract.DeletedEntities == null)
                    {
                        listCUDDataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        listCUDDataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        listCUDDataContract.DeletedEntities.Add(id);
                    }
                }
            }
            // Null when nothing was created, changed or removed.
            return listCUDDataContract;
        }

        /// <summary>
        /// Maps a clarification question type contract back to nodes through the shared helper, in
        /// the same way as the document-type overload.
        /// </summary>
        public static NodeBase<ClarificationQuestionTypeModelValueNode> Transform(NodeBase<ClarificationQuestionTypeModelValueNode> list, AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCUDListDataContract, AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeCreateDataContract, AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract, ClarificationQuestionTypeModelValueNode, ClarificationQuestionTypeModel>(dc, list, new NodeBase<ClarificationQuestionTypeModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same splitting for commercial agreement lists; only the contract and node types differ
        /// from the two methods above.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCUDListDataContract TransformToCUDList(CommercialAgreementListModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCUDListDataContract listCUDDataContract = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CommercialAgreementListModelValueNode node in model.Value)
                    {
                        // The same Id test as above: an item counts as stored only when Id has a
                        // value greater than zero.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (listCUDDataContract == null)
                            {
                                listCUDDataContract = new AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCUDListDataContract();
                            }
                            if (listCUDDataContract.NewEntities == null)
                            {
                                listCUDDataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCreateDataContract>();
                                listCUDDataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCreateDataContract>();
                            }

                            listCUDDataContract.NewEntities.Add(TransformToCreate(node.Value));

                            // Moves straight to the next node once a new item has been recorded.
                            continue;
                        }

                        if (listCUDDataContract == null)
                        {
                            listCUDDataContract = new AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCUDListDataContract();
                        }

                        if (listCUDDataContract.ExistingEntities == null)
                        {
                            listCUDDataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListUpdateDataContract>();
                            listCUDDataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListUpdateDataContract>();
                        }

                        listCUDDataContract.ExistingEntities.Add(TransformToUpdate(node.Value));
                    }
                }

                // Removed ids are appended to DeletedEntities after all new and changed items have
                // been handled.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (listCUDDataContract == null)
                    {
                        listCUDDataContract = new AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCUDListDataContract();
                    }

                    if (listCUDDataContract.DeletedEntities == null)
                    {
                        listCUDDataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        listCUDDataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        listCUDDataContract.DeletedEntities.Add(id);
                    }
                }
            }
            // Any of the three lists may be null on a non-null result, so consumers must check
            // each one.
            return listCUDDataContract;
        }

        /// <summary>
        /// Maps a commercial agreement contract back to nodes, using the same helper call as the
        /// other two kinds.
        /// </summary>
        public static NodeBase<CommercialAgreementListModelValueNode> Transform(NodeBase<CommercialAgreementListModelValueNode> list, AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCUDListDataContract, AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCreateDataContract, AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListUpdateDataContract, CommercialAgreementListModelValueNode, CommercialAgreementListModel>(dc, list, new NodeBase<CommercialAgreementListModelValueNode>(), Transform, Transform);
        }
    }
}
