// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure request on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureRequestDataContract
    {
        // The request's unique identifier, its base state and the buyer's comments on its contract documents (part 024's request
        // contract documents).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public ProcedureRequestStateDataContract? BaseState { get; set; }

        [DataMember]
        public string ExternalComments { get; set; }
    }
}
