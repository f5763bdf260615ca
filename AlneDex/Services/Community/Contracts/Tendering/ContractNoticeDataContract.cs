// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeDataContract
    {
        [DataMember]
        public bool IsPublic { get; set; }

        [DataMember]
        public InvitationScopeTypeDataContract? InvitationScope { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract ContractNoticeState { get; set; }

        // The portal (market) the notice is published on, and its code there.
        [DataMember]
        public string Market { get; set; }

        [DataMember]
        public string Code { get; set; }

        // The notice's own identifier and the name of the procedure's phase it publishes (the contract notice phases screen lists them).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string PhaseName { get; set; }

        // The notice's current version (the buyer work area compares it with its request's before it finishes the request).
        [DataMember]
        public int CurrentVersion { get; set; }
    }
}
