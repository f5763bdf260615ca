// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply evaluation on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyEvaluationDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyAnalysisUniqueIdentifier { get; set; }

        [DataMember]
        public string LotUniqueIdentifier { get; set; }

        [DataMember]
        public string EvaluationSystemIdentifier { get; set; }

        [DataMember]
        public long? EvaluationConfigItemId { get; set; }

        // The evaluation configuration's method (under MSA its leaf criteria are scored by hand).
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract? EvaluationMethod { get; set; }

        [DataMember]
        public decimal? Score { get; set; }

        [DataMember]
        public decimal? CalculatedBestCase { get; set; }

        [DataMember]
        public decimal? CalculatedWorstCase { get; set; }

        [DataMember]
        public string OriginatorPartyCompanyCode { get; set; }

        // The items (criteria) scored, each with its sub-items.
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEvaluationItemDataContract> Items { get; set; }
    }
}
