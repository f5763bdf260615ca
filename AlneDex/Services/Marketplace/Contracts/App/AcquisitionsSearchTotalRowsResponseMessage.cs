// Stand-in for the product's own code: the response message AcquisitionsSearchTotalRowsResponseMessage of the marketplace App service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>How many acquisitions match (one row).</summary>
    [MessageContract]
    public class AcquisitionsSearchTotalRowsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AcquisitionsSearchTotalRowsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
