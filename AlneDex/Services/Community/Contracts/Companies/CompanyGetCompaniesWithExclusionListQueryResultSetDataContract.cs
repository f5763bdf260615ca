// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.CompanyGetCompaniesWithExclusionListQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company get companies with exclusion list query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyGetCompaniesWithExclusionListQueryResultSetDataContract
    {
    }
}
