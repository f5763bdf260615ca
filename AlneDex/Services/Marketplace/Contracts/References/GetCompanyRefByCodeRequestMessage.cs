// Stand-in for the product's own contracts (no part ships them): the request for the company of a code.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyRefByCodeRequestMessage : RequestMessageDataContract
    {
        protected GetCompanyRefByCodeRequestMessage()
        {
        }

        public GetCompanyRefByCodeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Code { get; set; }
    }
}
