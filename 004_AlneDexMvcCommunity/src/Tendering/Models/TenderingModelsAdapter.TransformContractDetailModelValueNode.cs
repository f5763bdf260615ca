/*
 * Merges a page of contract detail data contracts into a node of contract detail models, matched
 * by InternalUID. New IDs become child nodes, while known IDs pass their existing model to the
 * single-item Transform overload.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<ContractDetailModelValueNode> Transform(NodeBase<ContractDetailModelValueNode> list, CustomListDataContract<ContractDetailDataContract> dcs)
        {
            // A null or empty page returns the node unchanged, so a null node stays null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractDetailModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing entries share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ContractDetailModel item;

                foreach (ContractDetailDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new ContractDetailModelValueNode(item));
                        // Recording the new model sends a repeated ID later in the same page to
                        // the update branch, not a second node.
                        dictionary.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
