// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierWorkspaceSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A buyer dossier the workspace search finds.</summary>
    [Serializable]
    [DataContract]
    public class BuyerDossierWorkspaceSearchQueryResultSetDataContract
    {
    }
}
