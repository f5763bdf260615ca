// Stand-in for the product's own code: the response message CompanySearchWithInterestsResponseMessage of the Community Interests service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies found by a company search with interests.</summary>
    [MessageContract]
    public class CompanySearchWithInterestsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
