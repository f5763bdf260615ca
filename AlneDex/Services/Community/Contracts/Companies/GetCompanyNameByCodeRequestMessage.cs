// Stand-in for the product's own code: the request message GetCompanyNameByCodeRequestMessage of the Community Companies service, which no part ships (the members its callers set).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The name of the company of the code given.</summary>
    [MessageContract]
    public class GetCompanyNameByCodeRequestMessage : RequestMessageDataContract
    {
        public GetCompanyNameByCodeRequestMessage()
        {
        }

        public GetCompanyNameByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Code { get; set; }
    }
}
