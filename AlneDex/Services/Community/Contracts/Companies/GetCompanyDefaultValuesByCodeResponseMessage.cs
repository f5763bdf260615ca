// Stand-in for the product's own code: the response message of the Community companies service's GetCompanyDefaultValuesByCode (a company's default language and currency), which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies.Generated;

    [MessageContract]
    public class GetCompanyDefaultValuesByCodeResponseMessage : GetCompanyDefaultValuesByCodeResponseMessageGenerated
    {
        public GetCompanyDefaultValuesByCodeResponseMessage()
        {
        }
    }
}
