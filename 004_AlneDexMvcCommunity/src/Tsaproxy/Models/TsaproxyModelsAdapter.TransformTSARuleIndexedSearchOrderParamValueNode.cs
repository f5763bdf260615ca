/*
 * Converts a tree of search-order parameter nodes into a list data contract, copying only children
 * that hold an actual value and carrying over the flag that says more entries exist.
 */
using System.Web;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	public static partial class TsaproxyModelsAdapter
	{

		/// <summary>
		/// A null node or one with no children returns the freshly made, empty contract, on which
		/// this code sets neither Items nor HasMoreEntities.
		/// </summary>
		public static CustomListDataContract<TSARuleIndexedSearchOrderParamDataContract> Transform(NodeBase<TSARuleIndexedSearchOrderParamValueNode> node)
		{
			CustomListDataContract<TSARuleIndexedSearchOrderParamDataContract> result = new CustomListDataContract<TSARuleIndexedSearchOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<TSARuleIndexedSearchOrderParamDataContract>();
				result.Items = new CustomList<TSARuleIndexedSearchOrderParamDataContract>();

				// Copied before the loop, so the flag reflects the node even if no child ends up
				// in Items.
				result.HasMoreEntities = node.HasMoreChildNodes;

				foreach (TSARuleIndexedSearchOrderParamValueNode child in node.ChildNodes)
				{
					// Skips children without a value and children whose nullable contract is null;
					// for example three children with one empty give two items.
					if (child.HasValue)
					{
						TSARuleIndexedSearchOrderParamDataContract? value = child.Value;
						if (value.HasValue)
						{
							result.Items.Add(child.Value.Value);
						}
					}
				}
			}

			return result;
		}

	}
}
