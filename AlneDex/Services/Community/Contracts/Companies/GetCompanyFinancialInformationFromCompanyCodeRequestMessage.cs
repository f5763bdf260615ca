// Stand-in for the product's own code: the request message GetCompanyFinancialInformationFromCompanyCodeRequestMessage of the Community Companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A company with its bank, by its code.</summary>
    [MessageContract]
    public class GetCompanyFinancialInformationFromCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public GetCompanyFinancialInformationFromCompanyCodeRequestMessage()
        {
        }

        public GetCompanyFinancialInformationFromCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }
    }
}
