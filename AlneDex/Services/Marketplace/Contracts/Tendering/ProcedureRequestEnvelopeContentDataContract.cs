// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure request envelope content on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureRequestEnvelopeContentDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public ProcedureRequestEnvelopeContentTypeDataContract? Type { get; set; }

        [DataMember]
        public string DocumentIdentifier { get; set; }

        [DataMember]
        public string DivisionIdentifier { get; set; }

        [DataMember]
        public string LotIdentifier { get; set; }
    }
}
