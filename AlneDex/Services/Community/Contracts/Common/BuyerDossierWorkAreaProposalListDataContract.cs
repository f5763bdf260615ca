// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.BuyerDossierWorkAreaProposalListDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier work area proposal list on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerDossierWorkAreaProposalListDataContract
    {
    }
}
