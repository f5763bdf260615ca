/*
 * Turns a node list of last-modified-object models into a data-contract list by converting each
 * child's model with Transform(model); a null list or one with no children yields null, not an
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
        public static CustomListDataContract<InterestLastModifiedObjectsQueryResultSetDataContract> Transform(NodeBase<InterestLastModifiedObjectsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<InterestLastModifiedObjectsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestLastModifiedObjectsQueryResultSetDataContract>();
                dcs.Items = new CustomList<InterestLastModifiedObjectsQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Items keep child order, and a child with a null model adds a null item.
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
    }
}
