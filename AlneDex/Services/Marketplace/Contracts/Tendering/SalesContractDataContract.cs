// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The sales contract on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SalesContractDataContract
    {
        // The contract: its identifiers, the reply it came from, when it was sent to the buyer, its state (its name and base state),
        // its document in the procedure profile, its value and currency.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public DateTime? SendToBuyerDate { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public SalesContractStateDataContract? BaseState { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        [DataMember]
        public decimal? ContractValue { get; set; }

        [DataMember]
        public string SalesContractCurrencyCode { get; set; }

        // The unique identifier of the buyer's procurement contract it answers (part 024's reply envelope finds its community contract
        // detail by it).
        [DataMember]
        public string ProcurementContractUniqueIdentifier { get; set; }
    }
}
