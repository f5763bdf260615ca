// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply analysis on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyAnalysisDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public ReplyAnalysisStateDataContract? BaseState { get; set; }

        [DataMember]
        public string PPI { get; set; }

        // The ride a reply analysis was made from (part 024's public operations rides management opens the ride's display on it).
        [DataMember]
        public string RideUniqueIdentifier { get; set; }
    }
}
