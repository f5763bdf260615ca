// Stand-in for the product's own code: the response message CompanyTypeProfileSearchResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page of company type profiles found, and whether more follow.</summary>
    [MessageContract]
    public class CompanyTypeProfileSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
