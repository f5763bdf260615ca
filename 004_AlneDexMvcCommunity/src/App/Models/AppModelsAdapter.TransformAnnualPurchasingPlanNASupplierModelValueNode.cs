/*
 * Merges a page of supplier data contracts into a node's children, matched by InternalUID. Unseen
 * IDs become new value nodes; known IDs send their existing model to the single-item Transform
 * overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        public static NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> list, CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract> dcs)
        {
            // With null or empty input nothing happens, so a null list comes back null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AnnualPurchasingPlanNASupplierModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among existing children make ToDictionary throw.
                Dictionary<Guid, AnnualPurchasingPlanNASupplierModel> cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AnnualPurchasingPlanNASupplierDataContract dc in dcs.Items)
                {
                    if (!cache.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform((AnnualPurchasingPlanNASupplierModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanNASupplierModelValueNode(item));
                        // Caching new items means a repeated ID later in dcs reaches the else
                        // branch instead of adding a second node.
                        cache.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The return value is ignored, so only effects on the cached model count.
                        Transform(cache[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
