/*
 * Merges a page of negotiation round notice contracts into a node list, creating the list if
 * needed, updating models already present by InternalUID and appending nodes for new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using TenderingModel = AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
       
        public static NodeBase<NegotiationRoundNoticeModelValueNode> Transform(NodeBase<NegotiationRoundNoticeModelValueNode> list,
                                                               CustomListDataContract<TenderingModel.NegotiationRoundNoticeDataContract> dcs)
        {
            // On null or empty contracts the list is returned as given, possibly null, and its
            // paging flag stays untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NegotiationRoundNoticeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if the list already holds two nodes with the same
                // InternalUID.
                Dictionary<Guid, NegotiationRoundNoticeModel> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                NegotiationRoundNoticeModel newModel;
                foreach (TenderingModel.NegotiationRoundNoticeDataContract dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform((NegotiationRoundNoticeModel)null, dc);
                        list.AddChildNode(new NegotiationRoundNoticeModelValueNode(newModel));
                        // Registering the new model means a repeated InternalUID later in dcs
                        // updates it instead of adding a second node.
                        existingItems.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The existing model is passed to update in place; the returned value is
                        // ignored.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
