// Stand-in for the product's own code: the request message GetCompanyGroupFinancialInformationRequestMessage of the Community Companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies of the group of a company, with their banks.</summary>
    [MessageContract]
    public class GetCompanyGroupFinancialInformationRequestMessage : RequestMessageDataContract
    {
        public GetCompanyGroupFinancialInformationRequestMessage()
        {
        }

        public GetCompanyGroupFinancialInformationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }
    }
}
