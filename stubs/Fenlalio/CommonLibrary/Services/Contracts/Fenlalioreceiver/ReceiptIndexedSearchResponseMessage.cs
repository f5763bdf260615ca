// Stand-in for the maker's framework: the response message Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchResponseMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the receipt indexed search operation.</summary>
    [MessageContract]
    public class ReceiptIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of receipts found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ReceiptIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
