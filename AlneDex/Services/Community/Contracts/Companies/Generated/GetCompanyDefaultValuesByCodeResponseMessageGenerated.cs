// Stand-in for the product's own code: the generated base of the response message of the Community companies service's GetCompanyDefaultValuesByCode (a company's default language and currency), which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyDefaultValuesByCodeResponseMessageGenerated : ResponseMessageDataContract
    {
        public GetCompanyDefaultValuesByCodeResponseMessageGenerated()
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetCompanyDefaultValuesByCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
