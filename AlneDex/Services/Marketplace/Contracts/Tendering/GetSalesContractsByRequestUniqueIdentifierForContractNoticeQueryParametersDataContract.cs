// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The parameters of the query of a procedure request's sales contracts for its contract notice, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryParametersDataContract
    {
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public bool IsManualCreation { get; set; }

        [DataMember]
        public string OpportunityDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
