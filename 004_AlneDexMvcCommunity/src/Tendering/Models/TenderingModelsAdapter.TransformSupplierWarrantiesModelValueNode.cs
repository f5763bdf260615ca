/*
 * Merges a page of supplier warranty update contracts into a node of warranty models, matching by
 * InternalUID: unmatched contracts become new children, while matched ones update the existing
 * model.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<SupplierWarrantiesModelValueNode> Transform(
            NodeBase<SupplierWarrantiesModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<SupplierWarrantiesUpdateDataContract> dcs
        )
        {
            // Null or empty input skips all work and returns list unchanged, even when it is null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<SupplierWarrantiesModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID.
                var map = list.ToDictionary(
                    o =>
                    {
                        return o.Value.InternalUID;
                    },
                    o => o.Value
                );

                SupplierWarrantiesModel item;

                foreach (SupplierWarrantiesUpdateDataContract dc in dcs.Items)
                {
                    // add a new

                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);

                        list.AddChildNode(new SupplierWarrantiesModelValueNode(item));

                        // Because the new model is recorded, a later contract with the same
                        // InternalUID updates it rather than adding a second child.
                        map.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The return value is discarded, so the child keeps its existing model
                        // instance.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
