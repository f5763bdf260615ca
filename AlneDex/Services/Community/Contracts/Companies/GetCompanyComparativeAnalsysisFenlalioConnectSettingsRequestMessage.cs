// Stand-in for the product's own code: the request message GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage, which no part ships (part 024's award edit asks for a company's settings of the comparative analysis's connection to the network).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage : RequestMessageDataContract
    {
        public GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage()
        {
        }

        public GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }
    }
}
