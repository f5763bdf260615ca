// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get contracts by request unique identifier and supplier code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract
    {

        // The contract, its document in the procedure profile, its state and creation date, and whether it came from a counter-proposal.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public DateTime? CreationDate { get; set; }

        [DataMember]
        public bool? IsCounterProposal { get; set; }
    }
}
