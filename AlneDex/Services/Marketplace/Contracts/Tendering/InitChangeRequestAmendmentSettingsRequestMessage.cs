// Stand-in for the product's own contracts (no part ships them): the request for what part 024's settings change dialog of an
// amendment opens on (Update): the amendment, the request's data and the request's stored settings.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitChangeRequestAmendmentSettingsRequestMessage : RequestMessageDataContract
    {
        public InitChangeRequestAmendmentSettingsRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public InitChangeRequestAmendmentSettingsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The amendment's unique identifier.
        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }

        // The request data's unique identifier.
        [MessageBodyMember]
        public string UniqueIdentifierRD { get; set; }

        // The amendment's id.
        [MessageBodyMember]
        public long RequestAmendmentId { get; set; }
    }
}
