/*
 * Converts between tree nodes of value nodes and the service layer's paged list contracts: for
 * business event states in both directions, for related tasks from node to contract only. The
 * node-to-contract overloads walk the children and unwrap each stored value. The contract-to-node
 * overload wraps each contract item in a new value node. Each direction carries the more-entities
 * flag across as the more-child-nodes flag, or back.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System.Web;


    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.Collections;

    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using GeneratedModels = AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    /// <summary>
    /// Models Adapter class between DEVELOPER logic and service layer.
    /// </summary>
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// A null or childless node yields the contract created on the next line, with no Items
        /// assigned here. Otherwise children without a value are skipped, so a node with three
        /// children, one of them empty, gives a list of two items.
        /// </summary>
        public static CustomListDataContract<TaskRelatedToDataContract> Transform(NodeBase<TaskRelatedToValueNode> node)
        {                        
            CustomListDataContract<TaskRelatedToDataContract> returnList = new CustomListDataContract<TaskRelatedToDataContract>();

            if(node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<TaskRelatedToDataContract>();
                returnList.Items = new CustomList<TaskRelatedToDataContract>();
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                foreach(var childNode in node.ChildNodes)
                {
                    if (childNode.HasValue && childNode.Value != null && childNode.Value != null)
                    {
                        // The doubly unwrapped value is the contract item added to the list.
                        returnList.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return returnList;         
        }

        /// <summary>
        /// When enumDcList has items, the passed list is not filled but replaced by a new node
        /// holding one BusinessEventStateValueNode per item. With a null or empty contract, the
        /// given list comes back unchanged, or a new empty node if it was null.
        /// </summary>
        public static NodeBase<BusinessEventStateValueNode> Transform(NodeBase<BusinessEventStateValueNode> list, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<BusinessEventStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<BusinessEventStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new BusinessEventStateValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Same walk as the task overload: a null or childless node gives the contract built below
        /// with no Items set, and children without a value are left out.
        /// </summary>
        public static CustomListDataContract<BusinessEventStateDataContract> Transform(NodeBase<BusinessEventStateValueNode> node)
        {
            CustomListDataContract<BusinessEventStateDataContract> returnList = new CustomListDataContract<BusinessEventStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<BusinessEventStateDataContract>();
                returnList.Items = new CustomList<BusinessEventStateDataContract>();
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childNode in node.ChildNodes)
                {
                    if (childNode.HasValue && childNode.Value != null && childNode.Value != null)
                    {
                        returnList.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return returnList;
        }


    }
}
