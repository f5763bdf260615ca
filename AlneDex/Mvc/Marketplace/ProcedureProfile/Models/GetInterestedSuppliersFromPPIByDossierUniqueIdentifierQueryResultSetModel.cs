// Stand-in for the product's own code: a supplier interested in a dossier's procedure (its company's code and name), as part 024's message recipients selection reads it.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel : Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated
    {
        public GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel()
        {
            OpportunityDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(OpportunityDossierUniqueIdentifier);
            OpportunityDossierPPI = new StringValueNode();
            AddChildNode(OpportunityDossierPPI);
        }

        // The supplier's opportunity dossier on the procedure and its procedure profile instance (part 024's supplier documents widget
        // addresses its messages to them).
        public StringValueNode OpportunityDossierUniqueIdentifier { get; set; }

        public StringValueNode OpportunityDossierPPI { get; set; }
    }
}
