// Stand-in for the product's own code: the transform of the procedure profiles that part 024's supplier opportunity dossier
// workspace offers in its advanced search, as its init answers them (search attribute groups): a catalog model per group (the
// group's contract carries no member the model holds).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ProcedureProfileModelsAdapter
    {
        // The profiles added to the list (a new list when none is given).
        public static NodeBase<ProcedureProfileCatalogModelValueNode> Transform(NodeBase<ProcedureProfileCatalogModelValueNode> list, CustomListDataContract<ProcedureProfileCatalogSearchAttributeGroupDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<ProcedureProfileCatalogModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureProfileCatalogSearchAttributeGroupDataContract dc in dcs)
                list.AddChildNode(new ProcedureProfileCatalogModelValueNode(new ProcedureProfileCatalogModel()));
            return list;
        }
    }
}
