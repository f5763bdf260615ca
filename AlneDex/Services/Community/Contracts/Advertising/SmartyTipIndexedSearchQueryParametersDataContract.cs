// Stand-in for the product's own code: the data contract SmartyTipIndexedSearchQueryParametersDataContract of the Community Advertising service, which no part ships (its members are in its generated base).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class SmartyTipIndexedSearchQueryParametersDataContract : Generated.SmartyTipIndexedSearchQueryParametersDataContractGenerated
    {
    }
}
