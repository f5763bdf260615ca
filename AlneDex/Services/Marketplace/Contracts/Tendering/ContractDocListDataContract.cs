// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract doc list on the wire: its documents, whether the procedure's documents are paid for, their price and
    /// payment information, its version (part 024's request contract documents).</summary>
    [Serializable]
    [DataContract]
    public class ContractDocListDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public CustomListDataContract<ContractDocumentDataContract> ContractDocuments { get; set; }

        [DataMember]
        public bool? IsPaid { get; set; }

        [DataMember]
        public decimal? Price { get; set; }

        [DataMember]
        public string PaymentInfo { get; set; }

        [DataMember]
        public int VersionNumber { get; set; }
    }
}
