// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierWorkspaceActionsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier workspace actions data contract values.</summary>
    [DataContract]
    public enum BuyerDossierWorkspaceActionsDataContract
    {
        [EnumMember]
        COPY,
        [EnumMember]
        Copy,
        [EnumMember]
        None,
        [EnumMember]
        PERFORM_NEW,
        [EnumMember]
        REMOVE
    }
}
