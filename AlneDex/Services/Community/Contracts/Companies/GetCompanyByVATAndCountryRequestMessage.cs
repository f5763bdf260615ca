// Stand-in for the product's own code: the request message GetCompanyByVATAndCountryRequestMessage, which no part ships (the companies of a country with a fiscal number, as part 024's company creation asks them).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyByVATAndCountryRequestMessage : RequestMessageDataContract
    {
        public GetCompanyByVATAndCountryRequestMessage()
        {
        }

        public GetCompanyByVATAndCountryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CountryCode { get; set; }

        [MessageBodyMember]
        public string VAT { get; set; }
    }
}
