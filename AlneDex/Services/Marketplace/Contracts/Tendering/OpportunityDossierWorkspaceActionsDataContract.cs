// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkspaceActionsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The opportunity dossier workspace actions data contract values.</summary>
    [DataContract]
    public enum OpportunityDossierWorkspaceActionsDataContract
    {
        [EnumMember]
        DeclineOpportunityDossier,
        [EnumMember]
        None
    }
}
