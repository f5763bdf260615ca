// Stand-in for the product's own code: the request message GetCompanyEventDataByCodeRequestMessage, which no part ships:
// the company whose data an event notification reads.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyEventDataByCodeRequestMessage : RequestMessageDataContract
    {
        public GetCompanyEventDataByCodeRequestMessage()
        {
        }

        /// <summary>A lookup with the caller's context.</summary>
        public GetCompanyEventDataByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }
    }
}
