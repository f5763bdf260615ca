// Stand-in for the product's own contracts (no part ships them): the buyer's procedure profile instance related to a supplier's
// opportunity dossier (none when there is none).
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetOpportunityDossierBuyerRelatedPPIResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public RelatedPPIDataContract QueryResult { get; set; }
    }
}
