// Stand-in for the product's own code: the request message GetCompanyByCodeRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyByCodeRequestMessage : RequestMessageDataContract
    {
        public GetCompanyByCodeRequestMessage()
        {
        }

        public GetCompanyByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Code { get; set; }
    }
}
