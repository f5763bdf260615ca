// Stand-in for the product's own code: the request message GetItemLinesByContractDetailIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The item lines of a contract execution plan, by the plan's unique identifier.</summary>
    [MessageContract]
    public class GetItemLinesByContractDetailIdRequestMessage : RequestMessageDataContract
    {
        public GetItemLinesByContractDetailIdRequestMessage()
        {
        }

        public GetItemLinesByContractDetailIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ContractExecutionPlanUniqueIdentifier { get; set; }
    }
}
