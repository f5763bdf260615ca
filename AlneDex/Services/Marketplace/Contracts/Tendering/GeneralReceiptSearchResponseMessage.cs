// Stand-in for the product's own code: the response message GeneralReceiptSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GeneralReceiptSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The receipts found.</summary>
        [MessageBodyMember]
        public CustomListDataContract<GeneralReceiptSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
