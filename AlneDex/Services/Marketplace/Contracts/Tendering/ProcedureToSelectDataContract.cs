// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureToSelectDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure to select on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureToSelectDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
