// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure reply indexed search operation.</summary>
    [MessageContract]
    public class ProcedureReplyIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public ProcedureReplyIndexedSearchRequestMessage()
        {
        }

        public ProcedureReplyIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ProcedureReplyIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
