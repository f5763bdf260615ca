// Stand-in for the product's own code: the response message GetProcedureRequestLotCountResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>How many lots the procedure request has.</summary>
    [MessageContract]
    public class GetProcedureRequestLotCountResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetProcedureRequestLotCountQueryResultSetDataContract QueryResult { get; set; }
    }
}
