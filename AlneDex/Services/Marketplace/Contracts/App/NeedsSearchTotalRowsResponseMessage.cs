// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.NeedsSearchTotalRowsResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the needs count operation.</summary>
    [MessageContract]
    public class NeedsSearchTotalRowsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<NeedsSearchTotalRowsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
