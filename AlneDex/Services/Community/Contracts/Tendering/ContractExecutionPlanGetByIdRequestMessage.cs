// Stand-in for the product's own code: the request message ContractExecutionPlanGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract execution plan of an id.</summary>
    [MessageContract]
    public class ContractExecutionPlanGetByIdRequestMessage : RequestMessageDataContract
    {
        public ContractExecutionPlanGetByIdRequestMessage()
        {
        }

        public ContractExecutionPlanGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
