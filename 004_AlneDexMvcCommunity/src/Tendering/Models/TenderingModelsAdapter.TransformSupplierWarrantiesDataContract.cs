/*
 * Merges a page of supplier warranty data contracts into a tree node of warranty models, matched
 * by InternalUID. New UIDs become added child nodes, and matching UIDs are applied onto the
 * existing child's model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.ServiceAgents.ReferenceData;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.TenderingProposal;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<SupplierWarrantiesModelValueNode> Transform(NodeBase<SupplierWarrantiesModelValueNode> list, CustomListDataContract<SupplierWarrantiesDataContract> dcs)
        {
            // A null or empty page returns list unchanged, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SupplierWarrantiesModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by UID so each contract is matched without
                // rescanning the node.
                Dictionary<Guid, SupplierWarrantiesModel> temp = list.ToDictionary<SupplierWarrantiesModelValueNode, Guid, SupplierWarrantiesModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (SupplierWarrantiesDataContract dc in dcs.Items)
                {
                    if (!temp.ContainsKey(dc.InternalUID))
                    {
                        SupplierWarrantiesModel model = TenderingModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new SupplierWarrantiesModelValueNode(model));
                        // Registering the new model makes a repeated UID later in this page update
                        // it instead of adding a second node.
                        temp.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored, so this relies on the overload changing the
                        // model it is passed.
                        TenderingModelsAdapter.Transform(temp[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
