// Stand-in for the product's own contracts (no part ships them): the request for the bidders' replies list of a contract notice (part 024's opportunity dossier work area).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetBiddersRepliesListByContractNoticeRequestMessage : RequestMessageDataContract
    {
        public GetBiddersRepliesListByContractNoticeRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetBiddersRepliesListByContractNoticeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ContractNoticeUniqueIdentifier { get; set; }
    }
}
