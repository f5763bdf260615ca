/*
 * Merges a page of supplier create data contracts into a tree of supplier value nodes, keyed by
 * InternalUID. Contracts with unseen keys become new child nodes, and those with known keys are
 * applied to the existing model through the single-item Transform overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        public static NodeBase<AnnualPurchasingPlanSupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanSupplierModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract> dcs)
        {
            // On null or empty input, list is returned untouched, so it can still be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AnnualPurchasingPlanSupplierModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing child nodes with duplicate InternalUIDs would make ToDictionary throw.
                Dictionary<Guid, AnnualPurchasingPlanSupplierModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AnnualPurchasingPlanSupplierModel newNode;
                foreach (var v in dcs.Items)
                {
                    if (!dic.ContainsKey(v.InternalUID))
                    {
                        newNode = Transform((AnnualPurchasingPlanSupplierModel)null, v);
                        list.AddChildNode(new AnnualPurchasingPlanSupplierModelValueNode(newNode));
                        // Registering the new key means a repeated InternalUID later in dcs
                        // updates this node instead of adding a second one.
                        dic.Add(v.InternalUID, newNode);
                        continue;
                    }

                    Transform(dic[v.InternalUID], v);
                }
            }
            return list;
        }
    }
}
