// Stand-in for the product's own code: the request message GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage : RequestMessageDataContract
    {
        public GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage()
        {
        }

        /// <summary>The opening phases of a procedure request, asked with the caller's context.</summary>
        public GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The procedure request's unique identifier.
        [MessageBodyMember]
        public string RequestIdentifier { get; set; }
    }
}
