// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user ref search members query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserRefSearchMembersQueryParametersDataContract
    {
        // The text searched (with its wildcards).
        [DataMember]
        public string InputText { get; set; }

        // The codes of the members searched among.
        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord UserCodes { get; set; }

        // The page asked for (1-based indexes).
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
