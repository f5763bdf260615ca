// Stand-in for the product's own code: the response message AcquisitionsSupplierSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan's acquisitions found.</summary>
    [MessageContract]
    public class AcquisitionsSupplierSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AcquisitionsSupplierSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
