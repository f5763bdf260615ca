// Stand-in for the product's own code: the request message GetCompanyByVATOrNameAndCountryRequestMessage, which no part ships (the companies of a country with a name, as part 024's company creation asks them).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyByVATOrNameAndCountryRequestMessage : RequestMessageDataContract
    {
        public GetCompanyByVATOrNameAndCountryRequestMessage()
        {
        }

        public GetCompanyByVATOrNameAndCountryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CountryCode { get; set; }

        [MessageBodyMember]
        public string CompanyName { get; set; }
    }
}
