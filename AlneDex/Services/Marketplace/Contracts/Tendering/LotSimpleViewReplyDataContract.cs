// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewReplyDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The lot simple view reply on the wire.</summary>
    [Serializable]
    [DataContract]
    public class LotSimpleViewReplyDataContract
    {
        // A lot of a procedure as a reply sees it: its identifier, name and whether the reply answers it (part 024's procedure reply edit).
        [DataMember] public string Identifier { get; set; }

        [DataMember] public string Name { get; set; }

        [DataMember] public bool? LotReplied { get; set; }
    }
}
