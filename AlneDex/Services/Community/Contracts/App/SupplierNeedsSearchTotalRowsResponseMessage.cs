// Stand-in for the product's own code: the response message SupplierNeedsSearchTotalRowsResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The count of the plan's needs found.</summary>
    [MessageContract]
    public class SupplierNeedsSearchTotalRowsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SupplierNeedsSearchTotalRowsQueryResultSetDataContract QueryResult { get; set; }
    }
}
