// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the reply options of a comparative analysis: the options found.</summary>
    [MessageContract]
    public class GetOptions4ComparativeAnalysisResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetOptions4ComparativeAnalysisQueryResultSetDataContract> QueryResult { get; set; }
    }
}
