/*
 * Turns a node list of result-set models into a data-contract list by converting each child's
 * model with Transform(model); a null list or one without children yields null rather than an
 * empty list.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System.Web;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static partial class InterestsModelsAdapter
    {
        public static CustomListDataContract<BuyersFilterGetByInterestIdsQueryResultSetDataContract> Transform(NodeBase<BuyersFilterGetByInterestIdsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<BuyersFilterGetByInterestIdsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BuyersFilterGetByInterestIdsQueryResultSetDataContract>();
                dcs.Items = new CustomList<BuyersFilterGetByInterestIdsQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // A child whose model is null adds a null item, since Transform(model) returns
                    // null for it.
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
    }
}
