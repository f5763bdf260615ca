// Stand-in for the product's own code: the generated base of the request message of the Community companies service's GetCompanyDefaultValuesByCode (a company's default language and currency), which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyDefaultValuesByCodeRequestMessageGenerated : RequestMessageDataContract
    {
        public GetCompanyDefaultValuesByCodeRequestMessageGenerated()
        {
        }

        public GetCompanyDefaultValuesByCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetCompanyDefaultValuesByCodeQueryParametersDataContract QueryParameters { get; set; }
    }
}
