/*
 * Merges a page of skin create data contracts into a tree of skin model nodes, creating the tree
 * if it is absent, appending a node for each unseen InternalUID and passing the contract for a
 * known one to the existing model.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        public static NodeBase<SkinModelValueNode> Transform(this NodeBase<SkinModelValueNode> list, CustomListDataContract<SkinCreateDataContract> dcs)
        {
            // Null or empty input returns the list unchanged, which may still be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SkinModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the tree already holds two nodes with the same
                // InternalUID.
                Dictionary<Guid, SkinModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (SkinCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        SkinModel m = Transform((SkinModel)null, dc);
                        list.AddChildNode(new SkinModelValueNode(m));

                        // Registering the new model means a repeated UID later in the same batch
                        // updates it instead of adding a second node.
                        models.Add(dc.InternalUID, m);
                        continue;
                    }

                    // The return value is discarded, so no node is added for a known UID.
                    Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }
    }
}
