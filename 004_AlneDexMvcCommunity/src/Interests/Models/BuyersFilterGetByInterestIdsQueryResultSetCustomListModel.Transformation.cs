/*
 * Merges a page of query-parameter data contracts into a tree node list, updating entries already
 * present by InternalUID and appending the rest as child nodes; a null or empty page returns the
 * list untouched, possibly null.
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
        public static NodeBase<BuyersFilterGetByInterestIdsQueryParametersModelValueNode> Transform(NodeBase<BuyersFilterGetByInterestIdsQueryParametersModelValueNode> list
            , CustomListDataContract<BuyersFilterGetByInterestIdsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BuyersFilterGetByInterestIdsQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children must have distinct InternalUIDs, or ToDictionary throws;
                // adding new models here makes a repeated InternalUID in the page update the first
                // one's model instead of adding a second node.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new BuyersFilterGetByInterestIdsQueryParametersModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model object in place; its node is not replaced.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
