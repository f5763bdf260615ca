// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetOrderedNorlaRensForComparativeAnalysisResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of a page of the buyer's lines of a comparative analysis (from a base line on): the lines found, in their order.</summary>
    [MessageContract]
    public class GetOrderedNorlaRensForComparativeAnalysisResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BusinessItemLineDataContract> QueryResult { get; set; }
    }
}
