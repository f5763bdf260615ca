// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerDossierSearchQueryResultSetDataContract
    {
        /// <summary>
        /// A row carries both the numeric BuyerDossierId and the string UniqueIdentifier, so
        /// callers can pick either key.
        /// </summary>
        [DataMember]
        public long? BuyerDossierId { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string BO { get; set; }

        /// <summary>
        /// CatalogLabel and StateLabel are text, sent beside CatalogName and the numeric State.
        /// </summary>
        [DataMember]
        public string CatalogLabel { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public string ActualPhase { get; set; }

        /// <summary>
        /// TotalReplies is an int?, the same type as the TotalReplies filter in the search
        /// parameters.
        /// </summary>
        [DataMember]
        public int? TotalReplies { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingReplies { get; set; }

        [DataMember]
        public string CatalogName { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        /// <summary>
        /// State is an int, not the BuyerDossierStateDataContract that the search parameters'
        /// BaseState uses, so comparing it with that enum takes a cast.
        /// </summary>
        [DataMember]
        public int? State { get; set; }

        [DataMember]
        public string ContractNoticeUniqueIdentifier { get; set; }
    }
}
