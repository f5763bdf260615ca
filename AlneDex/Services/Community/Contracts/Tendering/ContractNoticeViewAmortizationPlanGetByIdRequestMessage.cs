// Stand-in for the product's own code: the request message ContractNoticeViewAmortizationPlanGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ContractNoticeViewAmortizationPlan of an id.</summary>
    [MessageContract]
    public class ContractNoticeViewAmortizationPlanGetByIdRequestMessage : RequestMessageDataContract
    {
        public ContractNoticeViewAmortizationPlanGetByIdRequestMessage()
        {
        }

        public ContractNoticeViewAmortizationPlanGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
