// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDropDownDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice ref drop down on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeRefDropDownDataContract
    {
        // A notice of the drop-down: its unique identifier and its request's reference.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string RequestReference { get; set; }
    }
}
