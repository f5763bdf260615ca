/*
 * Merges a page of contract detail update contracts into a node list by InternalUID, updating
 * known models in place and appending unknown ones as new nodes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Localization;
    using AlneDex.Services.Community.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<ContractDetailModelValueNode> Transform(NodeBase<ContractDetailModelValueNode> list, CustomListDataContract<ContractDetailUpdateDataContract> dcs)
        {
            // With null or empty input the list is returned unchanged, even if it is null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ContractDetailModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the existing list already holds two models with the same
                // InternalUID.
                Dictionary<Guid, ContractDetailModel> models = (from o in list select o.Value).ToDictionary(o => o.InternalUID, o => o);
                foreach (ContractDetailUpdateDataContract dc in dcs.Items)
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        ContractDetailModel m = Transform(null, dc);
                        list.AddChildNode(new ContractDetailModelValueNode(m));
                        // Registering the new model makes a repeated InternalUID later in the
                        // batch update it rather than add a second node.
                        models.Add(dc.InternalUID, m);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
            }
            return list;
        }
    }
}
