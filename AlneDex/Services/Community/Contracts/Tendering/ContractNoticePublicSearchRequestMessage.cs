// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchRequestMessage.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the public search of contract notices.</summary>
    [MessageContract]
    public class ContractNoticePublicSearchRequestMessage : RequestMessageDataContract
    {
        public ContractNoticePublicSearchRequestMessage()
        {
        }

        public ContractNoticePublicSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ContractNoticePublicSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
