// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user ref on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserRefDataContract
    {
        // The user's code (part 024's notes and non-compliances dialog shows it as the author of a non-compliance).
        [DataMember]
        public string UserCode { get; set; }

        // The name the user is shown under.
        [DataMember]
        public string DisplayName { get; set; }
    }
}
