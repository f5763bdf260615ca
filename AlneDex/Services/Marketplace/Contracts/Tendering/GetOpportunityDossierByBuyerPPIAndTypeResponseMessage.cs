// Stand-in for the product's own contracts (no part ships them): the answer with the company's opportunity dossier of a buyer's procedure profile instance (none: no dossier).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetOpportunityDossierByBuyerPPIAndTypeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public OpportunityDossierDataContract QueryResult { get; set; }
    }
}
