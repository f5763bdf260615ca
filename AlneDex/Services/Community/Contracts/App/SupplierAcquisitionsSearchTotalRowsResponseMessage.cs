// Stand-in for the product's own code: the response message SupplierAcquisitionsSearchTotalRowsResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The count of the plan's acquisitions found.</summary>
    [MessageContract]
    public class SupplierAcquisitionsSearchTotalRowsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
