// Stand-in for the product's own contracts (no part ships them): the contract detail of that procurement contract, or none.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractDetailByProcurementContractUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractDetailDataContract QueryResult { get; set; }
    }
}
