/*
 * Merges a page of update data contracts into a tree of detail-model nodes by InternalUID,
 * updating matching children and appending new nodes for the rest.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models {
    public static partial class TenderingModelsAdapter {

        #region ContractDetailModification

        public static NodeBase<ContractDetailModificationDetailModelValueNode> Transform(NodeBase<ContractDetailModificationDetailModelValueNode> list, CustomListDataContract<ContractDetailModificationDetailUpdateDataContract> dcs) {
            // On null or empty input nothing changes, and the passed list is returned as is, even
            // if it is null.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<ContractDetailModificationDetailModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Children are indexed by InternalUID, and two children with the same UID make
                // ToDictionary throw.
                var adapterDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    if (adapterDic.ContainsKey(dc.InternalUID)) {
                        // The return value is discarded, so the node keeps its existing model
                        // object.
                        Transform(adapterDic[dc.InternalUID], dc);
                    } else {
                        ContractDetailModificationDetailModel model = Transform((ContractDetailModificationDetailModel)null, dc);
                        list.AddChildNode(new ContractDetailModificationDetailModelValueNode(model));
                        // Registering the new model sends a later contract with the same UID
                        // through the update branch instead of adding a second node.
                        adapterDic.Add(dc.InternalUID, model);
                    }
                }
            }
            return list;
        }

        #endregion
    }
}
