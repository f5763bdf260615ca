// Stand-in for the product's own contracts (no part ships them): the request for the contract detail of a procurement contract, by its unique identifier (part 024's reply envelope).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractDetailByProcurementContractUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetContractDetailByProcurementContractUniqueIdentifierRequestMessage()
        {
        }

        public GetContractDetailByProcurementContractUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ProcurementContractUniqueIdentifier { get; set; }
    }
}
