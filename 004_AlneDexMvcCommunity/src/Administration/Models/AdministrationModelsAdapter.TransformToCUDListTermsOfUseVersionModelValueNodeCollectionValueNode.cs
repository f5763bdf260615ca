/*
 * Turns editable collections of terms-of-use versions, market countries and skin menus into
 * create/update/delete list contracts for the service layer, and maps such a contract back onto a
 * tree node. Each TransformToCUDList walks the collection's items and sorts them by Id: an item
 * with no Id, or an Id of zero or less, becomes a create contract through TransformToCreate, and
 * any other item becomes an update contract through TransformToUpdate. RemovedIds are copied into
 * DeletedEntities. Containers are created only when something goes into them, so a model with
 * nothing to send yields null. Each Transform overload hands its work to
 * ModelsAdapterHelper.TransformLists.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Example: items with Id null, 0 and 5, and RemovedIds {7}, give NewEntities holding two
        /// create contracts, ExistingEntities holding one update contract for Id 5, and
        /// DeletedEntities holding 7. The result is null when the model is null, or when it has no
        /// items and no removed ids.
        /// </summary>
        public static TermsOfUseVersionCUDListDataContract TransformToCUDList(TermsOfUseVersionModelValueNodeCollectionValueNode model)
        {
            // retVal stays null until the first entry is added, so callers must handle a null
            // contract, not just empty lists.
            TermsOfUseVersionCUDListDataContract retVal = null;
            if (model != null)
            {
                // When HasValue is false, only the items are skipped; removed ids are still
                // gathered below.
                if (model.HasValue)
                {
                    foreach (TermsOfUseVersionModelValueNode q1 in model.Value)
                    {
                        // A missing Id or one of zero or less marks the item as not yet stored, so
                        // Id -3 and Id 0 both become creates, while Id 1 becomes an update.
                        if (!q1.Value.Id.HasValue || q1.Value.Id.Value <= 0)
                        {
                            // The same lazy creation is repeated in each branch because the first
                            // item may fall into either one.
                            if (retVal == null)
                            {
                                retVal = new TermsOfUseVersionCUDListDataContract();
                            }
                            if (retVal.NewEntities == null)
                            {
                                // The wrapper and its Items list are made together, since Add is
                                // called on the wrapper right after and the list must exist.
                                retVal.NewEntities = new CustomListDataContract<TermsOfUseVersionCreateDataContract>();
                                retVal.NewEntities.Items = new CustomList<TermsOfUseVersionCreateDataContract>();
                            }
                            retVal.NewEntities.Add(TransformToCreate(q1.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new TermsOfUseVersionCUDListDataContract();
                            }
                            // ExistingEntities is created separately from NewEntities, so a batch
                            // holding only new items leaves it null.
                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<TermsOfUseVersionUpdateDataContract>();
                                retVal.ExistingEntities.Items = new CustomList<TermsOfUseVersionUpdateDataContract>();
                            }
                            retVal.ExistingEntities.Add(TransformToUpdate(q1.Value));
                        }
                    }
                }
                // Checking Count keeps an empty RemovedIds from creating a contract that holds
                // only an empty delete list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new TermsOfUseVersionCUDListDataContract();
                    }
                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in their order in RemovedIds, and any duplicates are kept.
                    foreach (long id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }
            // The result holds only the lists that received entries; the others stay null.
            return retVal;
        }
        /// <summary>
        /// Passes the contract, the existing list and a new empty node to TransformLists, along
        /// with method groups named Transform that overload resolution binds to the converters the
        /// helper expects. The node returned is whatever the helper builds.
        /// </summary>
        public static NodeBase<TermsOfUseVersionModelValueNode> Transform(NodeBase<TermsOfUseVersionModelValueNode> list, TermsOfUseVersionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TermsOfUseVersionCUDListDataContract, TermsOfUseVersionCreateDataContract, TermsOfUseVersionUpdateDataContract, TermsOfUseVersionModelValueNode, TermsOfUseVersionModel>
                    (dc, list, new NodeBase<TermsOfUseVersionModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same sorting as the terms-of-use version, for market countries. Ids of zero or less go
        /// to NewEntities, positive Ids to ExistingEntities, and RemovedIds to DeletedEntities, and
        /// it returns null when there is nothing to send.
        /// </summary>
        public static MarketCountryCUDListDataContract TransformToCUDList(MarketCountryModelValueNodeCollectionValueNode model)
        {
            MarketCountryCUDListDataContract retVal = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (MarketCountryModelValueNode q1 in model.Value)
                    {
                        // As above, Id null or ≤ 0 means create, for example Id 0 →
                        // TransformToCreate, and Id 12 → TransformToUpdate.
                        if (!q1.Value.Id.HasValue || q1.Value.Id.Value <= 0)
                        {
                            if (retVal == null)
                            {
                                retVal = new MarketCountryCUDListDataContract();
                            }
                            if (retVal.NewEntities == null)
                            {
                                retVal.NewEntities = new CustomListDataContract<MarketCountryCreateDataContract>();
                                retVal.NewEntities.Items = new CustomList<MarketCountryCreateDataContract>();
                            }
                            retVal.NewEntities.Add(TransformToCreate(q1.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new MarketCountryCUDListDataContract();
                            }
                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<MarketCountryUpdateDataContract>();
                                retVal.ExistingEntities.Items = new CustomList<MarketCountryUpdateDataContract>();
                            }
                            retVal.ExistingEntities.Add(TransformToUpdate(q1.Value));
                        }
                    }
                }
                // Removals are handled even when the model has no items, so a model holding only
                // RemovedIds yields a contract with just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new MarketCountryCUDListDataContract();
                    }
                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Market-country version of the contract-to-node mapping, with the same argument order for
        /// TransformLists: contract, current list, new node, then the two converters.
        /// </summary>
        public static NodeBase<MarketCountryModelValueNode> Transform(NodeBase<MarketCountryModelValueNode> list, MarketCountryCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MarketCountryCUDListDataContract, MarketCountryCreateDataContract, MarketCountryUpdateDataContract, MarketCountryModelValueNode, MarketCountryModel>
                    (dc, list, new NodeBase<MarketCountryModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same create/update/delete split for skin menus. A null model, or one with no items and
        /// no removed ids, returns null.
        /// </summary>
        public static SkinMenuCUDListDataContract TransformToCUDList(SkinMenuModelValueNodeCollectionValueNode model)
        {
            SkinMenuCUDListDataContract retVal = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (SkinMenuModelValueNode q1 in model.Value)
                    {
                        // Id null or ≤ 0 sends the menu to NewEntities, and any positive Id sends
                        // it to ExistingEntities.
                        if (!q1.Value.Id.HasValue || q1.Value.Id.Value <= 0)
                        {
                            if (retVal == null)
                            {
                                retVal = new SkinMenuCUDListDataContract();
                            }
                            if (retVal.NewEntities == null)
                            {
                                retVal.NewEntities = new CustomListDataContract<SkinMenuCreateDataContract>();
                                retVal.NewEntities.Items = new CustomList<SkinMenuCreateDataContract>();
                            }
                            retVal.NewEntities.Add(TransformToCreate(q1.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new SkinMenuCUDListDataContract();
                            }
                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<SkinMenuUpdateDataContract>();
                                retVal.ExistingEntities.Items = new CustomList<SkinMenuUpdateDataContract>();
                            }
                            retVal.ExistingEntities.Add(TransformToUpdate(q1.Value));
                        }
                    }
                }
                // As in the other overloads, deletions are gathered independently of HasValue, and
                // only a non-empty RemovedIds creates DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new SkinMenuCUDListDataContract();
                    }
                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Skin-menu version of the mapping back to a node. It delegates entirely to TransformLists
        /// with a fresh NodeBase as the target.
        /// </summary>
        public static NodeBase<SkinMenuModelValueNode> Transform(NodeBase<SkinMenuModelValueNode> list, SkinMenuCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SkinMenuCUDListDataContract, SkinMenuCreateDataContract, SkinMenuUpdateDataContract, SkinMenuModelValueNode, SkinMenuModel>
                    (dc, list, new NodeBase<SkinMenuModelValueNode>(), Transform, Transform);
        }
    }
}
