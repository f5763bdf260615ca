// Stand-in for the product's own contracts (no part ships them): the request for a company's opportunity dossier of a buyer's procedure profile instance (part 024's contract notice view's go-to-opportunity buttons).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetOpportunityDossierByBuyerPPIAndTypeRequestMessage : RequestMessageDataContract
    {
        public GetOpportunityDossierByBuyerPPIAndTypeRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetOpportunityDossierByBuyerPPIAndTypeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string BuyerPPI { get; set; }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public string SystemCompanyCode { get; set; }
    }
}
