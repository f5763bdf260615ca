// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure inbox on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureInboxDataContract
    {
        // The members the procedure inbox reads.
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        [DataMember]
        public bool? UnderDecryptionProcess { get; set; }
    }
}
