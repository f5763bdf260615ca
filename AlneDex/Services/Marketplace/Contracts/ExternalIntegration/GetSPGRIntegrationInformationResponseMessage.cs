// Stand-in for the product's own contracts (no part ships them): the answer with an amendment's SPGR items as the budget system holds
// them (part 024's request settings dialog of an amendment).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetSPGRIntegrationInformationResponseMessage : ResponseMessageDataContract
    {
        // Whether it went through.
        [MessageBodyMember]
        public bool Success { get; set; }

        // What the budget system said (the dialog shows it when the item consulted was found).
        [MessageBodyMember]
        public string Message { get; set; }

        // The integration with the items read anew.
        [MessageBodyMember]
        public SPGRIntegrationDataContract UpdatedSPGRIntegration { get; set; }
    }
}
