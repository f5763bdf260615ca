// Stand-in for the product's own contracts (no part ships them): the count of a procedure request's lots on the wire.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetProcedureRequestLotCountQueryResultSetDataContract
    {
        [DataMember]
        public int? TotalProcedureRequestLotsCount { get; set; }
    }
}
