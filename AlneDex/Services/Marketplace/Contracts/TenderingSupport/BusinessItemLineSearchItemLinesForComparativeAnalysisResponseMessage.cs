// Stand-in for the product's own code: the response of the operation that searches the item lines of a comparative analysis: a row
// per property of each line found.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BusinessItemLineSearchItemLinesForComparativeAnalysisResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetDataContract> QueryResult { get; set; }
    }
}
