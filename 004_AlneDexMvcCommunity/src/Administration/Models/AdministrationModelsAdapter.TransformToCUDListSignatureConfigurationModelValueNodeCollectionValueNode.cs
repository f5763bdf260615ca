/*
 * Converts edited lists of signature configuration, portal and scope criteria view nodes into
 * create/update/delete data contracts, and merges such a contract back into a node list. Each
 * TransformToCUDList walks the node collection. Items with a positive Id go to ExistingEntities
 * through TransformToUpdate, and all other items go to NewEntities through TransformToCreate.
 * RemovedIds are then copied into DeletedEntities. The contract and each of its lists are created
 * only when first needed, so a list stays null when it gets no entries. Each Transform overload
 * hands the reverse merge to ModelsAdapterHelper.TransformLists, passing item-level Transform
 * overloads as delegates.
 */
using System;

using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Data;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Example: items with Ids 5, null and 0 plus RemovedIds {7} give ExistingEntities [update
        /// for 5], NewEntities [creates for null and 0] and DeletedEntities [7].
        /// </summary>
        public static SignatureConfigurationCUDListDataContract TransformToCUDList(SignatureConfigurationModelValueNodeCollectionValueNode model)
        {
            // Stays null unless some item or removed id needs it, so a null model, or one with no
            // value and no removals, returns null rather than an empty contract.
            SignatureConfigurationCUDListDataContract result = null;
            if (model != null)
            {
                // When HasValue is false only the item loop is skipped; removals below are still
                // read.
                if (model.HasValue)
                {
                    foreach (SignatureConfigurationModelValueNode item in model.Value)
                    {
                        // Only a present, strictly positive Id marks an existing record, so null,
                        // 0 or a negative Id such as -1 sends the item to the create list.
                        if ((item.Value.Id.HasValue) && (item.Value.Id.Value > 0))
                        {
                            // The contract is created by whichever branch first needs it; both
                            // branches and the removal block repeat this check because any of them
                            // may run first.
                            if (result == null)
                            {
                                result = new SignatureConfigurationCUDListDataContract();
                            }
                            // The wrapper and its Items list are set together before the first
                            // Add, so ExistingEntities is null only when no item had a positive
                            // Id.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<SignatureConfigurationUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<SignatureConfigurationUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new SignatureConfigurationCUDListDataContract();
                            }
                            // Same lazy pattern as the update list: NewEntities stays null unless
                            // some item lacked a positive Id.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<SignatureConfigurationCreateDataContract>();
                                result.NewEntities.Items = new CustomList<SignatureConfigurationCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // The Count > 0 test keeps DeletedEntities null for an empty removal list,
                // matching the lazy handling of the other two lists.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (result == null)
                    {
                        result = new SignatureConfigurationCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in their stored order, with no filtering of duplicates or of
                    // values that also appear among the items.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            // Callers must handle a null result as well as a contract where any of the three lists
            // is null.
            return result;
        }

        /// <summary>
        /// The explicit Func types select, among the Transform overloads, the ones taking a
        /// SignatureConfigurationModel plus a create or an update contract. A fresh empty NodeBase
        /// is passed alongside the existing list and the returned contract, and TransformLists
        /// decides how these combine into the result.
        /// </summary>
        public static NodeBase<SignatureConfigurationModelValueNode> Transform(NodeBase<SignatureConfigurationModelValueNode> list, SignatureConfigurationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SignatureConfigurationCUDListDataContract, SignatureConfigurationCreateDataContract, SignatureConfigurationUpdateDataContract, SignatureConfigurationModelValueNode, SignatureConfigurationModel>(
                dc, list, new NodeBase<SignatureConfigurationModelValueNode>(), new Func<SignatureConfigurationModel, SignatureConfigurationCreateDataContract, SignatureConfigurationModel>(Transform), new Func<SignatureConfigurationModel, SignatureConfigurationUpdateDataContract, SignatureConfigurationModel>(Transform));
        }


        /// <summary>
        /// Same split as the signature configuration version, for portals: a positive Id means
        /// update, any other Id means create, and RemovedIds become deletions. A null result means
        /// nothing to send.
        /// </summary>
        public static PortalCUDListDataContract TransformToCUDList(PortalModelValueNodeCollectionValueNode model)
        {
            PortalCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (PortalModelValueNode item in model.Value)
                    {
                        // As above, the positive-Id test alone decides update versus create, so a
                        // portal with Id 0 is sent as new.
                        if ((item.Value.Id.HasValue) && (item.Value.Id.Value > 0))
                        {
                            if (result == null)
                            {
                                result = new PortalCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<PortalUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<PortalUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new PortalCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<PortalCreateDataContract>();
                                result.NewEntities.Items = new CustomList<PortalCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Portal removals are processed even when the node collection has no value.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (result == null)
                    {
                        result = new PortalCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Delegates are bound to the PortalModel overloads by their Func signatures, and a new
        /// empty NodeBase goes to TransformLists with the list and contract.
        /// </summary>
        public static NodeBase<PortalModelValueNode> Transform(NodeBase<PortalModelValueNode> list, PortalCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PortalCUDListDataContract, PortalCreateDataContract, PortalUpdateDataContract, PortalModelValueNode, PortalModel>(
                dc, list, new NodeBase<PortalModelValueNode>(), new Func<PortalModel, PortalCreateDataContract, PortalModel>(Transform), new Func<PortalModel, PortalUpdateDataContract, PortalModel>(Transform));
        }


        /// <summary>
        /// Scope criteria follow the same rules: positive Id means update, any other Id means
        /// create, and RemovedIds become deletions, with every container created lazily.
        /// </summary>
        public static ScopeCriteriaCUDListDataContract TransformToCUDList(ScopeCriteriaModelValueNodeCollectionValueNode model)
        {
            ScopeCriteriaCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ScopeCriteriaModelValueNode item in model.Value)
                    {
                        // For example, a scope criterion with Id 12 becomes an update, and one
                        // with no Id becomes a create.
                        if ((item.Value.Id.HasValue) && (item.Value.Id.Value > 0))
                        {
                            if (result == null)
                            {
                                result = new ScopeCriteriaCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ScopeCriteriaUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<ScopeCriteriaUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new ScopeCriteriaCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ScopeCriteriaCreateDataContract>();
                                result.NewEntities.Items = new CustomList<ScopeCriteriaCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Removed scope criteria ids are added only when the list exists and is non-empty,
                // leaving DeletedEntities null otherwise.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (result == null)
                    {
                        result = new ScopeCriteriaCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            // Null here means no items and no removals were found for scope criteria.
            return result;
        }

        /// <summary>
        /// As with the other two lists, the Func types pick the ScopeCriteriaModel item overloads,
        /// and TransformLists receives the contract, the current list and a fresh empty NodeBase.
        /// </summary>
        public static NodeBase<ScopeCriteriaModelValueNode> Transform(NodeBase<ScopeCriteriaModelValueNode> list, ScopeCriteriaCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ScopeCriteriaCUDListDataContract, ScopeCriteriaCreateDataContract, ScopeCriteriaUpdateDataContract, ScopeCriteriaModelValueNode, ScopeCriteriaModel>(
                dc, list, new NodeBase<ScopeCriteriaModelValueNode>(), new Func<ScopeCriteriaModel, ScopeCriteriaCreateDataContract, ScopeCriteriaModel>(Transform), new Func<ScopeCriteriaModel, ScopeCriteriaUpdateDataContract, ScopeCriteriaModel>(Transform));
        }
    }
}
