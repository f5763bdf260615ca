// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure request search operation.</summary>
    [MessageContract]
    public class ProcedureRequestSearchRequestMessage : RequestMessageDataContract
    {
        public ProcedureRequestSearchRequestMessage()
        {
        }

        public ProcedureRequestSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ProcedureRequestSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
