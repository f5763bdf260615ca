/*
 * Converts between MVC tree-node view models and service data contracts for resized images, BTM
 * items, error messages and three enum-like value types. For each of the first three kinds,
 * TransformToCUDList sorts the nodes of an edited collection into new or existing entries by their
 * Id and adds the collection's removed Ids. The matching Transform rebuilds a node list from a
 * returned contract through ModelsAdapterHelper.TransformLists. The enum overloads copy a list
 * contract into child value nodes and, for two of the types, back again, carrying the has-more
 * flag in both directions. The methods share no state, and each call builds its own output
 * objects.
 */
using System;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds one request contract from an edited collection: each node becomes either a create
        /// entry or an update entry depending on its Id, and every removed Id becomes a delete
        /// entry. For example, nodes with Ids null, 0 and 42 plus RemovedIds {7} give two items in
        /// NewEntities, one in ExistingEntities and 7 in DeletedEntities.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Common.ResizedImageCUDListDataContract TransformToCUDList(ResizedImageModelValueNodeCollectionValueNode model)
        {
            // newModel stays null until something is added, so a null model, or one with no nodes
            // and no removed Ids, returns null rather than an empty contract; callers must handle
            // a null result.
            AlneDex.Services.Community.Contracts.Common.ResizedImageCUDListDataContract newModel = null;

            if (model != null)
            {
                // HasValue gates only the node loop; the RemovedIds block below runs regardless,
                // so removals are still reported when the collection itself has no value.
                if (model.HasValue)
                {
                    foreach (ResizedImageModelValueNode node in model.Value)
                    {
                        // A missing Id or one of zero or less marks a node not yet stored, so it
                        // goes to TransformToCreate; any positive Id goes to TransformToUpdate.
                        // Each node lands in exactly one of the two lists.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            // The container is created on demand in both branches because either
                            // kind of node may be the first one met.
                            if (newModel == null)
                            {
                                newModel = new AlneDex.Services.Community.Contracts.Common.ResizedImageCUDListDataContract();
                            }

                            // Each sub-list is created together with its inner Items list, so Add
                            // has a list to write to; a sub-list with no matching nodes stays null
                            // in the result.
                            if (newModel.NewEntities == null)
                            {
                                newModel.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ResizedImageCreateDataContract>()
                                {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.ResizedImageCreateDataContract>(),
                                };
                            }

                            newModel.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (newModel == null)
                            {
                                newModel = new AlneDex.Services.Community.Contracts.Common.ResizedImageCUDListDataContract();
                            }

                            if (newModel.ExistingEntities == null)
                            {
                                newModel.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ResizedImageUpdateDataContract>()
                                {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.ResizedImageUpdateDataContract>(),
                                };
                            }

                            // The update contract comes from the node's value model, the same
                            // object whose Id was tested above.
                            newModel.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Ids are copied in their given order, duplicates included, and independently of
                // which nodes were sent as updates.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (newModel == null)
                    {
                        newModel = new AlneDex.Services.Community.Contracts.Common.ResizedImageCUDListDataContract();
                    }

                    if (newModel.DeletedEntities == null)
                    {
                        // Deleted entries are bare long Ids, not contracts, so nothing from the
                        // node models is needed for them.
                        newModel.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>()
                        {
                            Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(),
                        };
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        newModel.DeletedEntities.Add(id);
                    }
                }
            }

            return newModel;
        }

        /// <summary>
        /// Rebuilds the resized-image node list from a contract returned by the service, starting
        /// the helper from a fresh empty node rather than from the incoming list object.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ResizedImageModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ResizedImageModelValueNode> list, AlneDex.Services.Community.Contracts.Common.ResizedImageCUDListDataContract dc)
        {
            // The method group Transform is passed twice; the compiler resolves each one to
            // whichever overload of this class matches the delegate type TransformLists declares
            // for that argument.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Common.ResizedImageCUDListDataContract, AlneDex.Services.Community.Contracts.Common.ResizedImageCreateDataContract, AlneDex.Services.Community.Contracts.Common.ResizedImageUpdateDataContract, ResizedImageModelValueNode, ResizedImageModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ResizedImageModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same scheme as the resized-image version for BTM nodes: Id missing or zero or less leads
        /// to NewEntities, a positive Id leads to ExistingEntities, and RemovedIds leads to
        /// DeletedEntities, with null returned when none of these receive anything.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Common.BTMCUDListDataContract TransformToCUDList(BTMModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Common.BTMCUDListDataContract newModel = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (BTMModelValueNode node in model.Value)
                    {
                        // A negative Id is treated exactly like a missing one, so it produces a
                        // create entry and never an update.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (newModel == null)
                            {
                                newModel = new AlneDex.Services.Community.Contracts.Common.BTMCUDListDataContract();
                            }

                            if (newModel.NewEntities == null)
                            {
                                newModel.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.BTMCreateDataContract>()
                                {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.BTMCreateDataContract>(),
                                };
                            }

                            newModel.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (newModel == null)
                            {
                                newModel = new AlneDex.Services.Community.Contracts.Common.BTMCUDListDataContract();
                            }

                            if (newModel.ExistingEntities == null)
                            {
                                newModel.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.BTMUpdateDataContract>()
                                {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.BTMUpdateDataContract>(),
                                };
                            }

                            newModel.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Removals are added even when the node loop above was skipped because HasValue
                // was false.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (newModel == null)
                    {
                        newModel = new AlneDex.Services.Community.Contracts.Common.BTMCUDListDataContract();
                    }

                    if (newModel.DeletedEntities == null)
                    {
                        newModel.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>()
                        {
                            Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(),
                        };
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        newModel.DeletedEntities.Add(id);
                    }
                }
            }

            return newModel;
        }

        /// <summary>
        /// Rebuilds the BTM node list from a service contract through the shared helper, with
        /// BTMModel as the model type wrapped by each node.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode> list, AlneDex.Services.Community.Contracts.Common.BTMCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Common.BTMCUDListDataContract, AlneDex.Services.Community.Contracts.Common.BTMCreateDataContract, AlneDex.Services.Community.Contracts.Common.BTMUpdateDataContract, BTMModelValueNode, BTMModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same scheme for error-message nodes; the result is null unless at least one node or one
        /// removed Id was present.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Common.ErrorMessageCUDListDataContract TransformToCUDList(ErrorMessageModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Common.ErrorMessageCUDListDataContract newModel = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ErrorMessageModelValueNode node in model.Value)
                    {
                        // The condition is the same as in the other two kinds: no Id or an Id of
                        // zero or less leads to a create entry.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (newModel == null)
                            {
                                newModel = new AlneDex.Services.Community.Contracts.Common.ErrorMessageCUDListDataContract();
                            }

                            if (newModel.NewEntities == null)
                            {
                                newModel.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract>()
                                {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract>(),
                                };
                            }

                            newModel.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (newModel == null)
                            {
                                newModel = new AlneDex.Services.Community.Contracts.Common.ErrorMessageCUDListDataContract();
                            }

                            if (newModel.ExistingEntities == null)
                            {
                                newModel.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract>()
                                {
                                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract>(),
                                };
                            }

                            newModel.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // As above, the delete list is filled even when the collection carries no node
                // values.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (newModel == null)
                    {
                        newModel = new AlneDex.Services.Community.Contracts.Common.ErrorMessageCUDListDataContract();
                    }

                    if (newModel.DeletedEntities == null)
                    {
                        newModel.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>()
                        {
                            Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(),
                        };
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        newModel.DeletedEntities.Add(id);
                    }
                }
            }

            return newModel;
        }

        /// <summary>
        /// Rebuilds the error-message node list from a service contract, with the helper picking
        /// the element conversions through the passed Transform method groups.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageModelValueNode> list, AlneDex.Services.Community.Contracts.Common.ErrorMessageCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Common.ErrorMessageCUDListDataContract, AlneDex.Services.Community.Contracts.Common.ErrorMessageCreateDataContract, AlneDex.Services.Community.Contracts.Common.ErrorMessageUpdateDataContract, ErrorMessageModelValueNode, ErrorMessageModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ErrorMessageModelValueNode>(), Transform, Transform);
        }

        #region Transform Enum

        /// <summary>
        /// Turns a list contract of social-security value types into a parent node with one child
        /// per item. The result is never null: a null list yields an empty node, and a null or
        /// empty contract returns the list as passed.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SocialSecurityValueTypeValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SocialSecurityValueTypeValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SocialSecurityValueTypeDataContract> enumDcList)
        {
            // This ensures a non-null result when the contract below is empty or null.
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SocialSecurityValueTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty contract replaces the incoming list with a new node instead of
                // appending to it, so any child nodes the caller passed in are dropped. For
                // example, a list holding two children and a contract with three items returns a
                // node with only the three new children.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SocialSecurityValueTypeValueNode>();
                // The has-more flag is carried over so a partial page of items stays marked as
                // partial on the view side.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Items are taken in contract order, and each becomes its own value node built
                // from the item.
                foreach (AlneDex.Services.Community.Contracts.Common.SocialSecurityValueTypeDataContract itemDc in enumDcList.Items)
                {
                    list.AddChildNode(new SocialSecurityValueTypeValueNode(itemDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Reverse of the overload above: collects the values of the child nodes back into a list
        /// contract. The result is never null, even for a null node.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SocialSecurityValueTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SocialSecurityValueTypeValueNode> node)
        {
            // This is the result when the node is null or has no children; Items is not assigned
            // on this path.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SocialSecurityValueTypeDataContract> enumDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SocialSecurityValueTypeDataContract>(); ;

            // Only when there are children is a contract with its own Items list built, so Add
            // below has a list to write into.
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SocialSecurityValueTypeDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.SocialSecurityValueTypeDataContract>();
                // The has-more flag is copied back, so a round trip through both Transform
                // overloads keeps it unchanged.
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SocialSecurityValueTypeValueNode valueNode in node.ChildNodes)
                {
                    // Children without a value, or whose nullable value is null, are skipped, so
                    // the result can hold fewer items than ChildNodesCount. For example, three
                    // children of which one is empty give two items.
                    if (valueNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Common.SocialSecurityValueTypeDataContract? item;

                        item = valueNode.Value;

                        if (item != null)
                        {
                            // The double Value unwraps the node's nullable value into the plain
                            // data contract value stored in the list.
                            enumDCList.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Turns a list contract of custom setting types into a parent node with one child per
        /// item, following the same rules as the social-security overload: null list becomes an
        /// empty node, a non-empty contract replaces the incoming list, and an empty contract
        /// leaves it untouched.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomSettingTypeValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomSettingTypeValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomSettingTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh node is used here too, so earlier children of the passed list do not
                // survive when the contract has items.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomSettingTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Common.CustomSettingTypeDataContract itemDc in enumDcList.Items)
                {
                    list.AddChildNode(new CustomSettingTypeValueNode(itemDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Collects the custom setting type values from the child nodes back into a list contract,
        /// copying the has-more flag and skipping children without a value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomSettingTypeValueNode> node)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingTypeDataContract> enumDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingTypeDataContract>(); ;

            // A null node or one with no children returns the contract created above, without an
            // Items list assigned.
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingTypeDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.CustomSettingTypeDataContract>();
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CustomSettingTypeValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Common.CustomSettingTypeDataContract? item;

                        item = valueNode.Value;

                        // Only non-null values are added; the unwrapping below relies on this
                        // check.
                        if (item != null)
                        {
                            enumDCList.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Turns a list contract of description-order parameters into child value nodes, with the
        /// same null handling and replacement rule as the other enum overloads.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetByDescriptionOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetByDescriptionOrderParamValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetByDescriptionOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing the list instead of clearing it leaves the caller's original node
                // object unchanged; only the returned node holds the new children.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetByDescriptionOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract itemDc in enumDcList.Items)
                {
                    list.AddChildNode(new GetByDescriptionOrderParamValueNode(itemDc));
                }
            }

            return list;
        }

        #endregion
    }
}
