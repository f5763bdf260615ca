// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisGetByIdRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of a comparative analysis by its id (the analysis found).</summary>
    [MessageContract]
    public class ComparativeAnalysisGetByIdRequestMessage : RequestMessageDataContract
    {
        public ComparativeAnalysisGetByIdRequestMessage()
        {
        }

        public ComparativeAnalysisGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
