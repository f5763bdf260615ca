// Stand-in for the product's own code: the data contract GetCompanyByCodeInMarketplaceQueryResultSetDataContract of the Community companies service, which no part ships (its members are in its generated base).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyByCodeInMarketplaceQueryResultSetDataContract : Generated.GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated
    {
    }
}
