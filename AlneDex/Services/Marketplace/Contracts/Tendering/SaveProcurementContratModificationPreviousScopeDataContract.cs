// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.SaveProcurementContratModificationPreviousScopeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The save procurement contrat modification previous scope on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SaveProcurementContratModificationPreviousScopeDataContract
    {
    }
}
