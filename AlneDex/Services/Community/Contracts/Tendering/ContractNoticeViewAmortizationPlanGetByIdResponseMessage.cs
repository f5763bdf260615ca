// Stand-in for the product's own code: the response message ContractNoticeViewAmortizationPlanGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ContractNoticeViewAmortizationPlan of the id asked.</summary>
    [MessageContract]
    public class ContractNoticeViewAmortizationPlanGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractNoticeViewAmortizationPlanDataContract QueryResult { get; set; }
    }
}
