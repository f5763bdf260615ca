// Stand-in for the product's own code: the generated base of the data contract GetCompanyByCodeInMarketplaceQueryParametersDataContract of the Community companies service, which no
// part ships (the members the models adapter names, read and set through this base).
namespace AlneDex.Services.Community.Contracts.Companies.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyByCodeInMarketplaceQueryParametersDataContractGenerated : EntityDataContract
    {
        [DataMember]
        public StringListDataRecord Codes { get; set; }
    }
}
