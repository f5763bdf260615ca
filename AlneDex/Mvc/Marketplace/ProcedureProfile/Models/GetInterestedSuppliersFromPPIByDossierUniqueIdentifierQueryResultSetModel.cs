// Stand-in for the product's own code: a supplier interested in a dossier's procedure (its company's code and name), as part 024's message recipients selection reads it.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel : MVCEntityModelBase
    {
        public GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel()
        {
            InterestedCompanyCode = new StringValueNode();
            AddChildNode(InterestedCompanyCode);
            InterestedCompanyName = new StringValueNode();
            AddChildNode(InterestedCompanyName);
        }

        public StringValueNode InterestedCompanyCode { get; set; }

        public StringValueNode InterestedCompanyName { get; set; }
    }
}
