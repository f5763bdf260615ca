// Stand-in for the maker's framework: what every service adapter copies from an entity to its data contract.
namespace Fenlalio.CommonLibrary.SOA
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public static class SOAAdapter
    {
        /// <summary>
        /// Copies the entity's audit fields to the contract. The entities and data contracts of this
        /// build carry no audit fields (EntityDataContract holds only InternalUID and VersionNumber,
        /// which the adapters copy themselves), so nothing is copied.
        /// </summary>
        public static void SetAuditFieldsInDataContract(BaseEntity ent, EntityDataContract dc)
        {
        }

        /// <summary>The ids of an aggregation list as a contract list; null when the node holds no list.</summary>
        public static CustomListDataContract<long> Transform(this AggregationListValueNode node)
        {
            if (node == null || node.Value == null)
                return null;
            var list = new CustomListDataContract<long> { Items = new CustomList<long>() };
            foreach (Int64ValueNode id in node.Value)
                if (id != null && id.Value.HasValue)
                    list.Items.Add(id.Value.Value);
            return list;
        }

        /// <summary>The ids of a contract list as value nodes; an empty list when the contract holds none.</summary>
        public static NodeBase<Int64ValueNode> TransformToNodeCollectionBase(this CustomListDataContract<long> list)
        {
            var nodes = new NodeBase<Int64ValueNode>();
            if (list != null && list.Items != null)
                foreach (long id in list.Items)
                    nodes.AddChildNode(new Int64ValueNode(id));
            return nodes;
        }

        /// <summary>The ids of a contract list as value nodes of the given list and node types; an empty list when the contract holds none.</summary>
        public static TList TransformToNodeCollectionBase<TList, TNode>(this CustomListDataContract<long> list)
            where TList : NodeBase<TNode>, new()
            where TNode : Int64ValueNode, new()
        {
            var nodes = new TList();
            if (list != null && list.Items != null)
                foreach (long id in list.Items)
                    nodes.AddChildNode(new TNode { Value = id });
            return nodes;
        }

        /// <summary>The ids an aggregation holds as value nodes; an empty list when it holds none.</summary>
        public static NodeBase<Int64ValueNode> TransformToNodeCollectionBase(this AggregationListDataContract list)
        {
            return TransformToNodeCollectionBase(list == null ? null : new CustomListDataContract<long> { Items = list.ExistingAggregationIds });
        }
    }
}
