// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierWorkspaceActionsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier workspace actions on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerDossierWorkspaceActionsDataContract
    {
    }
}
