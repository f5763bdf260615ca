// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice ref on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeRefDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        // The buyer's procedure profile instance.
        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestReference { get; set; }

        [DataMember]
        public string RequestName { get; set; }

        // The address of the message box of the buyer's dossier.
        [DataMember]
        public string MessageBoxBuyerDossierAddress { get; set; }
    }
}
