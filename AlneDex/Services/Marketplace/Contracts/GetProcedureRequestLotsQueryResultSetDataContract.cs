// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.GetProcedureRequestLotsQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get procedure request lots query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetProcedureRequestLotsQueryResultSetDataContract
    {
        /// <summary>The lot's unique identifier.</summary>
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
