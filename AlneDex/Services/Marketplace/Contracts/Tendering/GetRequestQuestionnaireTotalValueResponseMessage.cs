// Stand-in for the product's own code: the response message GetRequestQuestionnaireTotalValueResponseMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The total value of the request's questionnaire.</summary>
    [MessageContract]
    public class GetRequestQuestionnaireTotalValueResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public decimal TotalValue { get; set; }
    }
}
