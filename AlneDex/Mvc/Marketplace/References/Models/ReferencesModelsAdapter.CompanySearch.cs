// Stand-in for the product's own code: the transform of the companies found by the search of companies, that part 024's qualified
// entity dialog of the buyer catalogue edit shows in its grid.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ReferencesModelsAdapter
    {
        // Adds a model per company found to the list (a new list when none is given).
        public static NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<CompanyRefSearchQueryQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (CompanyRefSearchQueryQueryResultSetDataContract dc in dcs)
            {
                var model = new CompanyRefSearchQueryQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Code.Value = dc.Code;
                model.Name.Value = dc.Name;
                list.AddChildNode(new CompanyRefSearchQueryQueryResultSetModelValueNode(model));
            }
            return list;
        }
    }
}
