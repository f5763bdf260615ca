// Stand-in for the product's own contracts (no part ships them): the request for the contract notice of a procedure
// (by the unique identifier of its request), which an event notification reads.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeInfoRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeInfoRequestMessage()
        {
        }

        /// <summary>A lookup with the caller's context.</summary>
        public GetContractNoticeInfoRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
