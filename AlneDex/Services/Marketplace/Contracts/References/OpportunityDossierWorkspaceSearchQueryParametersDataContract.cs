// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.OpportunityDossierWorkspaceSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The opportunity dossier workspace search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpportunityDossierWorkspaceSearchQueryParametersDataContract
    {
    }
}
