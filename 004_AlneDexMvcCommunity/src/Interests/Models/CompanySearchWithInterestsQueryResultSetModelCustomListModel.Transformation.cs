/*
 * Turns a node list of company-search models into a data-contract list, converting each child's
 * model with Transform(model) in child order; a null list or one with no children yields null
 * instead of an empty list.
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
        public static CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> Transform(NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract>();
                dcs.Items = new CustomList<CompanySearchWithInterestsQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // HasMoreEntities is not set here, so paging state is not carried back.
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
    }
}
