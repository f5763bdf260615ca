// Stand-in for the product's own code: the response message CompanyRegistryConfigSearchResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page of company registry configurations found, and whether more follow.</summary>
    [MessageContract]
    public class CompanyRegistryConfigSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryConfigSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
