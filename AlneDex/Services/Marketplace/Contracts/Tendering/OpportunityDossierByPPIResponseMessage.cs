// Stand-in for the product's own contracts (no part ships them): a supplier's opportunity dossier by its procedure profile instance (none: no dossier).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OpportunityDossierByPPIResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public OpportunityDossierDataContract QueryResult { get; set; }
    }
}
