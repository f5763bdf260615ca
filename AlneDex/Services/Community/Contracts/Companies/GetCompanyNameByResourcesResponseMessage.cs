// Stand-in for the product's own code: the response message GetCompanyNameByResourcesResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page of companies found.</summary>
    [MessageContract]
    public class GetCompanyNameByResourcesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetCompanyNameByResourcesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
