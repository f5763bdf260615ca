/*
 * Merges a page of result-set data contracts into a tree node list keyed by InternalUID: known
 * entries are updated in place through the per-item Transform(model, dc) and unknown ones become
 * new child nodes. A null or empty page leaves the list, possibly null, unchanged.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System.Linq;
    using System.Web;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static partial class InterestsModelsAdapter
    {
        public static NodeBase<BuyersFilterGetByInterestIdsQueryResultSetModelValueNode> Transform(NodeBase<BuyersFilterGetByInterestIdsQueryResultSetModelValueNode> list
            , CustomListDataContract<BuyersFilterGetByInterestIdsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BuyersFilterGetByInterestIdsQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if existing children repeat an InternalUID; new models are
                // added here so a duplicate within the page updates the first one's model.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new BuyersFilterGetByInterestIdsQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
