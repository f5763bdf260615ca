/*
 * Converts between the tree-model value nodes used by the MVC layer and the list data contracts
 * used by the service layer, for objective types and import types. Objective types go only from
 * node to contract, while import types go both ways. Each direction copies the has-more flag, so
 * paging information survives the trip, and the node-to-contract direction skips child nodes that
 * carry no value. The methods keep no state and can be called in any order.
 */
using AlneDex.Services.Community.Contracts.BiSupport;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
    public static class BiSupportModelsAdapter
    {
        /// <summary>
        /// Transforms <see cref="NodeBase{TValueNode}"/> to <see cref="CustomListDataContract{DC}"/>  
        /// </summary>
        public static CustomListDataContract<ObjectiveTypeDataContract> Transform(NodeBase<ObjectiveTypeValueNode> node)
        {
            // This list is returned unchanged when the node is null or has no children, so callers
            // get an empty contract rather than null; Items and HasMoreEntities are not assigned
            // on that path.
            CustomListDataContract<ObjectiveTypeDataContract> dcList = new CustomListDataContract<ObjectiveTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<ObjectiveTypeDataContract>();
                dcList.Items = new CustomList<ObjectiveTypeDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ObjectiveTypeValueNode objectiveTypeValueNode in node.ChildNodes)
                {
                    // Children without a value are dropped, so three children where the second has
                    // none give a contract with two items, in child order.
                    if (objectiveTypeValueNode.HasValue)
                    {
                        ObjectiveTypeDataContract? val = objectiveTypeValueNode.Value;
                        if (val != null)
                            dcList.Items.Add(objectiveTypeValueNode.Value.Value);
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Transforms <see cref="CustomListDataContract{DC}"/>  to <see cref="NodeBase{TValueNode}"/> 
        /// </summary>
        public static NodeBase<ImportTypeValueNode> Transform(NodeBase<ImportTypeValueNode> list, CustomListDataContract<ImportTypeDataContract> enumDcList)
        {
            // A null node passed in comes back as a new empty node, never as null.
            if (list == null)
            {
                list = new NodeBase<ImportTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty contract list builds a fresh node rather than appending to the one
                // passed in, so the caller must use the returned node.
                list = new NodeBase<ImportTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ImportTypeDataContract importType in enumDcList.Items)
                {
                    list.AddChildNode(new ImportTypeValueNode(importType));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms <see cref="NodeBase{TValueNode}"/> to <see cref="CustomListDataContract{DC}"/>  
        /// </summary>
        public static CustomListDataContract<ImportTypeDataContract> Transform(NodeBase<ImportTypeValueNode> node)
        {
            CustomListDataContract<ImportTypeDataContract> dcList = new CustomListDataContract<ImportTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<ImportTypeDataContract>();
                dcList.Items = new CustomList<ImportTypeDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ImportTypeValueNode importTypeValueNode in node.ChildNodes)
                {
                    if (importTypeValueNode.HasValue)
                    {
                        ImportTypeDataContract? val = importTypeValueNode.Value;
                        if (val != null)
                            dcList.Items.Add(importTypeValueNode.Value.Value);
                    }
                }
            }
            return dcList;
        }
    }
}
