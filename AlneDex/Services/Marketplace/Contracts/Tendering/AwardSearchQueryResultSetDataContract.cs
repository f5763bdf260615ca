// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An award found by the award search, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AwardSearchQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string BuyerDossierReference { get; set; }

        [DataMember]
        public string RequestReference { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public AwardStateDataContract? BaseState { get; set; }

        [DataMember]
        public string PPI { get; set; }
    }
}
