// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisGetByIdResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of a comparative analysis by its id (the analysis found).</summary>
    [MessageContract]
    public class ComparativeAnalysisGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ComparativeAnalysisDataContract QueryResult { get; set; }
    }
}
