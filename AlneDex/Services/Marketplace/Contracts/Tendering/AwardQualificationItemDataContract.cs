// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A reply's place in a comparative evaluation on the wire: its party, score, value, rank, arrival order and result.</summary>
    [Serializable]
    [DataContract]
    public class AwardQualificationItemDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string ReplyAnalysisUniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyAnalysisReference { get; set; }

        [DataMember]
        public string PartyName { get; set; }

        [DataMember]
        public decimal? Score { get; set; }

        [DataMember]
        public decimal? Value { get; set; }

        [DataMember]
        public int? Rank { get; set; }

        [DataMember]
        public int? ArrivalOrder { get; set; }

        [DataMember]
        public AwardItemResultDataContract? Result { get; set; }
    }
}
