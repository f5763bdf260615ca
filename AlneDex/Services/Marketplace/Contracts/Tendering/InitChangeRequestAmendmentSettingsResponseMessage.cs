// Stand-in for the product's own contracts (no part ships them): the answer with what part 024's settings change dialog of an
// amendment opens on: the request's data, its stored settings (the dialog copies the first onto the amendment) and the amendment's
// BPIN, SIIF and SPGR integration items.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitChangeRequestAmendmentSettingsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public RequestDataDataContract RequestData { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RequestAmendmentGetRequestSettingsQueryResultSetDataContract> RequestSettings { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BPINItemDataContract> BPINItems { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SIIFIntegrationItemDataContract> SIIFIntegrationItems { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SPGRIntegrationItemDataContract> SPGRIntegrationItems { get; set; }
    }
}
