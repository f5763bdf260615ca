// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.NeedsSearchTotalRowsRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the needs count operation.</summary>
    [MessageContract]
    public class NeedsSearchTotalRowsRequestMessage : RequestMessageDataContract
    {
        public NeedsSearchTotalRowsRequestMessage()
        {
        }

        public NeedsSearchTotalRowsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public NeedsSearchTotalRowsQueryParametersDataContract QueryParameters { get; set; }
    }
}
