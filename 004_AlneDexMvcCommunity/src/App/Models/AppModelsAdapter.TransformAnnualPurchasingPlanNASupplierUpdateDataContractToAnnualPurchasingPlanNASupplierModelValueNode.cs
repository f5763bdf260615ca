/*
 * Merges a page of supplier update data contracts into a tree node of supplier model value nodes,
 * matching by InternalUID: unmatched contracts become new child nodes, and matched ones update the
 * existing model in place.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.App;

using System.Web.Mvc;

#region Generated code

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        public static NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> list, CustomListDataContract<AnnualPurchasingPlanNASupplierUpdateDataContract> dcs)
        {
            // With null or empty contracts the list is returned untouched, so a null list stays
            // null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AnnualPurchasingPlanNASupplierModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID.
                var existentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existentModels.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform((AnnualPurchasingPlanNASupplierModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanNASupplierModelValueNode(item));
                        // Registering the new model means a repeated UID later in the same page
                        // updates it instead of adding a second child.
                        existentModels.Add(dc.InternalUID, item);
                    }
                    else
                        Transform(existentModels[dc.InternalUID], dc);
                }
            }
            return list;
        }
    }
}
#endregion
