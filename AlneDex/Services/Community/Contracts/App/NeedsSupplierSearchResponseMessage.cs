// Stand-in for the product's own code: the response message NeedsSupplierSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan's needs found.</summary>
    [MessageContract]
    public class NeedsSupplierSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<NeedsSupplierSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
