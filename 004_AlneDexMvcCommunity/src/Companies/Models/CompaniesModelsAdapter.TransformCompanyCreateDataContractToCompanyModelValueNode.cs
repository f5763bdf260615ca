/*
 * Merges a page of company contracts into a tree of company nodes keyed by InternalUID, adding
 * nodes for unknown UIDs and handing known ones to the single-item Transform overload.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<CompanyCreateDataContract> dcs)
        {
            // Null or empty input returns the list as given, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanyModel item;

                foreach (var dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        //new item, create and add to list
                        item = Transform(null, dc);
                        list.AddChildNode(new CompanyModelValueNode(item));
                        // Registering the new model sends a repeated UID later in dcs to the
                        // update branch instead of adding a second node.
                        existing.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
