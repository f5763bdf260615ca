/*
 * Merges one page of contract detail modification data contracts into a tree node of model value
 * nodes, matched by InternalUID: unseen IDs get a new child node, and known IDs have their model
 * updated in place by the single-item Transform overload.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<ContractDetailModificationDetailModelValueNode> Transform(NodeBase<ContractDetailModificationDetailModelValueNode> list,
                                                            CustomListDataContract<ContractDetailModificationDetailDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractDetailModificationDetailModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing children share one.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ContractDetailModificationDetailModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ContractDetailModificationDetailModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same page
                        // updates it instead of adding a second node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        TenderingModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            // With null or empty input, the node comes back unchanged, possibly null.
            return list;
        }
    }
}
