// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierWorkspaceSearchOrderParamDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the buyer dossier workspace search.</summary>
    [DataContract]
    public enum BuyerDossierWorkspaceSearchOrderParamDataContract
    {
        [EnumMember]
        ReferenceAsc,
        [EnumMember]
        ReferenceDesc,
        [EnumMember]
        CreateDateAsc,
        [EnumMember]
        CreateDateDesc,
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDesc,
        [EnumMember]
        ReplyDeadlineAsc
    }
}
