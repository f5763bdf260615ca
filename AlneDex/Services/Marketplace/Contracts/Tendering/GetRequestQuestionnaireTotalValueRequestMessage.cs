// Stand-in for the product's own code: the request message GetRequestQuestionnaireTotalValueRequestMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the total value of a procedure request's questionnaire.</summary>
    [MessageContract]
    public class GetRequestQuestionnaireTotalValueRequestMessage : RequestMessageDataContract
    {
        public GetRequestQuestionnaireTotalValueRequestMessage()
        {
        }

        public GetRequestQuestionnaireTotalValueRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ProcedureRequestDataContract Request { get; set; }
    }
}
