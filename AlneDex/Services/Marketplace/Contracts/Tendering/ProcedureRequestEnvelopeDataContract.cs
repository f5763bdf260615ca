// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure request envelope on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureRequestEnvelopeDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string TranslatedLabel { get; set; }

        [DataMember]
        public int? Index { get; set; }

        [DataMember]
        public bool? IsEncrypted { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureRequestEnvelopeContentDataContract> Content { get; set; }
    }
}
