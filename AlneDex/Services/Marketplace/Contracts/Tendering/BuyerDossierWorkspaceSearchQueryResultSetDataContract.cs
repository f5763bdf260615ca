// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierWorkspaceSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A buyer dossier the workspace search finds (its members as part 024's buyer dossier workspace reads them into its rows).</summary>
    [Serializable]
    [DataContract]
    public class BuyerDossierWorkspaceSearchQueryResultSetDataContract
    {
        [DataMember]
        public double Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public BuyerDossierStateDataContract BaseState { get; set; }

        [DataMember]
        public string BO { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ProcedureName { get; set; }

        [DataMember]
        public DateTime? DeadlineForReply { get; set; }

        [DataMember]
        public DateTime? LastPublished { get; set; }

        [DataMember]
        public int? TotalReplies { get; set; }

        [DataMember]
        public bool IsNew { get; set; }

        [DataMember]
        public bool IsChanged { get; set; }

        [DataMember]
        public string CreatedByUserCode { get; set; }
    }
}
