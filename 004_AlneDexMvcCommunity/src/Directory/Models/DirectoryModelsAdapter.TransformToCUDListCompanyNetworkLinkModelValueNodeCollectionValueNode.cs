/*
 * Converts edited tree-model collections for company network links, network recommendations and
 * company ratings into create/update/delete list contracts, and maps returned contracts back onto
 * node lists. Each TransformToCUDList walks the collection's items, sends those with no Id or a
 * non-positive Id through TransformToCreate into NewEntities and the rest through
 * TransformToUpdate into ExistingEntities, then copies RemovedIds into DeletedEntities. The
 * contract and each of its three lists are built only on first use, so an input with no items and
 * no removed ids yields null. Each Transform overload passes a contract, the current node list and
 * a fresh NodeBase to ModelsAdapterHelper.TransformLists.
 */
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Directory.Models
{
    public static partial class DirectoryModelsAdapter
    {
        /// <summary>
        /// Splits one company network link collection into new, existing and deleted entries;
        /// returns null when the model is null or yields nothing to send.
        /// </summary>
        public static CompanyNetworkLinkCUDListDataContract TransformToCUDList(CompanyNetworkLinkModelValueNodeCollectionValueNode model)
        {
            // Left null until the first item or removed id needs it, so callers must treat a null
            // result as no changes.
            CompanyNetworkLinkCUDListDataContract result = null;
            if (model != null)
            {
                // A collection without a value skips only the item loop; removed ids below are
                // still read, so deletions survive an empty or unset item list.
                if (model.HasValue)
                {
                    foreach (CompanyNetworkLinkModelValueNode item in model.Value)
                    {
                        // An Id counts as new when it is missing or not above zero. For example,
                        // Id null, 0 or -3 becomes a create contract, while Id 42 becomes an
                        // update contract.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The same lazy creation appears in each branch because either kind of
                            // item may be the first one met.
                            if (result == null)
                            {
                                result = new CompanyNetworkLinkCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                // The wrapper and its Items list are created together on the first
                                // new entity and reused for every later one.
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyNetworkLinkCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyNetworkLinkCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new CompanyNetworkLinkCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                // Built only when at least one item has a positive Id, so
                                // ExistingEntities stays null for a batch of purely new links.
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyNetworkLinkUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyNetworkLinkUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // A null or empty RemovedIds adds nothing and does not by itself create the
                // contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new CompanyNetworkLinkCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in their stored order with no filtering, so a repeated id
                    // appears twice in DeletedEntities.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            // The contract may carry any combination of the three lists; those with no entries
            // stay null rather than empty.
            return result;
        }

        /// <summary>
        /// Maps a returned link contract onto node list form through the shared helper, giving it a
        /// new empty NodeBase along with the existing list. The two Transform method groups bind to
        /// whichever overloads match the helper's delegate parameters for the create and update
        /// contract types.
        /// </summary>
        public static NodeBase<CompanyNetworkLinkModelValueNode> Transform(NodeBase<CompanyNetworkLinkModelValueNode> list, CompanyNetworkLinkCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CompanyNetworkLinkCUDListDataContract, CompanyNetworkLinkCreateDataContract, CompanyNetworkLinkUpdateDataContract, CompanyNetworkLinkModelValueNode, CompanyNetworkLinkModel>(dc, list, new NodeBase<CompanyNetworkLinkModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same split as for network links, applied to network recommendations: missing or
        /// non-positive Ids go to create contracts, positive Ids to update contracts, and
        /// RemovedIds to DeletedEntities, with null returned when nothing is produced.
        /// </summary>
        public static NetworkRecommendationCUDListDataContract TransformToCUDList(NetworkRecommendationModelValueNodeCollectionValueNode model)
        {
            NetworkRecommendationCUDListDataContract result = null;
            if (model != null)
            {
                // Deletions are handled after this block whether or not the collection has a
                // value.
                if (model.HasValue)
                {
                    foreach (NetworkRecommendationModelValueNode item in model.Value)
                    {
                        // For example, an Id of 0 goes to NewEntities and an Id of 7 goes to
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new NetworkRecommendationCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<NetworkRecommendationCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NetworkRecommendationCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new NetworkRecommendationCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<NetworkRecommendationUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NetworkRecommendationUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Only a non-empty RemovedIds list creates DeletedEntities; a null or empty one
                // leaves it null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new NetworkRecommendationCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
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
        /// Recommendation counterpart of the link mapping, with a fresh NodeBase passed as the
        /// target alongside the current list.
        /// </summary>
        public static NodeBase<NetworkRecommendationModelValueNode> Transform(NodeBase<NetworkRecommendationModelValueNode> list, NetworkRecommendationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<NetworkRecommendationCUDListDataContract, NetworkRecommendationCreateDataContract, NetworkRecommendationUpdateDataContract, NetworkRecommendationModelValueNode, NetworkRecommendationModel>(dc, list, new NodeBase<NetworkRecommendationModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same split for company ratings: missing or non-positive Ids become create contracts,
        /// positive Ids update contracts, and RemovedIds deletions. Null is returned when the model
        /// is null or produces nothing.
        /// </summary>
        public static CompanyRatingsCUDListDataContract TransformToCUDList(CompanyRatingsModelValueNodeCollectionValueNode model)
        {
            CompanyRatingsCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CompanyRatingsModelValueNode item in model.Value)
                    {
                        // The Id test decides between create and update; a rating with Id -1 is
                        // treated as new.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new CompanyRatingsCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRatingsCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRatingsCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new CompanyRatingsCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRatingsUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRatingsUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Ratings removed in the model are sent as bare ids, copied in order and without
                // filtering.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new CompanyRatingsCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            // Null here means no rating was added, changed or removed.
            return result;
        }

        /// <summary>
        /// Rating counterpart of the link mapping; the two Transform arguments bind to the
        /// overloads that match the helper's create and update delegate types.
        /// </summary>
        public static NodeBase<CompanyRatingsModelValueNode> Transform(NodeBase<CompanyRatingsModelValueNode> list, CompanyRatingsCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CompanyRatingsCUDListDataContract, CompanyRatingsCreateDataContract, CompanyRatingsUpdateDataContract, CompanyRatingsModelValueNode, CompanyRatingsModel>(dc, list, new NodeBase<CompanyRatingsModelValueNode>(), Transform, Transform);
        }
    }
}
