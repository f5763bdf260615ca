// Stand-in for the product's own contracts (no part ships them): the marketplace App service's response message AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchTotalRowsForProceduresResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AcquisitionsSearchTotalRowsForProceduresResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AcquisitionsSearchTotalRowsForProceduresQueryResultSetDataContract> QueryResult { get; set; }
    }
}
