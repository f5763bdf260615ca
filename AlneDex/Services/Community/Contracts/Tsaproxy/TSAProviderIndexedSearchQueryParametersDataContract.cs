// Stand-in for the product's own code: the data contract TSAProviderIndexedSearchQueryParametersDataContract of the Community Tsaproxy service, which no part ships (its members are in its generated base).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSAProviderIndexedSearchQueryParametersDataContract : Generated.TSAProviderIndexedSearchQueryParametersDataContractGenerated
    {
    }
}
