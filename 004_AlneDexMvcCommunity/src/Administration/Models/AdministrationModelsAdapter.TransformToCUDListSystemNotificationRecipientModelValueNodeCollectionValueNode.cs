/*
 * Converts edited collections of system notification recipients, skins and regional skins from the
 * MVC tree model into service contracts that split changes into create, update and delete lists,
 * and converts such contracts back into tree nodes. Each TransformToCUDList walks a collection
 * node's values and sorts each item by its Id. A missing or non-positive Id makes a create
 * contract, a positive Id makes an update contract, and the node's RemovedIds become deletions.
 * The result object and each of its three lists are created only when first needed. The reverse
 * Transform methods pass the contract, the existing node and a fresh empty node to
 * ModelsAdapterHelper.TransformLists.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region SystemNotification

        #region SystemNotificationRecipient
        /// <summary>
        /// The result is null when model is null, or when it has no values and no removed ids.
        /// Example: items with Ids null, 0 and 7 plus RemovedIds {3} give two create contracts, one
        /// update contract and DeletedEntities {3}.
        /// </summary>
        public static SystemNotificationRecipientCUDListDataContract TransformToCUDList(SystemNotificationRecipientModelValueNodeCollectionValueNode model)
        {
            // This stays null until an entry must be stored, so callers must be ready for a null
            // result instead of an empty contract.
            SystemNotificationRecipientCUDListDataContract dataContractList = null;
            if (model != null)
            {
                // When HasValue is false only the create and update pass is skipped; removed ids
                // are still handled below.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Both a null Id and one of zero or below count as not yet saved, so an Id
                        // of -1 also becomes a create.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContractList == null)
                            {
                                dataContractList = new SystemNotificationRecipientCUDListDataContract();
                            }
                            // The wrapper and its Items collection are built together on the first
                            // new item and reused for every later one.
                            if (dataContractList.NewEntities == null)
                            {
                                dataContractList.NewEntities = new CustomListDataContract<SystemNotificationRecipientCreateDataContract>();
                                dataContractList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SystemNotificationRecipientCreateDataContract>();
                            }
                            // Create contracts keep the order in which model.Value enumerates its
                            // items.
                            dataContractList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContractList == null)
                            {
                                dataContractList = new SystemNotificationRecipientCUDListDataContract();
                            }
                            // The update list is built the same lazy way as the create list, on
                            // the first item with a positive Id.
                            if (dataContractList.ExistingEntities == null)
                            {
                                dataContractList.ExistingEntities = new CustomListDataContract<SystemNotificationRecipientUpdateDataContract>();
                                dataContractList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SystemNotificationRecipientUpdateDataContract>();
                            }
                            // Each item with a positive Id becomes one update contract, in
                            // enumeration order.
                            dataContractList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // This check sits outside the HasValue branch, so a node that only lost items
                // still yields a contract. Example: HasValue false and RemovedIds {4, 9} give a
                // contract holding only DeletedEntities {4, 9}. An empty RemovedIds list adds
                // nothing and creates no contract on its own.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContractList == null)
                    {
                        dataContractList = new SystemNotificationRecipientCUDListDataContract();
                    }
                    if (dataContractList.DeletedEntities == null)
                    {
                        dataContractList.DeletedEntities = new CustomListDataContract<long>();
                        dataContractList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied as they are, with no removal of duplicates and no check
                    // against the ids in Value.
                    foreach (var item in model.RemovedIds)
                    {
                        dataContractList.DeletedEntities.Add(item);
                    }
                }
            }

            // A non-null result has at least one of its three lists set, and any list that is set
            // is non-empty.
            return dataContractList;
        }

        /// <summary>
        /// The type arguments are given in this order: contract list, create contract, update
        /// contract, value node, model. The two lambdas are bound through overload resolution
        /// against the delegate types TransformLists expects.
        /// </summary>
        public static NodeBase<SystemNotificationRecipientModelValueNode> Transform(NodeBase<SystemNotificationRecipientModelValueNode> list, SystemNotificationRecipientCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SystemNotificationRecipientCUDListDataContract,
                SystemNotificationRecipientCreateDataContract,
                SystemNotificationRecipientUpdateDataContract,
                SystemNotificationRecipientModelValueNode,
                SystemNotificationRecipientModel>(
                dc, list, new NodeBase<SystemNotificationRecipientModelValueNode>(),
                    (m, d) => Transform(m, d), (m, d) => Transform(m, d));
        }
        #endregion
        #endregion

        #region Skin

        #region Skin
        /// <summary>
        /// Skins are split by the same rules as recipients. Example: one skin with Id 12 and
        /// RemovedIds {5} give ExistingEntities with one update and DeletedEntities {5}, while
        /// NewEntities stays null.
        /// </summary>
        public static SkinCUDListDataContract TransformToCUDList(SkinModelValueNodeCollectionValueNode model)
        {
            SkinCUDListDataContract dataContractList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A skin without a positive Id goes to NewEntities, and any other skin
                        // goes to ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContractList == null)
                            {
                                dataContractList = new SkinCUDListDataContract();
                            }
                            if (dataContractList.NewEntities == null)
                            {
                                dataContractList.NewEntities = new CustomListDataContract<SkinCreateDataContract>();
                                dataContractList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinCreateDataContract>();
                            }
                            dataContractList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContractList == null)
                            {
                                dataContractList = new SkinCUDListDataContract();
                            }
                            if (dataContractList.ExistingEntities == null)
                            {
                                dataContractList.ExistingEntities = new CustomListDataContract<SkinUpdateDataContract>();
                                dataContractList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinUpdateDataContract>();
                            }
                            dataContractList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // As for recipients, a node holding only removed skin ids still returns a
                // contract, and a null or empty list adds nothing.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContractList == null)
                    {
                        dataContractList = new SkinCUDListDataContract();
                    }
                    if (dataContractList.DeletedEntities == null)
                    {
                        dataContractList.DeletedEntities = new CustomListDataContract<long>();
                        dataContractList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var item in model.RemovedIds)
                    {
                        dataContractList.DeletedEntities.Add(item);
                    }
                }
            }

            // This is null when the node is null or carries neither values nor removed ids.
            return dataContractList;
        }

        /// <summary>
        /// The reverse mapping for skins passes a new empty NodeBase as the target, together with
        /// the incoming contract and list.
        /// </summary>
        public static NodeBase<SkinModelValueNode> Transform(NodeBase<SkinModelValueNode> list, SkinCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SkinCUDListDataContract,
                SkinCreateDataContract,
                SkinUpdateDataContract,
                SkinModelValueNode,
                SkinModel>(
                dc, list, new NodeBase<SkinModelValueNode>(),
                    (m, d) => Transform(m, d), (m, d) => Transform(m, d));
        }
        #endregion
        #endregion

        #region RegionalSkin

        #region RegionalSkin
        /// <summary>
        /// Regional skins follow the same rules. Example: items with Ids 0 and 0 give two create
        /// contracts, and no update or delete list is set.
        /// </summary>
        public static RegionalSkinCUDListDataContract TransformToCUDList(RegionalSkinModelValueNodeCollectionValueNode model)
        {
            RegionalSkinCUDListDataContract dataContractList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Items are classified only by Id, so an item whose Id has been reset to
                        // zero goes out as a create and not as an update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContractList == null)
                            {
                                dataContractList = new RegionalSkinCUDListDataContract();
                            }
                            if (dataContractList.NewEntities == null)
                            {
                                dataContractList.NewEntities = new CustomListDataContract<RegionalSkinCreateDataContract>();
                                dataContractList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RegionalSkinCreateDataContract>();
                            }
                            dataContractList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContractList == null)
                            {
                                dataContractList = new RegionalSkinCUDListDataContract();
                            }
                            if (dataContractList.ExistingEntities == null)
                            {
                                dataContractList.ExistingEntities = new CustomListDataContract<RegionalSkinUpdateDataContract>();
                                dataContractList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RegionalSkinUpdateDataContract>();
                            }
                            dataContractList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removals are handled after the create and update pass, so they are added to the
                // same contract when one already exists.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContractList == null)
                    {
                        dataContractList = new RegionalSkinCUDListDataContract();
                    }
                    if (dataContractList.DeletedEntities == null)
                    {
                        dataContractList.DeletedEntities = new CustomListDataContract<long>();
                        dataContractList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Each removed id becomes one DeletedEntities entry, in the order RemovedIds
                    // enumerates them.
                    foreach (var item in model.RemovedIds)
                    {
                        dataContractList.DeletedEntities.Add(item);
                    }
                }
            }

            // The returned contract is null or holds only the lists that received entries.
            return dataContractList;
        }

        /// <summary>
        /// The regional skin reverse mapping calls the shared helper the same way as the other two
        /// sections, with the types of this section.
        /// </summary>
        public static NodeBase<RegionalSkinModelValueNode> Transform(NodeBase<RegionalSkinModelValueNode> list, RegionalSkinCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<RegionalSkinCUDListDataContract,
                RegionalSkinCreateDataContract,
                RegionalSkinUpdateDataContract,
                RegionalSkinModelValueNode,
                RegionalSkinModel>(
                dc, list, new NodeBase<RegionalSkinModelValueNode>(),
                    (m, d) => Transform(m, d), (m, d) => Transform(m, d));
        }
        #endregion
        #endregion
    }
}
