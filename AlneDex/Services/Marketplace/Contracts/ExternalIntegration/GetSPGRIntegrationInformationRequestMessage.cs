// Stand-in for the product's own contracts (no part ships them): the request for an amendment's SPGR items as the budget system holds
// them (part 024's request settings dialog of an amendment consults the items selected).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetSPGRIntegrationInformationRequestMessage : RequestMessageDataContract
    {
        public GetSPGRIntegrationInformationRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetSPGRIntegrationInformationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The amendment's integration with the budget system (all its items, the selected ones marked).
        [MessageBodyMember]
        public SPGRIntegrationDataContract SPGRIntegration { get; set; }

        // The buyer company's tax number (NIT) the budget system knows it by.
        [MessageBodyMember]
        public string NIT { get; set; }
    }
}
