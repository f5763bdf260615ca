/*
 * Converts edited collection nodes for company profiles, dismissed last updates and news into CUD
 * list data contracts, and hands the reverse direction to ModelsAdapterHelper.TransformLists. Each
 * TransformToCUDList overload sorts the node's items by Id into create and update lists, using the
 * per-item TransformToCreate and TransformToUpdate overloads, then copies RemovedIds into the
 * delete list. A container is built only when something goes into it, so the caller gets null
 * instead of an empty contract when there is nothing to send. The three forward methods share one
 * shape, and so do the three reverse ones.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Models
{
    public static partial class DirectoryModelsAdapter
    {
        #region CompanyProfileCUDListDataContract

        /// <summary>
        /// Returns null when model is null, or when it holds no items and no removed ids. Otherwise
        /// only the sub-lists that received an entry are set, so consumers must null-check
        /// NewEntities, ExistingEntities and DeletedEntities separately.
        /// </summary>
        public static CompanyProfileCUDListDataContract TransformToCUDList(CompanyProfileModelValueNodeCollectionValueNode model)
        {
            // Starts as null and is allocated by whichever branch first has something to add,
            // which is what makes an empty edit produce a null result.
            CompanyProfileCUDListDataContract dataContractsList = null;

            if (model != null)
            {
                // When HasValue is false the items are skipped but removed ids are still
                // processed, so a deletion-only edit still yields a contract.
                if (model.HasValue)
                {
                    foreach (CompanyProfileModelValueNode item in model.Value)
                    {
                        // A missing or non-positive Id marks an item not yet stored. For example,
                        // items with Ids null, 0 and 5 send the first two to NewEntities through
                        // TransformToCreate and the third to ExistingEntities through
                        // TransformToUpdate.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContractsList == null)
                                dataContractsList = new CompanyProfileCUDListDataContract();

                            if (dataContractsList.NewEntities == null)
                            {
                                // The wrapper and its Items list are created together, so
                                // NewEntities is never left holding a wrapper without a list.
                                dataContractsList.NewEntities = new CustomListDataContract<CompanyProfileCreateDataContract>();
                                dataContractsList.NewEntities.Items = new CustomList<CompanyProfileCreateDataContract>();
                            }

                            // Items are appended in enumeration order with no deduplication, so
                            // two unsaved items yield two create contracts.
                            dataContractsList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContractsList == null)
                                dataContractsList = new CompanyProfileCUDListDataContract();

                            if (dataContractsList.ExistingEntities == null)
                            {
                                dataContractsList.ExistingEntities = new CustomListDataContract<CompanyProfileUpdateDataContract>();
                                dataContractsList.ExistingEntities.Items = new CustomList<CompanyProfileUpdateDataContract>();
                            }

                            dataContractsList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Checked independently of HasValue; a null or empty RemovedIds leaves
                // DeletedEntities null rather than empty.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContractsList == null)
                        dataContractsList = new CompanyProfileCUDListDataContract();

                    if (dataContractsList.DeletedEntities == null)
                    {
                        dataContractsList.DeletedEntities = new CustomListDataContract<long>();
                        dataContractsList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Each id goes to Add as is, in the order RemovedIds yields it; RemovedIds {7,
                    // 9} gives DeletedEntities 7 then 9.
                    foreach (long id in model.RemovedIds)
                    {
                        dataContractsList.DeletedEntities.Add(id);
                    }
                }
            }

            return dataContractsList;
        }

        #endregion

        #region CompanyProfileCUDListDataContract - Reverse

        /// <summary>
        /// Builds the model tree from a CUD contract by passing the contract, the existing list and
        /// a fresh empty NodeBase to ModelsAdapterHelper.TransformLists; the two Transform method
        /// groups resolve to the overloads that match the helper's delegate parameter types.
        /// </summary>
        public static NodeBase<CompanyProfileModelValueNode> Transform(NodeBase<CompanyProfileModelValueNode> list, CompanyProfileCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CompanyProfileCUDListDataContract, CompanyProfileCreateDataContract, CompanyProfileUpdateDataContract, CompanyProfileModelValueNode, CompanyProfileModel>(dc, list, new NodeBase<CompanyProfileModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region DismissedLastUpdatesCUDListDataContract

        /// <summary>
        /// Same rules as the company profile version: a null model or nothing to send gives null,
        /// an Id that is null or at most zero goes to the create list, a positive Id goes to the
        /// update list, and RemovedIds go to the delete list.
        /// </summary>
        public static DismissedLastUpdatesCUDListDataContract TransformToCUDList(DismissedLastUpdatesModelValueNodeCollectionValueNode model)
        {
            DismissedLastUpdatesCUDListDataContract dataContractsList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (DismissedLastUpdatesModelValueNode item in model.Value)
                    {
                        // An Id of -3 counts as new just like a missing one, because only a
                        // strictly positive Id selects TransformToUpdate.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContractsList == null)
                                dataContractsList = new DismissedLastUpdatesCUDListDataContract();

                            if (dataContractsList.NewEntities == null)
                            {
                                dataContractsList.NewEntities = new CustomListDataContract<DismissedLastUpdatesCreateDataContract>();
                                dataContractsList.NewEntities.Items = new CustomList<DismissedLastUpdatesCreateDataContract>();
                            }

                            dataContractsList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContractsList == null)
                                dataContractsList = new DismissedLastUpdatesCUDListDataContract();

                            // Created on the first item with a positive Id; if every item is new,
                            // this stays null even though the contract exists.
                            if (dataContractsList.ExistingEntities == null)
                            {
                                dataContractsList.ExistingEntities = new CustomListDataContract<DismissedLastUpdatesUpdateDataContract>();
                                dataContractsList.ExistingEntities.Items = new CustomList<DismissedLastUpdatesUpdateDataContract>();
                            }

                            dataContractsList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A deletion-only edit, such as HasValue false with RemovedIds {12}, returns a
                // contract whose only sub-list is DeletedEntities holding 12.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContractsList == null)
                        dataContractsList = new DismissedLastUpdatesCUDListDataContract();

                    if (dataContractsList.DeletedEntities == null)
                    {
                        dataContractsList.DeletedEntities = new CustomListDataContract<long>();
                        dataContractsList.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        dataContractsList.DeletedEntities.Add(id);
                    }
                }
            }

            return dataContractsList;
        }

        #endregion

        #region DismissedLastUpdatesCUDListDataContract - Reverse

        /// <summary>
        /// Rebuilds the dismissed last updates model list through
        /// ModelsAdapterHelper.TransformLists, given a new empty NodeBase alongside the incoming
        /// list, with the Transform overloads picked by the helper's delegate types.
        /// </summary>
        public static NodeBase<DismissedLastUpdatesModelValueNode> Transform(NodeBase<DismissedLastUpdatesModelValueNode> list, DismissedLastUpdatesCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DismissedLastUpdatesCUDListDataContract, DismissedLastUpdatesCreateDataContract, DismissedLastUpdatesUpdateDataContract, DismissedLastUpdatesModelValueNode, DismissedLastUpdatesModel>(dc, list, new NodeBase<DismissedLastUpdatesModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region NewsCUDListDataContract

        /// <summary>
        /// Same conversion for news items: unsaved items become create contracts, stored ones
        /// become update contracts, RemovedIds become delete entries, and null is returned when
        /// none of these occur.
        /// </summary>
        public static NewsCUDListDataContract TransformToCUDList(NewsModelValueNodeCollectionValueNode model)
        {
            NewsCUDListDataContract dataContractsList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (NewsModelValueNode item in model.Value)
                    {
                        // Id.Value is read only after HasValue confirms it, and a zero Id is
                        // treated as unsaved.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContractsList == null)
                                dataContractsList = new NewsCUDListDataContract();

                            if (dataContractsList.NewEntities == null)
                            {
                                dataContractsList.NewEntities = new CustomListDataContract<NewsCreateDataContract>();
                                dataContractsList.NewEntities.Items = new CustomList<NewsCreateDataContract>();
                            }

                            dataContractsList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContractsList == null)
                                dataContractsList = new NewsCUDListDataContract();

                            // Allocated only on the first stored item, so ExistingEntities and
                            // NewEntities can each be present without the other.
                            if (dataContractsList.ExistingEntities == null)
                            {
                                dataContractsList.ExistingEntities = new CustomListDataContract<NewsUpdateDataContract>();
                                dataContractsList.ExistingEntities.Items = new CustomList<NewsUpdateDataContract>();
                            }

                            dataContractsList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContractsList == null)
                        dataContractsList = new NewsCUDListDataContract();

                    if (dataContractsList.DeletedEntities == null)
                    {
                        dataContractsList.DeletedEntities = new CustomListDataContract<long>();
                        dataContractsList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids go straight into the delete list without being matched against the items
                    // above.
                    foreach (long id in model.RemovedIds)
                    {
                        dataContractsList.DeletedEntities.Add(id);
                    }
                }
            }

            return dataContractsList;
        }

        #endregion

        #region NewsCUDListDataContract - Reverse

        /// <summary>
        /// Rebuilds the news model list through ModelsAdapterHelper.TransformLists, passing the
        /// contract first, then the existing list and a fresh empty NodeBase, with the Transform
        /// overloads chosen by delegate type.
        /// </summary>
        public static NodeBase<NewsModelValueNode> Transform(NodeBase<NewsModelValueNode> list, NewsCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<NewsCUDListDataContract, NewsCreateDataContract, NewsUpdateDataContract, NewsModelValueNode, NewsModel>(dc, list, new NodeBase<NewsModelValueNode>(), Transform, Transform);
        }

        #endregion
    }
}
