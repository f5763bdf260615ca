/*
 * Converts search order parameter lists between the service's CustomListDataContract form and the
 * MVC tree-node form, one Transform overload for each direction. Each item is wrapped in, or
 * unwrapped from, a SmartyTipIndexedSearchOrderParamValueNode. The paging flag is copied between
 * HasMoreEntities and HasMoreChildNodes, so a partial result set stays marked as partial.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        #region SmartyTipIndexedSearchOrderParam Transformers

        /// <summary>
        /// Returns the caller's node unchanged, or a new empty node if it was null, when the
        /// contract list is null or empty. Otherwise it returns a brand-new node, so children
        /// already in the passed node are dropped rather than merged.
        /// </summary>
        public static NodeBase<SmartyTipIndexedSearchOrderParamValueNode> Transform(
            NodeBase<SmartyTipIndexedSearchOrderParamValueNode> list,
            CustomListDataContract<SmartyTipIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SmartyTipIndexedSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SmartyTipIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (SmartyTipIndexedSearchOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new SmartyTipIndexedSearchOrderParamValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Always returns a new contract; when node is null or has no children, Items is not
        /// assigned here.
        /// </summary>
        public static CustomListDataContract<SmartyTipIndexedSearchOrderParamDataContract> Transform(
            NodeBase<SmartyTipIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<SmartyTipIndexedSearchOrderParamDataContract> list = new CustomListDataContract<SmartyTipIndexedSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<SmartyTipIndexedSearchOrderParamDataContract>();
                list.Items = new CustomList<SmartyTipIndexedSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SmartyTipIndexedSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Children without a value are skipped, so three children with one empty yield
                    // two items.
                    if (childNode.HasValue && (childNode.Value != null))
                    {
                        list.Items.Add(childNode.Value.Value);
                    }
                }
            }
            return list;
        }

        #endregion
    }
}
