/*
 * Converts editable grid collections for three kinds of tendering rows into create, update and
 * delete batch contracts, and converts those batch contracts back into node lists. Each
 * TransformToCUDList method walks the node collection and sorts its items. Items without a
 * positive Id go to NewEntities through TransformToCreate. All other items go to ExistingEntities
 * through TransformToUpdate. The method then copies RemovedIds into DeletedEntities. The contract
 * and each of its three lists are created only when first needed, so unused lists stay null. Each
 * reverse Transform method hands the work to ModelsAdapterHelper.TransformLists, with the per-item
 * Transform overloads of this partial class as the conversion callbacks.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Třída pro převod modelů pro EasyUI tabulku entity Tendering.
    /// </summary>
    public static partial class TenderingModelsAdapter
    {

        #region Transformace ProcedureBiddersRepliesListItem (EASYUI -> DataContract)

        /// <summary>
        /// Převod modelu ProcedureBiddersRepliesListItem na datový kontrakt ProcedureBiddersRepliesListItemCUDListDataContract.
        /// </summary>
        public static ProcedureBiddersRepliesListItemCUDListDataContract TransformToCUDList(ProcedureBiddersRepliesListItemModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item or removed id needs it, so callers must treat a null
            // result as nothing to create, update or delete.
            ProcedureBiddersRepliesListItemCUDListDataContract dcCUDList = null;

            // A null model returns null at once, with no contract allocated.
            if (model != null)
            {
                // When HasValue is false, the sorting loop is skipped but RemovedIds are still
                // read below, so a grid whose rows were all deleted still yields a delete-only
                // contract.
                if (model.HasValue)
                {
                    foreach (var nodeItem in model.Value)
                    {
                        // An item counts as new when its Id is missing, zero or negative. For
                        // example, Id null goes to create, Id 0 goes to create, Id -3 goes to
                        // create, and Id 15 goes to update.
                        if (!nodeItem.Value.Id.HasValue || nodeItem.Value.Id.Value <= 0)
                        {
                            // Created here as well as in the update and delete branches, because
                            // whichever branch runs first must allocate the shared contract.
                            if (dcCUDList == null) dcCUDList = new ProcedureBiddersRepliesListItemCUDListDataContract();
                            // The wrapper and its Items list are created together, so that the Add
                            // below has a backing list.
                            if (dcCUDList.NewEntities == null)
                            {
                                dcCUDList.NewEntities = new CustomListDataContract<ProcedureBiddersRepliesListItemCreateDataContract>();
                                dcCUDList.NewEntities.Items = new CustomList<ProcedureBiddersRepliesListItemCreateDataContract>();
                            }

                            //Nová entita - musíme se rozhodnout betweeen Create / Update:
                            dcCUDList.NewEntities.Add(TransformToCreate(nodeItem.Value));
                        }
                        else
                        {
                            // Same lazy creation as the new-item branch. A batch with only
                            // existing rows therefore leaves NewEntities null rather than empty.
                            if (dcCUDList == null) dcCUDList = new ProcedureBiddersRepliesListItemCUDListDataContract();
                            // ExistingEntities is allocated only once; later existing rows append
                            // to the same list.
                            if (dcCUDList.ExistingEntities == null)
                            {
                                dcCUDList.ExistingEntities = new CustomListDataContract<ProcedureBiddersRepliesListItemUpdateDataContract>();
                                dcCUDList.ExistingEntities.Items = new CustomList<ProcedureBiddersRepliesListItemUpdateDataContract>();
                            }

                            // The item keeps its positive Id, which TransformToUpdate receives as
                            // part of the model so the update can name its target row.
                            dcCUDList.ExistingEntities.Add(TransformToUpdate(nodeItem.Value));
                        }
                    }
                }

                //V kolekci RemovedIds jsou jen ID ke smazání - ta explicitně zpracujeme:
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Needed when no rows were sorted above, for example with three removed ids
                    // and no remaining rows, so the deletes are not lost.
                    if (dcCUDList == null) dcCUDList = new ProcedureBiddersRepliesListItemCUDListDataContract();
                    if (dcCUDList.DeletedEntities == null)
                    {
                        dcCUDList.DeletedEntities = new CustomListDataContract<System.Int64>();
                        dcCUDList.DeletedEntities.Items = new CustomList<System.Int64>();
                    }

                    // Ids are copied in the order given, with no filtering or de-duplication.
                    // Duplicates or ids that also appear among the updated rows pass through
                    // unchanged.
                    foreach (long removeId in model.RemovedIds)
                    {
                        dcCUDList.DeletedEntities.Add(removeId);
                    }
                }
            }

            // Returns null only when the model was null, or when it had no routed items and no
            // removed ids.
            return dcCUDList;
        }

        /// <summary>
        /// Provede transformaci datového kontraktu do kolekce modelů ProcedureBiddersRepliesListItem.
        /// Návratová hodnota může být null.
        /// </summary>
        public static NodeBase<ProcedureBiddersRepliesListItemModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListItemModelValueNode> list, ProcedureBiddersRepliesListItemCUDListDataContract dc)
        {
            // The arguments are the contract, the current node list, a fresh empty node and two
            // Transform method groups. The type arguments bind these groups to the create-contract
            // and update-contract item conversions.
            return ModelsAdapterHelper.TransformLists<ProcedureBiddersRepliesListItemCUDListDataContract
                , ProcedureBiddersRepliesListItemCreateDataContract
                , ProcedureBiddersRepliesListItemUpdateDataContract
                , ProcedureBiddersRepliesListItemModelValueNode
                , ProcedureBiddersRepliesListItemModel>(dc, list, new NodeBase<ProcedureBiddersRepliesListItemModelValueNode>(), Transform, Transform);
        }

        #endregion




        #region Transformace AttestationDocumentHistory (EASYUI -> DataContract)

        /// <summary>
        /// Převod modelu AttestationDocumentHistory na datový kontrakt AttestationDocumentHistoryCUDListDataContract.
        /// </summary>
        public static AttestationDocumentHistoryCUDListDataContract TransformToCUDList(AttestationDocumentHistoryModelValueNodeCollectionValueNode model)
        {
            // Starts null and is created on the first routed item or removed id, exactly as for
            // bidder replies.
            AttestationDocumentHistoryCUDListDataContract dcCUDList = null;

            // A null history model short-circuits to a null result.
            if (model != null)
            {
                // Without values, only the removal ids below can produce a contract.
                if (model.HasValue)
                {
                    foreach (var nodeItem in model.Value)
                    {
                        // A history row with Id null or less than or equal to 0 is treated as not
                        // yet stored. For example, Id 0 is created and Id 8 is updated.
                        if (!nodeItem.Value.Id.HasValue || nodeItem.Value.Id.Value <= 0)
                        {
                            // Any of the three branches may run first, so each one checks before
                            // allocating the contract.
                            if (dcCUDList == null) dcCUDList = new AttestationDocumentHistoryCUDListDataContract();
                            if (dcCUDList.NewEntities == null)
                            {
                                dcCUDList.NewEntities = new CustomListDataContract<AttestationDocumentHistoryCreateDataContract>();
                                dcCUDList.NewEntities.Items = new CustomList<AttestationDocumentHistoryCreateDataContract>();
                            }

                            //Nová entita - musíme se rozhodnout betweeen Create / Update:
                            dcCUDList.NewEntities.Add(TransformToCreate(nodeItem.Value));
                        }
                        else
                        {
                            // Allocates on demand when the first item in the collection is an
                            // existing history row.
                            if (dcCUDList == null) dcCUDList = new AttestationDocumentHistoryCUDListDataContract();
                            if (dcCUDList.ExistingEntities == null)
                            {
                                dcCUDList.ExistingEntities = new CustomListDataContract<AttestationDocumentHistoryUpdateDataContract>();
                                dcCUDList.ExistingEntities.Items = new CustomList<AttestationDocumentHistoryUpdateDataContract>();
                            }

                            // Rows with a positive Id are converted by TransformToUpdate and
                            // appended in grid order.
                            dcCUDList.ExistingEntities.Add(TransformToUpdate(nodeItem.Value));
                        }
                    }
                }

                //V kolekci RemovedIds jsou jen ID ke smazání - ta explicitně zpracujeme:
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Lets a request that only deletes history rows still return a contract.
                    if (dcCUDList == null) dcCUDList = new AttestationDocumentHistoryCUDListDataContract();
                    if (dcCUDList.DeletedEntities == null)
                    {
                        dcCUDList.DeletedEntities = new CustomListDataContract<System.Int64>();
                        dcCUDList.DeletedEntities.Items = new CustomList<System.Int64>();
                    }

                    // Each removed id is appended as a 64-bit value without any check against the
                    // rows above.
                    foreach (long removeId in model.RemovedIds)
                    {
                        dcCUDList.DeletedEntities.Add(removeId);
                    }
                }
            }

            // Null here means nothing to send for attestation document history.
            return dcCUDList;
        }

        /// <summary>
        /// Provede transformaci datového kontraktu do kolekce modelů AttestationDocumentHistory.
        /// Návratová hodnota může být null.
        /// </summary>
        public static NodeBase<AttestationDocumentHistoryModelValueNode> Transform(NodeBase<AttestationDocumentHistoryModelValueNode> list, AttestationDocumentHistoryCUDListDataContract dc)
        {
            // Reverses the conversion using the same helper, with the history create and update
            // contract types and a new empty node passed in.
            return ModelsAdapterHelper.TransformLists<AttestationDocumentHistoryCUDListDataContract
                , AttestationDocumentHistoryCreateDataContract
                , AttestationDocumentHistoryUpdateDataContract
                , AttestationDocumentHistoryModelValueNode
                , AttestationDocumentHistoryModel>(dc, list, new NodeBase<AttestationDocumentHistoryModelValueNode>(), Transform, Transform);
        }

        #endregion




        #region Transformace ContractSupplierBankInformation (EASYUI -> DataContract)

        /// <summary>
        /// Převod modelu ContractSupplierBankInformation na datový kontrakt ContractSupplierBankInformationCUDListDataContract.
        /// </summary>
        public static ContractSupplierBankInformationCUDListDataContract TransformToCUDList(ContractSupplierBankInformationModelValueNodeCollectionValueNode model)
        {
            // Remains null unless at least one bank information row or removed id exists.
            ContractSupplierBankInformationCUDListDataContract dcCUDList = null;

            // A null model produces a null contract.
            if (model != null)
            {
                // Skipping the loop on an empty value still allows removed ids to be processed.
                if (model.HasValue)
                {
                    foreach (var nodeItem in model.Value)
                    {
                        // The same positive-Id rule applies. For example, Id 22 becomes an update
                        // and a null Id becomes a create.
                        if (!nodeItem.Value.Id.HasValue || nodeItem.Value.Id.Value <= 0)
                        {
                            // Created lazily so that an entirely empty grid yields null rather
                            // than an empty contract.
                            if (dcCUDList == null) dcCUDList = new ContractSupplierBankInformationCUDListDataContract();
                            if (dcCUDList.NewEntities == null)
                            {
                                dcCUDList.NewEntities = new CustomListDataContract<ContractSupplierBankInformationCreateDataContract>();
                                dcCUDList.NewEntities.Items = new CustomList<ContractSupplierBankInformationCreateDataContract>();
                            }

                            //Nová entita - musíme se rozhodnout betweeen Create / Update:
                            dcCUDList.NewEntities.Add(TransformToCreate(nodeItem.Value));
                        }
                        else
                        {
                            // Allocated here if the first bank information row already has a
                            // positive Id.
                            if (dcCUDList == null) dcCUDList = new ContractSupplierBankInformationCUDListDataContract();
                            if (dcCUDList.ExistingEntities == null)
                            {
                                dcCUDList.ExistingEntities = new CustomListDataContract<ContractSupplierBankInformationUpdateDataContract>();
                                dcCUDList.ExistingEntities.Items = new CustomList<ContractSupplierBankInformationUpdateDataContract>();
                            }

                            // Existing bank information rows become update contracts carrying
                            // their Id.
                            dcCUDList.ExistingEntities.Add(TransformToUpdate(nodeItem.Value));
                        }
                    }
                }

                //V kolekci RemovedIds jsou jen ID ke smazání - ta explicitně zpracujeme:
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Ensures deletions are sent even when no rows remain in the grid.
                    if (dcCUDList == null) dcCUDList = new ContractSupplierBankInformationCUDListDataContract();
                    if (dcCUDList.DeletedEntities == null)
                    {
                        dcCUDList.DeletedEntities = new CustomListDataContract<System.Int64>();
                        dcCUDList.DeletedEntities.Items = new CustomList<System.Int64>();
                    }

                    // Removed ids are appended in their original order.
                    foreach (long removeId in model.RemovedIds)
                    {
                        dcCUDList.DeletedEntities.Add(removeId);
                    }
                }
            }

            // Null means no bank information changes.
            return dcCUDList;
        }

        /// <summary>
        /// Provede transformaci datového kontraktu do kolekce modelů ContractSupplierBankInformation.
        /// Návratová hodnota může být null.
        /// </summary>
        public static NodeBase<ContractSupplierBankInformationModelValueNode> Transform(NodeBase<ContractSupplierBankInformationModelValueNode> list, ContractSupplierBankInformationCUDListDataContract dc)
        {
            // Rebuilds bank information nodes from the contract, using the item-level Transform
            // overloads as the create and update converters.
            return ModelsAdapterHelper.TransformLists<ContractSupplierBankInformationCUDListDataContract
                , ContractSupplierBankInformationCreateDataContract
                , ContractSupplierBankInformationUpdateDataContract
                , ContractSupplierBankInformationModelValueNode
                , ContractSupplierBankInformationModel>(dc, list, new NodeBase<ContractSupplierBankInformationModelValueNode>(), Transform, Transform);
        }

        #endregion

    }
}
