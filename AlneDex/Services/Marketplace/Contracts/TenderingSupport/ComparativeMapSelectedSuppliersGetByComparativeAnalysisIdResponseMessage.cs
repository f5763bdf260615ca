// Stand-in for the product's own contracts (no part ships them): the suppliers selected in a comparative analysis's map.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdQueryResultSetDataContract> QueryResult { get; set; }
    }
}
