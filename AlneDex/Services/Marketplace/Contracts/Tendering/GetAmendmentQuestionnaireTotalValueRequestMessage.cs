// Stand-in for the product's own code: the request message GetAmendmentQuestionnaireTotalValueRequestMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the total value of a request amendment's questionnaire.</summary>
    [MessageContract]
    public class GetAmendmentQuestionnaireTotalValueRequestMessage : RequestMessageDataContract
    {
        public GetAmendmentQuestionnaireTotalValueRequestMessage()
        {
        }

        public GetAmendmentQuestionnaireTotalValueRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public RequestAmendmentDataContract Amendment { get; set; }
    }
}
