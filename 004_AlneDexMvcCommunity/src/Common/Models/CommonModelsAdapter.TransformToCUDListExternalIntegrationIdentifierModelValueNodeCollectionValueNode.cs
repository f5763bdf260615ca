/*
 * Converts MVC tree-model collections for three entity kinds (external integration identifiers,
 * locations and string key/value pairs) into create/update/delete list data contracts, and merges
 * such contracts back into tree nodes. Each TransformToCUDList walks the collection's nodes and
 * sorts them by Id: a missing or non-positive Id becomes a create entry, and a positive Id becomes
 * an update entry. It then copies the collection's RemovedIds into the delete section. The reverse
 * Transform methods hand the contract, the existing node list and per-item converters to
 * ModelsAdapterHelper.TransformLists. The class is partial, so the per-item TransformToCreate,
 * TransformToUpdate and Transform overloads live alongside these methods.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;
// This is an adapter file which contains methods to convert service model into MVC model, vice versa.

namespace AlneDex.Mvc.Community.Common.Models
{

    public static partial class CommonModelsAdapter
    {

	/// <summary>
	/// Converts <see cref="ExternalIntegrationIdentifierModelValueNodeCollectionValueNode"/> to <see cref="ExternalIntegrationIdentifierCUDListDataContract"/>
	/// </summary>
	/// <param name="model">Model to convert</param>
	/// <returns>Returns <see cref="ExternalIntegrationIdentifierModelValueNodeCollectionValueNode"/> to <see cref="ExternalIntegrationIdentifierCUDListDataContract"/></returns>
        public static ExternalIntegrationIdentifierCUDListDataContract TransformToCUDList(
            ExternalIntegrationIdentifierModelValueNodeCollectionValueNode model)
        {
            // The contract is created only when there is something to put in it. A null model, or
            // a model with no value and no removed ids, therefore yields null rather than an empty
            // contract.
            ExternalIntegrationIdentifierCUDListDataContract dc = null;
            
            if (model != null)
            {
                // When HasValue is false the node loop is skipped, but RemovedIds is still checked
                // below. A collection whose only change is deletions still produces a contract.
                if (model.HasValue)
                {
                    // Every node's Value is dereferenced for its Id, so each node in the
                    // collection is expected to carry a non-null Value.
                    foreach (ExternalIntegrationIdentifierModelValueNode node in model.Value)
                    {
                        // A missing Id or an Id of zero or less marks an entity that does not
                        // exist yet. For nodes with Ids null, 0 and 7, the first two go to
                        // NewEntities and the third to ExistingEntities.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            // The same lazy creation appears in each branch because either branch,
                            // or the removal block, may be the first to need the contract.
                            if (dc == null)
                            {
                                dc = new ExternalIntegrationIdentifierCUDListDataContract();
                            }
					
                            // The list contract and its Items collection are both created only on
                            // first use, so a section that gets no entries stays null in the
                            // result.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExternalIntegrationIdentifierCreateDataContract>();
                            }

                            // The create-shaped conversion overload is picked by the static type
                            // of node.Value, which here is the external integration identifier
                            // model.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new ExternalIntegrationIdentifierCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<ExternalIntegrationIdentifierUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExternalIntegrationIdentifierUpdateDataContract>();
                            }

                            // Nodes with a positive Id keep it through TransformToUpdate, so the
                            // service side can match them to stored records.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }            
                    }
                }

                // A null or empty RemovedIds leaves DeletedEntities null. Otherwise each id is
                // copied as given, in enumeration order, and duplicates are not filtered.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new ExternalIntegrationIdentifierCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }

            // The result may be null, or may have any mix of the three sections set, depending on
            // which kinds of entries the model held.
            return dc;
        }

	/// <summary>
	/// Converts <see cref="ExternalIntegrationIdentifierCUDListDataContract"/> to <see cref="ExternalIntegrationIdentifierModelValueNode"/>
	/// </summary>
	/// <param name="list">List to convert to</param>
	/// <param name="dc">Data contract to convert</param>
	/// <returns>Returns <see cref="ExternalIntegrationIdentifierCUDListDataContract"/> to <see cref="ExternalIntegrationIdentifierModelValueNode"/></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationIdentifierModelValueNode> 
		Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationIdentifierModelValueNode> list, ExternalIntegrationIdentifierCUDListDataContract dc)
        {
            // The two delegates are built with explicit Func types so the compiler selects the
            // Transform overloads that take a create contract and an update contract. The
            // method-group name alone would match several overloads. A fresh empty NodeBase is
            // passed along with the caller's list.
            return ModelsAdapterHelper.TransformLists(dc,
                                                        list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationIdentifierModelValueNode>(),
                                                        new System.Func<ExternalIntegrationIdentifierModel, ExternalIntegrationIdentifierCreateDataContract, ExternalIntegrationIdentifierModel>(Transform),
                                                        new System.Func<ExternalIntegrationIdentifierModel, ExternalIntegrationIdentifierUpdateDataContract, ExternalIntegrationIdentifierModel>(Transform));
        }

	/// <summary>
	/// Converts <see cref="LocationModelValueNodeCollectionValueNode"/> to <see cref="LocationCUDListDataContract"/>
	/// </summary>
	/// <param name="model">Model to convert</param>
	/// <returns>Returns <see cref="LocationModelValueNodeCollectionValueNode"/> to <see cref="LocationCUDListDataContract"/></returns>
        public static LocationCUDListDataContract TransformToCUDList(
            LocationModelValueNodeCollectionValueNode model)
        {
            // This follows the same create/update/delete split as the external integration
            // identifier version, applied to location nodes.
            LocationCUDListDataContract dc = null;
            
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (LocationModelValueNode node in model.Value)
                    {
                        // Locations use the same rule: no Id or an Id of at most 0 means a new
                        // location; any positive Id means an update.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new LocationCUDListDataContract();
                            }
					
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<LocationCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LocationCreateDataContract>();
                            }

                            // TransformToCreate resolves to the location overload here because
                            // node.Value is typed as the location model.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new LocationCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<LocationUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LocationUpdateDataContract>();
                            }

                            // This is the update-shaped conversion for locations with a positive
                            // Id.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }            
                    }
                }

                // Removed location ids go into DeletedEntities even when the node loop above added
                // nothing.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new LocationCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }

            // This returns null when the location collection had no nodes and no removed ids.
            return dc;
        }

	/// <summary>
	/// Converts <see cref="LocationCUDListDataContract"/> to <see cref="LocationModelValueNode"/>
	/// </summary>
	/// <param name="list">List to convert to</param>
	/// <param name="dc">Data contract to convert</param>
	/// <returns>Returns <see cref="LocationCUDListDataContract"/> to <see cref="LocationModelValueNode"/></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LocationModelValueNode> 
		Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LocationModelValueNode> list, LocationCUDListDataContract dc)
        {
            // The explicit Func types pin the location-specific create and update Transform
            // overloads passed to the shared helper.
            return ModelsAdapterHelper.TransformLists(dc,
                                                        list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LocationModelValueNode>(),
                                                        new System.Func<LocationModel, LocationCreateDataContract, LocationModel>(Transform),
                                                        new System.Func<LocationModel, LocationUpdateDataContract, LocationModel>(Transform));
        }

	/// <summary>
	/// Converts <see cref="StringKeyValuePairModelValueNodeCollectionValueNode"/> to <see cref="StringKeyValuePairCUDListDataContract"/>
	/// </summary>
	/// <param name="model">Model to convert</param>
	/// <returns>Returns <see cref="StringKeyValuePairModelValueNodeCollectionValueNode"/> to <see cref="StringKeyValuePairCUDListDataContract"/></returns>
        public static StringKeyValuePairCUDListDataContract TransformToCUDList(
            StringKeyValuePairModelValueNodeCollectionValueNode model)
        {
            // This is the same lazy-created contract pattern, here for string key/value pair
            // collections.
            StringKeyValuePairCUDListDataContract dc = null;
            
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (StringKeyValuePairModelValueNode node in model.Value)
                    {
                        // Pairs without a positive Id are treated as new. An Id of 12 sends the
                        // pair to ExistingEntities, while an Id of -1 sends it to NewEntities.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new StringKeyValuePairCUDListDataContract();
                            }
					
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<StringKeyValuePairCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<StringKeyValuePairCreateDataContract>();
                            }

                            // The conversion overload for new pairs is chosen by the static type
                            // of node.Value.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new StringKeyValuePairCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<StringKeyValuePairUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<StringKeyValuePairUpdateDataContract>();
                            }

                            // Existing pairs are converted to update contracts and added under
                            // ExistingEntities.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }            
                    }
                }

                // If RemovedIds holds 3 and 5, DeletedEntities becomes a list containing 3 then 5.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new StringKeyValuePairCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }

            // Callers must handle a null return when the pair collection carried no changes.
            return dc;
        }

	/// <summary>
	/// Converts <see cref="StringKeyValuePairCUDListDataContract"/> to <see cref="StringKeyValuePairModelValueNode"/>
	/// </summary>
	/// <param name="list">List to convert to</param>
	/// <param name="dc">Data contract to convert</param>
	/// <returns>Returns <see cref="StringKeyValuePairCUDListDataContract"/> to <see cref="StringKeyValuePairModelValueNode"/></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode> 
		Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode> list, StringKeyValuePairCUDListDataContract dc)
        {
            // The delegate types select the key/value pair overloads of Transform, and the empty
            // NodeBase is supplied next to the existing list for the helper's use.
            return ModelsAdapterHelper.TransformLists(dc,
                                                        list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode>(),
                                                        new System.Func<StringKeyValuePairModel, StringKeyValuePairCreateDataContract, StringKeyValuePairModel>(Transform),
                                                        new System.Func<StringKeyValuePairModel, StringKeyValuePairUpdateDataContract, StringKeyValuePairModel>(Transform));
        }
    }
}
