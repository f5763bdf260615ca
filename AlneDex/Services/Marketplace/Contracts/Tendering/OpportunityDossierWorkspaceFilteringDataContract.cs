// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkspaceFilteringDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The filters of the opportunity dossier workspace (its callers name none: they pass the option chosen by its number).</summary>
    [DataContract]
    public enum OpportunityDossierWorkspaceFilteringDataContract
    {
        // No filter chosen: part 024's supplier opportunity dossier workspace model sends 0 then.
        [EnumMember]
        None = 0
    }
}
