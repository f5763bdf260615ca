/*
 * Merges a page of reply envelope item doc update contracts into a tree node of doc models,
 * matched by InternalUID. Unmatched contracts become new child nodes, matched ones go with their
 * existing model to the per-item Transform overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<ReplyEnvelopeItemDocModelValueNode> Transform(
            NodeBase<ReplyEnvelopeItemDocModelValueNode> list, 
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ReplyEnvelopeItemDocUpdateDataContract> dcs)
        {
            // With null or empty dcs, list is returned as given, possibly null, and
            // HasMoreChildNodes stays unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReplyEnvelopeItemDocModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID.
                Dictionary<Guid, ReplyEnvelopeItemDocModel> ups = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ReplyEnvelopeItemDocModel m;

                foreach (AlneDex.Services.Community.Contracts.Tendering.ReplyEnvelopeItemDocUpdateDataContract dc in dcs.Items)
                {
                    if (!ups.ContainsKey(dc.InternalUID))
                    {
                        m = Transform((ReplyEnvelopeItemDocModel)null, dc);
                        list.AddChildNode(new ReplyEnvelopeItemDocModelValueNode(m));
                        // A later contract with this InternalUID in the same batch takes the
                        // update branch, so no second node is added.
                        ups.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The return value is not used.
                        Transform(ups[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
