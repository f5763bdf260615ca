// Stand-in for the product's own code: the generated base of the data contract AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryParametersDataContract
// (the company whose defaults are asked for), which no part ships; its members are here, where the callers read them.
namespace AlneDex.Services.Community.Contracts.Companies.Generated
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyDefaultValuesByCodeQueryParametersDataContractGenerated
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
