// Stand-in for the product's own code: the response message GetProcedureRequestLotsResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The lots of the procedure request found (a page of them).</summary>
    [MessageContract]
    public class GetProcedureRequestLotsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetProcedureRequestLotsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
