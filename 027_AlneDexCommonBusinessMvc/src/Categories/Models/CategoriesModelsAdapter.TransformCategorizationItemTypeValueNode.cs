/*
 * Converts between tree nodes of categorization values and paged data-contract lists, through
 * overloads of Transform that differ only in parameter types. The two node-to-contract overloads
 * walk the node's children, copy the has-more flag and keep only children that carry a value. The
 * contract-to-node overload wraps each contract item in a new value node. No state is shared
 * between the methods.
 */
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	public static partial class CategoriesModelsAdapter
	{
		public static CustomListDataContract<CategorizationItemTypeDataContract> Transform(NodeBase<CategorizationItemTypeValueNode> node)
		{
			CustomListDataContract<CategorizationItemTypeDataContract> result = new CustomListDataContract<CategorizationItemTypeDataContract>();

			// A null node or one with no children returns the freshly constructed contract; this
			// method then sets neither Items nor HasMoreEntities.
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<CategorizationItemTypeDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationItemTypeDataContract>();
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (var valueNode in node.ChildNodes)
				{
					// Both checks are needed, so that empty children are skipped; the result can
					// therefore hold fewer items than ChildNodesCount.
					if (valueNode.HasValue && valueNode.Value.HasValue)
					{
						result.Items.Add(valueNode.Value.Value);
					}
				}
			}
			return result;
		}
		public static NodeBase<CategorizationRulesValueNode> Transform(
			NodeBase<CategorizationRulesValueNode> list, 
			CustomListDataContract<CategorizationRulesDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<CategorizationRulesValueNode>();	
			}
			// A non-empty contract list replaces the incoming node entirely, so children already
			// in it are not kept. A null or empty list returns the input, or a new empty node if
			// the input was null.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<CategorizationRulesValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var enumDc in enumDcList.Items)
				{
					list.AddChildNode(new CategorizationRulesValueNode(enumDc));
				}
			}

			return list;
		}
		public static CustomListDataContract<CategorizationRulesDataContract> Transform(NodeBase<CategorizationRulesValueNode> node)
		{
			CustomListDataContract<CategorizationRulesDataContract> result = new CustomListDataContract<CategorizationRulesDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<CategorizationRulesDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationRulesDataContract>();
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (var valueNode in node.ChildNodes)
				{
					if (valueNode.HasValue && valueNode.Value.HasValue)
					{
						result.Items.Add(valueNode.Value.Value);
					}
				}
			}
			return result;
		}
	}
}
