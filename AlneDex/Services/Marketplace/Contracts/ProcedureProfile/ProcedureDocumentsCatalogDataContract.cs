// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure documents catalog on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureDocumentsCatalogDataContract
    {
    }
}
