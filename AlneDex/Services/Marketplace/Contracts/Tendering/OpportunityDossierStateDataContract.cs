// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The opportunity dossier state data contract values.</summary>
    [DataContract]
    public enum OpportunityDossierStateDataContract
    {
        [EnumMember]
        Active,
        [EnumMember]
        AppealPhase,
        [EnumMember]
        Archived,
        [EnumMember]
        Awarded,
        [EnumMember]
        Cancelled,
        [EnumMember]
        ClarificationsPhase,
        [EnumMember]
        Closed,
        [EnumMember]
        Declined,
        [EnumMember]
        Lost,
        [EnumMember]
        PendingArchive,
        [EnumMember]
        Replied,
        [EnumMember]
        Submitted,
        [EnumMember]
        UnderAnalysis,
        [EnumMember]
        UnderSubmission
    }
}
