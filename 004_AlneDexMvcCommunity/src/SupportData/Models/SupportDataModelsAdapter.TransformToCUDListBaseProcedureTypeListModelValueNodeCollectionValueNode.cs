/*
 * Converts an editable tree-model collection for three support-data entities into
 * create/update/delete batch contracts for the service layer, and merges a returned batch back
 * into the tree model. Each TransformToCUDList overload walks the collection's values, sends those
 * without a positive Id to the create list and the rest to the update list, then copies the
 * collection's removed Ids into the delete list. Each Transform overload passes the batch and the
 * current list to ModelsAdapterHelper.TransformLists, together with a fresh node and the per-item
 * Transform overloads. The three entity pairs use identical logic and differ only in their
 * contract and model types.
 */
using AlneDex.Services.Community.Contracts.BooleanFilters;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds the batch for procedure-type list items. It returns null, not an empty contract,
        /// when model is null or when it has no values and no removed Ids, so callers must handle a
        /// null batch.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeListCUDListDataContract TransformToCUDList(
           BaseProcedureTypeListModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item or removed Id needs a place, so a collection with
            // nothing to send produces no contract.
            AlneDex.Services.Community.Contracts.SupportData
          .BaseProcedureTypeListCUDListDataContract dc = null;

            // A null model skips both the value pass and the removed-Id pass and falls straight
            // through to returning null.
            if (model != null)
            {
                // When HasValue is false the value pass is skipped, but removed Ids below are
                // still collected.
                if (model.HasValue)
                {
                    foreach (var it in model.Value)
                    {
                        // Items with an Id that is missing or zero or negative count as new. For
                        // example, Ids null, 0 and 5 give two creates and one update.
                        if (!it.Value.Id.HasValue || it.Value.Id.Value <= 0)
                        {
                            // Every branch creates the container on demand, because whichever
                            // branch runs first cannot know whether another already did.
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.SupportData
                              .BaseProcedureTypeListCUDListDataContract();
                            }

                            // The create wrapper and its backing Items list are made together, so
                            // the first Add always has a list to go into.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeListCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeListCreateDataContract>();
                            }

                            // Item order is kept, so creates appear in the same order as the new
                            // items in the model.
                            dc.NewEntities.Add(TransformToCreate(it.Value));
                        }
                        else
                        {
                            // Same lazy creation as in the create branch, so a batch holding only
                            // updates still gets a container.
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.SupportData
                              .BaseProcedureTypeListCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeListUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeListUpdateDataContract>();
                            }

                            // Only items with a positive Id reach this line. They go out as update
                            // contracts keyed by that Id.
                            dc.ExistingEntities.Add(TransformToUpdate(it.Value));
                        }
                    }
                }

                // Checked after the value pass and outside the HasValue test, so deletions are
                // sent even when the collection has no remaining values.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new AlneDex.Services.Community.Contracts.SupportData
                      .BaseProcedureTypeListCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        // Deleted entities are sent as bare long Ids, not as contracts, so no
                        // per-item transform is used here.
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied as given, with no de-duplication. An Id listed twice is sent
                    // twice, and an Id in both the values and RemovedIds appears in both lists.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }

                }
            }

            // Each of the three lists is either null or holds at least one item, because a list is
            // created only just before its first Add.
            return dc;
        }

        /// <summary>
        /// Merges a service batch back into the procedure-type tree list by handing all work to the
        /// shared helper.
        /// </summary>
        public static NodeBase<BaseProcedureTypeListModelValueNode> Transform(
           NodeBase<BaseProcedureTypeListModelValueNode> list,
           AlneDex.Services.Community.Contracts.SupportData
          .BaseProcedureTypeListCUDListDataContract dc)
        {
            // The type arguments tie the batch, create, update, node and model types together. The
            // two Transform method groups are bound by overload resolution to the per-item
            // Transform overloads that match the helper's delegate parameters, not to this method.
            return ModelsAdapterHelper
           .TransformLists<AlneDex.Services.Community.Contracts
          .SupportData.BaseProcedureTypeListCUDListDataContract,
                            AlneDex.Services.Community.Contracts.SupportData
                          .BaseProcedureTypeListCreateDataContract,
                            AlneDex.Services.Community.Contracts.SupportData
                          .BaseProcedureTypeListUpdateDataContract,
                            BaseProcedureTypeListModelValueNode,
                            BaseProcedureTypeListModel>(
                            dc,
                            list,
                            new NodeBase<BaseProcedureTypeListModelValueNode>(),
                            Transform,
                            Transform);
        }

        /// <summary>
        /// Builds the fiduciary-entity batch with the same rules as the procedure-type overload. It
        /// returns null for a null or empty model, sends non-positive or missing Ids to create and
        /// positive Ids to update, and sends removed Ids to delete.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityCUDListDataContract TransformToCUDList(
           FiduciaryEntityModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.SupportData
          .FiduciaryEntityCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var it in model.Value)
                    {
                        // Same rule for new items: no Id, 0 or a negative Id means create.
                        if (!it.Value.Id.HasValue || it.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.SupportData
                              .FiduciaryEntityCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityCreateDataContract>();
                            }

                            // TransformToCreate is bound here to the overload for fiduciary-entity
                            // values, chosen by the argument's type.
                            dc.NewEntities.Add(TransformToCreate(it.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.SupportData
                              .FiduciaryEntityCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityUpdateDataContract>();
                            }

                            // Positive-Id fiduciary items become update contracts through the
                            // matching TransformToUpdate overload.
                            dc.ExistingEntities.Add(TransformToUpdate(it.Value));
                        }
                    }
                }

                // Deletions are gathered whether or not any values exist. An empty RemovedIds list
                // adds no delete list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new AlneDex.Services.Community.Contracts.SupportData
                      .FiduciaryEntityCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Removed Ids are appended in list order, and duplicates are kept.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }

                }
            }

            // Returns null when nothing was collected, so a service call made with this result
            // must accept a null batch.
            return dc;
        }

        /// <summary>
        /// Fiduciary-entity counterpart of the merge. It takes the current tree list and the
        /// service batch and returns the helper's result.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FiduciaryEntityModelValueNode> Transform(
           Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FiduciaryEntityModelValueNode> list,
           AlneDex.Services.Community.Contracts.SupportData
          .FiduciaryEntityCUDListDataContract dc)
        {
            // A new empty node is passed along with the existing list, and the two Transform
            // groups resolve to the fiduciary-entity per-item overloads.
            return ModelsAdapterHelper
           .TransformLists<AlneDex.Services.Community.Contracts.SupportData
          .FiduciaryEntityCUDListDataContract,
                            AlneDex.Services.Community.Contracts.SupportData
                          .FiduciaryEntityCreateDataContract,
                            AlneDex.Services.Community.Contracts.SupportData
                          .FiduciaryEntityUpdateDataContract,
                            FiduciaryEntityModelValueNode,
                            FiduciaryEntityModel>(
                            dc,
                            list,
                            new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FiduciaryEntityModelValueNode>(),
                            Transform,
                            Transform);
        }

        /// <summary>
        /// Builds the document-classification batch with the same create, update and delete split
        /// as the two overloads above. It returns null when there is nothing to send.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.DocClassificationCUDListDataContract TransformToCUDList(
           DocClassificationModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.SupportData
          .DocClassificationCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var it in model.Value)
                    {
                        // For example, values with Ids 3 and null plus RemovedIds {8, 8} give one
                        // update, one create and two delete entries for Id 8.
                        if (!it.Value.Id.HasValue || it.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.SupportData
                              .DocClassificationCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.DocClassificationCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(it.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.SupportData
                              .DocClassificationCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.DocClassificationUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(it.Value));
                        }
                    }
                }

                // Removed Ids are processed last and independently of the value pass, so a model
                // with only deletions still yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new AlneDex.Services.Community.Contracts.SupportData
                      .DocClassificationCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }

                }
            }

            // Any of NewEntities, ExistingEntities or DeletedEntities that received no items is
            // left null in the returned contract.
            return dc;
        }

        /// <summary>
        /// Document-classification counterpart of the merge, delegating to the same helper with
        /// this entity's types.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationModelValueNode> Transform(
           Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationModelValueNode> list,
           AlneDex.Services.Community.Contracts.SupportData
          .DocClassificationCUDListDataContract dc)
        {
            // The type arguments must stay in the same create, update, node and model order as in
            // the sibling overloads, because the helper's generic parameters are positional.
            return ModelsAdapterHelper
           .TransformLists<AlneDex.Services.Community.Contracts.SupportData
          .DocClassificationCUDListDataContract,
                            AlneDex.Services.Community.Contracts.SupportData
                          .DocClassificationCreateDataContract,
                            AlneDex.Services.Community.Contracts.SupportData
                          .DocClassificationUpdateDataContract,
                            DocClassificationModelValueNode,
                            DocClassificationModel>(
                            dc,
                            list,
                            new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationModelValueNode>(),
                            Transform,
                            Transform);
        }
    }
}
