// Stand-in for the product's own contracts (no part ships them): the community tendering service, asked by the opportunity detail (part 004) whether a procurement contract has a detail; the service host answers it empty (no detail).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class HasContractDetailForProcurementContractQueryParametersDataContract
    {
        [DataMember]
        public string ProcurementContractUniqueIdentifier { get; set; }
    }
}
