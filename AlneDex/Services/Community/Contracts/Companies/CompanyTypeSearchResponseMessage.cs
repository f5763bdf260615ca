// Stand-in for the product's own code: the response message CompanyTypeSearchResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page of company types found, and whether more follow.</summary>
    [MessageContract]
    public class CompanyTypeSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
