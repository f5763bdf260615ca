/*
 * Gives the model's related-dossier and interested-supplier lists an empty tree node when unset,
 * and fills the supplier list from the procedure profile service for the current dossier. The
 * service result is converted to the model's node type and replaces the empty node only when it
 * has entries.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
    {
        private void InitializeRelatedDossiersList()
        {
            if (!Model.RelatedDossiersList.HasValue)
            {
                Model.RelatedDossiersList.Value = new NodeBase<GetBuyerDossierChildrenQueryResultSetModelValueNode>();
            }
        }

        private void InitializeSuppliersInterestedList()
        {
            if (!Model.SuppliersInterestedList.HasValue)
            {
                Model.SuppliersInterestedList.Value = new NodeBase<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>();
            }

            // The client is disposed when this block ends.
            using (var client = new ProcedureProfileServiceClient())
            {
                GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage request = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage(CurrentUserContext);
                request.QueryParameters = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParametersDataContract();
                // Requires the current dossier and its unique identifier to hold values.
                request.QueryParameters.DossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;

                var response = client.GetInterestedSuppliersFromPPIByDossierUniqueIdentifier(request);

                // The typed null argument selects the Transform overload for this node type.
                var transformedResult = ProcedureProfileModelsAdapter.Transform((NodeBase<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>)null, response.QueryResult);

                // A null or empty result keeps the node set above.
                if (transformedResult != null && transformedResult.Count() > 0)
                {
                    Model.SuppliersInterestedList.Value = transformedResult;
                }
            }
        }
    }
}
