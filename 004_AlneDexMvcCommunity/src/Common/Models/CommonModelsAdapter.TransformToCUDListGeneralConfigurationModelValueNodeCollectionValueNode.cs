/*
 * Converts edited collections of three kinds of records (general configurations, external
 * integration messages and custom settings) into create/update/delete request contracts, and maps
 * such contracts back into tree nodes. Each kind has one TransformToCUDList and one Transform, and
 * the three pairs follow the same pattern. TransformToCUDList sorts each node by its Id: a
 * positive Id goes to the update list and a missing or non-positive Id goes to the create list. It
 * then copies the collection's RemovedIds into the delete list. Transform hands a contract, the
 * existing node list and a new empty node to ModelsAdapterHelper.TransformLists, together with the
 * matching Transform overloads.
 */
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Common.Models
{
	public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null, and also when model has no values and no removed ids,
        /// so callers must handle a null result. For example, Ids 7, null and 0 with RemovedIds {3}
        /// give ExistingEntities [7], NewEntities [null-Id item, 0-Id item] and DeletedEntities
        /// [3].
        /// </summary>
        public static GeneralConfigurationCUDListDataContract TransformToCUDList(GeneralConfigurationModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item or removed id needs a home, so an empty input yields
            // null rather than an empty contract.
            GeneralConfigurationCUDListDataContract cuDListDataContract = null;
            if (model != null)
            {
                // When HasValue is false the value loop is skipped, but removed ids are still
                // processed below.
                if (model.HasValue)
                {
                    // Each node's Value is read directly, so every node in the collection must
                    // carry a non-null Value. Items keep their input order within each sublist.
                    foreach (GeneralConfigurationModelValueNode val in model.Value)
                    {
                        // Only a present, strictly positive Id counts as an existing record. Null,
                        // zero and negative Ids all fall through to the create branch.
                        if (val.Value.Id.HasValue && !(val.Value.Id.Value <= 0))
                        {
                            // The container is created lazily at each of its three possible first
                            // uses, so whichever branch runs first creates it.
                            if (cuDListDataContract == null)
                            {
                                cuDListDataContract = new GeneralConfigurationCUDListDataContract();
                            }
                            // Sublists are created on demand. A sublist that receives no item
                            // stays null instead of becoming an empty list.
                            if (cuDListDataContract.ExistingEntities == null)
                            {
                                // The wrapper and its Items list are created together, so Items is
                                // set before the first Add on this wrapper.
                                cuDListDataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GeneralConfigurationUpdateDataContract>();
                                cuDListDataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GeneralConfigurationUpdateDataContract>();
                            }
                            // Conversion to the update shape is delegated to the TransformToUpdate
                            // overload for this record type.
                            cuDListDataContract.ExistingEntities.Add(CommonModelsAdapter.TransformToUpdate(val.Value));
                        }
                        else
                        {
                            if (cuDListDataContract == null)
                            {
                                cuDListDataContract = new GeneralConfigurationCUDListDataContract();
                            }
                            if (cuDListDataContract.NewEntities == null)
                            {
                                cuDListDataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GeneralConfigurationCreateDataContract>();
                                cuDListDataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GeneralConfigurationCreateDataContract>();
                            }
                            // New records go through the TransformToCreate overload. An item whose
                            // Id was 0 or negative is sent as a create even though it carries an
                            // Id.
                            cuDListDataContract.NewEntities.Add(CommonModelsAdapter.TransformToCreate(val.Value));
                        }
                    }
                }
                // This runs independently of HasValue, so a collection that only removed items
                // still produces a contract holding just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cuDListDataContract == null)
                    {
                        cuDListDataContract = new GeneralConfigurationCUDListDataContract();
                    }
                    if (cuDListDataContract.DeletedEntities == null)
                    {
                        cuDListDataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cuDListDataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied one by one as given. Duplicates are kept and no check is made
                    // that they are positive.
                    foreach (long current in model.RemovedIds)
                    {
                        cuDListDataContract.DeletedEntities.Add(current);
                    }
                }
            }
            return cuDListDataContract;
        }

        /// <summary>
        /// Passes the contract, the current list and a freshly constructed empty node to
        /// TransformLists. The two method-group arguments named Transform are resolved to other
        /// Transform overloads of this class, chosen by the delegate types that TransformLists
        /// expects.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GeneralConfigurationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GeneralConfigurationModelValueNode> list,GeneralConfigurationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<GeneralConfigurationCUDListDataContract, GeneralConfigurationCreateDataContract, GeneralConfigurationUpdateDataContract,GeneralConfigurationModelValueNode,GeneralConfigurationModel>(dc, list, new NodeBase<GeneralConfigurationModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Follows the same rules as the general configuration version: null in gives null out, a
        /// positive Id means update, anything else means create, and removed ids become deletes.
        /// </summary>
        public static ExternalIntegrationMessageCUDListDataContract TransformToCUDList(ExternalIntegrationMessageModelValueNodeCollectionValueNode model)
        {
            ExternalIntegrationMessageCUDListDataContract cuDListDataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ExternalIntegrationMessageModelValueNode val in model.Value)
                    {
                        // The same rule as above applies: a strictly positive Id selects the
                        // update path, while a null, zero or negative Id selects the create path.
                        if (val.Value.Id.HasValue && !(val.Value.Id.Value <= 0))
                        {
                            if (cuDListDataContract == null)
                            {
                                cuDListDataContract = new ExternalIntegrationMessageCUDListDataContract();
                            }
                            if (cuDListDataContract.ExistingEntities == null)
                            {
                                // The update wrapper and its Items list are set up as a pair on
                                // first use only. Later existing items reuse them.
                                cuDListDataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationMessageUpdateDataContract>();
                                cuDListDataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExternalIntegrationMessageUpdateDataContract>();
                            }
                            cuDListDataContract.ExistingEntities.Add(CommonModelsAdapter.TransformToUpdate(val.Value));
                        }
                        else
                        {
                            if (cuDListDataContract == null)
                            {
                                cuDListDataContract = new ExternalIntegrationMessageCUDListDataContract();
                            }
                            if (cuDListDataContract.NewEntities == null)
                            {
                                // The create sublist is set up only once the first new message
                                // appears. If every message has a positive Id, NewEntities remains
                                // null.
                                cuDListDataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationMessageCreateDataContract>();
                                cuDListDataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExternalIntegrationMessageCreateDataContract>();
                            }
                            cuDListDataContract.NewEntities.Add(CommonModelsAdapter.TransformToCreate(val.Value));
                        }
                    }
                }
                // A non-null but empty RemovedIds is treated like null, so no delete list is
                // created.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cuDListDataContract == null)
                    {
                        cuDListDataContract = new ExternalIntegrationMessageCUDListDataContract();
                    }
                    if (cuDListDataContract.DeletedEntities == null)
                    {
                        cuDListDataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cuDListDataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long current in model.RemovedIds)
                    {
                        cuDListDataContract.DeletedEntities.Add(current);
                    }
                }
            }
            return cuDListDataContract;
        }

        /// <summary>
        /// This is the message counterpart of the configuration mapping. The generic arguments list
        /// the CUD contract, the create and update contracts, the node type and the model type, in
        /// that order.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationMessageModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationMessageModelValueNode> list,ExternalIntegrationMessageCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ExternalIntegrationMessageCUDListDataContract, ExternalIntegrationMessageCreateDataContract, ExternalIntegrationMessageUpdateDataContract, ExternalIntegrationMessageModelValueNode, ExternalIntegrationMessageModel>(dc, list, new NodeBase<ExternalIntegrationMessageModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Uses the same classification as the two methods above. A collection with no values and
        /// no removed ids returns null.
        /// </summary>
        public static CustomSettingCUDListDataContract TransformToCUDList(CustomSettingModelValueNodeCollectionValueNode model)
        {
            CustomSettingCUDListDataContract cuDListDataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CustomSettingModelValueNode val in model.Value)
                    {
                        // For example, a setting with Id 12 becomes an update, while one with Id
                        // -1 becomes a create.
                        if (val.Value.Id.HasValue && !(val.Value.Id.Value <= 0))
                        {
                            if (cuDListDataContract == null)
                            {
                                cuDListDataContract = new CustomSettingCUDListDataContract();
                            }
                            if (cuDListDataContract.ExistingEntities == null)
                            {
                                cuDListDataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CustomSettingUpdateDataContract>();
                                cuDListDataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CustomSettingUpdateDataContract>();
                            }
                            cuDListDataContract.ExistingEntities.Add(CommonModelsAdapter.TransformToUpdate(val.Value));
                        }
                        else
                        {
                            if (cuDListDataContract == null)
                            {
                                cuDListDataContract = new CustomSettingCUDListDataContract();
                            }
                            if (cuDListDataContract.NewEntities == null)
                            {
                                // NewEntities is created here only if no earlier setting in this
                                // call has already created it.
                                cuDListDataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CustomSettingCreateDataContract>();
                                cuDListDataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CustomSettingCreateDataContract>();
                            }
                            cuDListDataContract.NewEntities.Add(CommonModelsAdapter.TransformToCreate(val.Value));
                        }
                    }
                }
                // Deletes are appended after all creates and updates have been sorted, but they go
                // into their own sublist, so this order does not affect the other two lists.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cuDListDataContract == null)
                    {
                        cuDListDataContract = new CustomSettingCUDListDataContract();
                    }
                    if (cuDListDataContract.DeletedEntities == null)
                    {
                        cuDListDataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cuDListDataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long current in model.RemovedIds)
                    {
                        // Each removed id is added as a plain long. No update or create contract
                        // is built for deleted records.
                        cuDListDataContract.DeletedEntities.Add(current);
                    }
                }
            }
            return cuDListDataContract;
        }

        /// <summary>
        /// This is the custom setting counterpart. A new empty node is built on every call, so no
        /// node instance is shared between calls.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomSettingModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomSettingModelValueNode> list,CustomSettingCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CustomSettingCUDListDataContract, CustomSettingCreateDataContract, CustomSettingUpdateDataContract, CustomSettingModelValueNode, CustomSettingModel>(dc, list, new NodeBase<CustomSettingModelValueNode>(), Transform, Transform);
        }
    }
}
