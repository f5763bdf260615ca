// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier state data contract values.</summary>
    [DataContract]
    public enum BuyerDossierStateDataContract
    {
        [EnumMember]
        Active,
        [EnumMember]
        AwardApproved,
        [EnumMember]
        Awarded,
        [EnumMember]
        CLOSED,
        [EnumMember]
        Canceled,
        [EnumMember]
        Draft,
        [EnumMember]
        Inserted,
        [EnumMember]
        Null,
        [EnumMember]
        Published,
        [EnumMember]
        ReadyForAnalysis,
        [EnumMember]
        RequestForPublication,
        [EnumMember]
        UnderAnalysis,
        [EnumMember]
        UnderApproval
    }
}
