/*
 * Merges a page of service data contracts into a tree of request external integration data nodes,
 * creating the tree when needed. Items whose InternalUID is not yet in the tree become new child
 * nodes, while matching ones are passed with their existing model to the item-level Transform
 * overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AlneDex.CommonBusiness.Mvc;

using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RequestExternalIntegrationDataModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RequestExternalIntegrationDataModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.RequestExternalIntegrationDataDataContract> dcs)
        {

            // On null or empty input the list is returned untouched, so a null list stays null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RequestExternalIntegrationDataModelValueNode>();

                // The paging flag is copied even when every item is already present.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing children by InternalUID; ToDictionary throws if two existing
                // nodes share an id.
                Dictionary<Guid, RequestExternalIntegrationDataModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RequestExternalIntegrationDataModel temp;

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        temp = Transform((RequestExternalIntegrationDataModel)null, dc);
                        list.AddChildNode(new RequestExternalIntegrationDataModelValueNode(temp));
                        // Recording the new model sends a later duplicate id in the same batch to
                        // the else branch instead of adding a second node.
                        dict.Add(dc.InternalUID, temp);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }

            }
            return list;
        }
    }
}
