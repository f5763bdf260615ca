// Stand-in for the product's own contracts (no part ships them): the request for a contract notice by its unique identifier.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the contract notice of the unique identifier, for the caller.</summary>
    [MessageContract()]
    public class GetContractNoticeByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        /// <summary>Needed by deserialization.</summary>
        protected GetContractNoticeByUniqueIdentifierRequestMessage() : base()
        {
        }

        public GetContractNoticeByUniqueIdentifierRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember()]
        public string UniqueIdentifier { get; set; }
    }
}
