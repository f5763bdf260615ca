// Stand-in for the product's own code: the transform of the suppliers interested in a dossier's procedure that part 024's message
// recipients selection reads.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ProcedureProfileModelsAdapter
    {
        // Adds a model per interested supplier to the list (a new list when none is given).
        public static NodeBase<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode> Transform(
            NodeBase<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode> list,
            CustomListDataContract<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract dc in dcs)
            {
                var model = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel();
                model.InterestedCompanyCode.Value = dc.InterestedCompanyCode;
                model.InterestedCompanyName.Value = dc.InterestedCompanyName;
                model.OpportunityDossierUniqueIdentifier.Value = dc.OpportunityDossierUniqueIdentifier;
                model.OpportunityDossierPPI.Value = dc.OpportunityDossierPPI;
                list.AddChildNode(new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode(model));
            }
            return list;
        }
    }
}
